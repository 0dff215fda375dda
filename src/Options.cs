using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;

namespace EasyRename {
    /// <summary>
    /// The Option form for EasyRename.
    /// The user sees this form in order to make settings for the renaming.
    /// </summary>
    public partial class Options : Form {

        /// <summary>
        /// Margin in pixels around the split screen, used by ResizeScreen.
        /// </summary>
        private const int offset = 4;
        private Renamers renamers;
        private Notifier notifier;
        private MainForm mainForm;
        /// <summary>
        /// Set once AddRemoveNameTag has added #name itself. It gates the automatic removal of the
        /// token.
        /// </summary>
        private bool completed = false;

        #region private methods

        #region helper methods

        /// <summary>
        /// Licensing timelimited trial version 
        /// </summary>
        private void LicensedTrial() {
            // The start button follows the license state. notifier_licensed reruns this when the
            // state changes.
            bool notLimited = License.Instance.IsValid;
            this.btnStartRename.Enabled = notLimited;
        }

        /// <summary>
        /// Resizes the splitscreen on form resize event. The blue frame that
        /// surrounds the screen.
        /// </summary>
        private void ResizeScreen() {

            // With the designer heights of 24 for the menu bar and 22 for the status bar, the band
            // is 24 + 24 + 22 = 70. The split screen then starts at (4, 55), and in a 574 x 405
            // client area it gets a height of 405 - 70 - 8 - 4 - 2 = 321 and a width of 574 - 8 =
            // 566.
            int menuHeight = this.menuBar.Height + this.menuBar.Height + this.statusBar.Height;
            Point point = new Point(offset, menuBar.Height + menuBar.Height + offset + 3);
            splitScreen.Location = point;
            splitScreen.Height = this.ClientSize.Height - menuHeight - offset * 2 - offset - 2;
            splitScreen.Width = this.ClientSize.Width - offset * 2;
        }

        /// <summary>
        /// Selects the tabpage in response to the selected node.
        /// </summary>
        /// <param name="node">clicked node</param>
        private void SelectTabPage(TreeNode node) {
            // The cases must match the node names set in the designer. The root node ndSettings
            // matches none, so clicking it changes nothing, and ndClose closes the form instead of
            // selecting a page.
            switch (node.Name) {
                case "ndOptions": case "ndRename":
                    tabControl.SelectedTab = pgRename; break;
                case "ndReplace":
                    tabControl.SelectedTab = pgReplace; break;
                case "ndNumbers":
                    tabControl.SelectedTab = pgNumbers; break;
                case "ndError":
                    tabControl.SelectedTab = pgDouble; break;
                case "ndExtension":
                    tabControl.SelectedTab = pgExtension; break;
                case "ndCopy":
                    tabControl.SelectedTab = pgCopy; break;
                case "ndDate":
                    tabControl.SelectedTab = pgDate; break;
                case "ndAttribute":
                    tabControl.SelectedTab = pgAttribute; break;
                case "ndCut":
                    tabControl.SelectedTab = pgCut; break;
                case "ndInsert":
                    tabControl.SelectedTab = pgInsert; break;
                case "ndDouble":
                    tabControl.SelectedTab = pgDouble; break;
                case "ndClose":
                    Close(); break;
            }
        }


        /// <summary>
        /// Sets the back color of the splitscreen on the main form if Options activates..
        /// </summary>
        private void Options_OnActivate(object sender, EventArgs e) {
            this.BackColor = SystemColors.ActiveCaption;
            this.splitScreen.BackColor = this.BackColor;
            // renamers.SelectedIndex is the reference. The combo box is brought back in line with
            // it on every activation, which rebinds the form if the index differs.
            this.cbActions.SelectedIndex = this.renamers.SelectedIndex;
        }

        /// <summary>
        /// Sets the back color of the splitscreen if options deactivates.
        /// </summary>
        private void Options_OnDeactivate(object sender, EventArgs e) {
            this.BackColor = SystemColors.InactiveCaption;
            this.splitScreen.BackColor = this.BackColor;
        }

        /// <summary>
        /// Left mouse button clicked.
        /// Select the textpage that equals the clicked node.
        /// </summary>
        private void treeView_OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            SelectTabPage(e.Node);
        }

        /// <summary>
        /// Handle keydowns in the treeview. Keydowns selects nodes. 
        /// </summary>
        /// <remarks>
        /// Tab selects the tabcontrol
        /// Enter selects the tab
        /// </remarks>
        private void treeView_OnKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                SelectTabPage(this.treeView.SelectedNode);
            } else if (e.KeyCode == Keys.Tab) {
                this.tabControl.Select();
            }
        }


        /// <summary>
        /// Handle keydowns in the tab control. Keydowns will select the
        /// treeview if the Shift+Tab key is pressed.
        /// </summary>
        private void tabControl_OnKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Tab && e.Shift)
                this.treeView.Select();
        }

        /// <summary>
        /// Selects the treeview node that corresponds to the selected index in the tab selector
        /// </summary>
        private void tabControl_OnSelectedIndexChanged(object sender, EventArgs e) {
            // The tab pages and the child nodes under the root node are in the same order, so a
            // tab index is used directly as a child node index. Reordering either the pages or the
            // nodes breaks this mapping. The last child, the close node, has no page and is never
            // reached from here.
            this.treeView.SelectedNode = this.treeView.Nodes[0].Nodes[this.tabControl.SelectedIndex];
        }

        /// <summary>
        /// Left mouse button double clicked.
        /// Adds the token in the list to the Rename-Textbox.
        /// </summary>
        private void lstRename_OnMouseDoubleClick(object sender, MouseEventArgs e) {
            if (this.lstRename.FocusedItem != null) {
                if (!String.IsNullOrEmpty(txtRename.Text)) {
                    String token = lstRename.FocusedItem.Text;
                    // The case tokens are exclusive within their group. Any earlier token of the
                    // group is removed, and the new one is appended at the end regardless of the
                    // caret, e.g. "#name <k> " plus <G> gives "#name <G> ".
                    if (token == "<Ext-G>" || token == "<Ext-k>") {
                        RemoveInconsistentToken("<Ext-G>");
                        RemoveInconsistentToken("<Ext-k>");
                        // Trim here also strips leading spaces, unlike TrimEnd in the branch
                        // below.
                        this.txtRename.Text =
                            String.Format("{0} {1} ", this.txtRename.Text.Trim(' '), token);
                        this.txtRename.SelectionStart = this.txtRename.Text.Length;
                        return;
                    }
                    if (token == "<G>" || token == "<k>" || token == "<Gk>") {
                        RemoveInconsistentToken("<G>");
                        RemoveInconsistentToken("<k>");
                        RemoveInconsistentToken("<Gk>");
                        this.txtRename.Text =
                            String.Format("{0} {1} ", this.txtRename.Text.TrimEnd(' '), token);
                        this.txtRename.SelectionStart = this.txtRename.Text.Length;
                        return;
                    }
                    // Other tokens go in at the caret followed by one space, and the caret moves
                    // behind that space.
                    string tokenWhitespace = String.Format("{0} ", token);
                    int selectionStart = this.txtRename.SelectionStart;
                    this.txtRename.Text = this.txtRename.Text.Insert(selectionStart, tokenWhitespace);
                    this.txtRename.SelectionStart = selectionStart + tokenWhitespace.Length;
                } else {
                    // With an empty box the token becomes the whole text, followed by one space.
                    this.txtRename.Text = String.Format("{0} ", lstRename.FocusedItem.Text);
                    this.txtRename.SelectionStart = this.txtRename.Text.Length;
                }
            }
        }

        /// <summary>
        /// Remove inconsistent tokens from the text box after the
        /// user has double clicked a token.
        /// </summary>
        /// <param name="exclusion">token</param>
        private void RemoveInconsistentToken(String exclusion) {
            // Only the first occurrence is removed, together with one preceding space if there is
            // one. "<G>" is not found inside "<Gk>", because the character after G differs.
            int index = txtRename.Text.IndexOf(exclusion);
            if (index > -1) {
                if (index > 0 && txtRename.Text[index - 1] == ' ') {
                    txtRename.Text = txtRename.Text.Remove(index - 1, exclusion.Length + 1);
                } else {
                    txtRename.Text = txtRename.Text.Remove(index, exclusion.Length);
                }
            }
        }

        /// <summary>
        /// Delegate for DrawColumnHeader event of column tokens.
        /// </summary>
        private void lstRename_OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) {
            Tools.DrawColumnHeader(e, this.lstRename.Font);
        }

        /// <summary>
        /// Delegate for DrawItem event of columnname tokens
        /// Draws the item with the default drawing.
        /// </summary>
        private void lstRename_OnDrawItem(object sender, DrawListViewItemEventArgs e) {
            // OwnerDraw is on only so the column headers can be drawn through Tools. Items are
            // left to the default drawing.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Left mouse button pressed on the clear button - clears the textbox
        /// </summary>
        private void btnClear_OnClick(object sender, EventArgs e) {
            this.txtRename.Text = "";
        }

        /// <summary>
        /// Enables and disables the text replacement controls. 
        /// </summary>
        private void chkReplace_OnCheckedChanged(object sender, EventArgs e) {
            this.renamers.Renamer.IsReplace = chkReplace.Checked;
            EnableReplaceControls();
            // AddRemoveNameTag looks at all three check boxes, so turning one off keeps the token
            // while another is still on.
            AddRemoveNameTag(this.chkReplace.Checked);
        }

        /// <summary>
        /// Enables and disables the text insert controls. 
        /// </summary>
        private void chkInsert_OnCheckedChanged(object sender, EventArgs e) {
            this.renamers.Renamer.IsInsert = chkInsert.Checked;
            EnableInsertControls();
            AddRemoveNameTag(this.chkInsert.Checked);
        }

        /// <summary>
        /// Enables and disables the text cut controls. 
        /// </summary>
        private void chkCut_OnCheckedChanged(object sender, EventArgs e) {
            this.renamers.Renamer.IsCut = chkCut.Checked;
            EnableCutControls();
            AddRemoveNameTag(this.chkCut.Checked);
        }

        /// <summary>
        /// Enables and disables the file extension controls. 
        /// </summary>
        private void chkExtension_OnCheckedChanged(object sender, EventArgs e) {
            this.renamers.Renamer.IsExtension = this.chkExtension.Checked;
            EnableReplaceExtensionControls();
        }

        /// <summary>
        /// Ignores read-only files if checked.
        /// </summary>
        private void chkIsReadOnly_OnCheckedChanged(object sender, EventArgs e) {
            this.renamers.Renamer.IsIgnoreReadOnly = this.chkIgnoreReadOnly.Checked;
            // Changing attributes depends on ignoring read-only, so turning this off also turns
            // attribute changes off.
            if (!chkIgnoreReadOnly.Checked)
                this.renamers.Renamer.IsAttributes = false;
        }

        /// <summary>
        /// Enables and disables the attribute controls controls and sets
        /// the isIgnoreReadOnly checkbox.  
        /// </summary>
        private void chkAttributes_OnCheckedChanged(object sender, EventArgs e) {
            // The reverse rule: enabling attribute changes forces read-only files to be ignored.
            if (this.chkAttributes.Checked)
                this.renamers.Renamer.IsIgnoreReadOnly = true;
            this.renamers.Renamer.IsAttributes = this.chkAttributes.Checked;
            this.mainForm.HideViewHiddenItems();
            EnableChangeAttributteControls();
        }

        /// <summary>
        /// Enables and disables the file date controls. 
        /// </summary>
        private void chkChangeDate_OnCheckedChanged(object sender, EventArgs e) {
            this.renamers.Renamer.IsFileDate = this.chkChangeDate.Checked;
            EnableChangeFileDateControls();
        }

        /// <summary>
        /// Delegate for DateTimePicker ValueChanged event of the created file date.
        /// Sets the new created date in the binded Renamer.
        /// </summary>
        private void dtCreated_OnValueChanged(object sender, EventArgs e) {
            this.renamers.Renamer.FileCreated = this.dtCreated.Value;
        }

        /// <summary>
        /// Delegate for DateTimePicker ValueChanged event of the last changed file date.
        /// Sets the new last changed date in the binded Renamer.
        /// </summary>
        private void dtChanged_OnValueChanged(object sender, EventArgs e) {
            this.renamers.Renamer.FileChanged = this.dtChanged.Value;
        }

        /// <summary>
        /// Delegate for DateTimePicker ValueChanged event of the last accessed file date.
        /// Sets the new last accessed date in the binded Renamer.
        /// </summary>
        private void dtAccessed_OnValueChanged(object sender, EventArgs e) {
            this.renamers.Renamer.FileAccessed = this.dtAccessed.Value;
        }

        /// <summary>
        /// Enables and disables the replace-textcontrols. 
        /// </summary>
        private void EnableReplaceControls() {
            this.lblNewText.Enabled = this.lblOldText.Enabled = this.chkReplace.Checked;
            this.txtNewText.Enabled = this.txtOldText.Enabled = this.chkReplace.Checked;
        }

        /// <summary>
        /// Enables and disables the insert-textcontrols. 
        /// </summary>
        private void EnableInsertControls() {
            this.lblPosition1.Enabled = this.lblPosition2.Enabled = this.chkInsert.Checked;
            this.numPosition.Enabled = this.chkInsert.Checked;
            this.lblInsert.Enabled = this.txtInsert.Enabled = this.chkInsert.Checked;
        }

        /// <summary>
        /// Enables and disables the cut-textcontrols. 
        /// </summary>
        private void EnableCutControls() {
            this.lblCutExplaination.Enabled = this.chkCut.Checked;
            this.numAfter.Enabled = this.numBefore.Enabled = this.chkCut.Checked;
            this.lblAfter1.Enabled = this.lblAfter2.Enabled = this.chkCut.Checked;
            this.lblBefore1.Enabled = this.lblBefore2.Enabled = this.chkCut.Checked;
        }

        /// <summary>
        /// Enables and disables the replace extension textcontrols. 
        /// </summary>
        private void EnableReplaceExtensionControls() {
            this.lblOldExtension.Enabled = this.lblNewExtension.Enabled = this.chkExtension.Checked;
            this.txtOldExtension.Enabled = this.txtNewExtension.Enabled = this.chkExtension.Checked;
            this.lblExplaination.Enabled = this.chkExtension.Checked;
        }

        /// <summary>
        /// Enables and disables the change file date textcontrols. 
        /// </summary>
        private void EnableChangeFileDateControls() {
            this.lblAccess.Enabled = this.lblChanged.Enabled = this.lblCreated.Enabled = this.chkChangeDate.Checked;
            this.dtAccessed.Enabled = this.dtChanged.Enabled = this.dtCreated.Enabled = this.chkChangeDate.Checked;
        }

        /// <summary>
        /// Enables and disables the change attribute controls. 
        /// </summary>
        private void EnableChangeAttributteControls() {
            this.chkHidden.Enabled = this.chkReadOnly.Enabled = this.chkArchive.Enabled = this.chkAttributes.Checked;
        }

        /// <summary>
        /// Adds the name token to the rename string if the user has selected 
        /// replace, insert or cut, or removes the token if none of them is selected.
        /// </summary>
        private void AddRemoveNameTag(bool selected) {
            // The #name token is prepended only when it is missing, e.g. "#counter " becomes
            // "#name #counter ". completed records that this form inserted the token.
            if (selected && !this.txtRename.Text.Contains("#name")) {
                this.txtRename.Text = String.Format("#name {0}", this.txtRename.Text);
                this.completed = true;
                this.statusMessage.Text = "Der #name Baustein wurde hinzugefügt";
            }

            // The token is removed only when replace, insert and cut are all off and this form has
            // added it at least once; completed is never reset afterwards. Replace removes every
            // "#name " with a trailing space, so "#name #counter " becomes "#counter ", while a
            // "#name" at the very end stays.
            if (!this.chkReplace.Checked && !this.chkInsert.Checked && !this.chkCut.Checked && this.completed) {
                this.txtRename.Text = this.txtRename.Text.Replace("#name ", "");
                this.statusMessage.Text = "Der #name Baustein wurde entfernt";
            }
        }

        /// <summary>
        /// Manages the renamers in the combobox within the toolbar.
        /// </summary>
        private void cbActions_OnSelectedIndexChanged(object sender, EventArgs e) {
            // Index -1 means the combo box has no selection. The form then keeps its current
            // bindings.
            if (this.cbActions.ComboBox.SelectedIndex > -1) {
                // Bindings are cleared before the selected renamer changes. Adding a second
                // binding to the same control property throws, and the old bindings would keep
                // writing control values into the previous renamer.
                ClearBindings();
                this.renamers.SelectedIndex = this.cbActions.ComboBox.SelectedIndex;
                BindToRenamer(this.renamers.Renamer);
                this.txtRename.Focus();
            }
        }

        /// <summary>
        /// if the dropdownlist closes notify the main form of the new selection.
        /// </summary>
        private void cbActions_OnDropDownClosed(object sender, EventArgs e) {
            // This is raised even when the selection did not change. The cast relies on the combo
            // box items being strings.
            this.mainForm.ActiveRenamer((String)this.cbActions.ComboBox.SelectedValue, this.cbActions.ComboBox.SelectedIndex);
        }


        /// <summary>
        /// Binds the form controls to a Renamer
        /// </summary>
        /// <param name="renamer"></param>
        private void BindToRenamer(Renamer renamer) {
            // Every binding uses OnPropertyChanged, so the renamer is updated on each change of
            // the control rather than on validation.
            this.txtRename.DataBindings.Add(new Binding("Text", renamer, "Rename", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.chkReplace.DataBindings.Add(new Binding("Checked", renamer, "IsReplace", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtNewText.DataBindings.Add(new Binding("Text", renamer, "ReplaceNew", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtOldText.DataBindings.Add(new Binding("Text", renamer, "ReplaceOld", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.chkInsert.DataBindings.Add(new Binding("Checked", renamer, "IsInsert", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.numPosition.DataBindings.Add(new Binding("Value", renamer, "InsertPosition", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtInsert.DataBindings.Add(new Binding("Text", renamer, "InsertText", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.chkCut.DataBindings.Add(new Binding("Checked", renamer, "IsCut", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.numAfter.DataBindings.Add(new Binding("Value", renamer, "AfterCut", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.numBefore.DataBindings.Add(new Binding("Value", renamer, "BeforeCut", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.chkExtension.DataBindings.Add(new Binding("Checked", renamer, "IsExtension", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtOldExtension.DataBindings.Add(new Binding("Text", renamer, "OldExtension", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtNewExtension.DataBindings.Add(new Binding("Text", renamer, "NewExtension", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.chkChangeDate.DataBindings.Add(new Binding("Checked", renamer, "IsFileDate", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.chkAttributes.DataBindings.Add(new Binding("Checked", renamer, "IsAttributes", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.chkIgnoreReadOnly.DataBindings.Add(new Binding("Checked", renamer, "IsIgnoreReadOnly", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.chkArchive.DataBindings.Add(new Binding("Checked", renamer, "Archive", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.chkReadOnly.DataBindings.Add(new Binding("Checked", renamer, "ReadOnly", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.chkHidden.DataBindings.Add(new Binding("Checked", renamer, "Hidden", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.numStep.DataBindings.Add(new Binding("Value", renamer, "Step", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.numFigures.DataBindings.Add(new Binding("Value", renamer, "Figures", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.numCounter.DataBindings.Add(new Binding("Value", renamer, "Counter", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.rbtFixed.DataBindings.Add(new Binding("Checked", renamer, "FixedFigures", false,
                DataSourceUpdateMode.OnPropertyChanged));

            // rbtVariable has no binding. It is set as the inverse of rbtFixed once the binding
            // has given rbtFixed its value.
            this.rbtVariable.Checked = !this.rbtFixed.Checked;

            this.rbtNotCopy.DataBindings.Add(new Binding("Checked", renamer, "NotCopy", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.rbtCopy.DataBindings.Add(new Binding("Checked", renamer, "Copy", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.rbtMove.DataBindings.Add(new Binding("Checked", renamer, "Move", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtCopyPath.DataBindings.Add(new Binding("Text", renamer, "CopyPath", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtMovePath.DataBindings.Add(new Binding("Text", renamer, "MovePath", false,
                DataSourceUpdateMode.OnPropertyChanged));

            this.rbtSkipFile.DataBindings.Add(new Binding("Checked", renamer, "SkipFile", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.rbtAddCounter.DataBindings.Add(new Binding("Checked", renamer, "AddCounter", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.rbtAddText.DataBindings.Add(new Binding("Checked", renamer, "AddText", false,
                DataSourceUpdateMode.OnPropertyChanged));
            this.txtAddText.DataBindings.Add(new Binding("Text", renamer, "AddTextValue", false,
                DataSourceUpdateMode.OnPropertyChanged));

            // The text is assigned once more so the caret can be put at its end. A null Rename
            // leaves the box as the binding set it.
            if (renamer.Rename != null) {
                this.txtRename.Text = renamer.Rename;
                this.txtRename.SelectionStart = renamer.Rename.Length;
            }
        }

        /// <summary>
        /// Clears the databindings of the form to the selected Renamer
        /// </summary>
        private void ClearBindings() {
            // Mono keeps a cleared binding listening to its control, so it would go on writing
            // into the previous renamer. The bindings are told to write nothing back first.
            StopBindings(this);

            // Every control bound in BindToRenamer must be cleared here, or the next BindToRenamer
            // throws for the duplicate binding. The date pickers and rbtVariable have no binding,
            // so they are not listed.
            this.txtRename.DataBindings.Clear();

            this.chkReplace.DataBindings.Clear();
            this.txtNewText.DataBindings.Clear();
            this.txtOldText.DataBindings.Clear();

            this.chkInsert.DataBindings.Clear();
            this.numPosition.DataBindings.Clear();
            this.txtInsert.DataBindings.Clear();

            this.chkCut.DataBindings.Clear();
            this.numAfter.DataBindings.Clear();
            this.numBefore.DataBindings.Clear();

            this.chkExtension.DataBindings.Clear();
            this.txtNewExtension.DataBindings.Clear();
            this.txtOldExtension.DataBindings.Clear();

            this.chkChangeDate.DataBindings.Clear();

            this.chkIgnoreReadOnly.DataBindings.Clear();
            this.chkAttributes.DataBindings.Clear();
            this.chkArchive.DataBindings.Clear();
            this.chkHidden.DataBindings.Clear();
            this.chkReadOnly.DataBindings.Clear();

            this.numStep.DataBindings.Clear();
            this.numFigures.DataBindings.Clear();
            this.numCounter.DataBindings.Clear();
            this.rbtFixed.DataBindings.Clear();

            this.rbtNotCopy.DataBindings.Clear();
            this.rbtCopy.DataBindings.Clear();
            this.rbtMove.DataBindings.Clear();
            this.txtCopyPath.DataBindings.Clear();
            this.txtMovePath.DataBindings.Clear();

            this.rbtSkipFile.DataBindings.Clear();
            this.rbtAddCounter.DataBindings.Clear();
            this.rbtAddText.DataBindings.Clear();
            this.txtAddText.DataBindings.Clear();
        }

        /// <summary>
        /// Stops the bindings of the control and its children from writing into their source.
        /// </summary>
        private static void StopBindings(Control control) {
            foreach (Binding binding in control.DataBindings)
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            foreach (Control child in control.Controls)
                StopBindings(child);
        }

        /// <summary>
        /// View the Rename-Action dialog.
        /// The Rename-Action dialog sets a new name for a Option-Setting.
        /// </summary>
        private void btnAdd_OnClick(object sender, EventArgs e) {
            AddAction();
        }

        /// <summary>
        /// Selects rename tabpage if user hits the menu entry
        /// </summary>
        private void menuRename_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgRename;
        }

        /// <summary>
        /// Selects numbers tabpage if user hits the menu entry
        /// </summary>
        private void menuNumbers_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgNumbers;
        }

        /// <summary>
        /// Selects replace tabpage if user hits the menu entry
        /// </summary>
        private void menuReplace_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgReplace;
        }

        /// <summary>
        /// Selects insert tabpage if user hits the menu entry
        /// </summary>
        private void menuInsert_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgInsert;
        }

        /// <summary>
        /// Selects cut tabpage if user hits the menu entry
        /// </summary>
        private void menuCut_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgCut;
        }

        /// <summary>
        /// Selects extension tabpage if user hits the menu entry
        /// </summary>
        private void menuExtension_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgExtension;
        }

        /// <summary>
        /// Selects date tabpage if user hits the menu entry
        /// </summary>
        private void menuDate_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgDate;
        }

        /// <summary>
        /// Selects attribute tabpage if user hits the menu entry
        /// </summary>
        private void menuAttribute_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgAttribute;
        }

        /// <summary>
        /// Selects copy tabpage if user hits the menu entry
        /// </summary>
        private void menuCopy_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgCopy;
        }

        /// <summary>
        /// Selects double action tabpage if user hits the menu entry
        /// </summary>
        private void menuError_OnClick(object sender, EventArgs e) {
            tabControl.SelectedTab = pgDouble;
        }

        /// <summary>
        /// Closes the window if user hits the menu entry
        /// </summary>
        private void menuClose_OnClick(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Closes the window if user hits the Close button.
        /// </summary>
        private void btnClose_OnClick(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Resets the current renaming counter to one
        /// </summary>
        private void btnReset_OnClick(object sender, EventArgs e) {
            // The new value reaches Counter through the numCounter binding.
            this.numCounter.Value = 1;
        }

        /// <summary>
        /// Checked changed on the number of figures radio button.
        /// If its fixed then enable the number of figures and turn counter visible.
        /// </summary>
        private void rbtFixed_OnCheckedChanged(object sender, EventArgs e) {
            // A variable number of figures needs no count, so the spinner is hidden as well as
            // disabled.
            this.numFigures.Enabled = rbtFixed.Checked;
            this.numFigures.Visible = rbtFixed.Checked;
        }

        #endregion

        #endregion

        #region public methods
        /// <summary>
        /// The constructor of the Options.
        /// </summary>
        /// <param name="mainForm">Main form</param>
        /// <param name="renamers">Current renamers</param>
        public Options(MainForm mainForm, Renamers renamers) {
            InitializeComponent();
            this.mainForm = mainForm;
            this.renamers = renamers;
            notifier = Notifier.Instance;
            // The date pickers have no binding. Their ValueChanged handlers are already wired, so
            // these assignments write the same values back to the renamer.
            this.dtAccessed.Value = renamers.Renamer.FileAccessed;
            this.dtChanged.Value = renamers.Renamer.FileChanged;
            this.dtCreated.Value = renamers.Renamer.FileCreated;
            notifier.renameResult += new EventHandler<RenameResultEventArgs>(notifier_renameResult);
            notifier.undoResult += new EventHandler<RenameResultEventArgs>(notifier_undoResult);
            notifier.fileError += new EventHandler<FileErrorEventArgs>(notifier_fileError);
            notifier.counterUpdated += new EventHandler(notifier_counterUpdated);
            notifier.disableUndo += new EventHandler<EventArgs>(notifier_disableUndo);
            notifier.licensed += new EventHandler(notifier_licensed);

            // The index is read before DataSource is assigned. Assigning a non-empty list selects
            // its first item and raises SelectedIndexChanged, whose handler writes that index back
            // into renamers.SelectedIndex.
            int selectedIndex = renamers.SelectedIndex;
            // When the list is not empty, this assignment also performs the first BindToRenamer
            // through cbActions_OnSelectedIndexChanged.
            this.cbActions.ComboBox.DataSource = renamers.Actions;
            this.cbActions.ComboBox.DataBindings.Add(new Binding("SelectedIndex", renamers, "SelectedIndex", false, DataSourceUpdateMode.OnPropertyChanged));
            // Restoring the saved index rebinds the form to the renamer that was active before, if
            // it is not the first one.
            this.cbActions.SelectedIndex = selectedIndex;
            this.ResizeScreen();
            LicensedTrial();
            EnableReplaceControls();
            EnableInsertControls();
            EnableCutControls();
            EnableReplaceExtensionControls();
            EnableChangeFileDateControls();
            EnableChangeAttributteControls();
            // The copy and move radio buttons have AutoCheck off and update their controls only on
            // click. The initial enabled state is therefore taken from the renamer here.
            this.btnCopy.Enabled = this.txtCopyPath.Enabled = renamers.Renamer.Copy;
            this.btnMove.Enabled = this.txtMovePath.Enabled = renamers.Renamer.Move;
            this.rbtCopy.Checked = renamers.Renamer.Copy;
            this.rbtMove.Checked = renamers.Renamer.Move;
            this.rbtNotCopy.Checked = renamers.Renamer.NotCopy;
            this.txtAddText.Enabled = renamers.Renamer.AddText;

            this.treeView.Nodes[0].Expand();
            tabControl.SelectedTab = pgRename;
        }

        /// <summary>
        /// A closed window stops listening to the notifier and writing into the renamer it showed.
        /// </summary>
        private void Options_OnFormClosed(object sender, FormClosedEventArgs e) {
            notifier.renameResult -= notifier_renameResult;
            notifier.undoResult -= notifier_undoResult;
            notifier.fileError -= notifier_fileError;
            notifier.counterUpdated -= notifier_counterUpdated;
            notifier.disableUndo -= notifier_disableUndo;
            notifier.licensed -= notifier_licensed;
            ClearBindings();
        }

        /// <summary>
        /// Notification event from the notifier that the license state has changed.
        /// </summary>
        private void notifier_licensed(object sender, EventArgs e) {
            LicensedTrial();
        }

        /// <summary>
        /// Notification event from the notifier that undo is disabled.
        /// </summary>
        private void notifier_disableUndo(object sender, EventArgs e) {
            this.btnUndo.Enabled = false;
            this.btnRedo.Enabled = false;
        }

        /// <summary>
        /// Notification event from the notifier that the counter has been updated.
        /// </summary>
        private void notifier_counterUpdated(object sender, EventArgs e) {
            // numCounter accepts 0 to 2147483647. A Counter outside that range makes this
            // assignment throw ArgumentOutOfRangeException.
            this.numCounter.Value = this.renamers.Renamer.Counter;
        }

        /// <summary>
        /// Notification event from the notifier that an file error occured.
        /// </summary>
        private void notifier_fileError(object sender, FileErrorEventArgs e) {
            this.statusMessage.Text = Tools.Message(e.Message);
        }

        /// <summary>
        /// Notification event from the notifier that the renaming has been reversed.
        /// </summary>
        private void notifier_undoResult(object sender, RenameResultEventArgs e) {
            // Undo and redo alternate. After an undo only redo may be offered, and only when at
            // least one file was restored.
            this.btnUndo.Enabled = false;
            if (e.Renamed > 0) {
                this.btnRedo.Enabled = true;
            }
            this.statusMessage.Text = String.Format("Es wurden {0} von {1} Dateien zurückgesetzt", e.Renamed, e.Selected);
        }

        /// <summary>
        /// Notification event from the Renamer that the files have been renamed.
        /// </summary>
        private void notifier_renameResult(object sender, RenameResultEventArgs e) {
            // A new rename discards redo. Undo is offered only when at least one file was renamed.
            this.btnRedo.Enabled = false;
            if (e.Renamed > 0) {
                this.btnUndo.Enabled = true;
            }
            this.statusMessage.Text = String.Format("Es wurden {0} von {1} Dateien umbenannt", e.Renamed, e.Selected);
        }

        /// <summary>
        /// Adds an Renamer Action if the user hits the add button
        /// </summary>
        public void AddAction() {
            AddAction addAction = new AddAction(renamers, this.cbActions.ComboBox);
            DialogResult result = addAction.ShowDialog(this);
            if (result == DialogResult.OK) {
                this.statusMessage.Text = "Renamer Aktion hinzugefügt";
                mainForm.RefreshActiveRenamerList();
            } else if (result == DialogResult.Cancel) {
                this.statusMessage.Text = "Renamer Aktion hinzufügen abgebrochen";
            } else if (result == DialogResult.Ignore) {
                // Ignore means the name already exists. The main form is still pointed at the
                // combo box's current entry.
                this.statusMessage.Text = "Renamer Aktion bereits vorhanden";
                mainForm.ActiveRenamer((String)this.cbActions.ComboBox.SelectedValue, this.cbActions.ComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Renames an Renamer Action if the user selects the rename button
        /// </summary>
        private void RenameAction(object sender, EventArgs e) {
            RenameAction renameAction = new RenameAction(this.renamers, this.cbActions.ComboBox);
            if (renameAction.ShowDialog(this) == DialogResult.OK) {
                statusMessage.Text = "Renamer Aktion umbenannt";
                this.txtRename.Focus();
                mainForm.RefreshActiveRenamerList();
            } else {
                statusMessage.Text = "Renamer Aktion umbenennen abgebrochen";
            }
        }

        /// <summary>
        /// Deletes an Renamer Action if the user selects the delete button
        /// </summary>
        private void btnDelete_OnClick(object sender, EventArgs e) {
            // At least one renamer always remains, so deleting the last one is refused.
            if (this.cbActions.Items.Count > 1) {
                String text = String.Format("Möchten Sie die {0} Renamer Aktion\nwirklich aus der Liste löschen ?", this.cbActions.Text);
                // The default button is Cancel, so pressing Enter does not delete.
                if (MessageBox.Show(this, text, "Dateiinfo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK) {
                    this.renamers.Remove();
                    // The data source is assigned again so the combo box shows the list without
                    // the removed entry.
                    cbActions.ComboBox.DataSource = renamers.Actions;
                    mainForm.RefreshActiveRenamerList();
                    statusMessage.Text = "Die Renamer Aktion wurde gelöscht";
                }
            } else {
                this.statusMessage.Text = "Die letzte Renamer Aktion ist nicht löschbar";
            }
        }
        #region implement renaming from the options
        /// <summary>
        /// Starts renaming for the button strt-rename
        /// </summary>
        private void btnStartRename_OnClick(object sender, EventArgs e) {
            // Undo and redo are disabled when the preview opens. notifier_renameResult enables
            // undo again once files have been renamed.
            this.btnUndo.Enabled = false;
            this.btnRedo.Enabled = false;
            this.toolBar.Focus();
            mainForm.OpenRenamePreview();
        }

        /// <summary>
        /// Delegate for the undo event raised when the user clicks on the undo
        /// button on the toolstrip
        /// </summary>
        private void btnUndo_OnClick(object sender, EventArgs e) {
            this.renamers.Renamer.Undo();
        }

        /// <summary>
        /// Delegate for the redo event raised when the user clicks on the redo
        /// button on the toolstrip.
        /// </summary>
        private void btnRedo_OnClick(object sender, EventArgs e) {
            this.renamers.Renamer.Redo();
        }

        /// <summary>
        /// Remove any existing text from the statusline if its text changes.
        /// only some error messages are shown for several seconds.
        /// </summary>
        private void statusMessage_OnTextChanged(object sender, EventArgs e) {
            Tools.EnableDisableStatus(this.statusMessage);
        }

        #endregion
        #region implements the options for double mistakes
        /// <summary>
        /// Handles the skip file radiobuttons click event in the double rename options page.
        /// </summary>
        private void rbtSkipFile_OnClick(object sender, EventArgs e) {
            // Each option sets its own flag on the renamer. Only the text option enables the text
            // box.
            this.renamers.Renamer.SkipFile = true;
            this.rbtSkipFile.Checked = true;
            this.txtAddText.Enabled = false;
        }

        /// <summary>
        /// Handles the add counter radiobuttons click event in the double rename options page.
        /// </summary>
        private void rbtAddCounter_OnClick(object sender, EventArgs e) {
            this.renamers.Renamer.AddCounter = true;
            this.rbtAddCounter.Checked = true;
            this.txtAddText.Enabled = false;
        }

        /// <summary>
        /// Handles the add text radiobuttons click event in the double rename options page.
        /// </summary>
        private void rbtAddText_OnClick(object sender, EventArgs e) {
            this.renamers.Renamer.AddText = true;
            this.rbtAddText.Checked = true;
            this.txtAddText.Enabled = true;
        }
        #endregion
        #region implement settings for the Copy and Move
        /// <summary>
        /// Checks if the path is empty or correct. If an error occurs it
        /// updates the statusline.
        /// </summary>
        private void pgCopy_OnEnter(object sender, EventArgs e) {
            // Empty paths are not reported. When both paths are invalid, the move message replaces
            // the copy message.
            if (!String.IsNullOrEmpty(this.txtCopyPath.Text) && !Directory.Exists(this.txtCopyPath.Text)) {
                statusMessage.Text = "Der Copy Pfad ist ungültig";
            }
            if (!String.IsNullOrEmpty(this.txtMovePath.Text) && !Directory.Exists(this.txtMovePath.Text)) {
                statusMessage.Text = "Der Move Pfad ist ungültig";
            }
        }

        /// <summary>
        /// Handles the rbtNotCopy property checked change event.
        /// </summary>
        private void rbtNotCopy_OnClick(object sender, EventArgs e) {
            // These buttons have AutoCheck off, so each click handler sets Checked itself. It also
            // enables only the path box and browse button of the chosen mode.
            renamers.Renamer.NotCopy = true;
            this.rbtNotCopy.Checked = true;
            this.btnCopy.Enabled = this.txtCopyPath.Enabled = false;
            this.btnMove.Enabled = this.txtMovePath.Enabled = false;
        }

        /// <summary>
        /// Handles the rbtCopy property checked change event.
        /// </summary>
        private void rbtCopy_OnClick(object sender, EventArgs e) {
            renamers.Renamer.Copy = true;
            this.rbtCopy.Checked = true;
            this.btnCopy.Enabled = this.txtCopyPath.Enabled = true;
            this.btnMove.Enabled = this.txtMovePath.Enabled = false;
        }

        /// <summary>
        /// Handles the rbtMove property checked change event.
        /// </summary>
        private void rbtMove_OnClick(object sender, EventArgs e) {
            renamers.Renamer.Move = true;
            this.rbtMove.Checked = true;
            this.btnCopy.Enabled = this.txtCopyPath.Enabled = false;
            this.btnMove.Enabled = this.txtMovePath.Enabled = true;
        }

        /// <summary>
        /// Handles the Browse button click event.
        /// </summary>
        private void btnMove_OnClick(object sender, EventArgs e) {
            this.txtMovePath.Text = this.TargetPath(this.txtMovePath.Text);
        }

        /// <summary>
        /// Handles the Browse button click event.
        /// </summary>
        private void btnCopy_OnClick(object sender, EventArgs e) {
            this.txtCopyPath.Text = this.TargetPath(this.txtCopyPath.Text);
        }

        /// <summary>
        /// Lets the user select a target folder and returns it with a trailing backslash.
        /// </summary>
        private String TargetPath(String start) {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Ziel Pfad auswählen";
            dialog.RootFolder = Environment.SpecialFolder.DesktopDirectory;
            dialog.SelectedPath = start;
            String path;
            // On cancel the starting path is kept. In both cases a backslash is appended unless
            // one is already present or the path is empty, e.g. C:\Temp becomes C:\Temp\.
            if (dialog.ShowDialog() == DialogResult.OK) {
                path = dialog.SelectedPath;
            } else {
                path = start;
            }
            if (path.Length > 0 && !path.EndsWith(@"\")) {
                path = String.Format(@"{0}\", path);
            }
            return path;
        }

        #endregion
        #endregion
    }
}
