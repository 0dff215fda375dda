/*
 * Dialog that renames the entry shown in a combo box: it starts with the combo's text, and on
 * confirm it renames through SummaryInfos, rebinds the combo and selects the new name.
 */
using System;
using System.Windows.Forms;

namespace EasyRename
{
	/// <summary>
	/// Zusammenfassungsbeschreibung für RenameSummaryInfo.
	/// </summary>
	public partial class RenameSummaryInfo : System.Windows.Forms.Form
	{
		private SummaryInfos summaryInfos;
		private System.Windows.Forms.ComboBox infos;

		public RenameSummaryInfo(
			SummaryInfos summaryInfos,
			ComboBox infos)
		{
			InitializeComponent();

			this.summaryInfos = summaryInfos;
			this.infos = infos;
			this.txtRenameInfo.Text = infos.Text;

		}

		private void btnRename_OnClick(object sender, System.EventArgs e)
		{
			summaryInfos.ChangeName(this.txtRenameInfo.Text);
			// Reassigning DataSource makes the combo show the renamed list before the new name's
			// index is selected.
			infos.DataSource = summaryInfos.Infos;
			infos.SelectedIndex = summaryInfos.IndexOf(this.txtRenameInfo.Text);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_OnClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();		
		}
	}
}
