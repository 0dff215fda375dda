namespace EasyRename {
    partial class Options {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Umbenennen");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Zähler");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Ersetzen");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Einsetzen");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Schneiden");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Erweiterung");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Datum");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Attribute");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Kopieren");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Doppelt");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Schließen");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Einstellungen", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "#name",
            "Alter Dateiname"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "#counter",
            "Fortlaufende Numer (Zähler)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "#creation time",
            "Erstellungszeit (HH-MM-SS)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "#creation date",
            "Erstellungsdatum (TT-MM-JJJJ)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "#current time",
            "Aktuelle Uhrzeit (HH-MM-SS)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "#current date",
            "Aktuelle Datum (TT-MM-JJJJ)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "#renamer",
            "Name der aktiven Umbenennung"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "#folder",
            "Name des Ordners in dem die Datei liegt"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "<G>",
            "Alle Buchstaben \'GROSS\' schreiben"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "<k>",
            "Alle Buchstaben \'klein\' schreiben"}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "<Gk>",
            "Ersten Buchstaben \'GROSS\' schreiben, alle Anderen \'klein\'"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "<Ext-G>",
            "Die ganze Dateierweiterung \'GROSS\' schreiben"}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "<Ext-k>",
            "Die ganze Dateierweiterung \'klein\' schreiben"}, -1);
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.menuRenamers = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuActionRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRename = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNumbers = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAttribute = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuError = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btnStartRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUndo = new System.Windows.Forms.ToolStripButton();
            this.btnRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cbActions = new System.Windows.Forms.ToolStripComboBox();
            this.splitScreen = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.pgRename = new System.Windows.Forms.TabPage();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblRename = new System.Windows.Forms.Label();
            this.lstRename = new System.Windows.Forms.ListView();
            this.colPatterns = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.colEnd = new System.Windows.Forms.ColumnHeader();
            this.txtRename = new System.Windows.Forms.TextBox();
            this.pgNumbers = new System.Windows.Forms.TabPage();
            this.lblCounter = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.numCounter = new System.Windows.Forms.NumericUpDown();
            this.rbtVariable = new System.Windows.Forms.RadioButton();
            this.rbtFixed = new System.Windows.Forms.RadioButton();
            this.numFigures = new System.Windows.Forms.NumericUpDown();
            this.lblCounter1 = new System.Windows.Forms.Label();
            this.numStep = new System.Windows.Forms.NumericUpDown();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblFigures = new System.Windows.Forms.Label();
            this.lblStep = new System.Windows.Forms.Label();
            this.lblNumbers = new System.Windows.Forms.Label();
            this.pgReplace = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNewText = new System.Windows.Forms.Label();
            this.lblOldText = new System.Windows.Forms.Label();
            this.txtNewText = new System.Windows.Forms.TextBox();
            this.txtOldText = new System.Windows.Forms.TextBox();
            this.lblTexte = new System.Windows.Forms.Label();
            this.chkReplace = new System.Windows.Forms.CheckBox();
            this.lblReplace = new System.Windows.Forms.Label();
            this.pgInsert = new System.Windows.Forms.TabPage();
            this.lblPosition2 = new System.Windows.Forms.Label();
            this.lblPosition1 = new System.Windows.Forms.Label();
            this.numPosition = new System.Windows.Forms.NumericUpDown();
            this.txtInsert = new System.Windows.Forms.TextBox();
            this.lblInsert = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInsertExplaination = new System.Windows.Forms.Label();
            this.chkInsert = new System.Windows.Forms.CheckBox();
            this.lblInsertHeader = new System.Windows.Forms.Label();
            this.pgCut = new System.Windows.Forms.TabPage();
            this.lblCutExplaination = new System.Windows.Forms.Label();
            this.lblBefore2 = new System.Windows.Forms.Label();
            this.lblBefore1 = new System.Windows.Forms.Label();
            this.numBefore = new System.Windows.Forms.NumericUpDown();
            this.lblAfter2 = new System.Windows.Forms.Label();
            this.lblAfter1 = new System.Windows.Forms.Label();
            this.numAfter = new System.Windows.Forms.NumericUpDown();
            this.lblCut = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkCut = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pgExtension = new System.Windows.Forms.TabPage();
            this.lblExtensionExplaination = new System.Windows.Forms.Label();
            this.lblExtension = new System.Windows.Forms.Label();
            this.lblExplaination = new System.Windows.Forms.Label();
            this.lblNewExtension = new System.Windows.Forms.Label();
            this.lblOldExtension = new System.Windows.Forms.Label();
            this.txtNewExtension = new System.Windows.Forms.TextBox();
            this.txtOldExtension = new System.Windows.Forms.TextBox();
            this.chkExtension = new System.Windows.Forms.CheckBox();
            this.lblExtensionHeader = new System.Windows.Forms.Label();
            this.pgDate = new System.Windows.Forms.TabPage();
            this.lblAccess = new System.Windows.Forms.Label();
            this.lblChanged = new System.Windows.Forms.Label();
            this.lblCreated = new System.Windows.Forms.Label();
            this.dtAccessed = new System.Windows.Forms.DateTimePicker();
            this.dtChanged = new System.Windows.Forms.DateTimePicker();
            this.dtCreated = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.chkChangeDate = new System.Windows.Forms.CheckBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.pgAttribute = new System.Windows.Forms.TabPage();
            this.chkIgnoreReadOnly = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkArchive = new System.Windows.Forms.CheckBox();
            this.chkReadOnly = new System.Windows.Forms.CheckBox();
            this.chkHidden = new System.Windows.Forms.CheckBox();
            this.lblAttributes = new System.Windows.Forms.Label();
            this.chkAttributes = new System.Windows.Forms.CheckBox();
            this.lblAttributesHeader = new System.Windows.Forms.Label();
            this.pgCopy = new System.Windows.Forms.TabPage();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMovePath = new System.Windows.Forms.TextBox();
            this.txtCopyPath = new System.Windows.Forms.TextBox();
            this.rbtMove = new System.Windows.Forms.RadioButton();
            this.rbtCopy = new System.Windows.Forms.RadioButton();
            this.rbtNotCopy = new System.Windows.Forms.RadioButton();
            this.lblCopyHeader = new System.Windows.Forms.Label();
            this.pgDouble = new System.Windows.Forms.TabPage();
            this.rbtAddCounter = new System.Windows.Forms.RadioButton();
            this.txtAddText = new System.Windows.Forms.TextBox();
            this.rbtAddText = new System.Windows.Forms.RadioButton();
            this.rbtSkipFile = new System.Windows.Forms.RadioButton();
            this.lblMistake = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.statusBar.SuspendLayout();
            this.menuBar.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.splitScreen.Panel1.SuspendLayout();
            this.splitScreen.Panel2.SuspendLayout();
            this.splitScreen.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.pgRename.SuspendLayout();
            this.pgNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFigures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
            this.pgReplace.SuspendLayout();
            this.pgInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPosition)).BeginInit();
            this.pgCut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAfter)).BeginInit();
            this.pgExtension.SuspendLayout();
            this.pgDate.SuspendLayout();
            this.pgAttribute.SuspendLayout();
            this.pgCopy.SuspendLayout();
            this.pgDouble.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusMessage});
            this.statusBar.Location = new System.Drawing.Point(0, 383);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(574, 22);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 0;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusMessage
            // 
            this.statusMessage.BackColor = System.Drawing.SystemColors.Window;
            this.statusMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusMessage.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusMessage.Name = "statusMessage";
            this.statusMessage.Size = new System.Drawing.Size(4, 17);
            this.statusMessage.Visible = false;
            this.statusMessage.TextChanged += new System.EventHandler(this.statusMessage_OnTextChanged);
            // 
            // menuBar
            // 
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRenamers,
            this.menuSettings});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.ShowItemToolTips = true;
            this.menuBar.Size = new System.Drawing.Size(574, 24);
            this.menuBar.TabIndex = 1;
            this.menuBar.Text = "menuBar";
            // 
            // menuRenamers
            // 
            this.menuRenamers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdd,
            this.menuDelete,
            this.menuActionRename,
            this.toolStripSeparator2,
            this.menuClose});
            this.menuRenamers.Name = "menuRenamers";
            this.menuRenamers.Size = new System.Drawing.Size(112, 20);
            this.menuRenamers.Text = "Umbenennungen";
            this.menuRenamers.ToolTipText = "Erstellen und bearbeiten von Umbenennungen. Die Umbenennungen werden automatisch " +
                "gespeichert.";
            // 
            // menuAdd
            // 
            this.menuAdd.Image = ((System.Drawing.Image)(resources.GetObject("menuAdd.Image")));
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Size = new System.Drawing.Size(146, 22);
            this.menuAdd.Text = "Hinzufügen";
            this.menuAdd.ToolTipText = "Umbenennung zur Liste hinzufügen";
            this.menuAdd.Click += new System.EventHandler(this.btnAdd_OnClick);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = ((System.Drawing.Image)(resources.GetObject("menuDelete.Image")));
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(146, 22);
            this.menuDelete.Text = "Löschen";
            this.menuDelete.ToolTipText = "Umbenennung aus der Liste löschen";
            this.menuDelete.Click += new System.EventHandler(this.btnDelete_OnClick);
            // 
            // menuActionRename
            // 
            this.menuActionRename.Image = ((System.Drawing.Image)(resources.GetObject("menuActionRename.Image")));
            this.menuActionRename.Name = "menuActionRename";
            this.menuActionRename.Size = new System.Drawing.Size(146, 22);
            this.menuActionRename.Text = "Umbenennen";
            this.menuActionRename.ToolTipText = "Ausgewählte Umbenennung umbenennen";
            this.menuActionRename.Click += new System.EventHandler(this.RenameAction);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // menuClose
            // 
            this.menuClose.Image = ((System.Drawing.Image)(resources.GetObject("menuClose.Image")));
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(146, 22);
            this.menuClose.Text = "&Schließen";
            this.menuClose.ToolTipText = "Umbenennungen Auswählen schließen";
            this.menuClose.Click += new System.EventHandler(this.menuClose_OnClick);
            // 
            // menuSettings
            // 
            this.menuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRename,
            this.menuNumbers,
            this.menuReplace,
            this.menuInsert,
            this.menuCut,
            this.menuExtension,
            this.menuDate,
            this.menuAttribute,
            this.menuCopy,
            this.menuError});
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Size = new System.Drawing.Size(90, 20);
            this.menuSettings.Text = "Einstellungen";
            this.menuSettings.ToolTipText = "Fortgeschrittene Funktionen zur Definition von Umbenennungen";
            // 
            // menuRename
            // 
            this.menuRename.Name = "menuRename";
            this.menuRename.Size = new System.Drawing.Size(146, 22);
            this.menuRename.Text = "Umbenennen";
            this.menuRename.ToolTipText = "Umbenennung definieren";
            this.menuRename.Click += new System.EventHandler(this.menuRename_OnClick);
            // 
            // menuNumbers
            // 
            this.menuNumbers.Name = "menuNumbers";
            this.menuNumbers.Size = new System.Drawing.Size(146, 22);
            this.menuNumbers.Text = "Zähler";
            this.menuNumbers.ToolTipText = "Zähler konfigurieren";
            this.menuNumbers.Click += new System.EventHandler(this.menuNumbers_OnClick);
            // 
            // menuReplace
            // 
            this.menuReplace.Name = "menuReplace";
            this.menuReplace.Size = new System.Drawing.Size(146, 22);
            this.menuReplace.Text = "Ersetzen";
            this.menuReplace.ToolTipText = "Ersetzen von Teilen des Dateinamens";
            this.menuReplace.Click += new System.EventHandler(this.menuReplace_OnClick);
            // 
            // menuInsert
            // 
            this.menuInsert.Name = "menuInsert";
            this.menuInsert.Size = new System.Drawing.Size(146, 22);
            this.menuInsert.Text = "Einsetzen";
            this.menuInsert.ToolTipText = "Einsetzen";
            this.menuInsert.Click += new System.EventHandler(this.menuInsert_OnClick);
            // 
            // menuCut
            // 
            this.menuCut.Name = "menuCut";
            this.menuCut.Size = new System.Drawing.Size(146, 22);
            this.menuCut.Text = "Schneiden";
            this.menuCut.ToolTipText = "Schneiden";
            this.menuCut.Click += new System.EventHandler(this.menuCut_OnClick);
            // 
            // menuExtension
            // 
            this.menuExtension.Name = "menuExtension";
            this.menuExtension.Size = new System.Drawing.Size(146, 22);
            this.menuExtension.Text = "Erweiterung";
            this.menuExtension.ToolTipText = "Erweiterung";
            this.menuExtension.Click += new System.EventHandler(this.menuExtension_OnClick);
            // 
            // menuDate
            // 
            this.menuDate.Name = "menuDate";
            this.menuDate.Size = new System.Drawing.Size(146, 22);
            this.menuDate.Text = "Datum";
            this.menuDate.ToolTipText = "Datum setzen";
            this.menuDate.Click += new System.EventHandler(this.menuDate_OnClick);
            // 
            // menuAttribute
            // 
            this.menuAttribute.Name = "menuAttribute";
            this.menuAttribute.Size = new System.Drawing.Size(146, 22);
            this.menuAttribute.Text = "Attribute";
            this.menuAttribute.ToolTipText = "Attribute setzen";
            this.menuAttribute.Click += new System.EventHandler(this.menuAttribute_OnClick);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(146, 22);
            this.menuCopy.Text = "Kopieren";
            this.menuCopy.ToolTipText = "Kopieren";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_OnClick);
            // 
            // menuError
            // 
            this.menuError.Name = "menuError";
            this.menuError.Size = new System.Drawing.Size(146, 22);
            this.menuError.Text = "Fehler";
            this.menuError.ToolTipText = "Fehler";
            this.menuError.Click += new System.EventHandler(this.menuError_OnClick);
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStartRename,
            this.toolStripSeparator3,
            this.btnUndo,
            this.btnRedo,
            this.toolStripSeparator4,
            this.btnAdd,
            this.btnDelete,
            this.btnRename,
            this.toolStripSeparator1,
            this.btnClose,
            this.toolStripSeparator5,
            this.cbActions});
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(574, 25);
            this.toolBar.TabIndex = 2;
            this.toolBar.Text = "toolBar";
            // 
            // btnStartRename
            // 
            this.btnStartRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStartRename.Image = ((System.Drawing.Image)(resources.GetObject("btnStartRename.Image")));
            this.btnStartRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStartRename.Name = "btnStartRename";
            this.btnStartRename.Size = new System.Drawing.Size(23, 22);
            this.btnStartRename.Text = "Umbenennen";
            this.btnStartRename.ToolTipText = "Die Vorschau für die Umbenennung der markierten Dateien anzeigen";
            this.btnStartRename.Click += new System.EventHandler(this.btnStartRename_OnClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnUndo
            // 
            this.btnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUndo.Enabled = false;
            this.btnUndo.Image = ((System.Drawing.Image)(resources.GetObject("btnUndo.Image")));
            this.btnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(23, 22);
            this.btnUndo.Text = "Undo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_OnClick);
            // 
            // btnRedo
            // 
            this.btnRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRedo.Enabled = false;
            this.btnRedo.Image = ((System.Drawing.Image)(resources.GetObject("btnRedo.Image")));
            this.btnRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(23, 22);
            this.btnRedo.Text = "Redo";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_OnClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.ToolTipText = "Umbenennung zur Liste hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_OnClick);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "toolStripButton2";
            this.btnDelete.ToolTipText = "Umbenennung aus der Liste löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_OnClick);
            // 
            // btnRename
            // 
            this.btnRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRename.Image = ((System.Drawing.Image)(resources.GetObject("btnRename.Image")));
            this.btnRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(23, 22);
            this.btnRename.Text = "Ausgewählte Umbenennung umbenennen";
            this.btnRename.Click += new System.EventHandler(this.RenameAction);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(23, 22);
            this.btnClose.ToolTipText = "Umbenennungen Auswählen schließen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_OnClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // cbActions
            // 
            this.cbActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActions.Name = "cbActions";
            this.cbActions.Size = new System.Drawing.Size(140, 25);
            this.cbActions.ToolTipText = "Verwalten der gespeicherten Umbenennungen";
            this.cbActions.SelectedIndexChanged += new System.EventHandler(this.cbActions_OnSelectedIndexChanged);
            this.cbActions.DropDownClosed += new System.EventHandler(this.cbActions_OnDropDownClosed);
            // 
            // splitScreen
            // 
            this.splitScreen.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.splitScreen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitScreen.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitScreen.IsSplitterFixed = true;
            this.splitScreen.Location = new System.Drawing.Point(0, 49);
            this.splitScreen.Name = "splitScreen";
            // 
            // splitScreen.Panel1
            // 
            this.splitScreen.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitScreen.Panel1.Controls.Add(this.treeView);
            // 
            // splitScreen.Panel2
            // 
            this.splitScreen.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitScreen.Panel2.Controls.Add(this.tabControl);
            this.splitScreen.Size = new System.Drawing.Size(563, 321);
            this.splitScreen.SplitterDistance = 135;
            this.splitScreen.TabIndex = 3;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            treeNode1.Name = "ndRename";
            treeNode1.Tag = "";
            treeNode1.Text = "Umbenennen";
            treeNode1.ToolTipText = "Umbenennung definieren";
            treeNode2.Name = "ndNumbers";
            treeNode2.Tag = "";
            treeNode2.Text = "Zähler";
            treeNode2.ToolTipText = "Zähler konfigurieren";
            treeNode3.Name = "ndReplace";
            treeNode3.Tag = "";
            treeNode3.Text = "Ersetzen";
            treeNode3.ToolTipText = "Ersetzen von Teilen des Dateinamens";
            treeNode4.Name = "ndInsert";
            treeNode4.Tag = "";
            treeNode4.Text = "Einsetzen";
            treeNode4.ToolTipText = "Einsetzen";
            treeNode5.Name = "ndCut";
            treeNode5.Text = "Schneiden";
            treeNode5.ToolTipText = "Schneiden";
            treeNode6.Name = "ndExtension";
            treeNode6.Tag = "";
            treeNode6.Text = "Erweiterung";
            treeNode6.ToolTipText = "Erweiterung";
            treeNode7.Name = "ndDate";
            treeNode7.Tag = "";
            treeNode7.Text = "Datum";
            treeNode7.ToolTipText = "Datum setzen";
            treeNode8.Name = "ndAttribute";
            treeNode8.Tag = "";
            treeNode8.Text = "Attribute";
            treeNode8.ToolTipText = "Attribute setzen";
            treeNode9.Name = "ndCopy";
            treeNode9.Tag = "";
            treeNode9.Text = "Kopieren";
            treeNode9.ToolTipText = "Kopieren";
            treeNode10.Name = "ndDouble";
            treeNode10.Tag = "";
            treeNode10.Text = "Doppelt";
            treeNode10.ToolTipText = "Behandlung doppelter Dateinamen";
            treeNode11.Name = "ndClose";
            treeNode11.Text = "Schließen";
            treeNode11.ToolTipText = "Optionen schließen";
            treeNode12.Name = "ndSettings";
            treeNode12.Tag = "pgRename";
            treeNode12.Text = "Einstellungen";
            treeNode12.ToolTipText = "Umbenennung definieren";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new System.Drawing.Size(131, 317);
            this.treeView.TabIndex = 0;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_OnNodeMouseClick);
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_OnKeyDown);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.pgRename);
            this.tabControl.Controls.Add(this.pgNumbers);
            this.tabControl.Controls.Add(this.pgReplace);
            this.tabControl.Controls.Add(this.pgInsert);
            this.tabControl.Controls.Add(this.pgCut);
            this.tabControl.Controls.Add(this.pgExtension);
            this.tabControl.Controls.Add(this.pgDate);
            this.tabControl.Controls.Add(this.pgAttribute);
            this.tabControl.Controls.Add(this.pgCopy);
            this.tabControl.Controls.Add(this.pgDouble);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(420, 317);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_OnSelectedIndexChanged);
            this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_OnKeyDown);
            // 
            // pgRename
            // 
            this.pgRename.BackColor = System.Drawing.SystemColors.Window;
            this.pgRename.Controls.Add(this.btnClear);
            this.pgRename.Controls.Add(this.lblHelp);
            this.pgRename.Controls.Add(this.lblFileName);
            this.pgRename.Controls.Add(this.lblRename);
            this.pgRename.Controls.Add(this.lstRename);
            this.pgRename.Controls.Add(this.txtRename);
            this.pgRename.Location = new System.Drawing.Point(4, 22);
            this.pgRename.Name = "pgRename";
            this.pgRename.Padding = new System.Windows.Forms.Padding(3);
            this.pgRename.Size = new System.Drawing.Size(412, 291);
            this.pgRename.TabIndex = 0;
            this.pgRename.Text = "Umbenennen";
            this.pgRename.ToolTipText = "Umbenennung definieren";
            this.pgRename.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(349, 29);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(45, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_OnClick);
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblHelp.AutoSize = true;
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Location = new System.Drawing.Point(266, 64);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(140, 13);
            this.lblHelp.TabIndex = 4;
            this.lblHelp.Text = "Doppelklick zum Auswählen";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(17, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(203, 13);
            this.lblFileName.TabIndex = 3;
            this.lblFileName.Text = "Legen Sie hier die \'Rename\' Funktion fest";
            // 
            // lblRename
            // 
            this.lblRename.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblRename.AutoSize = true;
            this.lblRename.BackColor = System.Drawing.Color.Transparent;
            this.lblRename.Location = new System.Drawing.Point(17, 64);
            this.lblRename.Name = "lblRename";
            this.lblRename.Size = new System.Drawing.Size(109, 13);
            this.lblRename.TabIndex = 2;
            this.lblRename.Text = "Verfügbare Bausteine";
            // 
            // lstRename
            // 
            this.lstRename.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPatterns,
            this.colDescription,
            this.colEnd});
            this.lstRename.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstRename.FullRowSelect = true;
            this.lstRename.GridLines = true;
            this.lstRename.HideSelection = false;
            this.lstRename.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13});
            this.lstRename.Location = new System.Drawing.Point(3, 80);
            this.lstRename.MultiSelect = false;
            this.lstRename.Name = "lstRename";
            this.lstRename.OwnerDraw = true;
            this.lstRename.ShowItemToolTips = true;
            this.lstRename.Size = new System.Drawing.Size(406, 208);
            this.lstRename.TabIndex = 1;
            this.lstRename.UseCompatibleStateImageBehavior = false;
            this.lstRename.View = System.Windows.Forms.View.Details;
            this.lstRename.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstRename_OnMouseDoubleClick);
            this.lstRename.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lstRename_OnDrawColumnHeader);
            this.lstRename.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lstRename_OnDrawItem);
            // 
            // colPatterns
            // 
            this.colPatterns.Text = "Bausteine";
            this.colPatterns.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Beschreibung";
            this.colDescription.Width = 320;
            // 
            // colEnd
            // 
            this.colEnd.Text = "";
            // 
            // txtRename
            // 
            this.txtRename.Location = new System.Drawing.Point(17, 31);
            this.txtRename.Name = "txtRename";
            this.txtRename.Size = new System.Drawing.Size(326, 20);
            this.txtRename.TabIndex = 0;
            // 
            // pgNumbers
            // 
            this.pgNumbers.BackColor = System.Drawing.SystemColors.Window;
            this.pgNumbers.Controls.Add(this.lblCounter);
            this.pgNumbers.Controls.Add(this.btnReset);
            this.pgNumbers.Controls.Add(this.numCounter);
            this.pgNumbers.Controls.Add(this.rbtVariable);
            this.pgNumbers.Controls.Add(this.rbtFixed);
            this.pgNumbers.Controls.Add(this.numFigures);
            this.pgNumbers.Controls.Add(this.lblCounter1);
            this.pgNumbers.Controls.Add(this.numStep);
            this.pgNumbers.Controls.Add(this.lblStart);
            this.pgNumbers.Controls.Add(this.lblFigures);
            this.pgNumbers.Controls.Add(this.lblStep);
            this.pgNumbers.Controls.Add(this.lblNumbers);
            this.pgNumbers.Location = new System.Drawing.Point(4, 22);
            this.pgNumbers.Name = "pgNumbers";
            this.pgNumbers.Size = new System.Drawing.Size(412, 291);
            this.pgNumbers.TabIndex = 2;
            this.pgNumbers.Text = "Zähler";
            this.pgNumbers.ToolTipText = "Zähler konfigurieren";
            this.pgNumbers.UseVisualStyleBackColor = true;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblCounter.Location = new System.Drawing.Point(181, 80);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(46, 13);
            this.lblCounter.TabIndex = 14;
            this.lblCounter.Text = "erhöhen";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(27, 221);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "Rücksetzen";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_OnClick);
            // 
            // numCounter
            // 
            this.numCounter.Location = new System.Drawing.Point(136, 224);
            this.numCounter.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numCounter.Name = "numCounter";
            this.numCounter.Size = new System.Drawing.Size(39, 20);
            this.numCounter.TabIndex = 12;
            this.numCounter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbtVariable
            // 
            this.rbtVariable.AutoSize = true;
            this.rbtVariable.BackColor = System.Drawing.Color.Transparent;
            this.rbtVariable.Location = new System.Drawing.Point(27, 156);
            this.rbtVariable.Name = "rbtVariable";
            this.rbtVariable.Size = new System.Drawing.Size(63, 17);
            this.rbtVariable.TabIndex = 9;
            this.rbtVariable.TabStop = true;
            this.rbtVariable.Text = "Variabel";
            this.rbtVariable.UseVisualStyleBackColor = false;
            // 
            // rbtFixed
            // 
            this.rbtFixed.AutoSize = true;
            this.rbtFixed.BackColor = System.Drawing.Color.Transparent;
            this.rbtFixed.Location = new System.Drawing.Point(27, 133);
            this.rbtFixed.Name = "rbtFixed";
            this.rbtFixed.Size = new System.Drawing.Size(45, 17);
            this.rbtFixed.TabIndex = 8;
            this.rbtFixed.TabStop = true;
            this.rbtFixed.Text = "Fest";
            this.rbtFixed.UseVisualStyleBackColor = false;
            this.rbtFixed.CheckedChanged += new System.EventHandler(this.rbtFixed_OnCheckedChanged);
            // 
            // numFigures
            // 
            this.numFigures.Location = new System.Drawing.Point(136, 146);
            this.numFigures.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numFigures.Name = "numFigures";
            this.numFigures.Size = new System.Drawing.Size(39, 20);
            this.numFigures.TabIndex = 7;
            this.numFigures.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCounter1
            // 
            this.lblCounter1.AutoSize = true;
            this.lblCounter1.BackColor = System.Drawing.Color.Transparent;
            this.lblCounter1.Location = new System.Drawing.Point(27, 80);
            this.lblCounter1.Name = "lblCounter1";
            this.lblCounter1.Size = new System.Drawing.Size(103, 13);
            this.lblCounter1.TabIndex = 5;
            this.lblCounter1.Text = "Zähler pro Datei um ";
            // 
            // numStep
            // 
            this.numStep.Location = new System.Drawing.Point(136, 78);
            this.numStep.Name = "numStep";
            this.numStep.Size = new System.Drawing.Size(39, 20);
            this.numStep.TabIndex = 4;
            this.numStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.Location = new System.Drawing.Point(16, 182);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(383, 13);
            this.lblStart.TabIndex = 3;
            this.lblStart.Text = "Startposition  ____________________________________________________";
            // 
            // lblFigures
            // 
            this.lblFigures.AutoSize = true;
            this.lblFigures.BackColor = System.Drawing.Color.Transparent;
            this.lblFigures.Location = new System.Drawing.Point(16, 107);
            this.lblFigures.Name = "lblFigures";
            this.lblFigures.Size = new System.Drawing.Size(382, 13);
            this.lblFigures.TabIndex = 2;
            this.lblFigures.Text = "Stellenzahl  _____________________________________________________";
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.BackColor = System.Drawing.Color.Transparent;
            this.lblStep.Location = new System.Drawing.Point(16, 50);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(380, 13);
            this.lblStep.TabIndex = 1;
            this.lblStep.Text = "Schrittweite  ____________________________________________________";
            // 
            // lblNumbers
            // 
            this.lblNumbers.AutoSize = true;
            this.lblNumbers.BackColor = System.Drawing.Color.Transparent;
            this.lblNumbers.Location = new System.Drawing.Point(16, 19);
            this.lblNumbers.Name = "lblNumbers";
            this.lblNumbers.Size = new System.Drawing.Size(213, 13);
            this.lblNumbers.TabIndex = 0;
            this.lblNumbers.Text = "Legen Sie hier die verwendeten Zahlen fest";
            // 
            // pgReplace
            // 
            this.pgReplace.BackColor = System.Drawing.SystemColors.Window;
            this.pgReplace.Controls.Add(this.label3);
            this.pgReplace.Controls.Add(this.lblNewText);
            this.pgReplace.Controls.Add(this.lblOldText);
            this.pgReplace.Controls.Add(this.txtNewText);
            this.pgReplace.Controls.Add(this.txtOldText);
            this.pgReplace.Controls.Add(this.lblTexte);
            this.pgReplace.Controls.Add(this.chkReplace);
            this.pgReplace.Controls.Add(this.lblReplace);
            this.pgReplace.Location = new System.Drawing.Point(4, 22);
            this.pgReplace.Name = "pgReplace";
            this.pgReplace.Padding = new System.Windows.Forms.Padding(3);
            this.pgReplace.Size = new System.Drawing.Size(412, 291);
            this.pgReplace.TabIndex = 1;
            this.pgReplace.Text = "Ersetzen";
            this.pgReplace.ToolTipText = "Ersetzen von Teilen des ursprünglichen Dateinamens. Diese Funktion erfordert den " +
                "#name Baustein.";
            this.pgReplace.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(379, 30);
            this.label3.TabIndex = 7;
            this.label3.Text = "Mit dieser Funktion können Sie Teile in den ursprünglichen urspünglichen Dateinam" +
                "en einsetzen. Diese Funktion erfordert den #name Baustein.";
            // 
            // lblNewText
            // 
            this.lblNewText.AutoSize = true;
            this.lblNewText.BackColor = System.Drawing.Color.Transparent;
            this.lblNewText.Location = new System.Drawing.Point(19, 228);
            this.lblNewText.Name = "lblNewText";
            this.lblNewText.Size = new System.Drawing.Size(60, 13);
            this.lblNewText.TabIndex = 6;
            this.lblNewText.Text = "Neuer Text";
            // 
            // lblOldText
            // 
            this.lblOldText.AutoSize = true;
            this.lblOldText.BackColor = System.Drawing.Color.Transparent;
            this.lblOldText.Location = new System.Drawing.Point(19, 172);
            this.lblOldText.Name = "lblOldText";
            this.lblOldText.Size = new System.Drawing.Size(175, 13);
            this.lblOldText.TabIndex = 5;
            this.lblOldText.Text = "Zu ersetzender Text im Dateinamen";
            // 
            // txtNewText
            // 
            this.txtNewText.Location = new System.Drawing.Point(19, 244);
            this.txtNewText.Name = "txtNewText";
            this.txtNewText.Size = new System.Drawing.Size(376, 20);
            this.txtNewText.TabIndex = 4;
            // 
            // txtOldText
            // 
            this.txtOldText.Location = new System.Drawing.Point(19, 188);
            this.txtOldText.Name = "txtOldText";
            this.txtOldText.Size = new System.Drawing.Size(376, 20);
            this.txtOldText.TabIndex = 3;
            // 
            // lblTexte
            // 
            this.lblTexte.AutoSize = true;
            this.lblTexte.BackColor = System.Drawing.Color.Transparent;
            this.lblTexte.Location = new System.Drawing.Point(16, 139);
            this.lblTexte.Name = "lblTexte";
            this.lblTexte.Size = new System.Drawing.Size(376, 13);
            this.lblTexte.TabIndex = 2;
            this.lblTexte.Text = "Texte  ________________________________________________________";
            // 
            // chkReplace
            // 
            this.chkReplace.AutoSize = true;
            this.chkReplace.BackColor = System.Drawing.Color.Transparent;
            this.chkReplace.Location = new System.Drawing.Point(40, 48);
            this.chkReplace.Name = "chkReplace";
            this.chkReplace.Size = new System.Drawing.Size(193, 17);
            this.chkReplace.TabIndex = 1;
            this.chkReplace.Text = "Einen Text im Dateinamen ersetzen";
            this.chkReplace.UseVisualStyleBackColor = false;
            this.chkReplace.CheckedChanged += new System.EventHandler(this.chkReplace_OnCheckedChanged);
            // 
            // lblReplace
            // 
            this.lblReplace.AutoSize = true;
            this.lblReplace.BackColor = System.Drawing.Color.Transparent;
            this.lblReplace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplace.Location = new System.Drawing.Point(16, 19);
            this.lblReplace.Name = "lblReplace";
            this.lblReplace.Size = new System.Drawing.Size(323, 13);
            this.lblReplace.TabIndex = 0;
            this.lblReplace.Text = "Geben Sie hier den Teil des Dateinames an, der ersetzt werden soll";
            // 
            // pgInsert
            // 
            this.pgInsert.BackColor = System.Drawing.SystemColors.Window;
            this.pgInsert.Controls.Add(this.lblPosition2);
            this.pgInsert.Controls.Add(this.lblPosition1);
            this.pgInsert.Controls.Add(this.numPosition);
            this.pgInsert.Controls.Add(this.txtInsert);
            this.pgInsert.Controls.Add(this.lblInsert);
            this.pgInsert.Controls.Add(this.label1);
            this.pgInsert.Controls.Add(this.lblInsertExplaination);
            this.pgInsert.Controls.Add(this.chkInsert);
            this.pgInsert.Controls.Add(this.lblInsertHeader);
            this.pgInsert.Location = new System.Drawing.Point(4, 22);
            this.pgInsert.Name = "pgInsert";
            this.pgInsert.Size = new System.Drawing.Size(412, 291);
            this.pgInsert.TabIndex = 10;
            this.pgInsert.Text = "Einsetzen";
            this.pgInsert.ToolTipText = "Einsetzen von Text in den ursprünglichen Dateinamen";
            this.pgInsert.UseVisualStyleBackColor = true;
            // 
            // lblPosition2
            // 
            this.lblPosition2.AutoSize = true;
            this.lblPosition2.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition2.Location = new System.Drawing.Point(161, 175);
            this.lblPosition2.Name = "lblPosition2";
            this.lblPosition2.Size = new System.Drawing.Size(215, 13);
            this.lblPosition2.TabIndex = 9;
            this.lblPosition2.Text = "Zeichen im Dateinamen den Text einsetzen.";
            // 
            // lblPosition1
            // 
            this.lblPosition1.AutoSize = true;
            this.lblPosition1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition1.Location = new System.Drawing.Point(40, 175);
            this.lblPosition1.Name = "lblPosition1";
            this.lblPosition1.Size = new System.Drawing.Size(59, 13);
            this.lblPosition1.TabIndex = 8;
            this.lblPosition1.Text = "Nach dem ";
            // 
            // numPosition
            // 
            this.numPosition.Location = new System.Drawing.Point(105, 173);
            this.numPosition.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numPosition.Name = "numPosition";
            this.numPosition.Size = new System.Drawing.Size(50, 20);
            this.numPosition.TabIndex = 7;
            this.numPosition.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtInsert
            // 
            this.txtInsert.Location = new System.Drawing.Point(40, 239);
            this.txtInsert.Name = "txtInsert";
            this.txtInsert.Size = new System.Drawing.Size(186, 20);
            this.txtInsert.TabIndex = 6;
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = true;
            this.lblInsert.BackColor = System.Drawing.Color.Transparent;
            this.lblInsert.Location = new System.Drawing.Point(40, 223);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(279, 13);
            this.lblInsert.TabIndex = 5;
            this.lblInsert.Text = "Text, der nach der angegebenen Position eingesetzt wird.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(377, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Einsetzen  _____________________________________________________";
            // 
            // lblInsertExplaination
            // 
            this.lblInsertExplaination.BackColor = System.Drawing.Color.Transparent;
            this.lblInsertExplaination.Location = new System.Drawing.Point(16, 86);
            this.lblInsertExplaination.Name = "lblInsertExplaination";
            this.lblInsertExplaination.Size = new System.Drawing.Size(346, 30);
            this.lblInsertExplaination.TabIndex = 3;
            this.lblInsertExplaination.Text = "Mit dieser Funktion können Sie Teile in den ursprünglichen Dateinamen einsetzen." +
                " Diese Funktion erfordert den #name Baustein.";
            // 
            // chkInsert
            // 
            this.chkInsert.AutoSize = true;
            this.chkInsert.BackColor = System.Drawing.Color.Transparent;
            this.chkInsert.Location = new System.Drawing.Point(40, 48);
            this.chkInsert.Name = "chkInsert";
            this.chkInsert.Size = new System.Drawing.Size(217, 17);
            this.chkInsert.TabIndex = 2;
            this.chkInsert.Text = "Einen Text in den Dateinamen einsetzen";
            this.chkInsert.UseVisualStyleBackColor = false;
            this.chkInsert.CheckedChanged += new System.EventHandler(this.chkInsert_OnCheckedChanged);
            // 
            // lblInsertHeader
            // 
            this.lblInsertHeader.AutoSize = true;
            this.lblInsertHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblInsertHeader.Location = new System.Drawing.Point(16, 19);
            this.lblInsertHeader.Name = "lblInsertHeader";
            this.lblInsertHeader.Size = new System.Drawing.Size(346, 13);
            this.lblInsertHeader.TabIndex = 1;
            this.lblInsertHeader.Text = "Geben Sie hier an, ob ein Teil in den Dateinamen eingesetzt werden soll";
            // 
            // pgCut
            // 
            this.pgCut.BackColor = System.Drawing.SystemColors.Window;
            this.pgCut.Controls.Add(this.lblCutExplaination);
            this.pgCut.Controls.Add(this.lblBefore2);
            this.pgCut.Controls.Add(this.lblBefore1);
            this.pgCut.Controls.Add(this.numBefore);
            this.pgCut.Controls.Add(this.lblAfter2);
            this.pgCut.Controls.Add(this.lblAfter1);
            this.pgCut.Controls.Add(this.numAfter);
            this.pgCut.Controls.Add(this.lblCut);
            this.pgCut.Controls.Add(this.label8);
            this.pgCut.Controls.Add(this.chkCut);
            this.pgCut.Controls.Add(this.label9);
            this.pgCut.Location = new System.Drawing.Point(4, 22);
            this.pgCut.Name = "pgCut";
            this.pgCut.Size = new System.Drawing.Size(412, 291);
            this.pgCut.TabIndex = 9;
            this.pgCut.Text = "Schneiden";
            this.pgCut.ToolTipText = "Schneiden";
            this.pgCut.UseVisualStyleBackColor = true;
            // 
            // lblCutExplaination
            // 
            this.lblCutExplaination.AutoSize = true;
            this.lblCutExplaination.BackColor = System.Drawing.Color.Transparent;
            this.lblCutExplaination.Location = new System.Drawing.Point(16, 247);
            this.lblCutExplaination.Name = "lblCutExplaination";
            this.lblCutExplaination.Size = new System.Drawing.Size(241, 13);
            this.lblCutExplaination.TabIndex = 22;
            this.lblCutExplaination.Text = "Der Wert 0 bedeutet, dass nicht geschnitten wird.";
            // 
            // lblBefore2
            // 
            this.lblBefore2.AutoSize = true;
            this.lblBefore2.BackColor = System.Drawing.Color.Transparent;
            this.lblBefore2.Location = new System.Drawing.Point(165, 174);
            this.lblBefore2.Name = "lblBefore2";
            this.lblBefore2.Size = new System.Drawing.Size(186, 13);
            this.lblBefore2.TabIndex = 21;
            this.lblBefore2.Text = "Zeichen im Dateinamen abschneiden.";
            // 
            // lblBefore1
            // 
            this.lblBefore1.AutoSize = true;
            this.lblBefore1.BackColor = System.Drawing.Color.Transparent;
            this.lblBefore1.Location = new System.Drawing.Point(44, 174);
            this.lblBefore1.Name = "lblBefore1";
            this.lblBefore1.Size = new System.Drawing.Size(49, 13);
            this.lblBefore1.TabIndex = 20;
            this.lblBefore1.Text = "Vor dem ";
            // 
            // numBefore
            // 
            this.numBefore.Location = new System.Drawing.Point(109, 172);
            this.numBefore.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numBefore.Name = "numBefore";
            this.numBefore.Size = new System.Drawing.Size(50, 20);
            this.numBefore.TabIndex = 19;
            // 
            // lblAfter2
            // 
            this.lblAfter2.AutoSize = true;
            this.lblAfter2.BackColor = System.Drawing.Color.Transparent;
            this.lblAfter2.Location = new System.Drawing.Point(165, 210);
            this.lblAfter2.Name = "lblAfter2";
            this.lblAfter2.Size = new System.Drawing.Size(186, 13);
            this.lblAfter2.TabIndex = 18;
            this.lblAfter2.Text = "Zeichen im Dateinamen abschneiden.";
            // 
            // lblAfter1
            // 
            this.lblAfter1.AutoSize = true;
            this.lblAfter1.BackColor = System.Drawing.Color.Transparent;
            this.lblAfter1.Location = new System.Drawing.Point(44, 210);
            this.lblAfter1.Name = "lblAfter1";
            this.lblAfter1.Size = new System.Drawing.Size(59, 13);
            this.lblAfter1.TabIndex = 17;
            this.lblAfter1.Text = "Nach dem ";
            // 
            // numAfter
            // 
            this.numAfter.Location = new System.Drawing.Point(109, 208);
            this.numAfter.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numAfter.Name = "numAfter";
            this.numAfter.Size = new System.Drawing.Size(50, 20);
            this.numAfter.TabIndex = 16;
            // 
            // lblCut
            // 
            this.lblCut.AutoSize = true;
            this.lblCut.BackColor = System.Drawing.Color.Transparent;
            this.lblCut.Location = new System.Drawing.Point(16, 139);
            this.lblCut.Name = "lblCut";
            this.lblCut.Size = new System.Drawing.Size(375, 13);
            this.lblCut.TabIndex = 13;
            this.lblCut.Text = "Abschneiden  __________________________________________________";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(16, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(335, 31);
            this.label8.TabIndex = 12;
            this.label8.Text = "Mit dieser Funktion können Sie den ursprünglichen Dateinamen abschneiden. Diese F" +
                "unktion erfordert den #name Baustein. ";
            // 
            // chkCut
            // 
            this.chkCut.AutoSize = true;
            this.chkCut.BackColor = System.Drawing.Color.Transparent;
            this.chkCut.Location = new System.Drawing.Point(40, 48);
            this.chkCut.Name = "chkCut";
            this.chkCut.Size = new System.Drawing.Size(216, 17);
            this.chkCut.TabIndex = 11;
            this.chkCut.Text = "Einen Teil des Dateinames abschneiden";
            this.chkCut.UseVisualStyleBackColor = false;
            this.chkCut.CheckedChanged += new System.EventHandler(this.chkCut_OnCheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(16, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(365, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Geben Sie hier an, ob ein Teil in den Dateinamen abgeschnitten werden soll";
            // 
            // pgExtension
            // 
            this.pgExtension.BackColor = System.Drawing.SystemColors.Window;
            this.pgExtension.Controls.Add(this.lblExtensionExplaination);
            this.pgExtension.Controls.Add(this.lblExtension);
            this.pgExtension.Controls.Add(this.lblExplaination);
            this.pgExtension.Controls.Add(this.lblNewExtension);
            this.pgExtension.Controls.Add(this.lblOldExtension);
            this.pgExtension.Controls.Add(this.txtNewExtension);
            this.pgExtension.Controls.Add(this.txtOldExtension);
            this.pgExtension.Controls.Add(this.chkExtension);
            this.pgExtension.Controls.Add(this.lblExtensionHeader);
            this.pgExtension.Location = new System.Drawing.Point(4, 22);
            this.pgExtension.Name = "pgExtension";
            this.pgExtension.Size = new System.Drawing.Size(412, 291);
            this.pgExtension.TabIndex = 5;
            this.pgExtension.Text = "Erweiterung";
            this.pgExtension.ToolTipText = "Erweiterung";
            this.pgExtension.UseVisualStyleBackColor = true;
            // 
            // lblExtensionExplaination
            // 
            this.lblExtensionExplaination.BackColor = System.Drawing.Color.Transparent;
            this.lblExtensionExplaination.Location = new System.Drawing.Point(16, 86);
            this.lblExtensionExplaination.Name = "lblExtensionExplaination";
            this.lblExtensionExplaination.Size = new System.Drawing.Size(375, 32);
            this.lblExtensionExplaination.TabIndex = 9;
            this.lblExtensionExplaination.Text = "Mit dieser Funktion können Sie die Dateierweiterung gegen eine andere Dateierwei" +
                "terung austauschen.";
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.BackColor = System.Drawing.Color.Transparent;
            this.lblExtension.Location = new System.Drawing.Point(16, 139);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(375, 13);
            this.lblExtension.TabIndex = 8;
            this.lblExtension.Text = "Erweiterung  ___________________________________________________";
            // 
            // lblExplaination
            // 
            this.lblExplaination.BackColor = System.Drawing.Color.Transparent;
            this.lblExplaination.Location = new System.Drawing.Point(16, 228);
            this.lblExplaination.Name = "lblExplaination";
            this.lblExplaination.Size = new System.Drawing.Size(375, 32);
            this.lblExplaination.TabIndex = 7;
            this.lblExplaination.Text = "Wenn Sie die Dateierweiterung ändern, ändern Sie die Verknüpfung mit dem zugeordn" +
                "eten Anwendungsprogramm, dass beim Doppelclick ausgeführt wird.";
            // 
            // lblNewExtension
            // 
            this.lblNewExtension.AutoSize = true;
            this.lblNewExtension.BackColor = System.Drawing.Color.Transparent;
            this.lblNewExtension.Location = new System.Drawing.Point(224, 174);
            this.lblNewExtension.Name = "lblNewExtension";
            this.lblNewExtension.Size = new System.Drawing.Size(114, 13);
            this.lblNewExtension.TabIndex = 6;
            this.lblNewExtension.Text = "neue Dateierweiterung";
            // 
            // lblOldExtension
            // 
            this.lblOldExtension.AutoSize = true;
            this.lblOldExtension.BackColor = System.Drawing.Color.Transparent;
            this.lblOldExtension.Location = new System.Drawing.Point(31, 174);
            this.lblOldExtension.Name = "lblOldExtension";
            this.lblOldExtension.Size = new System.Drawing.Size(156, 13);
            this.lblOldExtension.TabIndex = 5;
            this.lblOldExtension.Text = "zu ersetzende Dateierweiterung";
            // 
            // txtNewExtension
            // 
            this.txtNewExtension.Location = new System.Drawing.Point(227, 190);
            this.txtNewExtension.Name = "txtNewExtension";
            this.txtNewExtension.Size = new System.Drawing.Size(49, 20);
            this.txtNewExtension.TabIndex = 4;
            // 
            // txtOldExtension
            // 
            this.txtOldExtension.Location = new System.Drawing.Point(34, 190);
            this.txtOldExtension.Name = "txtOldExtension";
            this.txtOldExtension.Size = new System.Drawing.Size(49, 20);
            this.txtOldExtension.TabIndex = 3;
            // 
            // chkExtension
            // 
            this.chkExtension.AutoSize = true;
            this.chkExtension.BackColor = System.Drawing.Color.Transparent;
            this.chkExtension.Location = new System.Drawing.Point(40, 48);
            this.chkExtension.Name = "chkExtension";
            this.chkExtension.Size = new System.Drawing.Size(142, 17);
            this.chkExtension.TabIndex = 2;
            this.chkExtension.Text = "Dateierweiterung ändern";
            this.chkExtension.UseVisualStyleBackColor = false;
            this.chkExtension.CheckedChanged += new System.EventHandler(this.chkExtension_OnCheckedChanged);
            // 
            // lblExtensionHeader
            // 
            this.lblExtensionHeader.AutoSize = true;
            this.lblExtensionHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblExtensionHeader.Location = new System.Drawing.Point(16, 19);
            this.lblExtensionHeader.Name = "lblExtensionHeader";
            this.lblExtensionHeader.Size = new System.Drawing.Size(311, 13);
            this.lblExtensionHeader.TabIndex = 1;
            this.lblExtensionHeader.Text = "Geben Sie hier an, ob die Dateierweiterung geändert werden soll";
            // 
            // pgDate
            // 
            this.pgDate.BackColor = System.Drawing.SystemColors.Window;
            this.pgDate.Controls.Add(this.lblAccess);
            this.pgDate.Controls.Add(this.lblChanged);
            this.pgDate.Controls.Add(this.lblCreated);
            this.pgDate.Controls.Add(this.dtAccessed);
            this.pgDate.Controls.Add(this.dtChanged);
            this.pgDate.Controls.Add(this.dtCreated);
            this.pgDate.Controls.Add(this.label4);
            this.pgDate.Controls.Add(this.lblInstructions);
            this.pgDate.Controls.Add(this.chkChangeDate);
            this.pgDate.Controls.Add(this.lblDate);
            this.pgDate.Location = new System.Drawing.Point(4, 22);
            this.pgDate.Name = "pgDate";
            this.pgDate.Size = new System.Drawing.Size(412, 291);
            this.pgDate.TabIndex = 7;
            this.pgDate.Text = "Datum";
            this.pgDate.ToolTipText = "Datum setzen";
            this.pgDate.UseVisualStyleBackColor = true;
            // 
            // lblAccess
            // 
            this.lblAccess.AutoSize = true;
            this.lblAccess.BackColor = System.Drawing.Color.Transparent;
            this.lblAccess.Location = new System.Drawing.Point(37, 252);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(75, 13);
            this.lblAccess.TabIndex = 9;
            this.lblAccess.Text = "Letzter Zugriff:";
            // 
            // lblChanged
            // 
            this.lblChanged.AutoSize = true;
            this.lblChanged.BackColor = System.Drawing.Color.Transparent;
            this.lblChanged.Location = new System.Drawing.Point(37, 214);
            this.lblChanged.Name = "lblChanged";
            this.lblChanged.Size = new System.Drawing.Size(71, 13);
            this.lblChanged.TabIndex = 8;
            this.lblChanged.Text = "Geändert am:";
            // 
            // lblCreated
            // 
            this.lblCreated.AutoSize = true;
            this.lblCreated.BackColor = System.Drawing.Color.Transparent;
            this.lblCreated.Location = new System.Drawing.Point(37, 176);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(41, 13);
            this.lblCreated.TabIndex = 7;
            this.lblCreated.Text = "Erstellt:";
            // 
            // dtAccessed
            // 
            this.dtAccessed.CustomFormat = "dd MMM yyyy HH:mm:ss";
            this.dtAccessed.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtAccessed.Location = new System.Drawing.Point(119, 248);
            this.dtAccessed.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dtAccessed.Name = "dtAccessed";
            this.dtAccessed.Size = new System.Drawing.Size(137, 20);
            this.dtAccessed.TabIndex = 6;
            this.dtAccessed.Value = new System.DateTime(2008, 10, 14, 0, 0, 0, 0);
            this.dtAccessed.ValueChanged += new System.EventHandler(this.dtAccessed_OnValueChanged);
            // 
            // dtChanged
            // 
            this.dtChanged.CustomFormat = "dd MMM yyyy HH:mm:ss";
            this.dtChanged.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtChanged.Location = new System.Drawing.Point(119, 210);
            this.dtChanged.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dtChanged.Name = "dtChanged";
            this.dtChanged.Size = new System.Drawing.Size(137, 20);
            this.dtChanged.TabIndex = 5;
            this.dtChanged.Value = new System.DateTime(2008, 10, 14, 0, 0, 0, 0);
            this.dtChanged.ValueChanged += new System.EventHandler(this.dtChanged_OnValueChanged);
            // 
            // dtCreated
            // 
            this.dtCreated.CustomFormat = "dd MMM yyyy HH:mm:ss";
            this.dtCreated.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCreated.Location = new System.Drawing.Point(119, 172);
            this.dtCreated.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dtCreated.Name = "dtCreated";
            this.dtCreated.Size = new System.Drawing.Size(137, 20);
            this.dtCreated.TabIndex = 4;
            this.dtCreated.Value = new System.DateTime(2008, 10, 14, 0, 0, 0, 0);
            this.dtCreated.ValueChanged += new System.EventHandler(this.dtCreated_OnValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(16, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(372, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Datum der Dateien  _____________________________________________";
            // 
            // lblInstructions
            // 
            this.lblInstructions.BackColor = System.Drawing.Color.Transparent;
            this.lblInstructions.Location = new System.Drawing.Point(16, 86);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(346, 35);
            this.lblInstructions.TabIndex = 2;
            this.lblInstructions.Text = "Sie können hier Datum und Uhrzeit für die gewählten Dateien manuell angeben. Sie " +
                "können nur ein Datum für alle Dateien angeben.";
            // 
            // chkChangeDate
            // 
            this.chkChangeDate.AutoSize = true;
            this.chkChangeDate.BackColor = System.Drawing.Color.Transparent;
            this.chkChangeDate.Location = new System.Drawing.Point(40, 48);
            this.chkChangeDate.Name = "chkChangeDate";
            this.chkChangeDate.Size = new System.Drawing.Size(150, 17);
            this.chkChangeDate.TabIndex = 1;
            this.chkChangeDate.Text = "Datum und Uhrzeit ändern";
            this.chkChangeDate.UseVisualStyleBackColor = false;
            this.chkChangeDate.CheckedChanged += new System.EventHandler(this.chkChangeDate_OnCheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(16, 19);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(280, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Geben Sie hier an, ob das Dateidatum gesetzt werden soll";
            // 
            // pgAttribute
            // 
            this.pgAttribute.BackColor = System.Drawing.SystemColors.Window;
            this.pgAttribute.Controls.Add(this.chkIgnoreReadOnly);
            this.pgAttribute.Controls.Add(this.label7);
            this.pgAttribute.Controls.Add(this.chkArchive);
            this.pgAttribute.Controls.Add(this.chkReadOnly);
            this.pgAttribute.Controls.Add(this.chkHidden);
            this.pgAttribute.Controls.Add(this.lblAttributes);
            this.pgAttribute.Controls.Add(this.chkAttributes);
            this.pgAttribute.Controls.Add(this.lblAttributesHeader);
            this.pgAttribute.Location = new System.Drawing.Point(4, 22);
            this.pgAttribute.Name = "pgAttribute";
            this.pgAttribute.Size = new System.Drawing.Size(412, 291);
            this.pgAttribute.TabIndex = 8;
            this.pgAttribute.Text = "Attribute";
            this.pgAttribute.ToolTipText = "Attribute setzen";
            this.pgAttribute.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreReadOnly
            // 
            this.chkIgnoreReadOnly.AutoSize = true;
            this.chkIgnoreReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkIgnoreReadOnly.Location = new System.Drawing.Point(40, 67);
            this.chkIgnoreReadOnly.Name = "chkIgnoreReadOnly";
            this.chkIgnoreReadOnly.Size = new System.Drawing.Size(234, 17);
            this.chkIgnoreReadOnly.TabIndex = 7;
            this.chkIgnoreReadOnly.Text = "Schreibschutz beim Umbenennen ignorieren";
            this.chkIgnoreReadOnly.UseVisualStyleBackColor = false;
            this.chkIgnoreReadOnly.CheckedChanged += new System.EventHandler(this.chkIsReadOnly_OnCheckedChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(346, 30);
            this.label7.TabIndex = 6;
            this.label7.Text = "Sie können hier die Dateiattribute angeben. Sie können nur eine Attributkombinat" +
                "ion  für alle markierten Dateien angeben.";
            // 
            // chkArchive
            // 
            this.chkArchive.AutoSize = true;
            this.chkArchive.BackColor = System.Drawing.Color.Transparent;
            this.chkArchive.Location = new System.Drawing.Point(40, 252);
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.Size = new System.Drawing.Size(56, 17);
            this.chkArchive.TabIndex = 5;
            this.chkArchive.Text = "Archiv";
            this.chkArchive.UseVisualStyleBackColor = false;
            // 
            // chkReadOnly
            // 
            this.chkReadOnly.AutoSize = true;
            this.chkReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkReadOnly.Location = new System.Drawing.Point(40, 214);
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.Size = new System.Drawing.Size(108, 17);
            this.chkReadOnly.TabIndex = 4;
            this.chkReadOnly.Text = "Schreibgeschützt";
            this.chkReadOnly.UseVisualStyleBackColor = false;
            // 
            // chkHidden
            // 
            this.chkHidden.AutoSize = true;
            this.chkHidden.BackColor = System.Drawing.Color.Transparent;
            this.chkHidden.Location = new System.Drawing.Point(40, 176);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new System.Drawing.Size(71, 17);
            this.chkHidden.TabIndex = 3;
            this.chkHidden.Text = "Versteckt";
            this.chkHidden.UseVisualStyleBackColor = false;
            // 
            // lblAttributes
            // 
            this.lblAttributes.AutoSize = true;
            this.lblAttributes.BackColor = System.Drawing.Color.Transparent;
            this.lblAttributes.Location = new System.Drawing.Point(16, 139);
            this.lblAttributes.Name = "lblAttributes";
            this.lblAttributes.Size = new System.Drawing.Size(376, 13);
            this.lblAttributes.TabIndex = 2;
            this.lblAttributes.Text = "Attribute  ______________________________________________________";
            // 
            // chkAttributes
            // 
            this.chkAttributes.AutoSize = true;
            this.chkAttributes.BackColor = System.Drawing.Color.Transparent;
            this.chkAttributes.Location = new System.Drawing.Point(40, 44);
            this.chkAttributes.Name = "chkAttributes";
            this.chkAttributes.Size = new System.Drawing.Size(174, 17);
            this.chkAttributes.TabIndex = 1;
            this.chkAttributes.Text = "Attribute der Dateien verändern";
            this.chkAttributes.UseVisualStyleBackColor = false;
            this.chkAttributes.CheckedChanged += new System.EventHandler(this.chkAttributes_OnCheckedChanged);
            // 
            // lblAttributesHeader
            // 
            this.lblAttributesHeader.AutoSize = true;
            this.lblAttributesHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblAttributesHeader.Location = new System.Drawing.Point(16, 19);
            this.lblAttributesHeader.Name = "lblAttributesHeader";
            this.lblAttributesHeader.Size = new System.Drawing.Size(197, 13);
            this.lblAttributesHeader.TabIndex = 0;
            this.lblAttributesHeader.Text = "Geben Sie hier die Attribute der Datei an";
            // 
            // pgCopy
            // 
            this.pgCopy.BackColor = System.Drawing.SystemColors.Window;
            this.pgCopy.Controls.Add(this.btnMove);
            this.pgCopy.Controls.Add(this.btnCopy);
            this.pgCopy.Controls.Add(this.label6);
            this.pgCopy.Controls.Add(this.label5);
            this.pgCopy.Controls.Add(this.txtMovePath);
            this.pgCopy.Controls.Add(this.txtCopyPath);
            this.pgCopy.Controls.Add(this.rbtMove);
            this.pgCopy.Controls.Add(this.rbtCopy);
            this.pgCopy.Controls.Add(this.rbtNotCopy);
            this.pgCopy.Controls.Add(this.lblCopyHeader);
            this.pgCopy.Location = new System.Drawing.Point(4, 22);
            this.pgCopy.Name = "pgCopy";
            this.pgCopy.Size = new System.Drawing.Size(412, 291);
            this.pgCopy.TabIndex = 6;
            this.pgCopy.Text = "Kopieren";
            this.pgCopy.ToolTipText = "Kopieren";
            this.pgCopy.UseVisualStyleBackColor = true;
            this.pgCopy.Enter += new System.EventHandler(this.pgCopy_OnEnter);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(357, 230);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(24, 20);
            this.btnMove.TabIndex = 10;
            this.btnMove.Text = "...";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_OnClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(357, 136);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(24, 20);
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Text = "...";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_OnClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(16, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(378, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Verschieben  ___________________________________________________";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(379, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Kopieren  ______________________________________________________";
            // 
            // txtMovePath
            // 
            this.txtMovePath.Location = new System.Drawing.Point(40, 230);
            this.txtMovePath.Name = "txtMovePath";
            this.txtMovePath.Size = new System.Drawing.Size(310, 20);
            this.txtMovePath.TabIndex = 6;
            // 
            // txtCopyPath
            // 
            this.txtCopyPath.Location = new System.Drawing.Point(40, 136);
            this.txtCopyPath.Name = "txtCopyPath";
            this.txtCopyPath.Size = new System.Drawing.Size(310, 20);
            this.txtCopyPath.TabIndex = 5;
            // 
            // rbtMove
            // 
            this.rbtMove.AutoCheck = false;
            this.rbtMove.AutoSize = true;
            this.rbtMove.BackColor = System.Drawing.Color.Transparent;
            this.rbtMove.Location = new System.Drawing.Point(40, 207);
            this.rbtMove.Name = "rbtMove";
            this.rbtMove.Size = new System.Drawing.Size(153, 17);
            this.rbtMove.TabIndex = 3;
            this.rbtMove.Text = "Dateien verschieben nach ";
            this.rbtMove.UseVisualStyleBackColor = false;
            this.rbtMove.Click += new System.EventHandler(this.rbtMove_OnClick);
            // 
            // rbtCopy
            // 
            this.rbtCopy.AutoCheck = false;
            this.rbtCopy.AutoSize = true;
            this.rbtCopy.BackColor = System.Drawing.Color.Transparent;
            this.rbtCopy.Location = new System.Drawing.Point(40, 113);
            this.rbtCopy.Name = "rbtCopy";
            this.rbtCopy.Size = new System.Drawing.Size(133, 17);
            this.rbtCopy.TabIndex = 2;
            this.rbtCopy.Text = "Dateien kopieren nach";
            this.rbtCopy.UseVisualStyleBackColor = false;
            this.rbtCopy.Click += new System.EventHandler(this.rbtCopy_OnClick);
            // 
            // rbtNotCopy
            // 
            this.rbtNotCopy.AutoCheck = false;
            this.rbtNotCopy.AutoSize = true;
            this.rbtNotCopy.BackColor = System.Drawing.Color.Transparent;
            this.rbtNotCopy.Location = new System.Drawing.Point(40, 47);
            this.rbtNotCopy.Name = "rbtNotCopy";
            this.rbtNotCopy.Size = new System.Drawing.Size(217, 17);
            this.rbtNotCopy.TabIndex = 1;
            this.rbtNotCopy.Text = "Dateien nicht kopieren oder verschieben";
            this.rbtNotCopy.UseVisualStyleBackColor = false;
            this.rbtNotCopy.Click += new System.EventHandler(this.rbtNotCopy_OnClick);
            // 
            // lblCopyHeader
            // 
            this.lblCopyHeader.AutoSize = true;
            this.lblCopyHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyHeader.Location = new System.Drawing.Point(16, 19);
            this.lblCopyHeader.Name = "lblCopyHeader";
            this.lblCopyHeader.Size = new System.Drawing.Size(336, 13);
            this.lblCopyHeader.TabIndex = 0;
            this.lblCopyHeader.Text = "Geben Sie hier an, ob Dateien kopiert oder verschoben werden sollen";
            // 
            // pgDouble
            // 
            this.pgDouble.BackColor = System.Drawing.SystemColors.Window;
            this.pgDouble.Controls.Add(this.rbtAddCounter);
            this.pgDouble.Controls.Add(this.txtAddText);
            this.pgDouble.Controls.Add(this.rbtAddText);
            this.pgDouble.Controls.Add(this.rbtSkipFile);
            this.pgDouble.Controls.Add(this.lblMistake);
            this.pgDouble.Location = new System.Drawing.Point(4, 22);
            this.pgDouble.Name = "pgDouble";
            this.pgDouble.Size = new System.Drawing.Size(412, 291);
            this.pgDouble.TabIndex = 3;
            this.pgDouble.Text = "Doppelt";
            this.pgDouble.ToolTipText = "Behandlung doppelter Dateinamen";
            this.pgDouble.UseVisualStyleBackColor = true;
            // 
            // rbtAddCounter
            // 
            this.rbtAddCounter.AutoSize = true;
            this.rbtAddCounter.BackColor = System.Drawing.Color.Transparent;
            this.rbtAddCounter.Location = new System.Drawing.Point(40, 91);
            this.rbtAddCounter.Name = "rbtAddCounter";
            this.rbtAddCounter.Size = new System.Drawing.Size(252, 17);
            this.rbtAddCounter.TabIndex = 9;
            this.rbtAddCounter.TabStop = true;
            this.rbtAddCounter.Text = "Diesen Dateinamen mit einem Counter ergänzen";
            this.rbtAddCounter.UseVisualStyleBackColor = false;
            this.rbtAddCounter.Click += new System.EventHandler(this.rbtAddCounter_OnClick);
            // 
            // txtAddText
            // 
            this.txtAddText.Location = new System.Drawing.Point(40, 158);
            this.txtAddText.Name = "txtAddText";
            this.txtAddText.Size = new System.Drawing.Size(113, 20);
            this.txtAddText.TabIndex = 8;
            // 
            // rbtAddText
            // 
            this.rbtAddText.AutoSize = true;
            this.rbtAddText.BackColor = System.Drawing.Color.Transparent;
            this.rbtAddText.Location = new System.Drawing.Point(40, 135);
            this.rbtAddText.Name = "rbtAddText";
            this.rbtAddText.Size = new System.Drawing.Size(257, 17);
            this.rbtAddText.TabIndex = 6;
            this.rbtAddText.TabStop = true;
            this.rbtAddText.Text = "Diesen Dateinamen mit folgendem Text ergänzen";
            this.rbtAddText.UseVisualStyleBackColor = false;
            this.rbtAddText.Click += new System.EventHandler(this.rbtAddText_OnClick);
            // 
            // rbtSkipFile
            // 
            this.rbtSkipFile.AutoSize = true;
            this.rbtSkipFile.BackColor = System.Drawing.Color.Transparent;
            this.rbtSkipFile.Location = new System.Drawing.Point(40, 47);
            this.rbtSkipFile.Name = "rbtSkipFile";
            this.rbtSkipFile.Size = new System.Drawing.Size(209, 17);
            this.rbtSkipFile.TabIndex = 5;
            this.rbtSkipFile.TabStop = true;
            this.rbtSkipFile.Text = "Diesen Dateinamen nicht umbenennen";
            this.rbtSkipFile.UseVisualStyleBackColor = false;
            this.rbtSkipFile.Click += new System.EventHandler(this.rbtSkipFile_OnClick);
            // 
            // lblMistake
            // 
            this.lblMistake.AutoSize = true;
            this.lblMistake.BackColor = System.Drawing.Color.Transparent;
            this.lblMistake.Location = new System.Drawing.Point(16, 19);
            this.lblMistake.Name = "lblMistake";
            this.lblMistake.Size = new System.Drawing.Size(352, 13);
            this.lblMistake.TabIndex = 0;
            this.lblMistake.Text = "Legen Sie hier fest, was bei einem doppelten Dateinamen geschehen soll";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Null");
            this.imageList.Images.SetKeyName(1, "Arrow");
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(574, 405);
            this.Controls.Add(this.splitScreen);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuBar);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::EasyRename.Properties.Settings.Default, "OptionsLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::EasyRename.Properties.Settings.Default.OptionsLocation;
            this.MainMenuStrip = this.menuBar;
            this.MaximizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Umbenennungen Auswählen und Bearbeiten";
            this.Deactivate += new System.EventHandler(this.Options_OnDeactivate);
            this.Activated += new System.EventHandler(this.Options_OnActivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Options_OnFormClosed);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitScreen.Panel1.ResumeLayout(false);
            this.splitScreen.Panel2.ResumeLayout(false);
            this.splitScreen.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.pgRename.ResumeLayout(false);
            this.pgRename.PerformLayout();
            this.pgNumbers.ResumeLayout(false);
            this.pgNumbers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFigures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
            this.pgReplace.ResumeLayout(false);
            this.pgReplace.PerformLayout();
            this.pgInsert.ResumeLayout(false);
            this.pgInsert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPosition)).EndInit();
            this.pgCut.ResumeLayout(false);
            this.pgCut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAfter)).EndInit();
            this.pgExtension.ResumeLayout(false);
            this.pgExtension.PerformLayout();
            this.pgDate.ResumeLayout(false);
            this.pgDate.PerformLayout();
            this.pgAttribute.ResumeLayout(false);
            this.pgAttribute.PerformLayout();
            this.pgCopy.ResumeLayout(false);
            this.pgCopy.PerformLayout();
            this.pgDouble.ResumeLayout(false);
            this.pgDouble.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.MenuStrip menuBar;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.SplitContainer splitScreen;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage pgRename;
        private System.Windows.Forms.TabPage pgReplace;
        private System.Windows.Forms.TabPage pgNumbers;
        private System.Windows.Forms.TabPage pgDouble;
        private System.Windows.Forms.TabPage pgExtension;
        private System.Windows.Forms.TabPage pgCopy;
        private System.Windows.Forms.TabPage pgDate;
        private System.Windows.Forms.TabPage pgAttribute;
        private System.Windows.Forms.TabPage pgCut;
        private System.Windows.Forms.TabPage pgInsert;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TextBox txtRename;
        private System.Windows.Forms.Label lblRename;
        private System.Windows.Forms.ListView lstRename;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.ColumnHeader colPatterns;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblReplace;
        private System.Windows.Forms.CheckBox chkReplace;
        private System.Windows.Forms.Label lblTexte;
        private System.Windows.Forms.Label lblNewText;
        private System.Windows.Forms.Label lblOldText;
        private System.Windows.Forms.TextBox txtNewText;
        private System.Windows.Forms.TextBox txtOldText;
        private System.Windows.Forms.Label lblNumbers;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblFigures;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.Label lblCounter1;
        private System.Windows.Forms.NumericUpDown numStep;
        private System.Windows.Forms.RadioButton rbtVariable;
        private System.Windows.Forms.RadioButton rbtFixed;
        private System.Windows.Forms.NumericUpDown numFigures;
        private System.Windows.Forms.NumericUpDown numCounter;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.Label lblMistake;
        private System.Windows.Forms.TextBox txtAddText;
        private System.Windows.Forms.RadioButton rbtAddText;
        private System.Windows.Forms.RadioButton rbtSkipFile;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.Label lblChanged;
        private System.Windows.Forms.Label lblCreated;
        private System.Windows.Forms.DateTimePicker dtAccessed;
        private System.Windows.Forms.DateTimePicker dtChanged;
        private System.Windows.Forms.DateTimePicker dtCreated;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.CheckBox chkChangeDate;
        private System.Windows.Forms.Label lblAttributesHeader;
        private System.Windows.Forms.Label lblAttributes;
        private System.Windows.Forms.CheckBox chkAttributes;
        private System.Windows.Forms.CheckBox chkArchive;
        private System.Windows.Forms.CheckBox chkReadOnly;
        private System.Windows.Forms.CheckBox chkHidden;
        private System.Windows.Forms.Label lblExtensionHeader;
        private System.Windows.Forms.CheckBox chkExtension;
        private System.Windows.Forms.TextBox txtNewExtension;
        private System.Windows.Forms.TextBox txtOldExtension;
        private System.Windows.Forms.Label lblNewExtension;
        private System.Windows.Forms.Label lblOldExtension;
        private System.Windows.Forms.Label lblExplaination;
        private System.Windows.Forms.Label lblExtension;
        private System.Windows.Forms.Label lblInsertHeader;
        private System.Windows.Forms.CheckBox chkInsert;
        private System.Windows.Forms.Label lblInsertExplaination;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPosition2;
        private System.Windows.Forms.Label lblPosition1;
        private System.Windows.Forms.NumericUpDown numPosition;
        private System.Windows.Forms.TextBox txtInsert;
        private System.Windows.Forms.Label lblInsert;
        private System.Windows.Forms.Label lblAfter2;
        private System.Windows.Forms.Label lblAfter1;
        private System.Windows.Forms.NumericUpDown numAfter;
        private System.Windows.Forms.Label lblCut;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkCut;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBefore2;
        private System.Windows.Forms.Label lblBefore1;
        private System.Windows.Forms.NumericUpDown numBefore;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripMenuItem menuRenamers;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuRename;
        private System.Windows.Forms.ToolStripMenuItem menuNumbers;
        private System.Windows.Forms.ToolStripMenuItem menuReplace;
        private System.Windows.Forms.ToolStripMenuItem menuInsert;
        private System.Windows.Forms.ToolStripMenuItem menuCut;
        private System.Windows.Forms.ToolStripMenuItem menuExtension;
        private System.Windows.Forms.ToolStripMenuItem menuDate;
        private System.Windows.Forms.ToolStripMenuItem menuAttribute;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuError;
        private System.Windows.Forms.ToolStripButton btnRename;
        private System.Windows.Forms.ToolStripMenuItem menuActionRename;
        private System.Windows.Forms.ToolStripButton btnStartRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnUndo;
        private System.Windows.Forms.ToolStripButton btnRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripStatusLabel statusMessage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox cbActions;
        private System.Windows.Forms.ColumnHeader colEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCutExplaination;
        private System.Windows.Forms.Label lblExtensionExplaination;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkIgnoreReadOnly;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMovePath;
        private System.Windows.Forms.TextBox txtCopyPath;
        private System.Windows.Forms.RadioButton rbtMove;
        private System.Windows.Forms.RadioButton rbtCopy;
        private System.Windows.Forms.RadioButton rbtNotCopy;
        private System.Windows.Forms.Label lblCopyHeader;
        private System.Windows.Forms.RadioButton rbtAddCounter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
    }
}
