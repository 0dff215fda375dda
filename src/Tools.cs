/*
 * Static helpers for WinForms list views and file paths: locating and creating the per-user data
 * folder, checking ListView items by keyboard and shift-click, classifying files by extension,
 * splitting a path into folder, name and extension, extracting a date from tooltip text and
 * owner-drawing column headers. The methods share no mutable state. The only shared data is the
 * read-only separator array, so every path helper accepts both '\' and '/'. Date extraction runs
 * each tooltip piece through Clean before trying DateTime.TryParse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Globalization;

namespace EasyRename
{
    public class Tools
    {
        // Pfade werden am Trennzeichen des Systems geschnitten (Windows '\', Mono '/')
        private static readonly char[] separators = { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar };

        /// <summary>
        /// Returns the EasyRename folder under the user's roaming application data directory,
        /// creating it when missing so callers can write into it directly.
        /// </summary>
        public static string GetUserDataPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            path = System.IO.Path.Combine(path, "EasyRename");
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Ctrl+A flips between all and none when no items or every item is checked, and checks
        /// every item when only some are checked; Escape unchecks all. BeginUpdate and EndUpdate
        /// stop the list from repainting after each item.
        /// </summary>
        public static void EvaluateKeys(Form form, ListView listView, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                form.Cursor = Cursors.WaitCursor;
                listView.BeginUpdate();
                // Example: 0 of 5 checked makes all 5 checked, 5 of 5 makes all unchecked, and 2
                // of 5 falls to the else branch and checks all.
                if (listView.CheckedItems.Count == 0 || listView.CheckedItems.Count == listView.Items.Count)
                {
                    for (int i = 0; i < listView.Items.Count; i++)
                        listView.Items[i].Checked = !listView.Items[i].Checked;
                }
                else
                    for (int i = 0; i < listView.Items.Count; i++)
                        listView.Items[i].Checked = true;
                listView.EndUpdate();
                form.Cursor = Cursors.Default;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                form.Cursor = Cursors.WaitCursor;
                listView.BeginUpdate();
                for (int i = 0; i < listView.Items.Count; i++)
                    listView.Items[i].Checked = false;
                listView.EndUpdate();
                form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the clicked item's checked state to every item between the focused item and the
        /// clicked one, both ends included, whichever comes first in the list.
        /// </summary>
        public static void CheckMultiple(ListView listView, ListViewItem item)
        {
            // Equality with Keys.Shift means Ctrl+Shift or Alt+Shift does not trigger range
            // checking.
            if (Control.ModifierKeys == Keys.Shift && listView.FocusedItem != null)
            {
                int from, to;
                // Example: focused item 7 and clicked item 3 give from 3 to 7, and focused 3 with
                // clicked 7 gives the same range.
                if (listView.FocusedItem.Index > item.Index)
                {
                    from = item.Index;
                    to = listView.FocusedItem.Index;
                }
                else
                {
                    from = listView.FocusedItem.Index;
                    to = item.Index;
                }
                for (int i = from; i <= to; i++)
                    listView.Items[i].Checked = item.Checked;
            }
        }

        /// <summary>
        /// Keeps only the text before the first period, e.g. "Saved. Press OK" becomes "Saved". A
        /// text without a period, or one starting with it, is returned unchanged.
        /// </summary>
        public static string Message(string message)
        {
            int pos = message.IndexOf('.');
            if (pos > 0)
                return message.Remove(pos);
            return message;
        }

        /// <summary>
        /// Case-insensitive suffix test against common image formats; an empty name yields false.
        /// </summary>
        public static bool Picture(string fileName)
        {
            bool picture = false;

            fileName = fileName.ToLower();
            if (!string.IsNullOrEmpty(fileName))
                picture =
                    fileName.EndsWith(".jpg") ||
                    fileName.EndsWith(".jpeg") ||
                    fileName.EndsWith(".tif") ||
                    fileName.EndsWith(".tiff") ||
                    fileName.EndsWith(".png") ||
                    fileName.EndsWith(".bmp") ||
                    fileName.EndsWith(".gif");

            return picture;
        }

        /// <summary>
        /// Same test as Picture but without .gif.
        /// </summary>
        public static bool RotatePicture(string fileName)
        {
            bool pictureRotate = false;

            fileName = fileName.ToLower();
            if (!string.IsNullOrEmpty(fileName))
                pictureRotate =
                    fileName.EndsWith(".jpg") ||
                    fileName.EndsWith(".jpeg") ||
                    fileName.EndsWith(".tif") ||
                    fileName.EndsWith(".tiff") ||
                    fileName.EndsWith(".png") ||
                    fileName.EndsWith(".bmp");

            return pictureRotate;
        }

        /// <summary>
        /// Matches the listed Word, Excel and PowerPoint extensions case-insensitively.
        /// </summary>
        public static bool MsOffice(string fileName)
        {
            bool msOffice = false;

            fileName = fileName.ToLower();
            if (!string.IsNullOrEmpty(fileName))
                msOffice =
                    fileName.EndsWith(".doc") ||
                    fileName.EndsWith(".docx") ||
                    fileName.EndsWith(".dot") ||
                    fileName.EndsWith(".xls") ||
                    fileName.EndsWith(".xlsx") ||
                    fileName.EndsWith(".pps") ||
                    fileName.EndsWith(".ppsx") ||
                    fileName.EndsWith(".ppt");

            return msOffice;
        }

        /// <summary>
        /// Only .avi and .mpeg count, so .mpg, .mp4 and other video names return false.
        /// </summary>
        public static bool Movie(string fileName)
        {
            bool movie = false;

            fileName = fileName.ToLower();
            if (!string.IsNullOrEmpty(fileName))
                movie =
                    fileName.EndsWith(".avi") ||
                    fileName.EndsWith(".mpeg");

            return movie;
        }

        /// <summary>
        /// Keeps digits, punctuation and whitespace and drops everything else, so labels and words
        /// vanish and only characters that can form a numeric date and time reach
        /// DateTime.TryParse.
        /// </summary>
        private static string Clean(string value)
        {
            string strFinal = "";

            for (int i = 0; i < value.Length; i++)
            {
                if (Char.IsDigit(value[i]) || Char.IsPunctuation(value[i]) || Char.IsWhiteSpace(value[i]))
                    strFinal = strFinal + value[i];
            }

            return strFinal;
        }

        /// <summary>
        /// Splits the tooltip on ": " and line breaks and returns the first piece that, after
        /// Clean, parses as a date in the current culture, or DateTime.MinValue when none does. The
        /// text must yield at least four pieces because the first and fourth are swapped, so the
        /// fourth piece is tried first.
        /// </summary>
        public static DateTime ParseToolTip(string toolTip)
        {
            DateTime dateTime = DateTime.MinValue;
            string[] parts = toolTip.Split(new string[] { ": ", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            string substring = parts[0];
            parts[0] = parts[3];
            parts[3] = substring;

            // The loop stops at the first success; a failed TryParse sets dateTime to MinValue,
            // which keeps the loop going.
            for (int i = 0; i < parts.Length && dateTime == DateTime.MinValue; i++)
            {
                substring = Clean(parts[i]);
                DateTime.TryParse(substring, CultureInfo.CurrentCulture,
                    DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AssumeLocal, out dateTime);
            }// for

            return dateTime;
        }

        /// <summary>
        /// Returns everything after the last separator. With no separator LastIndexOfAny gives -1,
        /// the start becomes 0 and the whole string is returned; "C:\a\b.txt" gives "b.txt".
        /// </summary>
        public static String FileName(String pathFileName)
        {
            int posSlash = pathFileName.LastIndexOfAny(separators) + 1;
            return pathFileName.Substring(posSlash);
        }

        /// <summary>
        /// Returns the file name without its last extension, e.g. "dir\x.tar.gz" gives "x.tar".
        /// </summary>
        public static String FileNameFirst(String pathFileName)
        {
            int posSlash = pathFileName.LastIndexOfAny(separators) + 1;
            int posDot = pathFileName.LastIndexOf('.');
            // Ohne Punkt im Dateinamen ist der ganze Name der erste Teil
            if (posDot < posSlash)
                posDot = pathFileName.Length;

            // A name starting with a dot, as in "dir\.ini", gives posDot equal to posSlash and so
            // an empty result.
            return pathFileName.Substring(posSlash, posDot - posSlash);
        }

        /// <summary>
        /// Returns the extension including its dot, e.g. ".gz" for "dir\x.tar.gz"; no dot, or a dot
        /// only inside a folder name, gives an empty string.
        /// </summary>
        public static String FileExtension(String pathFileName)
        {
            int posDot = pathFileName.LastIndexOf('.');
            // Ohne Punkt im Dateinamen gibt es keine Erweiterung
            if (posDot <= pathFileName.LastIndexOfAny(separators))
                return "";
            return pathFileName.Substring(posDot);
        }

        /// <summary>
        /// Returns the folder part with its trailing separator, e.g. "C:\a\b.txt" gives "C:\a\";
        /// without a separator Remove(0) yields an empty string.
        /// </summary>
        public static String Path(String pathFilename)
        {
            int posSlash = pathFilename.LastIndexOfAny(separators) + 1;
            return pathFilename.Remove(posSlash);
        }

        /// <summary>
        /// Returns the name of the folder directly containing the file: "C:\a\b\c.txt" is cut at
        /// its last separator to "C:\a\b", which yields "b". The path needs at least one separator,
        /// since Remove(-1) is not allowed.
        /// </summary>
        public static String Folder(String pathFilename)
        {
            int posSlash = pathFilename.LastIndexOfAny(separators) + 1;
            pathFilename = pathFilename.Remove(posSlash - 1);
            posSlash = pathFilename.LastIndexOfAny(separators) + 1;
            return pathFilename.Substring(posSlash);
        }

        #region ListView
        /// <summary>
        /// A rightBound of -1 matches no column index, so every header text is drawn left-aligned.
        /// </summary>
        public static void DrawColumnHeader(DrawListViewColumnHeaderEventArgs e, Font font)
        {
            DrawColumnHeader(e, font, -1);
        }

        /// <summary>
        /// Draws one header with a vertical blue gradient, a white divider on its left edge and
        /// white text; only the column whose index equals rightBound gets right-aligned text.
        /// </summary>
        public static void DrawColumnHeader(DrawListViewColumnHeaderEventArgs e, Font font, int rightBound)
        {
            LinearGradientBrush brush = new LinearGradientBrush(e.Bounds,
            Color.FromArgb(34, 87, 212),
            Color.CornflowerBlue,
            LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(brush, e.Bounds);
            // The gradient brush holds GDI resources, so it is released right after the fill.
            brush.Dispose();

            e.Graphics.DrawLine(Pens.White, e.Bounds.Left, e.Bounds.Top - 3,
            e.Bounds.Left, e.Bounds.Bottom - 1);

            if (e.ColumnIndex == rightBound)
            {
                SizeF size = e.Graphics.MeasureString(e.Header.Text, font);

                // Example: a header ending at x=200 with text 60 wide is drawn from x=135, leaving
                // a 5 pixel right margin.
                e.Graphics.DrawString(e.Header.Text, font, Brushes.White, e.Bounds.Right - size.Width - 5,
                    e.Bounds.Top + 3);
            }
            else
                e.Graphics.DrawString(e.Header.Text, font, Brushes.White, e.Bounds.Left + 4,
                    e.Bounds.Top + 3);
        }
        #endregion

        #region StatusStrip
        /// <summary>
        /// Shows the label only while it has text, so an empty status field is not displayed in the
        /// strip.
        /// </summary>
        public static void EnableDisableStatus(ToolStripStatusLabel label)
        {
            if (label.Text.Length > 0)
                label.Visible = true;
            else label.Visible = false;
        }
        #endregion
    }
}
