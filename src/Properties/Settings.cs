/*
 * Stores the program's user settings through the .NET application settings system: window sizes
 * and positions, list view options, column widths, sort state, the last tree path and a shop
 * address. Each property reads and writes the base indexer under its own name. Each default is
 * given as text, which the settings system converts to the property's type. Default returns one
 * shared instance wrapped by Synchronized, and Save reassigns every value before calling the base
 * save.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace EasyRename.Properties
{
    /// <summary>
    /// Die Benutzereinstellungen des Programms: Fenstergrößen und -positionen, Ansicht,
    /// Sortierung, zuletzt gewählter Ordner und die Adresse des Shops.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a synchronized wrapper around a single instance, which every caller
        /// of Default shares.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as empty, so each one is set again
        /// before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                // Properties holds every setting declared below, so the loop covers all of them,
                // including ones never changed in this session.
                this[property.Name] = this[property.Name];
            }
            // The base save must run after the loop so that the reassigned values are the ones
            // written.
            base.Save();
        }

        #region MainForm
        /// <summary>
        /// The default text is converted to the View enum by member name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Details")]
        public View View
        {
            // The base indexer returns object, so each getter casts to the declared type, and the
            // stored value must already have that type.
            get { return (View)this["View"]; }
            set { this["View"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool OwnerDraw
        {
            get { return (bool)this["OwnerDraw"]; }
            set { this["OwnerDraw"] = value; }
        }

        /// <summary>
        /// Size defaults are parsed as "width, height" and point defaults as "x, y", e.g. "601,
        /// 366" gives a width of 601 and a height of 366.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("601, 366")]
        public Size Size
        {
            get { return (Size)this["Size"]; }
            set { this["Size"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("601, 366")]
        public Size NormalClientSize
        {
            get { return (Size)this["NormalClientSize"]; }
            set { this["NormalClientSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("40, 40")]
        public Point Location
        {
            get { return (Point)this["Location"]; }
            set { this["Location"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Normal")]
        public FormWindowState WindowState
        {
            get { return (FormWindowState)this["WindowState"]; }
            set { this["WindowState"] = value; }
        }

        /// <summary>
        /// Four list column widths, numbered 0 to 3, default to 160, 70, 100 and 120.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("160")]
        public int Width0
        {
            get { return (int)this["Width0"]; }
            set { this["Width0"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("70")]
        public int Width1
        {
            get { return (int)this["Width1"]; }
            set { this["Width1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int Width2
        {
            get { return (int)this["Width2"]; }
            set { this["Width2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("120")]
        public int Width3
        {
            get { return (int)this["Width3"]; }
            set { this["Width3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("130")]
        public int SplitterDistance
        {
            get { return (int)this["SplitterDistance"]; }
            set { this["SplitterDistance"] = value; }
        }

        /// <summary>
        /// Index of the sorted column, read together with SortOrder; the default 0 is the first
        /// column.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int SortColumn
        {
            get { return (int)this["SortColumn"]; }
            set { this["SortColumn"] = value; }
        }

        /// <summary>
        /// The default Ascending is parsed by enum member name, like View.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Ascending")]
        public SortOrder SortOrder
        {
            get { return (SortOrder)this["SortOrder"]; }
            set { this["SortOrder"] = value; }
        }

        /// <summary>
        /// An empty default means no tree path has been stored yet.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string SelectedTreePath
        {
            get { return (string)this["SelectedTreePath"]; }
            set { this["SelectedTreePath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool StatusPath
        {
            get { return (bool)this["StatusPath"]; }
            set { this["StatusPath"] = value; }
        }
        #endregion

        #region Dialoge
        /// <summary>
        /// The dialogs keep their own sizes and positions, each with a distinct default, e.g. the
        /// preview at 80, 80 and the error dialog at 100, 100.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("504, 312")]
        public Size PreviewClientSize
        {
            get { return (Size)this["PreviewClientSize"]; }
            set { this["PreviewClientSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("80, 80")]
        public Point PreviewLocation
        {
            get { return (Point)this["PreviewLocation"]; }
            set { this["PreviewLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("150")]
        public int PreviewWidth0
        {
            get { return (int)this["PreviewWidth0"]; }
            set { this["PreviewWidth0"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("150")]
        public int PreviewWidth1
        {
            get { return (int)this["PreviewWidth1"]; }
            set { this["PreviewWidth1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("363, 266")]
        public Size ErrorClientSize
        {
            get { return (Size)this["ErrorClientSize"]; }
            set { this["ErrorClientSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100, 100")]
        public Point ErrorLocation
        {
            get { return (Point)this["ErrorLocation"]; }
            set { this["ErrorLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("120, 120")]
        public Point LicenseLocation
        {
            get { return (Point)this["LicenseLocation"]; }
            set { this["LicenseLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("60, 60")]
        public Point OptionsLocation
        {
            get { return (Point)this["OptionsLocation"]; }
            set { this["OptionsLocation"] = value; }
        }
        #endregion

        // Der Shop ist hier nicht nachgebaut: stubs/shop wird auf dieser Adresse ausgeliefert.
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/")]
        public string EasyRenameShop
        {
            // Returns the stored string, or the default when nothing has been stored.
            get { return (string)this["EasyRenameShop"]; }
            set { this["EasyRenameShop"] = value; }
        }
    }
}
