/*
 * Carries the old and new full paths of a renamed file to event handlers. Both are set once in the
 * constructor and exposed read-only.
 */
using System;

namespace EasyRename
{
    /// <summary>
    /// Immutable: both paths are fixed when the event is created.
    /// </summary>
    public class FileRenamedEventArgs : EventArgs
    {
        private String oldPathFileName;
        private String newPathFileName;

        public String OldPathFileName
        {
            get { return this.oldPathFileName; }
        }

        public String NewPathFileName
        {
            get { return this.newPathFileName; }
        }

        /// <summary>
        /// Neither path is validated; null is stored as given.
        /// </summary>
        public FileRenamedEventArgs(String oldPathFileName, String newPathFileName)
        {
            this.oldPathFileName = oldPathFileName;
            this.newPathFileName = newPathFileName;
        }
    }
}
