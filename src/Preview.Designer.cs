namespace EasyRename
{
    partial class Preview
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preview));
            this.statusPreview = new System.Windows.Forms.StatusStrip();
            this.copyMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.targetPath = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.listPreview = new System.Windows.Forms.ListView();
            this.colOldName = new System.Windows.Forms.ColumnHeader();
            this.colNewName = new System.Windows.Forms.ColumnHeader();
            this.colEnd = new System.Windows.Forms.ColumnHeader();
            this.statusPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusPreview
            // 
            this.statusPreview.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMode,
            this.targetPath,
            this.statusMessage,
            this.progressBar});
            this.statusPreview.Location = new System.Drawing.Point(0, 290);
            this.statusPreview.Name = "statusPreview";
            this.statusPreview.ShowItemToolTips = true;
            this.statusPreview.Size = new System.Drawing.Size(488, 22);
            this.statusPreview.SizingGrip = false;
            this.statusPreview.TabIndex = 1;
            // 
            // copyMode
            // 
            this.copyMode.BackColor = System.Drawing.SystemColors.Window;
            this.copyMode.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.copyMode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.copyMode.Name = "copyMode";
            this.copyMode.Size = new System.Drawing.Size(4, 17);
            this.copyMode.ToolTipText = "Kopieren oder Verschieben";
            this.copyMode.Visible = false;
            this.copyMode.TextChanged += new System.EventHandler(this.copyMode_OnTextChanged);
            // 
            // targetPath
            // 
            this.targetPath.BackColor = System.Drawing.SystemColors.Window;
            this.targetPath.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.targetPath.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.targetPath.Name = "targetPath";
            this.targetPath.Size = new System.Drawing.Size(4, 17);
            this.targetPath.ToolTipText = "Zielpfad";
            this.targetPath.Visible = false;
            this.targetPath.TextChanged += new System.EventHandler(this.targetPath_OnTextChanged);
            // 
            // statusMessage
            // 
            this.statusMessage.BackColor = System.Drawing.SystemColors.Window;
            this.statusMessage.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusMessage.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusMessage.Name = "statusMessage";
            this.statusMessage.Size = new System.Drawing.Size(4, 17);
            this.statusMessage.ToolTipText = "Statusmeldung";
            this.statusMessage.Visible = false;
            this.statusMessage.TextChanged += new System.EventHandler(this.statusMessage_OnTextChanged);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(310, 259);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_OnClick);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(401, 259);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_OnClick);
            // 
            // listPreview
            // 
            this.listPreview.CheckBoxes = true;
            this.listPreview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOldName,
            this.colNewName,
            this.colEnd});
            this.listPreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.listPreview.GridLines = true;
            this.listPreview.Location = new System.Drawing.Point(0, 0);
            this.listPreview.Name = "listPreview";
            this.listPreview.OwnerDraw = true;
            this.listPreview.Size = new System.Drawing.Size(488, 253);
            this.listPreview.TabIndex = 4;
            this.listPreview.UseCompatibleStateImageBehavior = false;
            this.listPreview.View = System.Windows.Forms.View.Details;
            this.listPreview.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.ListPreview_OnDrawColumnHeader);
            this.listPreview.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListPreview_OnItemChecked);
            this.listPreview.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.ListPreview_OnDrawItem);
            this.listPreview.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListPreview_OnColumnClick);
            this.listPreview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListPreview_OnKeyDown);
            // 
            // colOldName
            // 
            this.colOldName.Text = "Alter Dateiname";
            this.colOldName.Width = global::EasyRename.Properties.Settings.Default.PreviewWidth0;
            // 
            // colNewName
            // 
            this.colNewName.Text = "Neuer Dateiname";
            this.colNewName.Width = global::EasyRename.Properties.Settings.Default.PreviewWidth1;
            // 
            // colEnd
            // 
            this.colEnd.Text = "";
            this.colEnd.Width = 180;
            // 
            // Preview
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.CancelButton = this.btnCancel;
            this.ClientSize = global::EasyRename.Properties.Settings.Default.PreviewClientSize;
            this.Controls.Add(this.listPreview);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.statusPreview);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::EasyRename.Properties.Settings.Default, "PreviewLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::EasyRename.Properties.Settings.Default, "PreviewClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::EasyRename.Properties.Settings.Default.PreviewLocation;
            this.Name = "Preview";
            this.Text = "Vorschau";
            this.TopMost = true;
            this.ResizeBegin += new System.EventHandler(this.Preview_OnResizeBegin);
            this.SizeChanged += new System.EventHandler(this.Preview_OnSizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Preview_OnFormClosed);
            this.statusPreview.ResumeLayout(false);
            this.statusPreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusPreview;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ListView listPreview;
        private System.Windows.Forms.ColumnHeader colOldName;
        private System.Windows.Forms.ColumnHeader colNewName;
        private System.Windows.Forms.ToolStripStatusLabel statusMessage;
        private System.Windows.Forms.ColumnHeader colEnd;
        private System.Windows.Forms.ToolStripStatusLabel targetPath;
        private System.Windows.Forms.ToolStripStatusLabel copyMode;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
    }
}
