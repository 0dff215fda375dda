using System;
using System.Windows.Forms;
using Shell32;

namespace EasyRename
{
    public partial class SummaryInfosForm : Form
    {
        private Shell shell;
        private ListView listView;
        private SummaryInfos summaryInfos;

        public SummaryInfosForm(Shell shell, ListView listView)
        {
            InitializeComponent();
            this.shell = shell;
            this.listView = listView;
            this.summaryInfos = SummaryInfos.Load();

            // Die DataSource wählt den ersten Satz, danach wird der gespeicherte wieder gewählt.
            int selectedIndex = summaryInfos.SelectedIndex;
            this.infos.DataSource = summaryInfos.Infos;
            this.infos.SelectedIndex = selectedIndex;
            ShowInfo();
        }

        // Zeigt die Felder des ausgewählten Satzes
        private void ShowInfo()
        {
            this.txtTitle.Text = summaryInfos.Info.Title;
            this.txtAuthor.Text = summaryInfos.Info.Author;
            this.txtComment.Text = summaryInfos.Info.Comment;
            this.txtCopyright.Text = summaryInfos.Info.Copyright;
        }

        // Die Felder werden ohne DataBindings übernommen: unter Mono schreibt eine entfernte
        // Bindung weiter in den vorher gewählten Satz.
        private void txtTitle_OnTextChanged(object sender, EventArgs e)
        {
            summaryInfos.Info.Title = this.txtTitle.Text;
        }

        private void txtAuthor_OnTextChanged(object sender, EventArgs e)
        {
            summaryInfos.Info.Author = this.txtAuthor.Text;
        }

        private void txtComment_OnTextChanged(object sender, EventArgs e)
        {
            summaryInfos.Info.Comment = this.txtComment.Text;
        }

        private void txtCopyright_OnTextChanged(object sender, EventArgs e)
        {
            summaryInfos.Info.Copyright = this.txtCopyright.Text;
        }

        private void infos_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.infos.SelectedIndex > -1)
            {
                summaryInfos.SelectedIndex = this.infos.SelectedIndex;
                ShowInfo();
            }
        }

        private void btnAdd_OnClick(object sender, EventArgs e)
        {
            AddInfos addInfos = new AddInfos(summaryInfos, this.infos);
            if (addInfos.ShowDialog(this) == DialogResult.OK)
            {
                this.statusMessage.Text = "Dateiinfo hinzugefügt";
            }
            else
            {
                this.statusMessage.Text = "Dateiinfo hinzufügen abgebrochen";
            }
        }

        private void btnRename_OnClick(object sender, EventArgs e)
        {
            RenameSummaryInfo renameSummaryInfo = new RenameSummaryInfo(summaryInfos, this.infos);
            if (renameSummaryInfo.ShowDialog(this) == DialogResult.OK)
            {
                this.statusMessage.Text = "Dateiinfo umbenannt";
            }
            else
            {
                this.statusMessage.Text = "Dateiinfo umbenennen abgebrochen";
            }
        }

        private void btnDelete_OnClick(object sender, EventArgs e)
        {
            // Ein Satz bleibt immer erhalten.
            if (this.infos.Items.Count > 1)
            {
                string text = string.Format("Möchten Sie die Dateiinfo {0}\nwirklich aus der Liste löschen ?", this.infos.Text);
                if (MessageBox.Show(this, text, "Dateiinfo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    summaryInfos.Remove();
                    this.infos.DataSource = summaryInfos.Infos;
                    this.infos.SelectedIndex = summaryInfos.SelectedIndex;
                    ShowInfo();
                    this.statusMessage.Text = "Die Dateiinfo wurde gelöscht";
                }
            }
            else
            {
                this.statusMessage.Text = "Die letzte Dateiinfo ist nicht löschbar";
            }
        }

        // Schreibt den ausgewählten Satz in alle markierten Dateien
        private void btnWrite_OnClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            int written = 0;
            foreach (ListViewItem item in listView.CheckedItems)
            {
                try
                {
                    summaryInfos.Info.Write(item.Name);
                    written++;
                    // Größe und Änderungsdatum im ToolTip der Liste nachführen
                    Folder folder = shell.NameSpace(Tools.Path(item.Name));
                    item.ToolTipText = folder.GetDetailsOf(folder.ParseName(item.Text), -1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Dateiinfo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            this.statusMessage.Text = string.Format("Es wurden {0} von {1} Dateien geschrieben", written, listView.CheckedItems.Count);
            this.Cursor = Cursors.Default;
        }

        private void btnClose_OnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void SummaryInfosForm_OnFormClosed(object sender, FormClosedEventArgs e)
        {
            summaryInfos.Save();
        }

        private void statusMessage_OnTextChanged(object sender, EventArgs e)
        {
            Tools.EnableDisableStatus(statusMessage);
        }
    }
}
