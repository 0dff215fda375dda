using System;
using System.Windows.Forms;

namespace EasyRename
{
    public partial class AddAction : Form
    {
        #region InitializeComponent

        /// <summary>
        /// The dialog adds straight into the caller's renamers and combo box.
        /// </summary>
        public AddAction(Renamers renamers, ComboBox actions)
        {
            InitializeComponent();
            this.renamers = renamers;
            this.actions = actions;
        }
        #endregion

        #region Events

        private void btnAdd_OnClick(object sender, EventArgs e)
        {
            if (renamers.Exist(txtAddAction.Text))
            {
                actions.SelectedIndex = renamers.Actions.IndexOf(txtAddAction.Text);
                DialogResult = DialogResult.Ignore;
            }
            else
            {
                renamers.Add(txtAddAction.Text);
                // Assigning the data source selects the first entry and writes it back into
                // renamers.SelectedIndex, so the new action's index is read before.
                int selectedIndex = renamers.SelectedIndex;
                actions.DataSource = renamers.Actions;
                actions.SelectedIndex = selectedIndex;
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void btnCancel_OnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
