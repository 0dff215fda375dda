/*
 * Code-behind for two dialogs. The license form fills its name fields from the shared
 * License.Instance and sends a typed key to EnterLicenseKey, then refreshes its controls through
 * EnableDisableControls. It calls Save only after a key is accepted. The second dialog adds a
 * typed entry to a SummaryInfos object passed in by the caller and rebinds the caller's ComboBox
 * to the updated list.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace EasyRename
{
    public partial class LicenseForm: Form
    {
        #region InitializeComponent

        public LicenseForm()
        {
            InitializeComponent();
            Location = Properties.Settings.Default.LicenseLocation;

            // create / get Licensce
            license = License.Instance;

            // retrieve the Licensee Name
            txtName.Text = license.Name;
            txtFirstName.Text = license.FirstName;
            txtCompany.Text = license.Company;

            // This must run after license is assigned, because EnableDisableControls reads
            // license.IsLicensed and RemainingDays.
            EnableDisableControls();
        }

        #endregion

        #region Events

        #region Menu - Buttons

        private void menuClose_OnClick(object sender, EventArgs e)
        {
            // store the last position
            Properties.Settings.Default.LicenseLocation = this.Location;
            // The position is written to the setting before Close, so the next LicenseForm opens
            // at the same place.
            Close();
        }

        /// <summary>
        /// Both the menu item and the toolbar button use this handler. Controls are refreshed
        /// whether or not the key was accepted.
        /// </summary>
        private void menuDoLicense_OnClick(object sender, EventArgs e)
        {
            // was entering license key ok
            bool licensed = license.EnterLicenseKey(txtFirstName.Text ,txtName.Text, txtCompany.Text, txtLicenseKey.Text);

            // update controls to the license state
            EnableDisableControls();

            if(licensed == true)
            {
                // save Licensee name
                license.Save();

                MessageBox.Show(this, "Diese Installation von Easy Rename\nist jetzt lizenziert.", "Lizenz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Error: obviously key was wrong 
                MessageBox.Show(this, "Der Lizenz Schlüssel ist ungültig.", "Lizenz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Link To Buy

        private void linkPurchase_OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // mark the link as visited
            e.Link.Visited = true;

            // open the shop link in the browser
            string buyLink = Properties.Settings.Default.EasyRenameShop;
            // Process.Start hands the settings string to the shell, which opens it with its
            // default handler.
            Process.Start(buyLink);
        }

        #endregion
        #endregion
    }

    public partial class AddInfos : Form
    {
        #region InitializeComponent

        public AddInfos(SummaryInfos summaryInfos, ComboBox infos)
        {
            InitializeComponent();
            this.summaryInfos = summaryInfos;
            this.infos = infos;
        }
        #endregion

        #region Events

        private void btnAdd_OnClick(object sender, EventArgs e)
        {
            summaryInfos.Add(txtAddInfo.Text);
            // Reassigning DataSource makes the ComboBox show the entry that was just added.
            infos.DataSource = summaryInfos.Infos;
            infos.SelectedIndex = summaryInfos.IndexOf(txtAddInfo.Text);
            // Setting DialogResult tells a ShowDialog caller that an entry was added.
            DialogResult = DialogResult.OK;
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
