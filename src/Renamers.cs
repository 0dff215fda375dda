/*
 * Keeps the list of rename actions and which one is selected, and loads and saves them as a binary
 * file in the user's data folder. Load returns a list with one "Standard" action when the file is
 * missing or cannot be read. Save overwrites the file. Errors in either method are reported
 * through the Notifier instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EasyRename
{
    /// <summary>
    /// Die Liste der Renamer Aktionen, gespeichert in Renamer.dat.
    /// </summary>
    [Serializable]
    public class Renamers
    {
        private List<Renamer> renamers = new List<Renamer>();

        public int SelectedIndex { get; set; }

        public Renamer Renamer
        {
            // Throws when SelectedIndex is out of range, for example -1 after no name matched in
            // Selected.
            get { return renamers[SelectedIndex]; }
        }

        /// <summary>
        /// Name der ausgewählten Aktion; setzen wählt die Aktion mit diesem Namen.
        /// </summary>
        public string Selected
        {
            get { return Renamer.Name; }
            // FindIndex returns -1 when no action has this name; the comparison is case-sensitive.
            set { SelectedIndex = renamers.FindIndex(renamer => renamer.Name == value); }
        }

        // Bei jedem Aufruf eine neue Liste, die Comboboxen binden sich neu daran
        public List<string> Actions
        {
            get { return renamers.ConvertAll(renamer => renamer.Name); }
        }

        public bool Exist(string name)
        {
            return renamers.Exists(renamer => renamer.Name == name);
        }

        public void Add(string name)
        {
            renamers.Add(new Renamer(name));
            // The new action becomes the selected one.
            SelectedIndex = renamers.Count - 1;
        }

        public void ChangeName(string name)
        {
            Renamer.Name = name;
        }

        public void Remove()
        {
            renamers.RemoveAt(SelectedIndex);
            // Removing the last entry selects the new last entry; when the list becomes empty the
            // index becomes -1.
            if (SelectedIndex >= renamers.Count)
                SelectedIndex = renamers.Count - 1;
        }

        #region Laden und Speichern
        // Derselbe Pfad, dessen Erstellungsdatum License.Trial liest
        private static string FilePath
        {
            get { return Tools.GetUserDataPath() + @"\Renamer.dat"; }
        }

        private sealed class RenamersBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Types are matched only by full name, whatever the assembly name; any other type
                // in the file stops deserialization, and Load then reports the error and returns
                // the default list.
                foreach (Type type in new Type[] { typeof(Renamers), typeof(List<Renamer>), typeof(Renamer), typeof(Renamer[]) })
                {
                    if (typeName == type.FullName)
                        return type;
                }
                throw new SerializationException("Unexpected type in renamer file.");
            }
        }

        public static Renamers Load()
        {
            if (File.Exists(FilePath))
            {
                try
                {
                    using (FileStream stream = File.OpenRead(FilePath))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new RenamersBinder();
                        return (Renamers)formatter.Deserialize(stream);
                    }
                }
                catch (Exception ex)
                {
                    Notifier.Instance.OnFileError(ex.Message);
                }
            }
            // Reached when the file is missing or reading it failed.
            Renamers renamers = new Renamers();
            renamers.Add("Standard");
            return renamers;
        }

        public void Save()
        {
            try
            {
                // FileMode.Create replaces an existing file. Fields marked NonSerialized and the
                // static run history are not written.
                using (FileStream stream = File.Open(FilePath, FileMode.Create))
                {
                    new BinaryFormatter().Serialize(stream, this);
                }
            }
            catch (Exception ex)
            {
                Notifier.Instance.OnFileError(ex.Message);
            }
        }
        #endregion
    }
}
