/*
 * Holds one rename action's settings and turns a list of selected files into new names and then
 * into renames, copies or moves. NewFileNames fills Names, CheckedNames and the skipped set from
 * OldFilenames; DoRename reads them, so it must be called after NewFileNames and before
 * CancelRename clears them. The paths the last run changed are kept in one static list shared by
 * every instance, and Undo and Redo replay that list. Change events on the option and choice
 * properties let bound controls follow values that are set in code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace EasyRename
{
    /// <summary>
    /// Eine Renamer Aktion: das Muster und die Einstellungen der Options Seiten, dazu die
    /// Umbenennung der markierten Dateien mit Undo und Redo.
    /// </summary>
    [Serializable]
    public class Renamer
    {
        /// <summary>
        /// One shared Notifier receives every warning, progress step and result from all instances.
        /// </summary>
        private static readonly Notifier notifier = Notifier.Instance;

        #region Einstellungen
        public string Name { get; set; }
        public string Rename { get; set; } = "";

        public bool IsReplace { get; set; }
        public string ReplaceOld { get; set; } = "";
        public string ReplaceNew { get; set; } = "";

        public bool IsInsert { get; set; }
        public int InsertPosition { get; set; } = 1;
        public string InsertText { get; set; } = "";

        public bool IsCut { get; set; }
        public int AfterCut { get; set; }
        public int BeforeCut { get; set; }

        public bool IsExtension { get; set; }
        public string OldExtension { get; set; } = "";
        public string NewExtension { get; set; } = "";

        public bool IsFileDate { get; set; }
        public DateTime FileCreated { get; set; } = DateTime.Now;
        public DateTime FileChanged { get; set; } = DateTime.Now;
        public DateTime FileAccessed { get; set; } = DateTime.Now;

        public bool Archive { get; set; }
        public bool ReadOnly { get; set; }
        public bool Hidden { get; set; }

        /// <summary>
        /// First counter value; DoRename moves it past the last number used when the pattern holds
        /// #counter.
        /// </summary>
        public int Counter { get; set; } = 1;
        public int Step { get; set; } = 1;
        public int Figures { get; set; } = 1;
        public bool FixedFigures { get; set; }

        public string CopyPath { get; set; } = "";
        public string MovePath { get; set; } = "";
        public string AddTextValue { get; set; } = "";

        private bool isIgnoreReadOnly, isAttributes;
        private bool notCopy = true, copy, move;
        private bool skipFile = true, addCounter, addText;

        // Options setzt diese Werte auch im Code, die gebundenen Controls müssen folgen.
        public bool IsIgnoreReadOnly
        {
            get { return isIgnoreReadOnly; }
            set { isIgnoreReadOnly = value; Changed(IsIgnoreReadOnlyChanged); }
        }

        public bool IsAttributes
        {
            get { return isAttributes; }
            set { isAttributes = value; Changed(IsAttributesChanged); }
        }

        // NotCopy, Copy und Move sind eine Auswahl (Radiobuttons ohne AutoCheck)
        public bool NotCopy
        {
            get { return notCopy; }
            // Setting true clears the two other choices; setting false clears nothing, so all
            // three can be false. All three events are raised because up to three values can
            // change.
            set { notCopy = value; if (value) copy = move = false; Changed(NotCopyChanged, CopyChanged, MoveChanged); }
        }

        public bool Copy
        {
            get { return copy; }
            set { copy = value; if (value) notCopy = move = false; Changed(NotCopyChanged, CopyChanged, MoveChanged); }
        }

        public bool Move
        {
            get { return move; }
            set { move = value; if (value) notCopy = copy = false; Changed(NotCopyChanged, CopyChanged, MoveChanged); }
        }

        // Behandlung doppelter Dateinamen, ebenfalls eine Auswahl
        public bool SkipFile
        {
            get { return skipFile; }
            set { skipFile = value; if (value) addCounter = addText = false; Changed(SkipFileChanged, AddCounterChanged, AddTextChanged); }
        }

        public bool AddCounter
        {
            get { return addCounter; }
            set { addCounter = value; if (value) skipFile = addText = false; Changed(SkipFileChanged, AddCounterChanged, AddTextChanged); }
        }

        public bool AddText
        {
            get { return addText; }
            set { addText = value; if (value) skipFile = addCounter = false; Changed(SkipFileChanged, AddCounterChanged, AddTextChanged); }
        }

        // Die Bindungen der Controls hören auf die Ereignisse <Eigenschaft>Changed
        [field: NonSerialized]
        public event EventHandler IsIgnoreReadOnlyChanged, IsAttributesChanged, NotCopyChanged, CopyChanged,
            MoveChanged, SkipFileChanged, AddCounterChanged, AddTextChanged;

        /// <summary>
        /// Raises each given event in order, skipping events that have no handler.
        /// </summary>
        private void Changed(params EventHandler[] handlers)
        {
            foreach (EventHandler handler in handlers)
            {
                handler?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Ein- und Ausgabe der Umbenennung
        // Volle Pfade der markierten Dateien in der Reihenfolge der Liste
        [field: NonSerialized]
        public List<string> OldFilenames { get; private set; }

        // Aufnahmedatum der Bilder
        [field: NonSerialized]
        public Dictionary<string, DateTime> PictureCreated { get; private set; }

        // alter Pfad -> neuer Pfad, in der Reihenfolge von OldFilenames
        [field: NonSerialized]
        public Dictionary<string, string> Names { get; private set; }

        /// <summary>
        /// Whether each previewed file is checked; DoRename only processes entries whose value is
        /// true.
        /// </summary>
        [field: NonSerialized]
        public Dictionary<string, bool> CheckedNames { get; private set; }

        // Der letzte Lauf, gleich mit welcher Aktion: alter Pfad -> neuer Pfad in der Reihenfolge
        // der Ausführung. Undo und Redo jeder Aktion wirken auf ihn.
        private static readonly List<KeyValuePair<string, string>> lastRun = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Set from Copy when a run starts, so Undo and Redo know whether to move files or to
        /// delete and copy them, even if Copy or the selected action has changed since.
        /// </summary>
        private static bool copied;

        /// <summary>
        /// This is the static list, so every Renamer returns the same undo history.
        /// </summary>
        public List<KeyValuePair<string, string>> Undos
        {
            get { return lastRun; }
        }

        /// <summary>
        /// Files that NewFileNames kept at their old path because of a name clash; DoRename leaves
        /// them out but still counts them as selected.
        /// </summary>
        [NonSerialized]
        private HashSet<string> skipped;
        /// <summary>
        /// Counter value that DoRename stores after a run; computed by NewFileNames.
        /// </summary>
        private int nextCounter;
        #endregion

        public Renamer(string name)
        {
            Name = name;
            Init(new StreamingContext());
        }

        /// <summary>
        /// Non-serialized fields are null after deserialization, so this recreates the per-run
        /// collections; the constructor calls it too.
        /// </summary>
        [OnDeserialized]
        private void Init(StreamingContext context)
        {
            OldFilenames = new List<string>();
            PictureCreated = new Dictionary<string, DateTime>();
            Names = new Dictionary<string, string>();
            CheckedNames = new Dictionary<string, bool>();
            skipped = new HashSet<string>();
        }

        #region Neue Namen
        /// <summary>
        /// Der neue Name ohne Erweiterung: das Muster mit ersetzten Bausteinen.
        /// </summary>
        private string NewName(string old, int counter)
        {
            // Ersetzen, Einsetzen und Schneiden wirken auf #name
            string name = System.IO.Path.GetFileNameWithoutExtension(old);
            // An empty ReplaceOld is skipped because string.Replace rejects an empty search
            // string.
            if (IsReplace && ReplaceOld.Length > 0)
                name = name.Replace(ReplaceOld, ReplaceNew);
            // Position is clamped to the name length: inserting "_" at 1 into "abc" gives "a_bc",
            // at 10 it gives "abc_".
            if (IsInsert)
                name = name.Insert(Math.Min(InsertPosition, name.Length), InsertText);
            if (IsCut)
            {
                // AfterCut keeps the first characters and 0 means no limit; BeforeCut then drops
                // leading ones. "abcdefgh" with AfterCut 5 and BeforeCut 2 becomes "abcde", then
                // "cde".
                if (AfterCut > 0)
                    name = name.Substring(0, Math.Min(AfterCut, name.Length));
                name = name.Substring(Math.Min(BeforeCut, name.Length));
            }

            // A picture's recorded date, when known, is used instead of the file's creation time.
            DateTime created = PictureCreated.ContainsKey(old) ? PictureCreated[old] : File.GetCreationTime(old);
            // Case markers are removed before the tokens are replaced, and #name goes last, so
            // text in the old file name that looks like a token stays literal. With FixedFigures
            // and Figures 3, counter 7 becomes "007"; without it, "7".
            string result = Rename.Replace("<Gk>", "").Replace("<G>", "").Replace("<k>", "")
                .Replace("<Ext-G>", "").Replace("<Ext-k>", "")
                .Replace("#counter", counter.ToString(FixedFigures ? "D" + Figures : "D"))
                .Replace("#creation date", created.ToString("dd-MM-yyyy"))
                .Replace("#creation time", created.ToString("HH-mm-ss"))
                .Replace("#current date", DateTime.Now.ToString("dd-MM-yyyy"))
                .Replace("#current time", DateTime.Now.ToString("HH-mm-ss"))
                .Replace("#renamer", Name)
                .Replace("#folder", Tools.Folder(old))
                .Replace("#name", name)
                .Trim();

            // Markers are checked on the pattern and only one applies, in this order. With <Gk>,
            // "hALLO welt" becomes "Hallo welt".
            if (Rename.Contains("<G>"))
                result = result.ToUpper();
            else if (Rename.Contains("<k>"))
                result = result.ToLower();
            else if (Rename.Contains("<Gk>") && result.Length > 0)
                result = result.Substring(0, 1).ToUpper() + result.Substring(1).ToLower();
            return result;
        }

        /// <summary>
        /// Füllt Names und CheckedNames für die Vorschau.
        /// </summary>
        public void NewFileNames()
        {
            // Clearing all three collections first makes every preview start from scratch.
            Names.Clear();
            CheckedNames.Clear();
            skipped.Clear();

            // Without a pattern the old name is kept, but extension changes and the target folder
            // still apply.
            bool noPattern = Rename.Trim().Length == 0;
            if (noPattern)
                notifier.OnNoPattern();
            // A null folder means the files stay in their own directories.
            string folder = Copy ? CopyPath : Move ? MovePath : null;
            if (folder != null && !Directory.Exists(folder))
                notifier.OnWarning(Copy ? "Der Copy Pfad ist ungültig." : "Der Move Pfad ist ungültig.");

            Dictionary<string, string> newPaths = new Dictionary<string, string>();
            int counter = Counter;
            foreach (string old in OldFilenames)
            {
                string ext = System.IO.Path.GetExtension(old);
                // The match ignores a leading dot and case, so OldExtension "jpg" or ".jpg"
                // matches ".JPG".
                if (IsExtension && string.Equals(ext.TrimStart('.'), OldExtension.TrimStart('.'), StringComparison.OrdinalIgnoreCase))
                    ext = "." + NewExtension.TrimStart('.');
                if (Rename.Contains("<Ext-G>"))
                    ext = ext.ToUpper();
                else if (Rename.Contains("<Ext-k>"))
                    ext = ext.ToLower();

                string name = (noPattern ? System.IO.Path.GetFileNameWithoutExtension(old) : NewName(old, counter)) + ext;
                // Invalid characters only raise a warning; the path is still used and DoRename
                // reports the failure.
                if (name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
                    notifier.OnWarning(string.Format("Der neue Dateiname enthält ungültige Zeichen. ({0})", name));
                newPaths.Add(old, System.IO.Path.Combine(folder ?? Tools.Path(old), name));
                // Counter 1 and Step 2 give 1, 3 and 5 to three files, which leaves counter at 7.
                counter += Step;
            }
            // The counter only advances when the pattern uses it.
            nextCounter = Rename.Contains("#counter") ? counter : Counter;

            // Dateien, die dieser Lauf umbenennt oder verschiebt, machen ihren Namen frei
            HashSet<string> targets = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> away = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> item in newPaths)
            {
                // When moving or renaming, a file whose path changes frees its old path, so
                // another file may take that name in the same run.
                if (!Copy && item.Key != item.Value)
                    away.Add(item.Key);
            }

            foreach (KeyValuePair<string, string> item in newPaths)
            {
                string newPath = item.Value;
                // A target clashes if an earlier file in this run already took it, or if it exists
                // on disk and is neither freed by this run nor the file's own current path. Own
                // paths never count when copying.
                for (int n = 1; targets.Contains(newPath) ||
                    File.Exists(newPath) && !away.Contains(newPath) && (Copy || newPath != item.Key); n++)
                {
                    // The duplicate is reported once per file, not once per attempt.
                    if (n == 1)
                        notifier.OnDublicate(item.Key);
                    // && binds tighter than ||: SkipFile skips at the first clash, AddText skips
                    // only when its one attempt also clashes.
                    if (SkipFile || AddText && n > 1)
                    {
                        newPath = item.Key;
                        skipped.Add(item.Key);
                        break;
                    }
                    // Each attempt inserts into the original target before the extension, so
                    // AddCounter tries "a1.txt", then "a2.txt", not "a12.txt".
                    newPath = item.Value.Insert(item.Value.Length - System.IO.Path.GetExtension(item.Value).Length,
                        AddCounter ? n.ToString() : AddTextValue);
                }
                targets.Add(newPath);
                Names.Add(item.Key, newPath);
                CheckedNames.Add(item.Key, true);
            }
        }
        #endregion

        #region Umbenennen
        /// <summary>
        /// Benennt die markierten Dateien um, oder kopiert bzw. verschiebt sie.
        /// </summary>
        public void DoRename()
        {
            notifier.OnStartRename();
            Undos.Clear();
            notifier.OnDisableUndo();
            // Undo history is cleared before any file changes, so a failed run leaves only what
            // actually happened.
            copied = Copy;

            int selected = 0, renamed = 0;
            List<string> pending = new List<string>();
            foreach (KeyValuePair<string, bool> item in CheckedNames)
            {
                if (item.Value)
                {
                    selected++;
                    if (!skipped.Contains(item.Key))
                        pending.Add(item.Key);
                }
            }

            // i counts processed files from 1 for the progress report.
            for (int i = 1; pending.Count > 0; i++)
            {
                // Ketten (a -> b, b -> c): zuerst die Dateien, deren neuer Name schon frei ist
                string old = pending.Find(o => copied || !File.Exists(Names[o]) ||
                    string.Equals(o, Names[o], StringComparison.OrdinalIgnoreCase)) ?? pending[0];
                // Renames a file whose target is free before the file that holds that name: with
                // pending a→b and b→c, b is moved first. A target that differs only in case also
                // counts as free. If no target is free, the first pending file is tried and any
                // error is reported.
                pending.Remove(old);
                string newPath = Names[old];
                try
                {
                    // The read-only check throws so the catch below reports the file and it is not
                    // counted as renamed.
                    if (!IsIgnoreReadOnly && (File.GetAttributes(old) & FileAttributes.ReadOnly) != 0)
                        throw new IOException("Die Datei ist schreibgeschützt.");
                    if (copied)
                    {
                        File.Copy(old, newPath);
                    }
                    else if (old != newPath)
                    {
                        File.Move(old, newPath);
                        notifier.OnFileRenamed(old, newPath);
                    }
                    // Only real path changes are recorded, so Undo never touches files that kept
                    // their path.
                    if (old != newPath)
                        Undos.Add(new KeyValuePair<string, string>(old, newPath));

                    if (IsFileDate)
                    {
                        File.SetCreationTime(newPath, FileCreated);
                        File.SetLastWriteTime(newPath, FileChanged);
                        File.SetLastAccessTime(newPath, FileAccessed);
                    }
                    if (IsAttributes)
                    {
                        // The three attribute bits are cleared and then set from the options;
                        // other attributes stay as they are.
                        FileAttributes attributes = File.GetAttributes(newPath) &
                            ~(FileAttributes.Archive | FileAttributes.ReadOnly | FileAttributes.Hidden);
                        if (Archive) attributes |= FileAttributes.Archive;
                        if (ReadOnly) attributes |= FileAttributes.ReadOnly;
                        if (Hidden) attributes |= FileAttributes.Hidden;
                        File.SetAttributes(newPath, attributes);
                        // Das Dateisystem kann das Attribut ablehnen (unter Mono versteckt nur ein
                        // führender Punkt), gemeldet wird das, was die Datei hat.
                        notifier.OnFileHidden(newPath, (File.GetAttributes(newPath) & FileAttributes.Hidden) != 0);
                    }
                    renamed++;
                }
                catch (Exception ex)
                {
                    // One file's failure is reported and the loop goes on with the rest.
                    notifier.OnFileError(string.Format("{0} ({1})", ex.Message, old));
                }
                notifier.OnProgress(i);
            }

            // Runs even when files failed, so the next preview continues numbering after this run.
            Counter = nextCounter;
            notifier.OnCounterUpdated();
            notifier.OnRenameResult(renamed, selected);
        }

        /// <summary>
        /// Die Vorschau wurde abgebrochen: nichts wird umbenannt, der Zähler bleibt.
        /// </summary>
        public void CancelRename()
        {
            // Counter is not touched here; the nextCounter value computed by the preview is simply
            // never stored.
            Names.Clear();
            CheckedNames.Clear();
        }
        #endregion

        #region Undo und Redo
        /// <summary>
        /// Führt den letzten Lauf rückwärts (Undo) oder noch einmal (Redo) aus.
        /// </summary>
        private int Replay(bool back)
        {
            // Counts only the steps that succeed; callers report it against the total number of
            // entries.
            int count = 0;
            for (int i = 0; i < Undos.Count; i++)
            {
                // Undo walks the list backwards, so the chain run as b→c then a→b is undone as
                // b→a, then c→b.
                KeyValuePair<string, string> undo = Undos[back ? Undos.Count - 1 - i : i];
                string from = back ? undo.Value : undo.Key;
                string to = back ? undo.Key : undo.Value;
                try
                {
                    // For a move, Undo and Redo move the file. For a copy, Undo deletes the copy
                    // and Redo copies again.
                    if (!copied)
                    {
                        File.Move(from, to);
                        notifier.OnFileRenamed(from, to);
                    }
                    else if (back)
                    {
                        // Kopien löschen, auch schreibgeschützte
                        File.SetAttributes(from, FileAttributes.Normal);
                        File.Delete(from);
                    }
                    else
                    {
                        File.Copy(from, to);
                    }
                    count++;
                }
                catch (Exception ex)
                {
                    notifier.OnFileError(string.Format("{0} ({1})", ex.Message, from));
                }
                notifier.OnProgress(i + 1);
            }
            return count;
        }

        public void Undo()
        {
            // Both replay the shared list of the last run, whichever action is selected now.
            notifier.OnUndoResult(Replay(true), Undos.Count);
        }

        public void Redo()
        {
            notifier.OnRenameResult(Replay(false), Undos.Count);
        }
        #endregion
    }
}
