using System;

namespace EasyRename
{
    /// <summary>
    /// Immutable: the warning text is fixed when the event is created.
    /// </summary>
    public class WarningEventArgs : EventArgs
    {
        private String message;

        public String Message
        {
            get { return this.message; }
        }

        public WarningEventArgs(String message)
        {
            this.message = message;
        }
    }
}
