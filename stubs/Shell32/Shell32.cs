// Stand-in for the Windows shell's COM library (Shell32), which does not exist here. It holds
// only the members that EasyRename calls, and computes every answer from the file itself.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace Shell32
{
    public interface IShellDispatch2
    {
        Folder NameSpace(object vDir);

        void ShellExecute(string File, object vArgs, object vDir, object vOperation, object vShow);
    }

    public interface Shell : IShellDispatch2
    {
    }

    public class ShellClass : Shell
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder(vDir.ToString());
        }

        /// <summary>Opens the file with the program that the desktop has for it.</summary>
        public void ShellExecute(string File, object vArgs, object vDir, object vOperation, object vShow)
        {
            try
            {
                // the desktop's opener chooses the program for the file
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + File + "\"") { UseShellExecute = false });
            }
            catch (Win32Exception)
            {
                // no opener on this machine: the shell opens nothing
            }
        }
    }

    public class FolderItem
    {
        internal readonly FileInfo Info;

        internal FolderItem(FileInfo info)
        {
            Info = info;
        }

        public string Name
        {
            get { return Info.Name; }
        }

        public string Path
        {
            get { return Info.FullName; }
        }
    }

    public class Folder
    {
        private readonly string path;

        internal Folder(string path)
        {
            this.path = path;
        }

        public FolderItem ParseName(string bName)
        {
            FileInfo info = new FileInfo(System.IO.Path.Combine(path, bName));
            return info.Exists ? new FolderItem(info) : null;
        }

        /// <summary>
        /// Column 1 the size, 2 the type, -1 the info tip ("Label: value" lines; for a picture the
        /// second line is its date taken, where it has one).
        /// </summary>
        public string GetDetailsOf(object vItem, int iColumn)
        {
            FileInfo info = ((FolderItem)vItem).Info;
            switch (iColumn)
            {
                case 1:
                    return string.Format("{0:N0} KB", (info.Length + 1023) / 1024);
                case 2:
                    return Type(info);
                case -1:
                    StringBuilder tip = new StringBuilder();
                    tip.AppendFormat("Typ: {0}\n", Type(info));
                    DateTime taken = DateTaken(info);
                    if (taken > DateTime.MinValue)
                    {
                        tip.AppendFormat("Aufnahmedatum: {0}\n", Format(taken));
                    }
                    tip.AppendFormat("Änderungsdatum: {0}\n", Format(info.LastWriteTime));
                    tip.AppendFormat("Größe: {0}", GetDetailsOf(vItem, 1));
                    return tip.ToString();
                default:
                    return "";
            }
        }

        private static string Type(FileInfo info)
        {
            return info.Extension.Length > 1 ? info.Extension.Substring(1).ToUpper() + "-Datei" : "Datei";
        }

        private static string Format(DateTime date)
        {
            return date.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss");
        }

        // EXIF 0x9003 (DateTimeOriginal), "yyyy:MM:dd HH:mm:ss"
        private static DateTime DateTaken(FileInfo info)
        {
            try
            {
                // libgdiplus gives the property items of an image from a file only, none from a stream
                using (Image image = Image.FromFile(info.FullName))
                {
                    foreach (System.Drawing.Imaging.PropertyItem item in image.PropertyItems)
                    {
                        if (item.Id == 0x9003)
                        {
                            string text = Encoding.ASCII.GetString(item.Value).TrimEnd('\0');
                            return DateTime.ParseExact(text, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // not a picture, or no readable date
            }
            return DateTime.MinValue;
        }
    }
}
