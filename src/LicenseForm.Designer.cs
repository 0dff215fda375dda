using System.ComponentModel;
using System.Windows.Forms;
using EasyRename.Properties;

namespace EasyRename
{
    public partial class LicenseForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly IContainer components = null;

        private LinkLabel linkPurchase;
        private Label    lblFirst;
        private Label   lblName;
        private Label   lblCompany;
        private Label   lblLicenseKey;
        private TextBox txtFirstName;
        private TextBox txtName;
        private TextBox txtCompany;
        private TextBox txtLicenseKey;
        private MenuStrip menuStrip;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem menuLicense;
        private ToolStripMenuItem menuDoLicense;
        private ToolStripMenuItem menuClose;
        private ToolStripButton btnDoLicense;
        private ToolStripButton btnClose;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel infoMessage;
        private License license;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Von Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseForm));
            linkPurchase = new LinkLabel();
            lblFirst = new Label();
            lblName = new Label();
            lblCompany = new Label();
            lblLicenseKey = new Label();
            txtFirstName = new TextBox();
            txtName = new TextBox();
            txtCompany = new TextBox();
            txtLicenseKey = new TextBox();
            menuStrip = new MenuStrip();
            menuLicense = new ToolStripMenuItem();
            menuDoLicense = new ToolStripMenuItem();
            menuClose = new ToolStripMenuItem();
            toolStrip1 = new ToolStrip();
            btnDoLicense = new ToolStripButton();
            btnClose = new ToolStripButton();
            statusStrip = new StatusStrip();
            infoMessage = new ToolStripStatusLabel();
            menuStrip.SuspendLayout();
            toolStrip1.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // linkPurchase
            // 
            linkPurchase.AutoSize = true;
            linkPurchase.Location = new System.Drawing.Point(79, 174);
            linkPurchase.Name = "linkPurchase";
            linkPurchase.Size = new System.Drawing.Size(107, 13);
            linkPurchase.TabIndex = 0;
            linkPurchase.TabStop = true;
            linkPurchase.Text = "Zum Download Shop";
            linkPurchase.LinkClicked += new LinkLabelLinkClickedEventHandler(linkPurchase_OnLinkClicked);
            // 
            // lblFirst
            // 
            lblFirst.AutoSize = true;
            lblFirst.Location = new System.Drawing.Point(11, 72);
            lblFirst.Name = "lblFirst";
            lblFirst.Size = new System.Drawing.Size(49, 13);
            lblFirst.TabIndex = 1;
            lblFirst.Text = "Vorname";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(11, 103);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(59, 13);
            lblName.TabIndex = 2;
            lblName.Text = "Nachname";
            // 
            // lblCompany
            // 
            lblCompany.AutoSize = true;
            lblCompany.Location = new System.Drawing.Point(11, 133);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new System.Drawing.Size(32, 13);
            lblCompany.TabIndex = 3;
            lblCompany.Text = "Firma";
            // 
            // lblLicenseKey
            // 
            lblLicenseKey.AutoSize = true;
            lblLicenseKey.Location = new System.Drawing.Point(11, 216);
            lblLicenseKey.Name = "lblLicenseKey";
            lblLicenseKey.Size = new System.Drawing.Size(58, 13);
            lblLicenseKey.TabIndex = 4;
            lblLicenseKey.Text = "Lizenz Key";
            // 
            // txtFirstName
            // 
            txtFirstName.Location = new System.Drawing.Point(74, 69);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new System.Drawing.Size(177, 20);
            txtFirstName.TabIndex = 1;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(74, 100);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(177, 20);
            txtName.TabIndex = 2;
            // 
            // txtCompany
            // 
            txtCompany.Location = new System.Drawing.Point(74, 130);
            txtCompany.Name = "txtCompany";
            txtCompany.Size = new System.Drawing.Size(177, 20);
            txtCompany.TabIndex = 3;
            // 
            // txtLicenseKey
            // 
            txtLicenseKey.Location = new System.Drawing.Point(74, 213);
            txtLicenseKey.Name = "txtLicenseKey";
            txtLicenseKey.Size = new System.Drawing.Size(177, 20);
            txtLicenseKey.TabIndex = 4;
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] {
            menuLicense});
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(266, 24);
            menuStrip.TabIndex = 9;
            menuStrip.Text = "menuStrip1";
            // 
            // menuLicense
            // 
            menuLicense.DropDownItems.AddRange(new ToolStripItem[] {
            menuDoLicense,
            menuClose});
            menuLicense.Name = "menuLicense";
            menuLicense.Size = new System.Drawing.Size(54, 20);
            menuLicense.Text = "&Lizenz ";
            // 
            // menuDoLicense
            // 
            menuDoLicense.Image = ((System.Drawing.Image)(resources.GetObject("menuDoLicense.Image")));
            menuDoLicense.Name = "menuDoLicense";
            menuDoLicense.Size = new System.Drawing.Size(132, 22);
            menuDoLicense.Text = "Li&zenzieren";
            menuDoLicense.ToolTipText = "Lizenzschlüssel prüfen und Easy Rename freischalten";
            menuDoLicense.Click += new System.EventHandler(menuDoLicense_OnClick);
            // 
            // menuClose
            // 
            menuClose.Image = ((System.Drawing.Image)(resources.GetObject("menuClose.Image")));
            menuClose.Name = "menuClose";
            menuClose.Size = new System.Drawing.Size(132, 22);
            menuClose.Text = "&Schließen";
            menuClose.ToolTipText = "Schließen";
            menuClose.Click += new System.EventHandler(menuClose_OnClick);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btnDoLicense,
            btnClose});
            toolStrip1.Location = new System.Drawing.Point(0, 24);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(266, 25);
            toolStrip1.TabIndex = 10;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnDoLicense
            // 
            btnDoLicense.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDoLicense.Image = ((System.Drawing.Image)(resources.GetObject("btnDoLicense.Image")));
            btnDoLicense.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDoLicense.Name = "btnDoLicense";
            btnDoLicense.Size = new System.Drawing.Size(23, 22);
            btnDoLicense.Text = "Lizenzieren";
            btnDoLicense.ToolTipText = "Lizenzschlüssel prüfen und Easy Rename freischalten";
            btnDoLicense.Click += new System.EventHandler(menuDoLicense_OnClick);
            // 
            // btnClose
            // 
            btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(23, 22);
            btnClose.Text = "Schließen";
            btnClose.Click += new System.EventHandler(menuClose_OnClick);
            // 
            // statusStrip
            // 
            statusStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            statusStrip.Items.AddRange(new ToolStripItem[] {
            infoMessage});
            statusStrip.Location = new System.Drawing.Point(0, 248);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(266, 22);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 11;
            statusStrip.Text = "statusStrip1";
            // 
            // infoMessage
            // 
            infoMessage.BackColor = System.Drawing.SystemColors.Window;
            infoMessage.BorderSides = ToolStripStatusLabelBorderSides.All;
            infoMessage.BorderStyle = Border3DStyle.SunkenOuter;
            infoMessage.Name = "infoMessage";
            infoMessage.Size = new System.Drawing.Size(4, 17);
            // 
            // LicenseForm
            // 
            AcceptButton = linkPurchase;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(266, 270);
            Controls.Add(this.statusStrip);
            Controls.Add(this.toolStrip1);
            Controls.Add(this.txtLicenseKey);
            Controls.Add(this.txtCompany);
            Controls.Add(this.txtName);
            Controls.Add(this.txtFirstName);
            Controls.Add(this.lblLicenseKey);
            Controls.Add(this.lblCompany);
            Controls.Add(this.lblName);
            Controls.Add(this.lblFirst);
            Controls.Add(this.linkPurchase);
            Controls.Add(this.menuStrip);
            DataBindings.Add(new Binding("Location", Settings.Default, "LicenseLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Location = Settings.Default.LicenseLocation;
            MainMenuStrip = this.menuStrip;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LicenseForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = " Lizenz - Trail";
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void EnableDisableControls()
        {
            // set enable-state
            lblFirst.Enabled = lblName.Enabled = lblCompany.Enabled = lblLicenseKey.Enabled = 
            btnDoLicense.Enabled = menuDoLicense.Enabled = 
            txtLicenseKey.Enabled = txtFirstName.Enabled = txtName.Enabled = txtCompany.Enabled = 
            lblLicenseKey.Visible = txtLicenseKey.Visible = !license.IsLicensed;

            if (license.IsLicensed) txtLicenseKey.BackColor = txtFirstName.BackColor = txtName.BackColor = txtCompany.BackColor = BackColor;
            
            //set text- and status-text
            if (license.IsLicensed)
            {
                Text = infoMessage.Text = " Lizenziert";
            }
            else
            {
                infoMessage.Text = string.Format(" Es verbleiben {0} Tage Trail", license.RemainingDays);
            }
        }
        #endregion
    }
}
