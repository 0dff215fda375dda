using System;

namespace EasyRename
{
    /// <summary>
    /// Immutable: how many files were renamed (or undone) of how many.
    /// </summary>
    public class RenameResultEventArgs : EventArgs
    {
        private int renamed;
        private int selected;

        public int Renamed
        {
            get { return this.renamed; }
        }

        public int Selected
        {
            get { return this.selected; }
        }

        public RenameResultEventArgs(int renamed, int selected)
        {
            this.renamed = renamed;
            this.selected = selected;
        }
    }
}
