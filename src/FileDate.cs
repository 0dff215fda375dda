/*
 * Holds a file's creation, last-change and last-access timestamps together, set through the
 * constructor but left as writable fields.
 */
using System;

namespace EasyRename
{
    public class FileDate
    {
        public DateTime Created;
        public DateTime Changed;
        public DateTime Accessed;

        public FileDate(DateTime created, DateTime changed, DateTime accessed)
        {
            Created = created;
            Changed = changed;
            Accessed = accessed;
        }
    }
}
