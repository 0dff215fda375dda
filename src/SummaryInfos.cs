using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EasyRename
{
    /// <summary>
    /// Titel, Autor, Kommentar und Copyright einer Datei oder eines benannten Satzes.
    /// </summary>
    [Serializable]
    public class SummaryInfo
    {
        private string name;
        private string title = "";
        private string author = "";
        private string comment = "";
        private string copyright = "";

        public SummaryInfo(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Author
        {
            get { return author; }
            set { author = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string Copyright
        {
            get { return copyright; }
            set { copyright = value; }
        }

        // Liest die Felder aus der Datei
        public void Read(string pathFileName)
        {
            TagLib.File file = TagLib.File.Create(pathFileName);
            TagLib.Image.File image = file as TagLib.Image.File;

            title = file.Tag.Title;
            comment = file.Tag.Comment;
            copyright = file.Tag.Copyright;
            // Bilder führen den Autor als Creator, Musik und Videos als Performers.
            if (image != null)
            {
                author = image.ImageTag.Creator;
            }
            else
            {
                author = file.Tag.FirstPerformer;
            }
        }

        // Schreibt die Felder in die Datei
        public void Write(string pathFileName)
        {
            TagLib.File file = TagLib.File.Create(pathFileName);
            TagLib.Image.File image = file as TagLib.Image.File;

            if (image != null)
            {
                // Ein Bild ohne Tags nimmt sonst keine Werte an.
                image.EnsureAvailableTags();
                image.ImageTag.Creator = author;
            }
            else
            {
                file.Tag.Performers = new string[] { author };
            }
            file.Tag.Title = title;
            file.Tag.Comment = comment;
            file.Tag.Copyright = copyright;
            file.Save();
        }
    }

    /// <summary>
    /// Die benannten Sätze von Dateiinfos, gespeichert in SummaryInfos.dat.
    /// </summary>
    [Serializable]
    public class SummaryInfos
    {
        private List<SummaryInfo> infos = new List<SummaryInfo>();
        private int selectedIndex;

        private SummaryInfos()
        {
            infos.Add(new SummaryInfo("Standard"));
        }

        private static string FilePath
        {
            get { return Path.Combine(Tools.GetUserDataPath(), "SummaryInfos.dat"); }
        }

        private sealed class SummaryInfosBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in new Type[] { typeof(SummaryInfos), typeof(SummaryInfo), typeof(List<SummaryInfo>) })
                {
                    if (typeName == type.FullName)
                    {
                        return type;
                    }
                }
                throw new SerializationException("Unexpected type in summary info file.");
            }
        }

        public static SummaryInfos Load()
        {
            if (File.Exists(FilePath))
            {
                try
                {
                    var stream = File.OpenRead(FilePath);
                    var formatter = new BinaryFormatter();
                    formatter.Binder = new SummaryInfosBinder();
                    SummaryInfos summaryInfos = (SummaryInfos)formatter.Deserialize(stream);
                    stream.Close();

                    return summaryInfos;
                }
                catch (Exception ex)
                {
                    Notifier.Instance.OnFileError(ex.Message);
                    return new SummaryInfos();
                }
            }
            else
            {
                return new SummaryInfos();
            }
        }

        public void Save()
        {
            try
            {
                FileStream stream = File.Create(FilePath, 4096);
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, this);
                stream.Close();
            }
            catch (Exception ex)
            {
                Notifier.Instance.OnFileError(ex.Message);
            }
        }

        // Die Namen der Sätze, bei jedem Aufruf eine neue Liste für die DataSource der ComboBox
        public List<string> Infos
        {
            get
            {
                List<string> names = new List<string>();
                foreach (SummaryInfo info in infos)
                {
                    names.Add(info.Name);
                }
                return names;
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; }
        }

        // Der ausgewählte Satz
        public SummaryInfo Info
        {
            get { return infos[selectedIndex]; }
        }

        public int IndexOf(string name)
        {
            return Infos.IndexOf(name);
        }

        public void Add(string name)
        {
            infos.Add(new SummaryInfo(name));
            selectedIndex = infos.Count - 1;
        }

        public void ChangeName(string name)
        {
            Info.Name = name;
        }

        // Entfernt den ausgewählten Satz
        public void Remove()
        {
            infos.RemoveAt(selectedIndex);
            selectedIndex = 0;
        }
    }
}
