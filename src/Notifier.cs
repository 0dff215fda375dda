/*
 * Serves as one shared event hub: callers use the On methods, each of which raises its event with
 * freshly built arguments when at least one handler is attached and otherwise does nothing.
 * Handlers run synchronously inside the On call, so an exception from a handler reaches the
 * caller. License, for example, reports load and save failures through OnFileError and an accepted
 * key through OnLicensed.
 */
using System;

namespace EasyRename
{
    public sealed class Notifier
    {
        /// <summary>
        /// Created once when the class is first used; the private constructor keeps other code from
        /// making more instances.
        /// </summary>
        private static readonly Notifier instance = new Notifier();

        private Notifier() { }

        public static Notifier Instance
        {
            get { return instance; }
        }


        /// <summary>
        /// Handlers receive the integer passed to OnProgress, wrapped in ProgressEventArgs.
        /// </summary>
        public event EventHandler<ProgressEventArgs> progress;

        public void OnProgress(int value)
        {
            if (progress != null)
            {
                progress(this, new ProgressEventArgs(value));
            }
        }

        /// <summary>
        /// Raised by License after a key matches.
        /// </summary>
        public event EventHandler licensed;

        public void OnLicensed()
        {
            if (licensed != null)
            {
                licensed(this, new EventArgs());
            }
        }

        public event EventHandler counterUpdated;

        public void OnCounterUpdated()
        {
            if (counterUpdated != null)
            {
                counterUpdated(this, new EventArgs());
            }
        }

        public event EventHandler clear;

        public void OnClear()
        {
            if (clear != null)
            {
                clear(this, new EventArgs());
            }
        }

        /// <summary>
        /// Handlers get the item name given to OnDublicate.
        /// </summary>
        public event EventHandler<DublicateEventArgs> dublicate;

        public void OnDublicate(string itemName)
        {
            if (dublicate != null)
            {
                dublicate(this, new DublicateEventArgs(itemName));
            }
        }

        public event EventHandler<WarningEventArgs> warning;

        public void OnWarning(string message)
        {
            if (warning != null)
            {
                warning(this, new WarningEventArgs(message));
            }
        }

        /// <summary>
        /// Passes both the old and the new path given by the caller of OnFileRenamed.
        /// </summary>
        public event EventHandler<FileRenamedEventArgs> fileRenamed;

        public void OnFileRenamed(string oldPathFile, string newPathFile)
        {
            if (fileRenamed != null)
            {
                fileRenamed(this, new FileRenamedEventArgs(oldPathFile, newPathFile));
            }
        }

        public event EventHandler<FileHiddenEventArgs> fileHidden;

        public void OnFileHidden(string pathFileName, bool hidden)
        {
            if (fileHidden != null)
            {
                fileHidden(this, new FileHiddenEventArgs(pathFileName, hidden));
            }
        }

        /// <summary>
        /// Declared as EventHandler&lt;EventArgs&gt;, so its handlers take the same parameters as
        /// the plain EventHandler events.
        /// </summary>
        public event EventHandler<EventArgs> disableUndo;

        public void OnDisableUndo()
        {
            if (disableUndo != null)
            {
                disableUndo(this, new EventArgs());
            }
        }

        public event EventHandler startRename;

        public void OnStartRename()
        {
            if (startRename != null)
            {
                startRename(this, new EventArgs());
            }
        }

        public event EventHandler<RenameResultEventArgs> undoResult;

        /// <summary>
        /// Reuses RenameResultEventArgs, so undone and totalCount arrive in the same two positions
        /// as renamed and selected do for renameResult.
        /// </summary>
        public void OnUndoResult(int undone, int totalCount)
        {
            if (undoResult != null)
            {
                undoResult(this, new RenameResultEventArgs(undone, totalCount));
            }
        }

        public event EventHandler<RenameResultEventArgs> renameResult;

        public void OnRenameResult(int renamed, int selected)
        {
            if (renameResult != null)
            {
                renameResult(this, new RenameResultEventArgs(renamed, selected));
            }
        }

        public event EventHandler noPattern;

        public void OnNoPattern()
        {
            if (noPattern != null)
            {
                noPattern(this, new EventArgs());
            }
        }

        public event EventHandler<FileErrorEventArgs> fileError;

        /// <summary>
        /// Delivers only the message text, not the exception, so handlers cannot see the error
        /// type.
        /// </summary>
        public void OnFileError(string message)
        {
            if (fileError != null)
            {
                fileError(this, new FileErrorEventArgs(message));
            }
        }
    }
}
