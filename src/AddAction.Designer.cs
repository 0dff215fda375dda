using System.ComponentModel;
using System.Windows.Forms;

namespace EasyRename
{
    public partial class AddAction : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly IContainer components = null;

        private Label lblAddAction;
        private TextBox txtAddAction;
        private Button btnAdd;
        private Button btnCancel;
        private Renamers renamers;
        private ComboBox actions;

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
            txtAddAction = new TextBox();
            btnAdd = new Button();
            btnCancel = new Button();
            SuspendLayout();

            // 
            // lblAddAction
            // 
            lblAddAction.AutoSize = true;
            lblAddAction.Location = new System.Drawing.Point(12, 15);
            lblAddAction.Name = "lblAddAction";
            lblAddAction.Size = new System.Drawing.Size(128, 13);
            lblAddAction.TabIndex = 0;
            lblAddAction.Text = "Name der Renamer Aktion";
            // 
            // txtAddAction
            // 
            txtAddAction.Location = new System.Drawing.Point(12, 31);
            txtAddAction.Name = "txtAddAction";
            txtAddAction.Size = new System.Drawing.Size(195, 20);
            txtAddAction.TabIndex = 1;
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
            // AddAction
            // 
            AcceptButton = btnAdd;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(219, 106);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnAdd);
            Controls.Add(this.txtAddAction);
            Controls.Add(this.lblAddAction);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddAction";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Renamer Aktion Hinzufügen";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
