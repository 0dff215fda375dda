using System;
using System.Windows.Forms;
using Shell32;

namespace EasyRename
{
    public partial class SummaryInfoForm : Form
    {
        private Shell shell;
        private ListViewItem item;
        private SummaryInfo summaryInfo;

        public SummaryInfoForm(Shell shell, ListViewItem item)
        {
            InitializeComponent();
            this.shell = shell;
            this.item = item;
            this.Text = string.Format("Dateiinfo {0}", item.Text);

            summaryInfo = new SummaryInfo(item.Text);
            try
            {
                summaryInfo.Read(item.Name);
            }
            catch (Exception)
            {
                this.statusMessage.Text = "Die Datei enthält keine Dateiinfos";
                this.btnSave.Enabled = false;
            }
            this.txtTitle.DataBindings.Add(new Binding("Text", summaryInfo, "Title", false, DataSourceUpdateMode.OnPropertyChanged));
            this.txtAuthor.DataBindings.Add(new Binding("Text", summaryInfo, "Author", false, DataSourceUpdateMode.OnPropertyChanged));
            this.txtComment.DataBindings.Add(new Binding("Text", summaryInfo, "Comment", false, DataSourceUpdateMode.OnPropertyChanged));
            this.txtCopyright.DataBindings.Add(new Binding("Text", summaryInfo, "Copyright", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        // Schreibt die Felder in die Datei zurück
        private void btnSave_OnClick(object sender, EventArgs e)
        {
            try
            {
                summaryInfo.Write(item.Name);
                // Größe und Änderungsdatum im ToolTip der Liste nachführen
                Folder folder = shell.NameSpace(Tools.Path(item.Name));
                item.ToolTipText = folder.GetDetailsOf(folder.ParseName(item.Text), -1);
                this.statusMessage.Text = "Die Dateiinfo wurde gespeichert";
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Dateiinfo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_OnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void statusMessage_OnTextChanged(object sender, EventArgs e)
        {
            Tools.EnableDisableStatus(statusMessage);
        }
    }
}
