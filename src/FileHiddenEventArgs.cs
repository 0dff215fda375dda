/*
 * Event data pairing a file path with a hidden flag; both are set once in the constructor and can
 * only be read afterwards.
 */
using System;

namespace EasyRename
{
    public class FileHiddenEventArgs : EventArgs
    {
        private Boolean hidden;
        private String pathFileName;

        public String PathFileName
        {
            get { return this.pathFileName; }
        }

        public Boolean Hidden
        {
            get { return this.hidden; }
        }

        public FileHiddenEventArgs(String pathFileName, Boolean hidden)
        {
            this.pathFileName = pathFileName;
            this.hidden = hidden;
        }
    }
}
