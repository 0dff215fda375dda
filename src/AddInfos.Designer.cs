using System.ComponentModel;
using System.Windows.Forms;

namespace EasyRename
{
    public partial class AddInfos : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly IContainer components = null;

        private Label lblAddAction;
        private TextBox txtAddInfo;
        private Button btnAdd;
        private Button btnCancel;
        private SummaryInfos summaryInfos;
        private ComboBox infos;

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
            lblAddAction = new Label();
            txtAddInfo = new TextBox();
            btnAdd = new Button();
            btnCancel = new Button();
            SuspendLayout();

            // 
            // lblAddAction
            // 
            lblAddAction.AutoSize = true;
            lblAddAction.Location = new System.Drawing.Point(12, 15);
            lblAddAction.Name = "lblAddAction";
            lblAddAction.Size = new System.Drawing.Size(98, 13);
            lblAddAction.TabIndex = 0;
            lblAddAction.Text = "Name der Dateiinfo";
            // 
            // txtAddInfo
            // 
            txtAddInfo.Location = new System.Drawing.Point(12, 31);
            txtAddInfo.Name = "txtAddInfo";
            txtAddInfo.Size = new System.Drawing.Size(195, 20);
            txtAddInfo.TabIndex = 1;
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(24, 67);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "&Hinzufügen";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_OnClick);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(120, 67);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "&Abbrechen";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_OnClick);
            // 
            // AddInfos
            // 
            AcceptButton = btnAdd;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(219, 106);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnAdd);
            Controls.Add(this.txtAddInfo);
            Controls.Add(this.lblAddAction);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddInfos";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dateiinfo Hinzufügen";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
