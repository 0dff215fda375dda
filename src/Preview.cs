/*
 * Shows a checkable preview of the old and new file names built by a Renamer, marks names reported
 * as duplicates in red, and runs or cancels the rename from its buttons. The constructor
 * subscribes to the shared Notifier before it calls NewFileNames, so duplicate and warning events
 * raised while the names are built reach dublicates and the status bar before the list is filled
 * and coloured. Each list item's Name is the full source path, and that path is the key for
 * CheckedNames, for dublicates and for the Items lookup. Window bounds and column widths live in
 * application settings and are saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace EasyRename
{
    public partial class Preview : Form
    {
        // Defaultfarbe für Dublikate
        private readonly Color dublicate = Color.Red;

        /// <summary>
        /// Attached to the list in the constructor; ColumnClick only changes its column and order,
        /// then asks the list to sort again.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        private Renamer renamer;
        private Notifier notifier;
        /// <summary>
        /// Full paths reported by duplicate notifications, used for the red colour both after
        /// loading and when an item is checked again.
        /// </summary>
        private Collection<String> dublicates;
        /// <summary>
        /// Share of the list width taken by the old-name column, captured at ResizeBegin; it stays
        /// 0 until the first user resize, so ResizeScreen keeps the saved column widths until then.
        /// </summary>
        private float oldNameWidth;
        /// <summary>
        /// Client size and location taken right after the first layout in the constructor; they are
        /// restored on maximize and when the closed form nearly fills the screen.
        /// </summary>
        private Size oldClientSize;
        private Point oldLocation;

        // Beim Maximieren wird die ursprüngliche Größe wiederhergestellt
        protected override void WndProc(ref Message m)
        {
            // ClientSize is reset before base.WndProc handles this command; every other message
            // passes through unchanged.
            if (m.Msg == 0x0112 && m.WParam == (IntPtr)0xF030)
            {
                this.ClientSize = oldClientSize;
            }
            base.WndProc(ref m);
        }

        private void ResizeScreen()
        {
            // The 40 px below the list hold the buttons. Example: a client height of 312 and a
            // status strip of 22 give a list 250 tall, with the buttons at y 258.
            listPreview.Height = this.ClientSize.Height - statusPreview.Height - 40;

            Point location = listPreview.Location;

            // The buttons are right-aligned with the list, with 8 px gaps. With a list 488 wide and
            // buttons 75 wide, Ok goes to 405 and Cancel to 322.
            int btnCancelLeft = location.X + listPreview.Width - btnCancel.Width - btnOk.Width - 16;
            int btnOkLeft = location.X + listPreview.Width - btnOk.Width - 8;

            // Only the first two columns are rescaled; the third keeps its width. Example: a ratio
            // of 0.4 on a 500 px list gives 200 and 300.
            if (oldNameWidth > 0f)
            {
                listPreview.Columns[0].Width = (int)(listPreview.Width * oldNameWidth);
                listPreview.Columns[1].Width = (int)(listPreview.Width * (1f - oldNameWidth));
            }

            btnCancel.Location = new Point(btnCancelLeft, listPreview.Height + 8);
            btnOk.Location = new Point(btnOkLeft, listPreview.Height + 8);
        }

        private void ColumnWidthRelation()
        {
            // The cast makes this a float division; integer division would give 0 for any column
            // narrower than the list.
            oldNameWidth = (float)listPreview.Columns[0].Width / listPreview.Width;
        }

        private void Preview_OnSizeChanged(object sender, EventArgs e)
        {
            ResizeScreen();
        }

        private void Preview_OnResizeBegin(object sender, EventArgs e)
        {
            ColumnWidthRelation();
        }

        private void Preview_OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed preview no longer listens; the next run has its own.
            notifier.noPattern -= notifier_noPattern;
            notifier.warning -= notifier_warning;
            notifier.dublicate -= notifier_dublicate;
            notifier.progress -= notifier_progress;

            Screen screen = Screen.FromControl(this);

            // If the form comes within 50 px of the screen size in either direction, its size and
            // the saved bounds fall back to the constructor values. Example: on a 1920 px wide
            // screen, a 1900 px wide form triggers this, as 1920 < 1950.
            if (screen.Bounds.Width < this.Width + 50 || screen.Bounds.Height < this.Height + 50)
            {
                this.ClientSize = oldClientSize;
                // Ohne Reset, werden immer die zuletzt verwendeten Standardwerte verwendet
                EasyRename.Properties.Settings.Default.PreviewClientSize = oldClientSize;
                EasyRename.Properties.Settings.Default.PreviewLocation = oldLocation;
            }

            // The designer reads these two widths for the columns, so the next preview opens with
            // them.
            EasyRename.Properties.Settings.Default.PreviewWidth0 = listPreview.Columns[0].Width;
            EasyRename.Properties.Settings.Default.PreviewWidth1 = listPreview.Columns[1].Width;
            EasyRename.Properties.Settings.Default.Save();
        }
        
        private void btnOk_OnClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            progressBar.Minimum = 0;
            progressBar.Maximum = renamer.Names.Count;
            progressBar.Visible = true;

            // DoRename runs synchronously on the UI thread while progress events move the bar;
            // their values must stay within 0 to Names.Count, since the bar rejects values outside
            // Minimum and Maximum.
            renamer.DoRename();

            // Fills the bar at the end whatever the events reported, just before it is hidden and
            // the form closes.
            progressBar.Value = renamer.Names.Count;
            progressBar.Visible = false;

            this.Cursor = Cursors.Default;
            Close();
        }

        private void ListPreview_OnItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Keyed by the full path kept in Name, not by the displayed file name, so two files
            // with the same name in different folders stay apart.
            renamer.CheckedNames[e.Item.Name] = e.Item.Checked;

            // Checking a duplicate again turns it red again; unchecking always restores the list
            // colour, so an unchecked duplicate is not shown as a conflict.
            if (e.Item.Checked)
            {
                if (dublicates.Contains(e.Item.Name))
                {
                    e.Item.ForeColor = dublicate;
                }
            }
            else
            {
                e.Item.ForeColor = this.listPreview.ForeColor;
            }

            Tools.CheckMultiple(listPreview, e.Item);
        }

        private void ListPreview_OnKeyDown(object sender, KeyEventArgs e)
        {
            Tools.EvaluateKeys(this, listPreview, e);
        }

        private void ListPreview_OnDrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Items and subitems use standard drawing; only the column headers are drawn by hand,
            // through Tools.DrawColumnHeader.
            e.DrawDefault = true;
        }

        private void ListPreview_OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            Tools.DrawColumnHeader(e, listPreview.Font);
        }

        private void ListPreview_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listPreview.Sort();
        }

        private void btnCancel_OnClick(object sender, EventArgs e)
        {
            // The renamer is told to cancel before the form closes; the designer also gives this
            // button the Cancel DialogResult.
            renamer.CancelRename();
            Close();
        }

        public Preview(Renamer renamer)
        {

            // Must run first: it creates the controls and sets ClientSize and Location from
            // settings, which the code below reads.
            InitializeComponent();

            this.lvwColumnSorter = new ListViewColumnSorter();
            this.listPreview.ListViewItemSorter = lvwColumnSorter;
            this.dublicates = new Collection<String>();

            this.listPreview.OwnerDraw = true;

            this.renamer = renamer;
            this.notifier = Notifier.Instance;

            // Subscribed before NewFileNames so its notifications arrive here; removed again in
            // Preview_OnFormClosed, because the Notifier is shared through Instance.
            notifier.noPattern += new EventHandler(notifier_noPattern);
            notifier.warning += new EventHandler<WarningEventArgs>(notifier_warning);
            notifier.dublicate += new EventHandler<DublicateEventArgs>(notifier_dublicate);
            notifier.progress += new EventHandler<ProgressEventArgs>(notifier_progress);

            // Lays out the list and buttons for the size restored from settings before that size
            // is recorded as the fallback.
            ResizeScreen();

            oldClientSize = this.ClientSize;
            oldLocation = this.Location;

            this.renamer.NewFileNames();

            this.listPreview.BeginUpdate();

            // Drucken der Preview Liste
            foreach (KeyValuePair<String, String> item in renamer.Names)
            {
                // Text shows only Tools.FileName of the path, while Name keeps the full path for
                // lookups.
                ListViewItem lvi = new ListViewItem(Tools.FileName(item.Key));
                lvi.SubItems[0].Tag = lvi.Text;
                lvi.Tag = lvi.Text;
                lvi.Name = item.Key;
                lvi.UseItemStyleForSubItems = true;

                ListViewItem.ListViewSubItem lvsub = new ListViewItem.ListViewSubItem(lvi, Tools.FileName(item.Value));
                lvsub.Tag = lvsub.Text;
                lvi.SubItems.Add(lvsub);
                lvi.Checked = true; // muss nach hinzufügen der Tags geschehen
                this.listPreview.Items.Add(lvi);
            }

            // NotCopy takes precedence over Copy and Move, and Copy over Move; with none set, both
            // labels are empty.
            if (renamer.NotCopy)
            {
                targetPath.Text = "";
                copyMode.Text = "";
            }
            else if (renamer.Copy)
            {
                targetPath.Text = renamer.CopyPath;
                copyMode.Text = "Kopieren";
            }
            else if (renamer.Move)
            {
                targetPath.Text = renamer.MovePath;
                copyMode.Text = "Verschieben";
            }
            else
            {
                targetPath.Text = "";
                copyMode.Text = "";
            }
                        
            // Dublikate rot kennzeichnen
            for (int i = 0; i < dublicates.Count; i++)
            {
                // The string indexer finds the item by Name and returns null when no item has that
                // key, so duplicates not in the list are skipped.
                ListViewItem lvi = listPreview.Items[dublicates[i]];

                if (lvi != null)
                {
                    lvi.ForeColor = dublicate;
                }
            }

            // Ends the batch update begun before the loop, then focuses the list so the keyboard
            // works in it at once.
            this.listPreview.EndUpdate();
            this.listPreview.Select();
        }

        void notifier_progress(object sender, ProgressEventArgs e)
        {
            // Raised during DoRename; btnOk_OnClick sets the range these values must stay in.
            progressBar.Value = e.Value;
        }

        private void notifier_dublicate(object sender, DublicateEventArgs e)
        {
            // The same path may be added more than once; Contains and the colouring loop are
            // unaffected.
            this.dublicates.Add(e.ItemName);
        }

        private void notifier_warning(object sender, WarningEventArgs e)
        {
            // Each warning replaces the previous status text, and the TextChanged handler then
            // passes the label on.
            this.statusMessage.Text = Tools.Message(e.Message);
        }

        private void notifier_noPattern(object sender, EventArgs e)
        {
            this.statusMessage.Text = "Keine Rename Funktion definiert";
        }

        /// <summary>
        /// The status labels start hidden in the designer; these TextChanged handlers hand the
        /// changed label to Tools.EnableDisableStatus after every change.
        /// </summary>
        private void statusMessage_OnTextChanged(object sender, EventArgs e)
        {
            Tools.EnableDisableStatus(statusMessage);
        }

        private void copyMode_OnTextChanged(object sender, EventArgs e)
        {
            Tools.EnableDisableStatus(copyMode);
        }

        private void targetPath_OnTextChanged(object sender, EventArgs e)
        {
            Tools.EnableDisableStatus(targetPath);
        }
    }
}
