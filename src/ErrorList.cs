/*
 * Shows error text in a resizable, always-on-top tool window whose location and client size are
 * two-way bound to application settings. The constructor records the values loaded from settings
 * before the user moves or resizes the window. On close, if the window is within 50 pixels of its
 * screen's width or height, those recorded values are written back, and then settings are saved. A
 * separate event-args type carries one message string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyRename
{
    /// <summary>
    /// Carries a single error message, fixed at construction.
    /// </summary>
    public class FileErrorEventArgs : System.EventArgs
    {
        private string message;

        public FileErrorEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return this.message; }
        }
    }

    public class ErrorList : System.Windows.Forms.Form
    {     
        private System.ComponentModel.IContainer components; // Erforderliche Designervariable.
        private System.Windows.Forms.RichTextBox txtErrorList;
        private System.Drawing.Size oldClientSize;
        private System.Drawing.Point oldLocation;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
                if(this.components != null)
                    this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtErrorList = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // txtErrorList
            // 
            this.txtErrorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErrorList.Location = new System.Drawing.Point(0, 0);
            this.txtErrorList.Name = "txtErrorList";
            this.txtErrorList.Size = new System.Drawing.Size(363, 266);
            this.txtErrorList.TabIndex = 0;
            this.txtErrorList.Text = "";
            // 
            // ErrorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = EasyRename.Properties.Settings.Default.ErrorClientSize;
            this.Controls.Add(this.txtErrorList);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::EasyRename.Properties.Settings.Default, "ErrorLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::EasyRename.Properties.Settings.Default, "ErrorClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Location = global::EasyRename.Properties.Settings.Default.ErrorLocation;
            this.Name = "ErrorList";
            this.Text = "Fehlerliste";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ErrorList_OnFormClosed);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Initialisiert eine neue Klasseninstanz von <see cref="ErrorList"/>.
        /// </summary>
        /// <param name="errors">Fehlerliste</param>
        public ErrorList(string errors)
        {
            InitializeComponent();
            // Taken after InitializeComponent, so these hold the values loaded from settings and
            // serve as the fallback on close.
            this.oldClientSize = this.ClientSize;
            this.oldLocation = this.Location;
            this.txtErrorList.Text = errors;
        }

        private void ErrorList_OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            
            // Example: on a 1920-wide screen, a 1880-wide window gives 1920 < 1930, so the
            // oversized layout is not kept.
            if (screen.Bounds.Width < (this.Width + 50) || screen.Bounds.Height < (this.Height + 50))
            {
                this.ClientSize = this.oldClientSize;
                EasyRename.Properties.Settings.Default.ErrorClientSize = this.oldClientSize;
                EasyRename.Properties.Settings.Default.ErrorLocation = this.oldLocation;
            }

            // Runs either way, so a normal-sized layout updated through the bindings is persisted
            // too.
            EasyRename.Properties.Settings.Default.Save();
        }
    }
}
