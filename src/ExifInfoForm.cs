/*
 * Shows the Exif properties of an image file in a two-column list, or a notice instead when there
 * are none. The constructor loads the property items and names each tag from the table, falling
 * back to its hex ID. It formats each value by its Exif type through Value and Rational. On Mono,
 * MotorolaOrder checks the file header so that big-endian numbers can be byte-swapped before they
 * are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EasyRename
{
    public partial class ExifInfoForm : Form
    {
        // Deutsche Namen der üblichen Exif Tags
        private static readonly Dictionary<int, string> tagNames = new Dictionary<int, string>
        {
            { 0x010F, "Kamerahersteller" },
            { 0x0110, "Kameramodell" },
            { 0x9003, "Aufnahmedatum" },
            { 0x9004, "Digitalisierungsdatum" },
            { 0x0132, "Änderungsdatum" },
            { 0x829A, "Belichtungszeit" },
            { 0x829D, "Blendenzahl" },
            { 0x8827, "ISO Empfindlichkeit" },
            { 0x920A, "Brennweite" },
            { 0x9209, "Blitz" },
            { 0x0112, "Ausrichtung" },
            { 0x0100, "Bildbreite" },
            { 0x0101, "Bildhöhe" },
            { 0xA002, "Bildbreite" },
            { 0xA003, "Bildhöhe" },
            { 0x010E, "Bildbeschreibung" },
            { 0x013B, "Fotograf" },
            { 0x8298, "Copyright" },
            { 0x0131, "Software" },
        };

        public ExifInfoForm(string pathFileName)
        {
            InitializeComponent();

            this.Text = "Foto Info - " + Tools.FileName(pathFileName);

            PropertyItem[] items;
            try
            {
                // Only the property items are kept; the image is disposed at the end of the using
                // block, which releases the file.
                using (Image image = Image.FromFile(pathFileName))
                {
                    items = image.PropertyItems;
                }
            }
            catch (OutOfMemoryException)
            {
                // GDI+ meldet so eine Datei, die kein Bild ist
                items = new PropertyItem[0];
            }

            // Files without properties, including non-images, hide the list and show the label in
            // its place, since both sit at the same position.
            if (items.Length == 0)
            {
                lblNoExif.Visible = true;
                listExif.Visible = false;
                return;
            }

            // libgdiplus (Mono) gibt Zahlen in der Bytefolge der Datei weiter, GDI+ in der des Rechners
            bool swap = Type.GetType("Mono.Runtime") != null && MotorolaOrder(pathFileName);

            listExif.BeginUpdate();
            foreach (PropertyItem item in items)
            {
                string name;
                if (!tagNames.TryGetValue(item.Id, out name))
                {
                    // Unknown tags are labelled by their ID as four upper-case hex digits, e.g. ID
                    // 0x1234 becomes "Tag 0x1234".
                    name = "Tag 0x" + item.Id.ToString("X4");
                }
                ListViewItem lvi = new ListViewItem(name);
                lvi.SubItems.Add(Value(item, swap));
                listExif.Items.Add(lvi);
            }
            listExif.EndUpdate();
        }

        // Exif Daten in Motorola Bytefolge ("MM" nach "Exif\0\0") statt Intel ("II")
        private static bool MotorolaOrder(string pathFileName)
        {
            // Reads at most the first 64 KiB; a marker beyond that is not found, and the order
            // then counts as Intel.
            byte[] head = new byte[65536];
            int length;
            using (FileStream stream = File.OpenRead(pathFileName))
            {
                length = stream.Read(head, 0, head.Length);
            }
            // ASCII decoding yields one char per byte, so string indices match byte offsets in
            // head.
            string text = Encoding.ASCII.GetString(head, 0, length);
            int exif = text.IndexOf("Exif\0\0");
            // The two order bytes after the six-byte marker must lie inside what was read; e.g. a
            // marker at offset 6 needs a length of at least 14.
            return exif >= 0 && exif + 8 <= length && text.Substring(exif + 6, 2) == "MM";
        }

        // Wert eines Exif Eintrags nach seinem Typ als Text
        private static string Value(PropertyItem item, bool swap)
        {
            byte[] v = item.Value;
            List<string> values = new List<string>();

            // Reverses each element's bytes in v before BitConverter reads them in machine order;
            // rationals are swapped as two 4-byte halves, so numerator and denominator keep their
            // places.
            if (swap && (item.Type == 3 || item.Type == 4 || item.Type == 5 || item.Type == 9 || item.Type == 10))
            {
                // SHORT je 2 Bytes, LONG, SLONG und die Teile der Brüche je 4 Bytes
                int size = item.Type == 3 ? 2 : 4;
                for (int i = 0; i + size <= v.Length; i += size)
                    Array.Reverse(v, i, size);
            }

            switch (item.Type)
            {
                case 2: // ASCII
                    // Trailing NUL terminators and spaces of the stored string are removed.
                    return Encoding.ASCII.GetString(v).TrimEnd('\0', ' ');
                case 3: // SHORT
                    // Here and in the loops below, the i + size bound skips trailing bytes that do
                    // not fill a whole element.
                    for (int i = 0; i + 2 <= v.Length; i += 2)
                        values.Add(BitConverter.ToUInt16(v, i).ToString());
                    break;
                case 4: // LONG
                    for (int i = 0; i + 4 <= v.Length; i += 4)
                        values.Add(BitConverter.ToUInt32(v, i).ToString());
                    break;
                case 9: // SLONG
                    for (int i = 0; i + 4 <= v.Length; i += 4)
                        values.Add(BitConverter.ToInt32(v, i).ToString());
                    break;
                case 5: // RATIONAL
                    for (int i = 0; i + 8 <= v.Length; i += 8)
                        values.Add(Rational(BitConverter.ToUInt32(v, i), BitConverter.ToUInt32(v, i + 4)));
                    break;
                case 10: // SRATIONAL
                    for (int i = 0; i + 8 <= v.Length; i += 8)
                        values.Add(Rational(BitConverter.ToInt32(v, i), BitConverter.ToInt32(v, i + 4)));
                    break;
                default:
                    // Other types, such as BYTE or UNDEFINED, are shown only by their length, e.g.
                    // "12 Bytes".
                    return v.Length + " Bytes";
            }
            return String.Join(", ", values.ToArray());
        }

        // Stammbrüche (Belichtungszeit 8/1000 als 1/125) bleiben Brüche, andere werden Dezimalzahlen
        private static string Rational(long numerator, long denominator)
        {
            // Whole numbers and zero stay integral: 300/1 gives "300" and 0/5 gives "0".
            if (denominator == 1 || numerator == 0)
                return numerator.ToString();
            // A proper fraction whose numerator divides the denominator becomes a unit fraction:
            // 10/2500 gives "1/250".
            if (numerator > 0 && numerator < denominator && denominator % numerator == 0)
                return "1/" + denominator / numerator;
            // Anything else becomes a decimal with at most three places in the current culture's
            // format: 28/10 gives "2.8".
            return ((double)numerator / denominator).ToString("0.###");
        }
    }
}
