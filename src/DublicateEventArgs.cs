using System;

namespace EasyRename
{
    /// <summary>
    /// Immutable: the full path of the file whose new name is a duplicate.
    /// </summary>
    public class DublicateEventArgs : EventArgs
    {
        private String itemName;

        public String ItemName
        {
            get { return this.itemName; }
        }

        public DublicateEventArgs(String itemName)
        {
            this.itemName = itemName;
        }
    }
}
