using System;
using System.Windows.Forms;

namespace EasyRename
{
	/// <summary>
	/// Zusammenfassungsbeschreibung für RenameAction.
	/// </summary>
	public partial class RenameAction : System.Windows.Forms.Form
	{
		/// <summary>
		/// The renamers whose selected action gets renamed; the combo box below shows their
		/// actions and is refreshed after a rename.
		/// </summary>
		private Renamers renamers;
		private System.Windows.Forms.ComboBox actions;

		public RenameAction(
			Renamers renamers,
			ComboBox actions)
		{
			InitializeComponent();

			this.renamers = renamers;
			this.actions = actions;
			this.txtRenameAction.Text = actions.Text;
		}

		private void btnRename_OnClick(object sender, System.EventArgs e)
		{
			renamers.ChangeName(this.txtRenameAction.Text);
			// Assigning the data source selects the first entry and writes it back into
			// renamers.SelectedIndex, so the renamed action's index is read before.
			int selectedIndex = renamers.SelectedIndex;
			actions.DataSource = renamers.Actions;
			actions.SelectedIndex = selectedIndex;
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
