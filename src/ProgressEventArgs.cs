/*
 * Carries one integer progress value, fixed at construction, to progress event handlers.
 */
using System;

namespace EasyRename
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int value) { this.value = value; }

        public int Value
        {
            get { return value; }
        }

        private int value;
    }
}
