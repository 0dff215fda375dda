/*
 * Main window of a file renaming tool: a folder tree on the left and a checkable file list on the
 * right. The list is kept in step with the disk by a FileSystemWatcher and by events from the
 * Notifier singleton, which the rename, undo and hidden-attribute code raises. Clicking a tree
 * node runs AddSubNodes and FillListView, which build one ListViewItem per file through a Shell32
 * Folder; the item's Name holds the full path and its sub-items carry sort values in their Tags.
 * The rename preview, drag copy and move, JPEG rotation and recycle-bin deletion act on the
 * checked items, while the filter and the hidden-file view move items between the list and three
 * holding collections. Window size, column widths, view, sort and the last selected tree path are
 * read from and written back to the application settings.
 */
using Shell32;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;


namespace EasyRename
{
	/// <summary>
	/// Form holding the folder tree, file list, menus, toolbar and status bar; its handlers are
	/// wired in InitializeComponent and in the constructor.
	/// </summary>
	public class MainForm : Form
	{
		#region Variables

		// Konstanten für die ThumbNail Darstellung in der ListView
		// imageSize matches the 96x96 large image list; the thumbnail lies in the item's icon area.
		private const byte imageSize = 96;

		/// <summary>
		/// Singleton event source; the constructor subscribes the notifier_ handlers, which update
		/// the status text, the undo and redo entries, the error list and the list items.
		/// </summary>
		private Notifier notifier;
		/// <summary>
		/// Loaded in the constructor and saved on close; Renamer is the active renaming, whose file
		/// lists, undo steps and IsAttributes flag the form reads.
		/// </summary>
		private Renamers renamers;
		/// <summary>
		/// Thumbnail cache keyed by item text; its Path follows the shown folder and it is cleared
		/// together with the list.
		/// </summary>
		private Thumbnails thumbs;
		/// <summary>
		/// The Computer node; the own folders and the drives are its direct children, and only
		/// drive nodes carry a DriveInfo in Tag.
		/// </summary>
		private TreeNode root;
		/// <summary>
		/// Watches only the shown folder, without subfolders; FillListView switches its Path and
		/// enables it once the folder has loaded.
		/// </summary>
		private FileSystemWatcher fileSystemWatcher;

		// Verhältnisse der ListView Spalten
		private float nameWidth;
		/// <summary>
		/// Like nameWidth, a fraction of the list width (column width divided by list width), set
		/// by ColumnWidthRelation and applied by ResizeColumns.
		/// </summary>
		private float sizeWidth;
		private float typeWidth;

		// Fenstergröße beim Start und Programmstart für die Restauration
		private Size normalClientSize;
		/// <summary>
		/// Stored as the restore location when the window is closed while it is as large as the
		/// screen.
		/// </summary>
		private Point normalLocation;

		/// <summary>
		/// Shell32 automation object; NameSpace gives the Folder whose GetDetailsOf fills the
		/// tooltip, size and type texts.
		/// </summary>
		private Shell shell;
		/// <summary>
		/// The same object seen through IShellDispatch2, used for ShellExecute.
		/// </summary>
		private IShellDispatch2 shellDisp;
		/// <summary>
		/// Comparer set as the list's ListViewItemSorter; SortColumn and Order are restored from
		/// the settings and stored back to them.
		/// </summary>
		private ListViewColumnSorter lvwColumnSorter;

		// Collections für den Filter
		private Collection<ListViewItem> checkedItems;
		/// <summary>
		/// While the filter is on, this holds the unchecked items taken out of the list, and they
		/// are added back when it goes off. Both filter collections stay null until the first
		/// filter click.
		/// </summary>
		private Collection<ListViewItem> uncheckedItems;
		/// <summary>
		/// True while only checked items are shown; SetFilterButtons and ResetFilterButtons keep it
		/// in step with the three filter entries.
		/// </summary>
		private bool filter = false;

		// flag für die Darstellung versteckter Dateien
		private bool oldIsAttributtes;
		/// <summary>
		/// Every hidden file of the shown folder, whether it is listed or not. oldIsAttributtes
		/// above holds the IsAttributes value last applied, so HideViewHiddenItems acts only when
		/// that value changes.
		/// </summary>
		private Collection<ListViewItem> hiddenItems;

		// Speicher der Fehlermeldungen
		private string errorList;
		#endregion

		#region Licensed Trial
		// Lizenzierung an den Umbenennen Schaltflächen anzeigen
		private void LicensedTrial()
		{
			// Called from the constructor and whenever the notifier reports licensing; the three
			// rename entries follow IsValid, and their tooltip says why they are off.
			License license = License.Instance;
			bool enabled = license.IsValid;

			btnRename.Enabled = enabled;
			contextRename.Enabled = enabled;
			menuRename.Enabled = enabled;

			if (enabled)
			{
				string message = string.Format("Die Vorschau für die Umbenennung der markierten Dateien anzeigen");
				btnRename.ToolTipText = message;
				contextRename.ToolTipText = message;
				menuRename.ToolTipText = message;
			}
            else
			{
				string message = string.Format("Die Trail Lizenz ist abgelaufen!");
				btnRename.ToolTipText = message;
				contextRename.ToolTipText = message;
				menuRename.ToolTipText = message;
			}

			// Hinweis auf der Trail Lizenz
			if (!license.IsLicensed)
			{
				// An unlicensed copy warns from seven remaining days down: with 3 days left the
				// box names 3, and with 0 or fewer it says the trial has ended and points to the
				// licensing menu.
				if (license.RemainingDays <= 7)
				{
					string message;
					if (license.RemainingDays > 0)
					{
						message = string.Format("Es verbleiben nur noch {0} Tage Trail Lizenz!", license.RemainingDays);
					}
					else
					{
						message = string.Format("{0}\n{1}\n{2}",
							"Die Trail Lizenz ist abgelaufen! Sie können",
							"im Online Shop eine Lizenz erwerben.",
							"Wählen Sie dazu <Hilfe><Lizenzierung>");
					}

					MessageBox.Show(this, message, "Easy Rename", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
			}
		}

		// Fehlerliste freischalten
		private void ErrorListEnabled(bool enabled)
		{
			// The error list entries stay hidden and off until a file error is reported, and they
			// go away again when a new rename starts.
			contextErrorList.Visible = enabled;
			contextErrorList.Enabled = enabled;
			menuErrorList.Visible = enabled;
			menuErrorList.Enabled = enabled;
			btnErrorList.Enabled = enabled;
		}

		// Undo Button freischalten
		private void EnableDisableUndo(bool enabled)
		{
			// Menu and context entries are hidden while off; the toolbar button is only greyed.
			btnUndo.Enabled = enabled;
			menuUndo.Visible = enabled;
			menuUndo.Enabled = enabled;
			contextUndo.Visible = enabled;
			contextUndo.Enabled = enabled;
		}
		
		// Redo Button freischalten
		private void EnableDisableRedo(bool enabled)
		{
			// Same pattern as the undo entries; redo is offered only after an undo that reset at
			// least one file.
			btnRedo.Enabled = enabled;
			menuRedo.Visible = enabled;
			menuRedo.Enabled = enabled;
			contextRedo.Visible = enabled;
			contextRedo.Enabled = enabled;
		}

		// Filter ein
		private void SetFilterButtons()
		{
			// Sets the flag and the check marks of the toolbar, menu and context entries together,
			// so all three show the same state whichever one was clicked.
			filter = true;
			btnFilter.Checked = true;
			menuFilter.Checked = true;
			contextFilter.Checked = true;
		}
		
		// Filter aus
		private void ResetFilterButtons()
		{
			// Also called by ClearListView, so a newly loaded folder always starts unfiltered.
			filter = false;
			btnFilter.Checked = false;
			menuFilter.Checked = false;
			contextFilter.Checked = false;
		}
		#endregion

		#region Windows Method WndProc
		
		// Behandelt den Windows Event beim Maximieren und die Reaktionen von Windows auf USB
		// Access Stick einstecken und herausziehen.
		protected override void WndProc(ref Message m)
		{
			// Standard Win32 values: system menu command, restore, device change, device arrival
			// and removal complete.
			const int WM_SYSCOMMAND = 0x112;
			const int SC_RESTORE = 0xF120;
			const int WM_DEVICECHANGE = 0x0219;
			const int DBT_DEVICEARRIVAL = 0x8000;
			const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

			if (m.Msg == WM_SYSCOMMAND)
            {
				// Wind the Size of the Form back to normal, when the restore button is preseed.
				if (m.WParam == (IntPtr)SC_RESTORE)
				{
					// Restoring from maximized sets back the client size kept by
					// MainForm_OnResizeEnd before the default handling runs.
					this.ClientSize = normalClientSize;
				}
			}
			else if (m.Msg == WM_DEVICECHANGE)
            {
				// Wurde ein Device eingesteckt oder entfernt ?
				if (m.WParam == (IntPtr)DBT_DEVICEARRIVAL)
				{
					// Arrival reads all drives again; only names not yet under Computer are added
					// and reported in the status bar.
					inspectDriveListAdd(true);
				}
				else if (m.WParam == (IntPtr)DBT_DEVICEREMOVECOMPLETE)
				{
					inspectDriveListRemove();
				}
			}

			// Every message, handled here or not, still goes to the base handler.
			base.WndProc(ref m);
		}
		#endregion

		#region MainForm Events
		// Programm wird beendet
		private void MainForm_OnClose(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Schreibe format Programm_Settings
			Screen screen = Screen.FromControl(this);
			// A window as large as the screen in either direction stores the last normal size and
			// location instead of its present ones.
			if (this.Width >= screen.Bounds.Width || this.Height >= screen.Bounds.Height)
			{
				Properties.Settings.Default.Size = this.normalClientSize;
				Properties.Settings.Default.Location = this.normalLocation;
			}
			
			// Nothing of a minimized window is stored here, so tree path, column widths, sizes and
			// state keep their earlier saved values.
			if (WindowState != FormWindowState.Minimized)
			{
				if (treeView.SelectedNode != null)
				{
					// FullPath joins the node texts with the tree's '|' separator; SetCurrentNode
					// splits it again at the next start.
					Properties.Settings.Default.SelectedTreePath = treeView.SelectedNode.FullPath;
				}

				Properties.Settings.Default.Width0 = listView.Columns[0].Width;
				Properties.Settings.Default.Width1 = listView.Columns[1].Width;
				Properties.Settings.Default.Width2 = listView.Columns[2].Width;
				Properties.Settings.Default.Width3 = listView.Columns[3].Width;

				Properties.Settings.Default.Size = ClientSize;
				Properties.Settings.Default.NormalClientSize = normalClientSize;

				Properties.Settings.Default.WindowState = WindowState;
				Properties.Settings.Default.Save();
			}

		    // The license and the renaming list are saved whether or not the window was minimized.
		    License.Instance.Save();
			renamers.Save();

			// Closes any other form still open, such as an options or info window, as the main
			// form ends.
			FormCollection coll = Application.OpenForms;
			for (int i = 0; i < coll.Count; i++)
			{
				if (coll[i] != null)
				{
					coll[i].Close();
				}
			}
        }

		// Drag der markierten Dateien mit <Shift> oder <Strg> starten
		private void listView_OnMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// A left press with only Shift or only Ctrl held starts the drag; the drop handler
				// works on the checked items, not on the data passed here.
				if (Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control)
				{
					listView.DoDragDrop(listView.Items, DragDropEffects.Copy | DragDropEffects.Move);
					SendKeys.Send("{Esc}");
				}
			}
		}

		// <Strg> kopiert, <Shift> verschiebt
		private void treeView_OnDragEnter(object sender, DragEventArgs e)
		{
			// Mono's X11 drag hands over no keys; they are taken from ModifierKeys then.
			int keyState = e.KeyState != 0 ? e.KeyState : 1 | (Control.ModifierKeys == Keys.Control ? 8 : Control.ModifierKeys == Keys.Shift ? 4 : 0);
			// Bits 1, 4 and 8 are the left mouse button, Shift and Ctrl: 9 is the left button with
			// Ctrl and copies, 5 is the left button with Shift and moves, and any other mix
			// refuses the drop.
			if (keyState == 9)
			{
				e.Effect = DragDropEffects.Copy;
				return;
			}
			if (keyState == 5)
			{
				e.Effect = DragDropEffects.Move;
				return;
			}
			e.Effect = DragDropEffects.None;
		}

		// Markierte Dateien in den Ordner kopieren oder verschieben
		private void treeView_OnDragDrop(object sender, DragEventArgs e)
		{
			// The drop point comes in screen coordinates and is turned into tree coordinates to
			// find the target folder; a drop beside every node does nothing.
			Point point = treeView.PointToClient(new Point(e.X, e.Y));
			TreeNode node = treeView.GetNodeAt(point);
			if (node == null)
			{
				return;
			}

			switch (e.Effect)
			{
				case DragDropEffects.Copy:
				{
					int copied = 0;
					for (int i = 0; i < listView.CheckedItems.Count; i++)
					{
						ListViewItem item = listView.CheckedItems[i];
						// A node's Name holds the folder's full path, so a.jpg dropped on C:\Fotos
						// targets C:\Fotos\a.jpg; item.Name is the full path of the source.
						string target = string.Format("{0}\\{1}", node.Name, item.Text);
						DialogResult result = Overwrite(item.Text, target, "Datei kopieren");
						// Cancel stops the whole run and No skips just this file; only files
						// really copied are counted in the status text.
						if (result == DialogResult.Cancel)
						{
							break;
						}
						if (result == DialogResult.No)
						{
							continue;
						}
						// Overwriting is allowed because an existing target has already been
						// confirmed through Overwrite.
						File.Copy(item.Name, target, true);
						copied++;
					}
					statusMessage.Text = string.Format("Es wurden {0} Dateien kopiert", copied);
					break;
				}
				case DragDropEffects.Move:
				{
					int moved = 0;
					for (int i = 0; i < listView.CheckedItems.Count; i++)
					{
						ListViewItem item = listView.CheckedItems[i];
						string target = string.Format("{0}\\{1}", node.Name, item.Text);
						DialogResult result = Overwrite(item.Text, target, "Datei verschieben");
						if (result == DialogResult.Cancel)
						{
							break;
						}
						if (result == DialogResult.No)
						{
							continue;
						}
						// File.Move does not overwrite; where the answer Yes has allowed it, the
						// file replaces the one there.
						if (File.Exists(target))
						{
							File.Replace(item.Name, target, null);
						}
						else
						{
							File.Move(item.Name, target);
						}
						moved++;
					}
					statusMessage.Text = string.Format("Es wurden {0} Dateien verschoben", moved);
					break;
				}
			}
		}

		// Nachfrage, wenn die Zieldatei schon existiert
		private DialogResult Overwrite(string fileName, string targetFile, string operation)
		{
			// With no file at the target the answer is Yes without asking; otherwise the box has
			// No as its default button, so Enter keeps the existing file.
			DialogResult result = DialogResult.Yes;
			if (File.Exists(targetFile))
			{
				string message = string.Format("Soll die Datei {0}\nüberschrieben werden?", fileName);
				result = MessageBox.Show(this, message, operation, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			}
			return result;
		}

		// Ordner in der TreeView angeklickt
		private void treeView_OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			statusMessage.Text = "";

			// System Drive überprüfen wegen Nicht bereit Fehler
			if (e.Node.Tag != null)
			{
				// Drive nodes carry their DriveInfo; a drive that is not ready clears the list and
				// returns before any folder is read.
				DriveInfo info = e.Node.Tag as DriveInfo;
				if (info != null && !info.IsReady)
				{
					statusMessage.Text = "Das Gerät ist nicht bereit";
					listView.Items.Clear();
					return;
				}
			}

			// A node with children has been read before. A click on its label reloads the files; a
			// click on the plus sign or beside the label only updates the path.
			if (e.Node.Nodes.Count > 0)
			{
				// Unterordner schon vorhanden, Dateien nur beim Klick auf den Ordner holen. The
				// path is shown first; a folder that is gone falls back to its parent's path.
				statusPath.Text = e.Node.Name;
				if (e.Node.Bounds.Contains(e.Location))
				{
					FillListView(e.Node);
				}
				return;
			}

			// A node without children is read for the first time: its subfolders are added and
			// expanded, then its files are listed.
			statusPath.Text = e.Node.Name;
			AddSubNodes(e.Node, false);
			FillListView(e.Node);
		}
		#endregion

		#region Logik

		// Baum mit Computer, eigenen Ordnern und Laufwerken aufbauen
		private void InitTree()
		{
			// Builds the root, the own folders and the drives between BeginUpdate and EndUpdate,
			// then selects the folder saved at the last close.
			int computerIconIndex = treeImageList.Images.IndexOfKey("Computer");

			treeView.BeginUpdate();
			root = new TreeNode("Computer", computerIconIndex, computerIconIndex);
			treeView.Nodes.Add(root);

			CreateOwnFolders();
			inspectDriveListAdd(false);

			root.Expand();
			SetCurrentNode();
			treeView.EndUpdate();
		}

		// Eigene Bilder, Dokumente, Musik und Videos unter Computer einfügen
		private void CreateOwnFolders()
		{
			try
			{
				// Each own folder becomes a direct child of Computer with its full path as Name;
				// an exception stops the remaining ones and shows its message.
				string pictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
				AddSubNode(root, new DirectoryInfo(pictures));

				string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				AddSubNode(root, new DirectoryInfo(documents));

				string music = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
				AddSubNode(root, new DirectoryInfo(music));

				// The videos path is taken from the music path by replacing the text Music with
				// Videos, so C:\Users\x\Music gives C:\Users\x\Videos.
				string videos = music.Replace("Music", "Videos");
				AddSubNode(root, new DirectoryInfo(videos));
			}
			catch (Exception e)
			{
				statusMessage.Text = Tools.Message(e.Message);
			}
		}

		/// <summary>
		/// Ermittelt die aktuellen Logischen Laufwerke des Computers
		/// </summary>
		/// <param name="refresh">true wenn das Hinzufügen gemeldet werden soll</param>
		private void inspectDriveListAdd(bool refresh)
		{
			// Suche nach Wechseldatenträger
			int iconIndex;

			// Liste unter Computer refreshen
			DriveInfo[] drives = DriveInfo.GetDrives();
			for (int i = 0; i < drives.Length; i++)
			{
				// Each drive type picks an icon key from the tree image list; any other type gets
				// the closed folder icon.
				switch (drives[i].DriveType)
				{
					case DriveType.Fixed:
						iconIndex = treeImageList.Images.IndexOfKey("Drive");
						break;
					case DriveType.CDRom:
						iconIndex = treeImageList.Images.IndexOfKey("CdRom");
						break;
					case DriveType.Network:
						iconIndex = treeImageList.Images.IndexOfKey("NetDrive");
						break;
					case DriveType.Removable:
						iconIndex = treeImageList.Images.IndexOfKey("Removable");
						break;
					default:
						iconIndex = treeImageList.Images.IndexOfKey("ClosedFolder");
						break;
				}

				// Text, Name and Tag all come from the drive; the Name, such as C:\, is the key
				// for Find here and in inspectDriveListRemove.
				TreeNode temp = new TreeNode(drives[i].Name, iconIndex, iconIndex);
				temp.Name = drives[i].Name;
				temp.Tag = drives[i];

				// Only drives not yet under Computer are added, so repeated arrival messages add
				// no duplicates.
				TreeNode[] found = this.root.Nodes.Find(temp.Name, false);
				if (found == null || found.Length == 0)
				{
					this.root.Nodes.Add(temp);
					if (refresh)
					{
						statusMessage.Text = string.Format("Das Laufwerk {0} wurde hinzugefügt", temp.Name);
					}	
				}
			}
		}

		/// <summary>
		/// Ermittelt die aktuellen Logischen Laufwerke des Computers
		/// </summary>
		private void inspectDriveListRemove()
		{
			DriveInfo[] drives = DriveInfo.GetDrives();
			// Only the drive nodes under Computer, not the own folders, are compared with the
			// current drive names; the ones gone are collected before they are removed.
			List<TreeNode> removed = new List<TreeNode>();
			foreach (TreeNode node in this.root.Nodes)
			{
				if (node.Tag is DriveInfo && !driveExist(drives, node.Name))
				{
					removed.Add(node);
				}
			}
			foreach (TreeNode node in removed)
			{
				node.Remove();
				// Each removed drive overwrites the status text, so after several removals only
				// the last name is shown.
				statusMessage.Text = string.Format("Das Laufwerk {0} wurde entfernt", node.Name);
			}
		}

		/// <summary>
		/// Linear search for a drive with exactly this name.
		/// </summary>
		private bool driveExist(DriveInfo[] drives, string name)
		{
			bool found = false;
			// The match test runs in the increment. For drives A:\ and C:\ and the name C:\, A
			// fails, C sets found, and the condition then ends the loop.
			for (int i = 0; i < drives.Length && !found; found = drives[i].Name.Equals(name), i++) ;

			return found;
		}

		/// <summary>
		/// Hilfsfunktion beim erstellen des letzten Pfades
		/// </summary>
		/// <param name="folders">Array mit Ordnernamen, getrennt durch \</param>
		/// <param name="loc">Index des letzten Ordners</param>
		/// <returns>zusammengesetzter Pfad</returns>
		private string NodeName(string[] folders, int loc)
		{
			// Fewer than two parts leaves no drive or own folder to start from, and the empty
			// result matches no node.
			if (folders.Length < 2)
			{
				return "";
			}

			// folders[0] is the root text "Computer" and folders[1] the drive text (or the path of
			// an own folder, which SetCurrentNode puts there). Example:
			// "Computer|C:\|Users|Docs" with loc 3 gives "C:", then "C:\Users\Docs". This equals
			// the node Name taken from DirectoryInfo.FullName.
			string result = folders[1].TrimEnd('\\', Path.DirectorySeparatorChar);

			// The bound i < folders.Length keeps a loc beyond the end from reading past the array.
			for (int i = 2; i <= loc && i < folders.Length; i++)
			{
				result = string.Format("{0}{1}{2}", result, Path.DirectorySeparatorChar, folders[i]);
			}

			return result;
		}

		/// <summary>
		/// Den zuletzt gewählten Pfad in der TreeView selektieren,
		/// wird von String TreeViewPath geholt.
		/// </summary>
		private void SetCurrentNode()
		{
			string path = Properties.Settings.Default.SelectedTreePath;

			// With no saved path, as on a first start, nothing is selected.
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			try
			{
				// Der Pfad wird erstmal zerpfleckt
				string[] folders = path.Split('|');
				// The path comes from FullPath, which uses the tree's PathSeparator "|". Index 0
				// is the root node and index 1 matches a drive node's Name or an own folder's Text.
				if (folders.Length < 2)
				{
					return;
				}

				// Wird dann per Find schrittweise durch die TreeView durchsucht
				TreeNode[] found = this.treeView.Nodes[0].Nodes.Find(folders[1], false);
				// Own folders carry their full path as Name and only the folder name as Text, so
				// they are found by Text, and their path starts the names of the levels below.
				foreach (TreeNode node in this.treeView.Nodes[0].Nodes)
				{
					// Only the first own folder whose text matches is taken. For
					// Computer|Bilder|2020 and an own folder Bilder named C:\Users\x\Pictures, the
					// next name sought is C:\Users\x\Pictures\2020.
					if (found.Length == 0 && node.Text == folders[1])
					{
						found = new TreeNode[] { node };
						folders[1] = node.Name;
					}
				}
				// Each level is filled from disk before its child is sought, because nodes not yet
				// visited have no children; a level that no longer exists ends the walk with
				// nothing found.
				for (int i = 2; found.Length > 0 && i < folders.Length; i++)
				{
					AddSubNodes(found[0], false);

					// Nodes müssen einzeln geöffnet werden
					string name = NodeName(folders, i);
					found = found[0].Nodes.Find(name, false);
				}

				// Wenn der akt. Ordner gefunden wird, holt der die Dateien
				if (found.Length > 0)
				{
					AddSubNodes(found[0], false);
					this.treeView.SelectedNode = found[0];

					// Ordner Dateien werden geholt und angezeigt
					FillListView(found[0]);
					this.statusPath.Text = this.treeView.SelectedNode.Name;
                }

				// Sortierstufe wieder herstellen
				lvwColumnSorter.SortColumn = Properties.Settings.Default.SortColumn;
				lvwColumnSorter.Order = Properties.Settings.Default.SortOrder;
				this.listView.Sort();
			}
			catch (Exception e)
			{
				this.statusMessage.Text = Tools.Message(e.Message);
			}
		}


		/// <summary>
		/// Baum Ordner mit Unterordner ausstatten
		/// </summary>
		/// <param name="parent">akt. Ordner</param>
		/// <param name="refresh">true für refresh</param>
		private void AddSubNodes(TreeNode parent, bool refresh)
		{
			try
			{
				// The Computer node has an empty Name and no folder to read.
				if (parent.Name == "")
				{
					return;
				}
                treeView.BeginUpdate();

				// Children are rebuilt from scratch, so a subfolder made or removed since the last
				// visit is shown accordingly.
				parent.Nodes.Clear();

				string[] directories = Directory.GetDirectories(parent.Name);
				foreach (string directory in directories)
				{
					DirectoryInfo directoryInfo = new DirectoryInfo(directory);
					AddSubNode(parent, directoryInfo);
				}

				// With refresh true the node is filled without being expanded.
				if (!refresh)
				{
					parent.Expand();
				}

                treeView.EndUpdate();
            }
			catch (Exception e)
			{
                // EndUpdate also runs on failure, so the tree does not stay frozen after an
                // unreadable folder.
                treeView.EndUpdate();
                statusMessage.Text = Tools.Message(e.Message);
			}
		}

		/// <summary>
		/// Ordner im Baum einfügen
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="dirInfo"></param>
		private void AddSubNode(TreeNode parent, DirectoryInfo dirInfo)
		{
			// Versteckte Dateien und Systemdateien nicht anzeigen
			bool IsSystem = (dirInfo.Attributes & FileAttributes.System) == FileAttributes.System;
			bool IsHidden = (dirInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
			// Folders with the System or Hidden attribute are not added to the tree at all.
			if (IsSystem || IsHidden)
			{
				return;
			}

			int openFolderIconIndex = this.treeImageList.Images.IndexOfKey("OpenFolder");
			int closedFolderIconIndex = this.treeImageList.Images.IndexOfKey("ClosedFolder");

			// Text is the folder name and Name is its full path; Find, the path lookups and the
			// drop target all rely on Name being the full path.
			TreeNode subNode = new TreeNode(dirInfo.Name, closedFolderIconIndex, openFolderIconIndex);
			subNode.Name = dirInfo.FullName;

			parent.Nodes.Add(subNode);
		}

		/// <summary>
		/// Signature of AddSubNodeInsert, used to call it through treeView.Invoke in
		/// fileSystemWatcher_Created.
		/// </summary>
		delegate void AddSubNodeDelegate(TreeNode node, DirectoryInfo dirInfo);

		// AddSubNode mit Insert in den Baum einfügen
		private void AddSubNodeInsert(TreeNode parent, DirectoryInfo dirInfo)
		{
			// Versteckte Dateien und Systemdateien nicht anzeigen
			bool IsSystem = (dirInfo.Attributes & FileAttributes.System) == FileAttributes.System;
			bool IsHidden = (dirInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
			if (IsSystem || IsHidden)
			{
				return;
			}

			int openFolderIconIndex = this.treeImageList.Images.IndexOfKey("OpenFolder");
			int closedFolderIconIndex = this.treeImageList.Images.IndexOfKey("ClosedFolder");

			TreeNode subNode = new TreeNode(dirInfo.Name, closedFolderIconIndex, openFolderIconIndex);
			subNode.Name = dirInfo.FullName;

			// Wir wollen sortiert ordnen, dazu von vorne nach hinten prüfen
			int index = 0;
			// Finds the first child whose text sorts at or after the new one. With children A and
			// C and a new B, A comes before B and index becomes 1; C does not, so the loop stops
			// and B goes in at 1. If the loop never stops, index ends at Count and the node is
			// appended.
			for (int i = index; i < parent.Nodes.Count; i++, index = i)
			{
				// Solange unterordner vorhanden zum vergleichen, unten mit CompareTo vergleichen
				if (parent.Nodes[i].Text.CompareTo(subNode.Text) >= 0)
				{
					break;
				}
			}

			parent.Nodes.Insert(index, subNode);
        }

		/// <summary>
		/// Dateiliste aufbauen
		/// </summary>
		/// <param name="current"></param>
		private void FillListView(TreeNode current)
		{
            this.Cursor = Cursors.WaitCursor;

			ClearListView();

			// The thumbnail cache is given the folder before the empty-name check, so it follows
			// even the Computer node.
			if (thumbs != null)
			{
				thumbs.Path = current.Name;
			}

			// The Computer node has no path, so the list stays empty.
			if (string.IsNullOrEmpty(current.Name))
			{
				this.Cursor = Cursors.Default;
				return;
			}
			
			// Sortierung bei Dateiwechsel auf None setzen
			SortOrder order = lvwColumnSorter.Order;
			// The previous order is put aside, and the sorter is set to None while items are
			// added; the order is then restored and applied once by Sort.
			lvwColumnSorter.Order = SortOrder.None;

			try
			{
				// The watcher is off while its Path changes and comes back on only after the whole
				// folder has been read.
				fileSystemWatcher.EnableRaisingEvents = false;
				fileSystemWatcher.Path = current.Name;
				fileSystemWatcher.IncludeSubdirectories = false;

				listView.BeginUpdate();
				string[] files = Directory.GetFiles(current.Name);
				// One Shell32 Folder serves every file of the folder for ParseName and
				// GetDetailsOf.
				Folder folder = shell.NameSpace(current.Name);

				for (int i = 0; i < files.Length; i++)
				{
					CreateListViewItem(files[i], folder);
				}

				// Grid lines appear only when there is at least one item.
				if (this.listView.Items.Count > 0)
				{
					listView.GridLines = true;
				}
				else
				{
					listView.GridLines = false;
				}

				lvwColumnSorter.Order = order;
				listView.Sort(); // Sortierung nach der Sortierung
				fileSystemWatcher.EnableRaisingEvents = true;
			}
			catch (IOException e)
			{
				// An unreadable or invalid folder selects its parent instead. The parent loads
				// again, in the saved order, and can move further up.
				lvwColumnSorter.Order = order;
				this.ClearListView();
				setSelectedNode(current.Parent);
				statusMessage.Text = Tools.Message(e.Message);
			}
			catch (ArgumentException e)
			{
				lvwColumnSorter.Order = order;
				this.ClearListView();
				setSelectedNode(current.Parent);
				statusMessage.Text = Tools.Message(e.Message);
			}
			catch (Exception e)
			{
				// Other exceptions only show their message; the list keeps whatever was added so
				// far.
				statusMessage.Text = Tools.Message(e.Message);
			}
			finally
			{
				// EndUpdate and the cursor reset run on every outcome of the try.
				listView.EndUpdate();
				this.Cursor = Cursors.Default;
			}
		}

		// Löscht Dateliste bei FillListView
		private void ClearListView()
		{
			// Clearing a folder also turns the filter off and empties the filter collections, so
			// items of an old folder never return into a new one.
			ResetFilterButtons();
			this.checkedItems?.Clear();
			this.uncheckedItems?.Clear();

			listView.Items.Clear();
			// Small icons are cached in listViewSmall for each folder, so that cache starts over
			// with every folder.
			listViewSmall.Images.Clear();
			hiddenItems.Clear();
            thumbs?.Clear();
			ShowCheckedCount();
		}

		// Anzahl der markierten Dateien der Liste anzeigen
		private void ShowCheckedCount()
		{
			statusCheckedCount.Text = listView.CheckedItems.Count.ToString();
		}

        // Erstellt ein ListViewItem anhand der Datei (mit Shell32)
        private void CreateListViewItem(string pathFilename, Folder folder)
        {
            try
            {
                FileInfo info = new FileInfo(pathFilename);
                // ParseName gives the shell item whose details fill the tooltip, size and type
                // texts.
                FolderItem item = folder.ParseName(info.Name);

                bool IsSystem = (info.Attributes & FileAttributes.System) == FileAttributes.System;
                // System files are left out of the list entirely; hidden files are handled below.
                if (IsSystem)
                {
                    return;
                }

                int index;
                string extension = info.Extension;
                // Each .exe keeps its own icon with its file name as key, so a.exe and b.exe get
                // two entries; every other extension is cached once, so all .jpg files share the
                // icon of the first .jpg.
                if (extension.ToLower() == ".exe")
                {
                    // die eigene Exe Datei holt das Icon direkt aus der Datei
                    Icon image = Icon.ExtractAssociatedIcon(info.FullName);
                    listViewSmall.Images.Add(info.Name, image);
                    index = listViewSmall.Images.IndexOfKey(info.Name);
                }
                else
                {
                    // ImageList für den Datei Typ schon vorhanden, wenn nicht erzeugen und wieder auslesen.
                    if (!listViewSmall.Images.ContainsKey(extension))
                    {
                        Icon image = Icon.ExtractAssociatedIcon(info.FullName);
                        listViewSmall.Images.Add(extension, image);
                    }
                    index = listViewSmall.Images.IndexOfKey(extension);
                }

                ListViewItem item0 = new ListViewItem(info.Name, index);
                // Name is the full path and serves as the key for Items.Find, ContainsKey and the
                // notifier lookups; Text is the bare file name.
                item0.Name = info.FullName;
                item0.Tag = item0.Text;
                item0.SubItems[0].Tag = item0.Text;
                item0.ToolTipText = folder.GetDetailsOf(item, -1);    // erzeugt den ToolTip Infos für die ListView

                // die ganzen ListView Spalten mit Werten für die ListView und Spalten mit Tags für die Sortierung
                ListViewItem.ListViewSubItem item1 = new ListViewItem.ListViewSubItem(item0, folder.GetDetailsOf(item, 1));
                // The size column shows the shell's text but sorts by the byte count kept in Tag.
                item1.Tag = info.Length;

                ListViewItem.ListViewSubItem item2 = new ListViewItem.ListViewSubItem(item0, folder.GetDetailsOf(item, 2));
                item2.Tag = item2.Text;

                ListViewItem.ListViewSubItem item3 = new ListViewItem.ListViewSubItem(item0, "");
                // For pictures, the date column shows the date parsed from the shell tooltip when
                // one was found (greater than DateTime.MinValue); otherwise, and for other files,
                // it shows the last write time. OpenRenamePreview later reads this Tag as a
                // DateTime.
                if (Tools.Picture(item0.Name))
                {
                    DateTime dateTaken = Tools.ParseToolTip(item0.ToolTipText);

                    if (dateTaken > DateTime.MinValue)
                    {
                        item3.Tag = dateTaken;
                        item3.Text = dateTaken.ToString();
                    }
                    else
                    {
                        item3.Tag = info.LastWriteTime;
                        item3.Text = info.LastWriteTime.ToString();
                    }
                }
                else
                {
                    item3.Tag = info.LastWriteTime;
                    item3.Text = info.LastWriteTime.ToString();
                }

                // Diese Spalte ist versteckt für die Darstellung als ein gesetztes Array für die hiddenItems wenn definiert.
                ListViewItem.ListViewSubItem item4 = new ListViewItem.ListViewSubItem(item0, "");
                bool IsHidden = (info.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
                if (IsHidden)
                {
                    // Any non-null Tag marks the item as hidden; DrawThumbNail gives such items an
                    // orange frame, and notifier_fileHidden switches the mark.
                    item4.Tag = new object();
                }
                else
                {
                    item4.Tag = null;
                }

                item0.SubItems.Add(item1);
                item0.SubItems.Add(item2);
                item0.SubItems.Add(item3);
                item0.SubItems.Add(item4);

                // A hidden file always goes into hiddenItems, but into the list only while the
                // active renaming's IsAttributes is set.
                if (IsHidden)
                {
                    hiddenItems.Add(item0);
                    if (this.renamers.Renamer.IsAttributes)
                    {
                        this.listView.Items.Add(item0);
                    }
                }
                else
                {
                    this.listView.Items.Add(item0);
                }
            }
            catch (Exception e)
            {
                // A failing file shows its message and is skipped; the remaining files are still
                // listed.
                this.statusMessage.Text = Tools.Message(e.Message);
            }
        }

        // zeichnet das ListViewItem mit dem Miniaturbild
        private void ListView_OnDrawItem(object sender, DrawListViewItemEventArgs e)
		{
			// Nur die Miniaturansicht wird selbst gezeichnet
			try
			{
				// Only the thumbnail view paints its own image; the other views use default
				// drawing even while OwnerDraw is on.
				if (listView.View != View.LargeIcon)
				{
					e.DrawDefault = true;
					return;
				}

				Image image;
				// Known thumbnails are reused, pictures and movies get one created on their first
				// draw, and any other file gets its associated icon.
				if (thumbs.ContainsKey(e.Item.Text))
				{
					image = thumbs.Thumb(e.Item.Text);
				}
                else if (Tools.Picture(e.Item.Text) || Tools.Movie(e.Item.Text))
				{
					thumbs.Add(e.Item.Text);
					image = thumbs.Thumb(e.Item.Text);
				}
				else
				{
					// Other files get their icon drawn; icon and bitmap are freed after drawing.
					using (Icon fileIcon = Icon.ExtractAssociatedIcon(e.Item.Name))
					using (Bitmap icon = fileIcon.ToBitmap())
					{
						DrawThumbNail(e, icon);
					}
					image = null;
                }

				if (image != null)
				{
					DrawThumbNail(e, image);
				}

				// DrawDefault is set after the image has been painted, so the control also does
				// its default drawing of the item.
				e.DrawDefault = true;
			}
			catch (Exception exception)
			{
                // On any error the item falls back to default drawing and the message goes to the
                // status bar.
                e.DrawDefault = true;
                statusMessage.Text = Tools.Message(exception.Message);
			}
		}

		// Zeichnet das ThumbNail Bild
		private void DrawThumbNail(DrawListViewItemEventArgs e, Image image)
		{
			// The frame lies around the item's own icon area (Mono's items are only about 113 px
			// wide), the image is drawn 1 px inside the frame.
			Rectangle icon = e.Item.GetBounds(ItemBoundsPortion.Icon);
			// For an icon area at (10, 5) and a 96 x 72 image, left and x are 9 and y is 5 + (96 -
			// 72) / 2 = 17, so the image is drawn at (10, 18), centred vertically; a full 96 x 96
			// image is not shifted.
			int left = icon.X - 1;
			int x = left;
			int y = icon.Y;
			if (image.Height < imageSize)
			{
				y += (imageSize - image.Height) / 2;
			}

			if (image.Width < imageSize)
			{
				x += (imageSize - image.Width) / 2;
			}

            Pen pen;
			Color foreColor;
			// Selected items get a 2 px frame 98 px square, dark blue when focused and blue
			// otherwise; unselected items get a 1 px frame 97 px square.
			if ((e.State & ListViewItemStates.Selected) != 0)
			{
				// Hintergrund hervorheben farblich
				if ((e.State & ListViewItemStates.Focused) != 0)
				{
					foreColor = Color.White;
					pen = new Pen(Color.DarkBlue, 2);
                }
				else
				{
					foreColor = Color.Black;
					pen = new Pen(Color.Blue, 2);
                }
				e.Graphics.DrawRectangle(pen, left, icon.Y, imageSize + 2, imageSize + 2);
			}
			else
			{
				foreColor = Color.Black;
				// SubItems[4].Tag is the hidden mark set in CreateListViewItem.
				if (e.Item.SubItems[4].Tag == null)
				{
					pen = new Pen(Color.CornflowerBlue);
				}
                else
				{
					// Versteckte Dateien anders umranden
					pen = new Pen(Color.Orange);
                }
				e.Graphics.DrawRectangle(pen, left, icon.Y, imageSize + 1, imageSize + 1);
			}
			// The pen is disposed here because a new one is created on every draw.
			pen.Dispose();

			// Mono draws an item again whenever its ForeColor is set, so it is set only on a change.
			if (e.Item.ForeColor != foreColor)
			{
				e.Item.ForeColor = foreColor;
			}

			// Und das Bild kommt zuletzt darüber
			e.Graphics.DrawImage(image, x + 1, y + 1, image.Width, image.Height);
		}

		// Datei oder Ordner öffnen
		private void ListView_OnDoubleClick(object sender, System.EventArgs e)
		{
			OpenWithAssociated();
        }

		#endregion
		
		#region Ereignisbehandlungsroutinen
		
		/// <summary>
		/// Clicking the sort column again reverses its order; clicking another column sorts it
		/// ascending. Clicking size while sorted ascending by size gives descending, and clicking
		/// name then sorts ascending by name. Column and order are stored in the settings.
		/// </summary>
		private void ListView_OnColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (e.Column == lvwColumnSorter.SortColumn)
			{
				// die angeklickte Spalte ist ist dieselbe wie zuvor, so muss die Sortierrichtung ungekehrt und die Liste sortiert werden.
				if (lvwColumnSorter.Order == SortOrder.Ascending)
				{
					lvwColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					lvwColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				// Es wurde eine andere Spalte angeklickt, so wird die neue Sortierspalte übernommen
				// und die Spalte grundsätzlich aufsteigend sortiert
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}

			// Die Sortierung neu aufbauen.
			this.listView.Sort();
			Properties.Settings.Default.SortColumn = lvwColumnSorter.SortColumn;
			Properties.Settings.Default.SortOrder = lvwColumnSorter.Order;

			SortMessage();
		}

		private void SortMessage()
		{
			// The header text of the sort column names it in the status message; any order other
			// than Ascending is reported as descending.
			string column = listView.Columns[lvwColumnSorter.SortColumn].Text;
			if (lvwColumnSorter.Order == SortOrder.Ascending)
			{
				statusMessage.Text = string.Format("Aufsteigend nach {0} sortiert", column);
			}
			else
			{
				statusMessage.Text = string.Format("Absteigend nach {0} sortiert", column);
			}
		}

        private void ListView_OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			// Column headers are painted by Tools.DrawColumnHeader; this event fires only while
			// OwnerDraw is on.
			Tools.DrawColumnHeader(e, listView.Font, 1);
		}
		#endregion

		
		#region Kontextmenü Aktionen
		private void Context_Symbole_OnClick(object sender, System.EventArgs e)
		{
			// Small icons are drawn by the control itself, so owner drawing is switched off.
			this.listView.OwnerDraw = false;
			this.listView.View = System.Windows.Forms.View.SmallIcon;
			Properties.Settings.Default.OwnerDraw = false;
			Properties.Settings.Default.View = System.Windows.Forms.View.SmallIcon;
		}
		
		private void Context_Miniaturansicht_OnClick(object sender, System.EventArgs e)
		{
			// The thumbnail view needs owner drawing, because ListView_OnDrawItem paints the
			// thumbnails.
			this.listView.OwnerDraw = true;
			this.listView.View = System.Windows.Forms.View.LargeIcon;

			Properties.Settings.Default.OwnerDraw = true;
			Properties.Settings.Default.View = System.Windows.Forms.View.LargeIcon;
		}
		
		private void Context_Details_OnClick(object sender, System.EventArgs e)
		{
			// Owner drawing stays on in the details view so that ListView_OnDrawColumnHeader
			// paints the headers while rows use default drawing; the column widths are then set
			// from the stored fractions.
			listView.OwnerDraw = true;
			listView.View = System.Windows.Forms.View.Details;

			Properties.Settings.Default.OwnerDraw = listView.OwnerDraw;
            Properties.Settings.Default.View = System.Windows.Forms.View.Details;

			ResizeColumns();
		}
		
		private void Context_Liste_OnClick(object sender, System.EventArgs e)
		{
			this.listView.OwnerDraw = false;
			this.listView.View = System.Windows.Forms.View.List;

			Properties.Settings.Default.OwnerDraw = false;
			Properties.Settings.Default.View = System.Windows.Forms.View.List;
		}

		private void Context_TurnRight_OnClick(object sender, System.EventArgs e)
		{
			// true turns clockwise, false counter-clockwise.
			RotateImage(true);
		}

		private void Context_TurnLeft_OnClick(object sender, System.EventArgs e)
		{
			RotateImage(false);
		}

		// Umbenennung auswählen und bearbeiten
		private void Context_OnOptionsClick(object sender, System.EventArgs e)
        {
            // Only one options window is used: it is found by form name among the open forms and
            // brought to the front instead of a second one being opened.
            Options options = (Options)Application.OpenForms["Options"];
            if (options == null)
            {
                options = new Options(this, this.renamers);
                options.Show();
            }
            else
            {
                options.WindowState = FormWindowState.Normal;
                options.Activate();
            }
        }

        /// <summary>
        /// Neue Umbenennung der Liste hinzufügen
        /// </summary>
        private void Context_OnNewActionClick(object sender, System.EventArgs e)
        {
            Options options = (Options)Application.OpenForms["Options"];
            if (options == null)
            {
                options = new Options(this, this.renamers);
                options.Show();
            }
            else
            {
                options.WindowState = FormWindowState.Normal;
                options.Activate();
            }

            // The new renaming is added to the options window whether it was just opened or was
            // already open.
            options.AddAction();
        }

        // Vorschau öffnen
		private void Context_OnRenameClick(object sender, System.EventArgs e)
		{
			OpenRenamePreview();
		}

		// Die fokussierte Datei einzeln umbenennen
		private void Context_OnSingleClick(object sender, System.EventArgs e)
		{
			// Label editing is switched on just for this edit; ListView_AfterLabelEdit switches it
			// off again, so a plain click cannot edit a label.
			if (listView.FocusedItem != null)
			{
				listView.LabelEdit = true;
				listView.FocusedItem.BeginEdit();
			}
		}

		// Dateiinfos auswählen, bearbeiten und allen markierten Dateien zuweisen
		private void Context_OnInfosClick(object sender, System.EventArgs e)
		{
			// Same single-window pattern as the options form, looked up by form name.
			SummaryInfosForm infoForm = (SummaryInfosForm)Application.OpenForms["SummaryInfosForm"];
			if (infoForm == null)
			{
				infoForm = new SummaryInfosForm(shell, listView);
				infoForm.Show();
			}
			else
			{
				infoForm.WindowState = FormWindowState.Normal;
				infoForm.Activate();
			}
        }

        // Dateiinfo ändern
        private void Context_OnShowInfoClick(object sender, System.EventArgs e)
		{
			// Without a focused item there is no file to show.
			if (listView.FocusedItem == null)
			{
				statusMessage.Text = "Keine Datei ausgewählt";
				return;
			}

			SummaryInfoForm infoForm = (SummaryInfoForm)Application.OpenForms["SummaryInfoForm"];
			if (infoForm == null)
			{
				infoForm = new SummaryInfoForm(shell, listView.FocusedItem);
				infoForm.Show();
			}
			else
			{
				infoForm.WindowState = FormWindowState.Normal;
				infoForm.Activate();
			}
		}

		// Focusierte Datei umbenennen
		private void ListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			// Mono's edit box in the thumbnail view keeps the Enter that ends the edit as a line
			// break. The name is taken without it, and Mono must not set the label afterwards.
			string label = e.Label == null ? null : e.Label.TrimEnd('\r', '\n');
			e.CancelEdit = label != e.Label;
			// Esc ends the edit without a label: nothing is renamed.
			if (label == null)
			{
				listView.LabelEdit = false;
				return;
			}

			// Die Datei unbenennen
			ListViewItem item = listView.Items[e.Item];
			if (item != null)
			{
				try
				{
					FileInfo fi = new FileInfo(item.Name);
                    // The new path is the old file's folder, taken from Tools.Path, joined with
                    // the typed name; if MoveTo throws, for example because the name is taken,
                    // nothing in the list changes.
                    string fullNewPath = string.Format("{0}{1}", Tools.Path(item.Name), label);
					fi.MoveTo(fullNewPath);
                    item.Name = fullNewPath;

					// ListView Spalten Name und Tag
					ListViewItem.ListViewSubItem subItem = item.SubItems[0];
					// Text and the two Tags used for sorting all take the new name.
					subItem.Tag = item.Tag = item.Text = label;
					thumbs.RenameThumbnail(item.Name, label);
                    statusMessage.Text = "Eine Datei umbenannt";
				}
				catch (Exception exception)
				{
					// The refused name is not shown either.
					e.CancelEdit = true;
                    statusMessage.Text = Tools.Message(exception.Message);
				}
				finally
				{
					// Label editing goes off again whether or not the rename worked.
					listView.LabelEdit = false;
				}
			}
		}

		// Zeigt eine Liste mit Fehlermeldungen
		private void Context_OnErrorListClick(object sender, System.EventArgs e)
		{
			// errorList holds every file error message reported since the last rename started,
			// separated by blank lines.
			ErrorList errorListDialog = new ErrorList(errorList);
			errorListDialog.ShowDialog(this);
		}

		private void Context_OnUndo(object sender, System.EventArgs e)
		{
			// Undo Operation
			this.Cursor = Cursors.WaitCursor;

			// The bar runs from 0 to the number of stored undo steps; notifier_progress moves it
			// while Undo runs.
			progressBar.Minimum = 0;
			progressBar.Maximum = renamers.Renamer.Undos.Count;
			progressBar.Visible = true;

			// ausfürhen
			this.renamers.Renamer.Undo();

			// end
			this.progressBar.Value = renamers.Renamer.Undos.Count;
			this.progressBar.Visible = false;
			this.Cursor = Cursors.Default;
		}
		
		private void Context_OnRedo(object sender, System.EventArgs e)
		{
			// Redo Operation
			this.Cursor = Cursors.WaitCursor;

			this.progressBar.Minimum = 0;
			// Redo also scales the bar by the count of undo steps.
			this.progressBar.Maximum = renamers.Renamer.Undos.Count;
			this.progressBar.Visible = true;

			// ausfürhen
			this.renamers.Renamer.Redo();

			// end
			this.progressBar.Value = renamers.Renamer.Undos.Count;
			this.progressBar.Visible = false;
			this.Cursor = Cursors.Default;
		}

		private void Context_OnOpenClick(object sender, System.EventArgs e)
		{
			OpenWithAssociated();
		}

		private void contextName_OnClick(object sender, System.EventArgs e)
		{
			// The sort entries act as clicks on headers 0 to 3 (name, size, type and date), so
			// choosing the same entry a second time reverses the order.
			ListView_OnColumnClick(listView, new ColumnClickEventArgs(0));
		}
		
		private void contextSize_OnClick(object sender, System.EventArgs e)
		{
			ListView_OnColumnClick(listView, new ColumnClickEventArgs(1));
		}
		
		private void contextType_OnClick(object sender, System.EventArgs e)
		{
			ListView_OnColumnClick(listView, new ColumnClickEventArgs(2));
		}
		
		private void contextCreated_OnClick(object sender, System.EventArgs e)
		{
			ListView_OnColumnClick(listView, new ColumnClickEventArgs(3));
		}

		// Programm beenden
		private void menuEnd_OnClick(object sender, System.EventArgs e)
		{
			Close();
		}

		// Markierte Dateien in den Papierkorb
		private void btnDelete_OnClick(object sender, System.EventArgs e)
		{
			DeleteToRecycleBin();
		}
		#endregion

		#region Toolbar_OnClick
		private void RotateImage(bool right)
		{
			this.Cursor = Cursors.WaitCursor;

			statusMessage.Text = "";

			// ThumbNails rotieren
			listView.BeginUpdate();
			// This first pass turns the cached thumbnails of rotatable checked files so the view
			// changes at once; a file that fails later turns its thumbnail back in the catch
			// below.
			for (int i = 0; i < listView.CheckedItems.Count; i++)
			{
				ListViewItem item = listView.CheckedItems[i];
				if (Tools.RotatePicture(item.Text))
				{
					if (right)
					{
						thumbs.RotateRight(item.Text);
					}
					else
					{
						thumbs.RotateLeft(item.Text);
					}
				}
			}
			listView.EndUpdate();

			// Bilder rotieren
			int notRotated = 0;
			progressBar.Value = 0;
			// Each file counts three steps: loaded, encoder ready and saved. With 4 checked files
			// the bar runs to 12, and skipped files leave their steps unfilled.
			progressBar.Maximum = listView.CheckedItems.Count * 3;
			progressBar.Visible = true;
			for (int i = 0; i < listView.CheckedItems.Count; i++)
			{
				ListViewItem item = listView.CheckedItems[i];

				// Nur jpg Daten rotieren
				if (!Tools.RotatePicture(item.Text))
				{
					notRotated++;
					continue;
				}

				// The copy goes into the shown folder as Temp.esy. Loading from the copy leaves
				// the original free to be overwritten, because Image.FromFile keeps its file open
				// until the image is disposed.
				string tempFilename = Path.Combine(this.treeView.SelectedNode.Name, "Temp.esy");

				// A failed item counts its three steps from where it began, and its image is
				// disposed in finally, so the temporary file is free to be deleted.
				int progressStart = progressBar.Value;
				Image imgPhoto = null;
				// Flag für Fehler beim Rotieren
				try
				{
                    // Datei wird zwischengespeichert
					FileInfo info = new FileInfo(item.Name);
					info.CopyTo(tempFilename, true);

					// Datei aus TempFile geladen und rotiert...
					imgPhoto = Image.FromFile(tempFilename);
					progressBar.Value += 1;
					// GetEncoderInfo yields the JPEG encoder, or null if none is installed.
					ImageCodecInfo myImageCodecInfo = GetEncoderInfo("image/jpeg");
					Encoder myEncoder = Encoder.Transformation;
					EncoderParameters myEncoderParameters = new EncoderParameters(1);

					EncoderParameter myEncoderParameter;
					if (right)
					{
						// A clockwise quarter turn, applied while the JPEG is saved.
						myEncoderParameter = new EncoderParameter(myEncoder, (long)EncoderValue.TransformRotate90);
					} 
					else 
					{
						// A quarter turn counter-clockwise.
						myEncoderParameter = new EncoderParameter(myEncoder, (long)EncoderValue.TransformRotate270);
					}
					
					myEncoderParameters.Param[0] = myEncoderParameter;
					progressBar.Value += 1;
					imgPhoto.Save(item.Name, myImageCodecInfo, myEncoderParameters);
					// The image is disposed and set to null at once, so finally does not dispose
					// it a second time.
					imgPhoto.Dispose();
					imgPhoto = null;
					progressBar.Value += 1;
				}
				catch (Exception)
				{
					// bei Exception Thumb wieder zurückdrehen
					if (right)
					{
						thumbs.RotateLeft(item.Text);
					} 
					else
					{
						thumbs.RotateRight(item.Text);
					}
					notRotated++;
					progressBar.Value = progressStart + 3;
					continue;
				}
				finally
				{
					if (imgPhoto != null)
					{
						imgPhoto.Dispose();
					}
					// The temporary file is deleted after every file, whether it was rotated or
					// failed.
					File.Delete(tempFilename);
				}
			}

			progressBar.Visible = false;
			progressBar.Value = 0;
			this.Cursor = Cursors.Default;
			if (notRotated > 0)
			{
				// Non-JPEG files and failed ones are counted together, reported as for example 2
				// of 5.
				string message = string.Format("{0} der {1} Dateien sind keine rotierbaren Bilder", notRotated, listView.CheckedItems.Count);
				statusMessage.Text = message;
            }
        }

		/// <summary>
		/// Linear search by MIME type over the installed GDI+ encoders; returns null when none
		/// matches.
		/// </summary>
		private static ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			int i;
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			for (i = 0; i < encoders.Length; ++i)
			{
				if (encoders[i].MimeType == mimeType)
				{
					return encoders[i];
				}
			}
			return null;
		}

		// Anzahl der markierten Dateien anzeigen
		private void ListView_OnItemChecked(object sender, ItemCheckedEventArgs e)
		{
			try
			{
				statusMessage.Text = "";
				// Tools.CheckMultiple gets the changed item, and the count is refreshed after each
				// change of a check mark; a NullReferenceException here is ignored.
				Tools.CheckMultiple(listView, e.Item);
				statusCheckedCount.Text = listView.CheckedItems.Count.ToString();
			}
			catch (NullReferenceException)
			{
			}
		}

		#endregion

		#region MainForm Operationen

		// bei Set Focus mit ListView.SelectedPath erzeugen
		private void setSelectedNode(TreeNode node)
		{
			// Used when a folder fails to load and its parent is tried instead; unlike a tree
			// click, it always reads the subfolders again.
			statusMessage.Text = "";

			// System Drive überprüfen wegen Nicht bereit Fehler
			if (node.Tag != null)
			{
				DriveInfo info = node.Tag as DriveInfo;
				if (info  != null && !info.IsReady)
				{
					statusMessage.Text = "Das Gerät ist nicht bereit";
					listView.Items.Clear();
					return;
				}
			}

			this.AddSubNodes(node, false);
			this.FillListView(node);
			this.statusPath.Text = node.Name;
		}

		// Die markierten Dateien in die Vorschau der Umbenennung übernehmen
		public void OpenRenamePreview()
		{
			// Copies the checked items' full paths, and for pictures their date column value, into
			// the active renaming, then shows the modal preview. Both lists are cleared first, so
			// only the current check marks count.
			this.Cursor = Cursors.WaitCursor;
			progressBar.Visible = true;
			progressBar.Value = 0;
			progressBar.Maximum = listView.CheckedItems.Count;

			renamers.Renamer.OldFilenames.Clear();
			renamers.Renamer.PictureCreated.Clear();
			for (int i = 0; i < listView.CheckedItems.Count; i++)
			{
				ListViewItem item = listView.CheckedItems[i];
				renamers.Renamer.OldFilenames.Add(item.Name);
				if (Tools.Picture(item.Name))
				{
					DateTime created = (DateTime)item.SubItems[3].Tag;
					renamers.Renamer.PictureCreated.Add(item.Name, created);
				}
				progressBar.Value = i;
			}

			this.Cursor = Cursors.Default;
			progressBar.Value = listView.CheckedItems.Count;

			Preview preview = new Preview(renamers.Renamer);
			statusMessage.Text = "";
			progressBar.Visible = false;
			preview.ShowDialog(this);
		}

		/// <summary>
		/// Aktive Umbenennung an der Position setzen
		/// </summary>
		/// <param name="activeRenamer">Name der Umbenennung</param>
		/// <param name="selectedIndex">Position in der Liste</param>
		public void ActiveRenamer(string activeRenamer, int selectedIndex)
		{
			// Shows the chosen renaming, selects it in the toolbar combo, then applies its
			// hidden-file setting to the list.
			statusActiveRenamer.Text = activeRenamer;
			this.cbActiveRenamer.ComboBox.SelectedIndex = selectedIndex;

			HideViewHiddenItems();
		}

		public void RefreshActiveRenamerList()
		{
			// Rebinding the data source picks up renamings that were added or removed elsewhere.
			this.cbActiveRenamer.ComboBox.DataSource = this.renamers.Actions;
			this.cbActiveRenamer.ComboBox.SelectedIndex = this.renamers.SelectedIndex;
			statusActiveRenamer.Text = this.renamers.Selected;
		}

		/// <summary>
		/// Dateipfad wird ausgelesen.
		/// </summary>
		/// <returns>Dateipfad des MainForms</returns>
		public string TreeViewPath()
		{
			// FullPath uses the tree's '|' separator, like the path saved on close.
			return this.treeView.SelectedNode.FullPath;
		}

		public void HideViewHiddenItems()
		{
			// Acts only when IsAttributes differs from the value last applied, so repeated calls
			// do nothing.
			if (oldIsAttributtes != this.renamers.Renamer.IsAttributes)
			{
				oldIsAttributtes = this.renamers.Renamer.IsAttributes;
				if (this.renamers.Renamer.IsAttributes)
				{
					listView.BeginUpdate();
					for (int i = 0; i < hiddenItems.Count; i++)
					{
						// While the filter is on, unchecked hidden items go into uncheckedItems
						// instead of the list and appear when the filter is switched off; filter
						// is only true after Filter_OnClick has created that collection.
						if (!filter || hiddenItems[i].Checked)
						{
							listView.Items.Add(hiddenItems[i]);
						}
						else
						{
							this.uncheckedItems.Add(hiddenItems[i]);
						}
					}
					listView.Sort();
					listView.EndUpdate();
				}
				else
				{
					listView.BeginUpdate();
					for (int i = 0; i < hiddenItems.Count; i++)
					{
						if (!filter || hiddenItems[i].Checked)
						{
							// Removing mirrors adding: shown items leave the list, and hidden
							// items held back by the filter leave uncheckedItems so they do not
							// return with it.
							listView.Items.Remove(hiddenItems[i]);
						}
						else
						{
							this.uncheckedItems.Remove(hiddenItems[i]);
						}
					}
					listView.Sort();
					listView.EndUpdate();
					ShowCheckedCount();
				}
			}
		}
		/// <summary>
		/// Wechselt die aktive Umbenennung
		/// </summary>
		private void cbActiveRenamer_OnDropDownClosed(object sender, EventArgs e)
		{
			// The combo is bound to renamers.Actions, so SelectedValue is the renaming's name; an
			// unknown or empty choice sets the combo back to the current renaming.
			string selected = (string)this.cbActiveRenamer.ComboBox.SelectedValue;
			if (selected != null && this.renamers.Exist(selected))
			{
                statusActiveRenamer.Text = this.renamers.Selected = selected;
                HideViewHiddenItems();

                listView.Focus();
			}
			else
			{
				this.cbActiveRenamer.ComboBox.SelectedIndex = this.renamers.SelectedIndex;
			}
		}

		private void cbActiveRenamer_OnVisibleChanged(object sender, EventArgs e)
		{
			// Ersetzt den Focus für zweites Aufrufen der Combo
			if (this.cbActiveRenamer.ComboBox.Items.Count > this.renamers.SelectedIndex)
			{
				this.cbActiveRenamer.ComboBox.SelectedIndex = this.renamers.SelectedIndex;
			}
		}

		#endregion
		#region FileSystem Watcher Events
		// Dateilöschung im Explorer
		private void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
		{
			// Item in der ListView entfernen
			ListViewItem[] found = listView.Items.Find(e.FullPath, false);
			try
			{
				// The list key is the full path, so a match means a shown file; it is removed only
				// when the file no longer exists on disk.
				if (found != null && found.Length > 0)
				{
					if (!File.Exists(e.FullPath))
					{
						listView.Items.Remove(found[0]);
						ShowCheckedCount();
					}
				}
				else
				{
					// Node in der TreeView entfernen
					TreeNode[] nodes = treeView.Nodes.Find(e.FullPath, true);
                    // Otherwise the path may be a folder: it is looked up in the whole tree and
                    // removed only when exactly one node has it and the folder is gone.
                    if (nodes != null && nodes.Length == 1)
                    {
                        if (!Directory.Exists(e.FullPath))
                        {
                            nodes[0].Remove();
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				statusMessage.Text = Tools.Message(ex.Message);
			}
		}

		// Dateianlegung im Explorer
		private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
		{
			string name = e.FullPath;

			// nach dem Event die Datei in die Liste einfügen. Mono reports a rename as Deleted and
			// Created, and the renamed file's item is already in the list then.
			if (File.Exists(name) && !listView.Items.ContainsKey(name))
			{
				FileInfo info = new FileInfo(name);
				Folder folder = shell.NameSpace(info.DirectoryName);
				CreateListViewItem(e.FullPath, folder);
			}
			else if (Directory.Exists(name))
			{
				// Node der TreeView einfügen
				DirectoryInfo info = new DirectoryInfo(name);
				
				// Node der TreeView einfügen (this.treeView.Invoke)
				TreeNode parent = this.treeView.SelectedNode;
				object[] args = new object[] { parent, info };
				AddSubNodeDelegate del = AddSubNodeInsert;
				// A new folder is inserted in sorted position under the selected node.
				this.treeView.Invoke(del, args);
			}
		}
		#endregion

		#region Notifier Event Handlers

		private void notifier_progress(object sender, ProgressEventArgs e)
		{
			progressBar.Value = e.Value;
		}

		private void notifier_fileRenamed(object sender, FileRenamedEventArgs e)
		{
			// Indexing Items with a string looks up the key, here the full path, and gives null
			// when nothing matches.
			ListViewItem item = listView.Items[e.OldPathFileName];
			// A file moved out of the shown folder leaves the list; one moved back comes in again.
			bool shown = Path.GetDirectoryName(e.NewPathFileName) == fileSystemWatcher.Path;
			if (item != null && !shown)
			{
				listView.Items.Remove(item);
				ShowCheckedCount();
			}
			else if (item != null)
			{
				// A rename within the folder updates the item's key and shown name.
				item.Name = e.NewPathFileName;
				item.Text = Tools.FileName(e.NewPathFileName);
			}
			else if (shown && !listView.Items.ContainsKey(e.NewPathFileName))
			{
				// A file moved into the shown folder is listed anew unless an item for it already
				// exists.
				CreateListViewItem(e.NewPathFileName, shell.NameSpace(fileSystemWatcher.Path));
			}
		}
		
		private void notifier_fileHidden(object sender, FileHiddenEventArgs e)
		{
			ListViewItem item = listView.Items[e.PathFileName];
			if (item != null)
			{
				if (e.Hidden)
				{
					// Only items not marked yet are added, so hiddenItems holds each item once.
					if (item.SubItems[4].Tag == null)
					{
						hiddenItems.Add(item);
					}
					
					item.SubItems[4].Tag = new object();
				}
				else
				{
					item.SubItems[4].Tag = null;
					hiddenItems.Remove(item);
				}

				// Only this item is redrawn, so its frame colour follows the new state.
				listView.RedrawItems(item.Index, item.Index, false);
			}
        }

		/// <summary>
		/// Die Einzelne Datei Operation war erfolgreich
		/// </summary>
		private void notifier_undoResult(object sender, RenameResultEventArgs e)
		{
			statusMessage.Text = string.Format("Es wurden {0} von {1} Dateien zurückgesetzt", e.Renamed, e.Selected);
			EnableDisableUndo(false);
			// Redo is offered only when the undo reset at least one file; undo goes off either
			// way.
			if (e.Renamed > 0)
			{
				EnableDisableRedo(true);
			}
		}
		
		private void notifier_startRename(object sender, EventArgs e)
		{
			// A new rename starts a new error list and hides its entries.
			errorList = "";
			ErrorListEnabled(false);
		}

		private void notifier_disableUndo(object sender, EventArgs e)
		{
			EnableDisableUndo(false);
			EnableDisableRedo(false);
		}

		// Die Operation wurde mit Erfolg durchgeführt
		private void notifier_renameResult(object sender, RenameResultEventArgs e)
		{
			// After a rename, redo goes off, and undo comes on only if a file was renamed.
			EnableDisableRedo(false);
			if (e.Renamed > 0)
			{
				EnableDisableUndo(true);
			}
			statusMessage.Text = string.Format("Es wurden {0} von {1} Dateien umbenannt", e.Renamed, e.Selected);
		}
		
		private void notifier_clear(object sender, EventArgs e)
		{
			statusMessage.Text = "";
		}
		
		private void notifier_fileError(object sender, FileErrorEventArgs e)
		{
			statusMessage.Text = Tools.Message(e.Message);

			ErrorListEnabled(true);
			// Each error is appended after a blank line, so the first one begins with two line
			// breaks.
			errorList = string.Format("{0}\n\n{1}", errorList, e.Message);
		}

		private void notifier_licensed(object sender, EventArgs e)
		{
			LicensedTrial();
		}
		#endregion

		#region Resize Operationen
		private void ResizeScreen()
		{
			if (this.WindowState != FormWindowState.Minimized)
			{
				// A zero height or width skips the layout.
				if (this.ClientSize.Height > 0 && this.ClientSize.Width > 0)
                {
					// Bottom Margin
					int barsHeight = this.menuBar.Height + this.toolBar.Height + this.statusBar.Height;

					// Positionen für den Splitter
					Point p = new Point(4, menuBar.Height + toolBar.Height + 4 + 2);

                    // The split container is laid out by hand below the menu and toolbar. Example:
                    // client 601x366 with bars 24+25+24 gives barsHeight = 73. The splitter then sits
                    // at (4, 55), 593 wide and 366-73-12 = 281 high.
                    splitScreen.Location = p;
                    splitScreen.Height = this.ClientSize.Height - barsHeight - 12;
                    splitScreen.Width = this.ClientSize.Width - 8;

                    // List and tree take the panel sizes minus a small margin.
                    listView.Height = splitScreen.Height - 2;
                    listView.Width = splitScreen.Panel2.Width - 2;

                    treeView.Height = splitScreen.Height - 2;
                    treeView.Width = splitScreen.Panel1.Width - 3;
                }
			}
		}

		// Legt die Spaltenbreite der ListView fest
		private void ResizeColumns()
		{
			// Runs only once the fractions exist and the window has a size, so a minimized window
			// keeps its column widths.
			if (
				this.nameWidth > 0 &&
				this.sizeWidth > 0 &&
				this.typeWidth > 0 &&
				this.ClientSize.Height > 0 &&
				this.ClientSize.Width > 0 && 
				this.WindowState != FormWindowState.Minimized)
			{
				// Fractions 0.5, 0.25 and 0.125 on a 400 px list give 200, 100 and 50; the date
				// column gets the rest, 1 - 0.875 = 0.125, which is 50. The fifth, unnamed column
				// is not touched.
				this.listView.Columns[0].Width = (int)(this.listView.Width * this.nameWidth);
				this.listView.Columns[1].Width = (int)(this.listView.Width * this.sizeWidth);
				this.listView.Columns[2].Width = (int)(this.listView.Width * this.typeWidth);
				this.listView.Columns[3].Width = (int)(this.listView.Width * (1 - this.nameWidth - this.sizeWidth - this.typeWidth));
			}
		}

		// Neuberechnung der Spaltenbreite nach einem Resize
		private void ColumnWidthRelation()
		{
			// Mono lays out the split panels only once the window is visible; until then the list
			// has no width and the stored column widths are kept as they are.
			if (this.WindowState != FormWindowState.Minimized && this.listView.Width > 0)
			{
				// Fractions of the list width: a 200 px name column in a 400 px list gives 0.5.
				this.nameWidth = (float)this.listView.Columns[0].Width / this.listView.Width;
				this.sizeWidth = (float)this.listView.Columns[1].Width / this.listView.Width;
				this.typeWidth = (float)this.listView.Columns[2].Width / this.listView.Width;
			}
		}
		#endregion

		#region Events
		
		private void MainForm_OnLayout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Each layout pass first lays out the split container, then stretches the columns to
			// the new list width.
			ResizeScreen();
            ResizeColumns();
        }

        // Größe des Fensters wird geändert oder Maximiert
        private void MainForm_OnResizeBegin(object sender, System.EventArgs e)
        {
            // The fractions are taken before resizing, so ResizeColumns keeps the proportions
            // afterwards.
            ColumnWidthRelation();
        }

        private void MainForm_OnResizeEnd(object sender, System.EventArgs e)
        {
            // Die Normale Fenstergröße kann auch festgelegt werden, wenn das Fenster aus
            // dem Maximize heruntergesetzt wird.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.normalClientSize = this.ClientSize;
            }
        }
        
        // Fenster bekommt den Focus
		private void MainForm_OnActivated(object sender, System.EventArgs e)
		{
			// The form and split container backgrounds follow the active or inactive caption
			// colour, showing whether the window has focus.
			this.BackColor = SystemColors.ActiveCaption;
			splitScreen.BackColor = BackColor;
		}
				
		// Fenster verliert den Focus
		private void MainForm_OnDeactivate(object sender, System.EventArgs e)
		{
			this.BackColor = SystemColors.InactiveCaption;
			splitScreen.BackColor = BackColor;
		}

		// Das File Menü auf Steuerung der F-Tasten
		private void ListView_OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key handling for both list and tree, since both KeyDown events point here; Ctrl+Del
			// also sends the checked files to the recycle bin.
			Tools.EvaluateKeys(this, this.listView, e);

			if (e.Control && e.KeyCode == Keys.Delete)
			{
				DeleteToRecycleBin();
			}
		}

		private void DeleteToRecycleBin()
		{
			string messageBoxText = String.Format("Möchten Sie die {0} markierten Dateien wirklich\nin den Papierkorb verschieben ?", listView.CheckedItems.Count);
			if (MessageBox.Show(this, messageBoxText, "Easy Rename", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK) 
			{
                listView.BeginUpdate();
                // A file that cannot be deleted (or a cancelled error dialog) ends the run with
                // its message; the list is updated again in any case.
                try
                {
                    // Works from the last checked item: each deleted file's item is removed, which
                    // shrinks CheckedItems, until none are left.
                    while (listView.CheckedItems.Count > 0)
                    {
                        int index = listView.CheckedItems.Count - 1;
                        // The Visual Basic file API moves the file to the recycle bin and shows a
                        // dialog only on error.
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(listView.CheckedItems[index].Name, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                        listView.Items.RemoveAt(listView.CheckedItems[index].Index);
                    }
                }
                catch (Exception e)
                {
                    statusMessage.Text = Tools.Message(e.Message);
                }
                finally
                {
                    listView.EndUpdate();
                }
                ShowCheckedCount();
            }
        }

		private void splitScreen_OnSplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// Mappe auf die ganze Editor Breite setzen
			listView.Width = splitScreen.Panel2.Width;
			treeView.Width = splitScreen.Panel1.Width;
			Properties.Settings.Default.SplitterDistance = splitScreen.SplitterDistance;
		}

        // Statusmeldungen sichtbar
        private void statusMessage_OnTextChanged(object sender, System.EventArgs e)
		{
		    // Tools.EnableDisableStatus decides the label's visibility from its text; the label
		    // starts hidden.
		    Tools.EnableDisableStatus(statusMessage);
		}
		#endregion

		#region MainForm Implemtation

		// Filter aufrufen im Popup menü
		private void Filter_OnClick(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// The filter collections are created on first use.
			if (this.checkedItems == null)
			{
				this.checkedItems = new Collection<ListViewItem>();
			}
			if (this.uncheckedItems == null)
			{
				this.uncheckedItems = new Collection<ListViewItem>();
			}

			if (!filter)
			{
				SetFilterButtons();

				// Turning the filter on sorts every shown item into checked or unchecked, clears
				// the list and adds back only the checked ones; checkedItems is only a staging
				// list and is emptied right after.
				for (int i = 0; i < this.listView.Items.Count; i++)
				{
					if (!this.listView.Items[i].Checked)
					{
						this.uncheckedItems.Add(listView.Items[i]);
					}
					else
					{
						this.checkedItems.Add(listView.Items[i]);
					}
                }
				
				listView.BeginUpdate();

				this.listView.Items.Clear();
				for (int i = 0; i < this.checkedItems.Count; i++)
				{
					this.listView.Items.Add(this.checkedItems[i]);
				}

				listView.EndUpdate();
				this.checkedItems.Clear();
				statusMessage.Text = "Filter eingeschaltet";
			}
			else
			{
				ResetFilterButtons();

				listView.BeginUpdate();
				// Turning the filter off adds the held-back unchecked items again; checked items
				// never left the list.
				for (int i = 0; i < this.uncheckedItems.Count; i++)
				{
					this.listView.Items.Add(this.uncheckedItems[i]);
				}

				this.listView.EndUpdate();
				this.uncheckedItems.Clear();
				this.checkedItems.Clear();
				statusMessage.Text = "Filter ausgeschaltet";
			}
			this.Cursor = Cursors.Default;
		}

		private void Context_OnMarkAllClick(object sender, System.EventArgs e)
		{
			// Checking each item raises ItemChecked, which refreshes the count every time.
			for (int i = 0; i < listView.Items.Count; i++)
			{
				listView.Items[i].Checked = true;
			}
		}
		
		private void Context_OnMarkSelectedClick(object sender, System.EventArgs e)
		{
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				listView.SelectedItems[i].Checked = true;
			}
		}

		private void Context_OnDemarkAllClick(object sender, System.EventArgs e)
		{
			for (int i = 0; i < listView.Items.Count; i++)
			{
				listView.Items[i].Checked = false;
			}
		}
		
		private void Context_OnDemarkSelectedClick(object sender, System.EventArgs e)
		{
			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				listView.SelectedItems[i].Checked = false;
			}
		}
		
		// Eigenschaften der Datei anzeigen
		private void Context_OnExifInfoClick(object sender, System.EventArgs e)
		{
			if (listView.FocusedItem == null)
			{
				statusMessage.Text = "Keine Datei ausgewählt";
				return;
			}

			// Shown modally with the focused file's full path.
			ExifInfoForm infoForm = new ExifInfoForm(listView.FocusedItem.Name);
			infoForm.ShowDialog(this);
		}
		
		// Licensierungsdialog
		private void menuLicense_OnClick(object sender, System.EventArgs e)
		{
			LicenseForm licenseForm = new LicenseForm();
			licenseForm.ShowDialog(this);
		}

		// Die geöffnetete Datei mit der registierten Anwendung anzeigen
		private void OpenWithAssociated()
		{
			if (listView.FocusedItem != null)
			{
				// ShellExecute opens the focused file with its associated program; the last
				// argument, 1, shows the window normally.
				shellDisp.ShellExecute(
					listView.FocusedItem.Name, 
					"", 
					"", 
					"", 
                    1     // vbNormalFocus
					);
            }
		}
		#endregion
		#region Initialize MainForm
		public MainForm()
		{
			InitializeComponent();
			// Cross-thread checks on controls are switched off for the whole application.
			Control.CheckForIllegalCrossThreadCalls = false;

			// Sortierung der ListView
			lvwColumnSorter = new ListViewColumnSorter();
			// The sorter is attached before InitTree, which already sorts the restored folder.
			listView.ListViewItemSorter = lvwColumnSorter;

			// ResizeScreen resizes the split container; the splitter distance read beforehand is
			// set back so the saved position stays.
			int splitterDistance = splitScreen.SplitterDistance;
			ResizeScreen();
			splitScreen.SplitterDistance = splitterDistance;

			LicensedTrial();

			shell = new ShellClass();
			shellDisp = shell;

			// Fenstergröße wieder herstellen
			normalClientSize = Properties.Settings.Default.NormalClientSize;
			normalLocation = Properties.Settings.Default.Location;
			// A saved Normal state also restores the client size.
			WindowState = Properties.Settings.Default.WindowState;
			if (WindowState == FormWindowState.Normal)
			{
				ClientSize = Properties.Settings.Default.Size;
			}

			// A restored thumbnail view needs owner drawing for its thumbnails; both values are
			// written back to the settings.
			if (listView.View == View.LargeIcon)
			{
				Properties.Settings.Default.OwnerDraw = listView.OwnerDraw = true;
				Properties.Settings.Default.View = listView.View = View.LargeIcon;
			}

			ColumnWidthRelation();

			thumbs = Thumbnails.Instance;

			// All ten notifier events get their handlers here, before any folder is loaded.
			notifier = Notifier.Instance;
			notifier.fileError += notifier_fileError;
			notifier.clear += notifier_clear;
			notifier.renameResult += notifier_renameResult;
			notifier.fileRenamed += notifier_fileRenamed;
			notifier.startRename += notifier_startRename;
			notifier.undoResult += notifier_undoResult;
			notifier.fileHidden += notifier_fileHidden;
			notifier.disableUndo += notifier_disableUndo;
			notifier.licensed += notifier_licensed;
			notifier.progress += notifier_progress;

			// Änderungen im aktuellen Ordner überwachen
			fileSystemWatcher = new FileSystemWatcher();
			// Watches changes to file names, folder names and sizes; only Created and Deleted are
			// handled.
			fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Size;
			// SynchronizingObject makes the watcher raise its events on the form's thread.
			fileSystemWatcher.SynchronizingObject = this;
			fileSystemWatcher.Created += fileSystemWatcher_Created;
			fileSystemWatcher.Deleted += fileSystemWatcher_Deleted;

			renamers = Renamers.Load();
			// A combo box in the toolbar's overflow has no BindingContext of its own, and without
			// one its DataSource fills no items.
			cbActiveRenamer.ComboBox.BindingContext = this.BindingContext;
			cbActiveRenamer.ComboBox.DataSource = renamers.Actions;
			// The saved index is applied only if the combo has that many entries.
			if (renamers.SelectedIndex < cbActiveRenamer.ComboBox.Items.Count)
			{
				statusActiveRenamer.Text = renamers.Selected;
				cbActiveRenamer.ComboBox.SelectedIndex = renamers.SelectedIndex;
			}
			// The hidden-file state and hiddenItems are set up before InitTree, because loading
			// the saved folder uses both.
			oldIsAttributtes = renamers.Renamer.IsAttributes;
			hiddenItems = new Collection<ListViewItem>();

			statusPath.Visible = menuStatusPath.Checked = Properties.Settings.Default.StatusPath;

			// Builds the tree and opens the saved folder; it comes last because it needs the
			// shell, watcher, renamers and thumbnails.
			InitTree();
		}

		// About Box aufrufen
		private void menuAbout_OnClick(object sender, System.EventArgs e)
		{
			AboutBox aboutBox = new AboutBox();
			aboutBox.ShowDialog(this);
		}

		// Easy rename Shop mit default internet Browser anzeigen
		private void menuPurchase_OnClick(object sender, EventArgs e)
		{
			string url = Properties.Settings.Default.EasyRenameShop;
			// Process.Start with the shop address from the settings opens it with the system's
			// default handler.
			Process.Start(url);
		}

		// Pfad in der Statusleiste umschalten
		private void menuStatusPath_OnClick(object sender, EventArgs e)
		{
			// The status path label, the menu check and the setting all follow the menu's check
			// mark, which CheckOnClick switches.
			Properties.Settings.Default.StatusPath = statusPath.Visible = menuStatusPath.Checked;
		}

		// Hilfe öffnen
        private void help_OnClick(object sender, EventArgs e)
        {
            // A relative path to the compiled help file; the search entry is wired to this handler
            // too and opens the same table of contents.
            Help.ShowHelp(this, "Help\\EasyRenameHelp.chm", HelpNavigator.TableOfContents, "");
        }

        #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Controls created in InitializeComponent; the menu, context and toolbar entries for one
		/// action share the same click handler.
		/// </summary>
		private IContainer components;
		private SplitContainer splitScreen;
		private TreeView treeView;
		private ListView listView;
		private MenuStrip menuBar;
		private ToolStrip toolBar;
		private StatusStrip statusBar;
		private ImageList treeImageList;
		private ImageList listViewSmall;
		private ImageList listViewBig;
		private ContextMenuStrip listViewContext;
		private ToolStripMenuItem contextMini;
		private ToolStripMenuItem contextDetails;
		private ColumnHeader fileName;
		private ColumnHeader fileSize;
		private ColumnHeader fileChanged;
		private ColumnHeader fileType;
		private ToolStripSeparator toolRotate;
		private ToolStripMenuItem contextRight;
		private ToolStripMenuItem contextLeft;
		private ToolStripProgressBar progressBar;
		private ToolStripMenuItem contextOpen;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem contextSettings;
		private ToolStripSeparator toolStripSeparator2;
		private ColumnHeader endColumn;
		private ToolStripMenuItem contextRename;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem contextMarkAll;
		private ToolStripMenuItem contextMarkSelected;
		private ToolStripMenuItem contextDemarkAll;
		private ToolStripMenuItem contextDemarkSelected;
		private ToolStripStatusLabel statusMessage;
		private ToolStripMenuItem contextErrorList;
		private ToolStripMenuItem contextUndo;
		private ToolStripMenuItem contextRedo;
		private ToolStripMenuItem menuFunctions;
		private ToolStripMenuItem menuEnd;
		private ToolStripMenuItem menuRename;
		private ToolStripMenuItem menuSettings;
		private ToolStripMenuItem menuNewAction;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem menuRedo;
		private ToolStripMenuItem menuUndo;
		private ToolStripMenuItem contextNewAction;
		private ToolStripButton btnRename;
		private ToolStripButton btnSettings;
		private ToolStripButton btnNewAction;
		private ToolStripButton btnEnd;
		private ToolStripSeparator btnSeparator1;
		private ToolStripButton btnRight;
		private ToolStripButton btnLeft;
		private ToolStripSeparator btnSeparator2;
		private ToolStripButton btnUndo;
		private ToolStripButton btnRedo;
		private ToolStripSeparator btnSeparator3;
		private ToolStripMenuItem menuTurn;
		private ToolStripMenuItem menuTurnRight;
		private ToolStripMenuItem menuTurnLeft;
		private ToolStripMenuItem menuHelp;
		private ToolStripMenuItem menuHelpOpen;
		private ToolStripMenuItem menuLicense;
		private ToolStripMenuItem menuAbout;
		private ToolStripMenuItem menuSearch;
		private ToolStripMenuItem menuMark;
		private ToolStripMenuItem menuMarkAll;
		private ToolStripMenuItem menuMarkSelected;
		private ToolStripMenuItem menuDemarkAll;
		private ToolStripMenuItem menuDemarkSelected;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem menuFilter;
		private ToolStripMenuItem contextFilter;
		private ToolStripMenuItem menuErrorList;
		private ToolStripButton btnErrorList;
		private ToolStripButton btnFilter;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem contextSingle;
		private ToolStripMenuItem menuSingle;
		private ToolStripButton btnSingle;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem contextInfos;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripButton btnInfos;
		private ToolStripButton btnShowInfo;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem contextShowInfo;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem dateiinfoToolStripMenuItem;
		private ToolStripMenuItem menuInfos;
		private ToolStripMenuItem menuShowInfo;
		private ToolStripMenuItem contextExifInfo;
		private ToolStripButton btnExifInfo;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem menuFotoInfo;
		private ToolStripMenuItem contextSort;
		private ToolStripMenuItem contextName;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem contextSize;
		private ToolStripMenuItem contextType;
		private ToolStripMenuItem contextCreated;
		private ToolStripMenuItem menuView;
		private ToolStripMenuItem menuFilter2;
		private ToolStripMenuItem menuSort;
		private ToolStripMenuItem menuName;
		private ToolStripMenuItem menuSize;
		private ToolStripMenuItem menuType;
		private ToolStripMenuItem menuCreated;
		private ToolStripButton btnDelete;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripStatusLabel statusActiveRenamer;
		private ToolStripComboBox cbActiveRenamer;
		private ToolStripMenuItem menuPurchase;
		private ToolStripStatusLabel statusPath;
		private ToolStripMenuItem menuStatusPath;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripSeparator toolStripSeparator16;
		private HelpProvider helpProvider;
		private ToolStripStatusLabel statusCheckedCount;

		/// <summary>
		/// Frees the component container, which owns the image lists and the context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and wires every control. Splitter distance, list view and owner drawing, and the
		/// form location are bound to the settings with OnPropertyChanged, so changing those
		/// properties also updates the stored settings.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.splitScreen = new SplitContainer();
			this.treeView = new TreeView();
			this.treeImageList = new ImageList(this.components);
			this.listView = new ListView();
			this.fileName = new ColumnHeader();
			this.fileSize = new ColumnHeader();
			this.fileType = new ColumnHeader();
			this.fileChanged = new ColumnHeader();
			this.endColumn = new ColumnHeader();
			this.listViewContext = new ContextMenuStrip(this.components);
			this.contextOpen = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.contextRename = new ToolStripMenuItem();
			this.contextSingle = new ToolStripMenuItem();
			this.contextErrorList = new ToolStripMenuItem();
			this.contextUndo = new ToolStripMenuItem();
			this.contextRedo = new ToolStripMenuItem();
			this.toolStripSeparator10 = new ToolStripSeparator();
			this.contextSettings = new ToolStripMenuItem();
			this.contextNewAction = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.contextInfos = new ToolStripMenuItem();
			this.contextShowInfo = new ToolStripMenuItem();
			this.contextExifInfo = new ToolStripMenuItem();
			this.toolStripSeparator11 = new ToolStripSeparator();
			this.contextSort = new ToolStripMenuItem();
			this.contextName = new ToolStripMenuItem();
			this.contextSize = new ToolStripMenuItem();
			this.contextType = new ToolStripMenuItem();
			this.contextCreated = new ToolStripMenuItem();
			this.toolStripSeparator13 = new ToolStripSeparator();
			this.contextFilter = new ToolStripMenuItem();
			this.contextMarkAll = new ToolStripMenuItem();
			this.contextMarkSelected = new ToolStripMenuItem();
			this.contextDemarkAll = new ToolStripMenuItem();
			this.contextDemarkSelected = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.contextMini = new ToolStripMenuItem();
			this.contextDetails = new ToolStripMenuItem();
			this.toolRotate = new ToolStripSeparator();
			this.contextRight = new ToolStripMenuItem();
			this.contextLeft = new ToolStripMenuItem();
			this.listViewBig = new ImageList(this.components);
			this.listViewSmall = new ImageList(this.components);
			this.menuBar = new MenuStrip();
			this.menuFunctions = new ToolStripMenuItem();
			this.menuRename = new ToolStripMenuItem();
			this.menuSingle = new ToolStripMenuItem();
			this.menuErrorList = new ToolStripMenuItem();
			this.menuUndo = new ToolStripMenuItem();
			this.menuRedo = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.menuSettings = new ToolStripMenuItem();
			this.menuNewAction = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.menuEnd = new ToolStripMenuItem();
			this.dateiinfoToolStripMenuItem = new ToolStripMenuItem();
			this.menuInfos = new ToolStripMenuItem();
			this.menuShowInfo = new ToolStripMenuItem();
			this.toolStripSeparator12 = new ToolStripSeparator();
			this.menuFotoInfo = new ToolStripMenuItem();
			this.menuMark = new ToolStripMenuItem();
			this.menuFilter = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.menuMarkAll = new ToolStripMenuItem();
			this.menuMarkSelected = new ToolStripMenuItem();
			this.menuDemarkAll = new ToolStripMenuItem();
			this.menuDemarkSelected = new ToolStripMenuItem();
			this.menuView = new ToolStripMenuItem();
			this.menuStatusPath = new ToolStripMenuItem();
			this.toolStripSeparator15 = new ToolStripSeparator();
			this.menuFilter2 = new ToolStripMenuItem();
			this.menuSort = new ToolStripMenuItem();
			this.menuName = new ToolStripMenuItem();
			this.menuSize = new ToolStripMenuItem();
			this.menuType = new ToolStripMenuItem();
			this.menuCreated = new ToolStripMenuItem();
			this.menuTurn = new ToolStripMenuItem();
			this.menuTurnRight = new ToolStripMenuItem();
			this.menuTurnLeft = new ToolStripMenuItem();
			this.menuHelp = new ToolStripMenuItem();
			this.menuHelpOpen = new ToolStripMenuItem();
			this.menuSearch = new ToolStripMenuItem();
			this.toolStripSeparator16 = new ToolStripSeparator();
			this.menuLicense = new ToolStripMenuItem();
			this.menuPurchase = new ToolStripMenuItem();
			this.menuAbout = new ToolStripMenuItem();
			this.toolBar = new ToolStrip();
			this.btnNewAction = new ToolStripButton();
			this.btnSettings = new ToolStripButton();
			this.btnRename = new ToolStripButton();
			this.btnSingle = new ToolStripButton();
			this.toolStripSeparator14 = new ToolStripSeparator();
			this.btnDelete = new ToolStripButton();
			this.btnErrorList = new ToolStripButton();
			this.toolStripSeparator9 = new ToolStripSeparator();
			this.btnInfos = new ToolStripButton();
			this.btnShowInfo = new ToolStripButton();
			this.btnExifInfo = new ToolStripButton();
			this.btnSeparator1 = new ToolStripSeparator();
			this.btnUndo = new ToolStripButton();
			this.btnRedo = new ToolStripButton();
			this.btnSeparator2 = new ToolStripSeparator();
			this.btnRight = new ToolStripButton();
			this.btnLeft = new ToolStripButton();
			this.btnSeparator3 = new ToolStripSeparator();
			this.btnFilter = new ToolStripButton();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.btnEnd = new ToolStripButton();
			this.toolStripSeparator8 = new ToolStripSeparator();
			this.cbActiveRenamer = new ToolStripComboBox();
			this.statusBar = new StatusStrip();
			this.statusActiveRenamer = new ToolStripStatusLabel();
			this.statusCheckedCount = new ToolStripStatusLabel();
			this.statusMessage = new ToolStripStatusLabel();
			this.statusPath = new ToolStripStatusLabel();
			this.progressBar = new ToolStripProgressBar();
			this.helpProvider = new HelpProvider();
			this.splitScreen.Panel1.SuspendLayout();
			this.splitScreen.Panel2.SuspendLayout();
			this.splitScreen.SuspendLayout();
			this.listViewContext.SuspendLayout();
			this.menuBar.SuspendLayout();
			this.toolBar.SuspendLayout();
			this.statusBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitScreen
			// 
			this.splitScreen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.splitScreen.BackColor = SystemColors.ActiveCaption;
			this.splitScreen.BorderStyle = BorderStyle.Fixed3D;
			this.splitScreen.DataBindings.Add(new Binding("SplitterDistance", Properties.Settings.Default, "SplitterDistance", true, DataSourceUpdateMode.OnPropertyChanged));
			this.splitScreen.FixedPanel = FixedPanel.Panel1;
			this.splitScreen.Location = new Point(0, 73);
			this.splitScreen.Name = "splitScreen";
			this.splitScreen.Panel1.BackColor = SystemColors.Window;
			this.splitScreen.Panel1.Controls.Add(this.treeView);
			this.splitScreen.Panel2.BackColor = SystemColors.Window;
			this.splitScreen.Panel2.Controls.Add(this.listView);
			this.splitScreen.Size = new Size(399, 268);
			this.splitScreen.SplitterDistance = Properties.Settings.Default.SplitterDistance;
			this.splitScreen.TabIndex = 0;
			this.splitScreen.SplitterMoved += new SplitterEventHandler(this.splitScreen_OnSplitterMoved);
			// 
			// treeView
			// 
			this.treeView.AllowDrop = true;
			this.treeView.BorderStyle = BorderStyle.None;
			this.treeView.ImageIndex = 0;
			this.treeView.ImageList = this.treeImageList;
			this.treeView.Location = new Point(0, 0);
			this.treeView.Name = "treeView";
			this.treeView.PathSeparator = "|";
			this.treeView.SelectedImageIndex = 0;
			this.treeView.Size = new Size(130, 253);
			this.treeView.TabIndex = 0;
			this.treeView.DragDrop += new DragEventHandler(this.treeView_OnDragDrop);
			this.treeView.DragEnter += new DragEventHandler(this.treeView_OnDragEnter);
			this.treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView_OnNodeMouseClick);
			this.treeView.KeyDown += new KeyEventHandler(this.ListView_OnKeyDown);
			// 
			// treeImageList
			// 
			this.treeImageList.ImageStream = (ImageListStreamer)resources.GetObject("treeImageList.ImageStream");
			this.treeImageList.TransparentColor = Color.Transparent;
			this.treeImageList.Images.SetKeyName(0, "ClosedFolder");
			this.treeImageList.Images.SetKeyName(1, "OpenFolder");
			this.treeImageList.Images.SetKeyName(2, "Computer");
			this.treeImageList.Images.SetKeyName(3, "Drive");
			this.treeImageList.Images.SetKeyName(4, "CdRom");
			this.treeImageList.Images.SetKeyName(5, "Removable");
			this.treeImageList.Images.SetKeyName(6, "NetFolder");
			this.treeImageList.Images.SetKeyName(7, "Diskette");
			this.treeImageList.Images.SetKeyName(8, "NetDrive");
			this.treeImageList.Images.SetKeyName(9, "DscDrive");
			// 
			// listView
			// 
			this.listView.Activation = ItemActivation.OneClick;
			this.listView.AllowDrop = true;
			this.listView.BorderStyle = BorderStyle.None;
			this.listView.CheckBoxes = true;
			this.listView.Columns.AddRange(new ColumnHeader[] {
				this.fileName,
				this.fileSize,
				this.fileType,
				this.fileChanged,
				this.endColumn});
			this.listView.ContextMenuStrip = this.listViewContext;
			this.listView.DataBindings.Add(new Binding("View", Properties.Settings.Default, "View", true, DataSourceUpdateMode.OnPropertyChanged));
			this.listView.DataBindings.Add(new Binding("OwnerDraw", Properties.Settings.Default, "OwnerDraw", true, DataSourceUpdateMode.OnPropertyChanged));
			this.listView.FullRowSelect = true;
			this.listView.LargeImageList = this.listViewBig;
			this.listView.Location = new Point(-1, 0);
			this.listView.Name = "listView";
			this.listView.OwnerDraw = Properties.Settings.Default.OwnerDraw;
			this.listView.ShowItemToolTips = true;
			this.listView.Size = new Size(263, 253);
			this.listView.SmallImageList = this.listViewSmall;
			this.listView.TabIndex = 0;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = Properties.Settings.Default.View;
			this.listView.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.ListView_OnDrawColumnHeader);
			this.listView.ItemChecked += new ItemCheckedEventHandler(this.ListView_OnItemChecked);
			this.listView.DrawItem += new DrawListViewItemEventHandler(this.ListView_OnDrawItem);
			this.listView.AfterLabelEdit += new LabelEditEventHandler(this.ListView_AfterLabelEdit);
			this.listView.DoubleClick += new EventHandler(this.ListView_OnDoubleClick);
			this.listView.ColumnClick += new ColumnClickEventHandler(this.ListView_OnColumnClick);
			this.listView.MouseDown += new MouseEventHandler(this.listView_OnMouseDown);
			this.listView.KeyDown += new KeyEventHandler(this.ListView_OnKeyDown);
			// 
			// fileName
			// 
			this.fileName.Text = "Dateiname";
			this.fileName.Width = Properties.Settings.Default.Width0;
			// 
			// fileSize
			// 
			this.fileSize.Text = "Größe";
			this.fileSize.TextAlign = HorizontalAlignment.Right;
			this.fileSize.Width = Properties.Settings.Default.Width1;
			// 
			// fileType
			// 
			this.fileType.Text = "Type";
			this.fileType.Width = Properties.Settings.Default.Width2;
			// 
			// fileChanged
			// 
			this.fileChanged.Text = "Datum";
			this.fileChanged.Width = Properties.Settings.Default.Width3;
			// 
			// endColumn
			// 
			this.endColumn.Text = "";
			this.endColumn.Width = 120;
			// 
			// listViewContext
			// 
			this.listViewContext.Items.AddRange(new ToolStripItem[] {
				this.contextOpen,
				this.toolStripSeparator3,
				this.contextRename,
				this.contextSingle,
				this.contextErrorList,
				this.contextUndo,
				this.contextRedo,
				this.toolStripSeparator10,
				this.contextSettings,
				this.contextNewAction,
				this.toolStripSeparator1,
				this.contextInfos,
				this.contextShowInfo,
				this.contextExifInfo,
				this.toolStripSeparator11,
				this.contextSort,
				this.toolStripSeparator13,
				this.contextFilter,
				this.contextMarkAll,
				this.contextMarkSelected,
				this.contextDemarkAll,
				this.contextDemarkSelected,
				this.toolStripSeparator2,
				this.contextMini,
				this.contextDetails,
				this.toolRotate,
				this.contextRight,
				this.contextLeft});
			this.listViewContext.Name = "listViewContext";
			this.listViewContext.Size = new Size(226, 508);
			// 
			// contextOpen
			// 
			this.contextOpen.Image = (Image)resources.GetObject("contextOpen.Image");
			this.contextOpen.Name = "contextOpen";
			this.contextOpen.Size = new Size(225, 22);
			this.contextOpen.Text = "Öffnen";
			this.contextOpen.Click += new EventHandler(this.Context_OnOpenClick);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(222, 6);
			// 
			// contextRename
			// 
			this.contextRename.Image = (Image)resources.GetObject("contextRename.Image");
			this.contextRename.Name = "contextRename";
			this.contextRename.Size = new Size(225, 22);
			this.contextRename.Text = "Umbenennen";
			this.contextRename.ToolTipText = "Die Vorschau für die Umbenennung der markierten Dateien anzeigen";
			this.contextRename.Click += new EventHandler(this.Context_OnRenameClick);
			// 
			// contextSingle
			// 
			this.contextSingle.Image = (Image)resources.GetObject("contextSingle.Image");
			this.contextSingle.Name = "contextSingle";
			this.contextSingle.Size = new Size(225, 22);
			this.contextSingle.Text = "Einzeln umbenennen";
			this.contextSingle.ToolTipText = "Die focusierte Datei einzeln umbenennen";
			this.contextSingle.Click += new EventHandler(this.Context_OnSingleClick);
			// 
			// contextErrorList
			// 
			this.contextErrorList.Enabled = false;
			this.contextErrorList.Image = (Image)resources.GetObject("contextErrorList.Image");
			this.contextErrorList.Name = "contextErrorList";
			this.contextErrorList.Size = new Size(225, 22);
			this.contextErrorList.Text = "Fehlerliste";
			this.contextErrorList.ToolTipText = "Zeigt die Liste mit Fehlermeldungen an";
			this.contextErrorList.Visible = false;
			this.contextErrorList.Click += new EventHandler(this.Context_OnErrorListClick);
			// 
			// contextUndo
			// 
			this.contextUndo.Enabled = false;
			this.contextUndo.Image = (Image)resources.GetObject("contextUndo.Image");
			this.contextUndo.Name = "contextUndo";
			this.contextUndo.Size = new Size(225, 22);
			this.contextUndo.Text = "Undo";
			this.contextUndo.Visible = false;
			this.contextUndo.Click += new EventHandler(this.Context_OnUndo);
			// 
			// contextRedo
			// 
			this.contextRedo.Enabled = false;
			this.contextRedo.Image = (Image)resources.GetObject("contextRedo.Image");
			this.contextRedo.Name = "contextRedo";
			this.contextRedo.Size = new Size(225, 22);
			this.contextRedo.Text = "Redo";
			this.contextRedo.Visible = false;
			this.contextRedo.Click += new EventHandler(this.Context_OnRedo);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new Size(222, 6);
			// 
			// contextSettings
			// 
			this.contextSettings.Image = (Image)resources.GetObject("contextSettings.Image");
			this.contextSettings.Name = "contextSettings";
			this.contextSettings.Size = new Size(225, 22);
			this.contextSettings.Text = "Umbenennung auswählen ...";
			this.contextSettings.ToolTipText = "Umbenennung auswählen und bearbeiten";
			this.contextSettings.Click += new EventHandler(this.Context_OnOptionsClick);
			// 
			// contextNewAction
			// 
			this.contextNewAction.Image = (Image)resources.GetObject("contextNewAction.Image");
			this.contextNewAction.Name = "contextNewAction";
			this.contextNewAction.Size = new Size(225, 22);
			this.contextNewAction.Text = "Neue Umbenennung";
			this.contextNewAction.ToolTipText = "Neue Umbenennung der Liste hinzufügen";
			this.contextNewAction.Click += new EventHandler(this.Context_OnNewActionClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(222, 6);
			// 
			// contextInfos
			// 
			this.contextInfos.Image = (Image)resources.GetObject("contextInfos.Image");
			this.contextInfos.Name = "contextInfos";
			this.contextInfos.Size = new Size(225, 22);
			this.contextInfos.Text = "Dateiinfos auswählen ...";
			this.contextInfos.ToolTipText = "Dateiinfos auswählen, bearbeiten und allen markierten Dateien zuweisen";
			this.contextInfos.Click += new EventHandler(this.Context_OnInfosClick);
			// 
			// contextShowInfo
			// 
			this.contextShowInfo.Image = (Image)resources.GetObject("contextShowInfo.Image");
			this.contextShowInfo.Name = "contextShowInfo";
			this.contextShowInfo.Size = new Size(225, 22);
			this.contextShowInfo.Text = "Dateiinfo anzeigen ...";
			this.contextShowInfo.ToolTipText = "Dateiinfo für die aktuelle Datei anzeigen und ändern";
			this.contextShowInfo.Click += new EventHandler(this.Context_OnShowInfoClick);
			// 
			// contextExifInfo
			// 
			this.contextExifInfo.Image = (Image)resources.GetObject("contextExifInfo.Image");
			this.contextExifInfo.Name = "contextExifInfo";
			this.contextExifInfo.Size = new Size(225, 22);
			this.contextExifInfo.Text = "Foto Info anzeigen ...";
			this.contextExifInfo.ToolTipText = "Exif Informationen für das jpg Bild anzeigen";
			this.contextExifInfo.Click += new EventHandler(this.Context_OnExifInfoClick);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new Size(222, 6);
			// 
			// contextSort
			// 
			this.contextSort.DropDownItems.AddRange(new ToolStripItem[] {
				this.contextName,
				this.contextSize,
				this.contextType,
				this.contextCreated});
			this.contextSort.Image = (Image)resources.GetObject("contextSort.Image");
			this.contextSort.Name = "contextSort";
			this.contextSort.Size = new Size(225, 22);
			this.contextSort.Text = "Sortieren nach";
			this.contextSort.ToolTipText = "Sortieren nach ";
			// 
			// contextName
			// 
			this.contextName.Image = (Image)resources.GetObject("contextName.Image");
			this.contextName.Name = "contextName";
			this.contextName.Size = new Size(166, 22);
			this.contextName.Text = "Dateiname";
			this.contextName.Click += new EventHandler(this.contextName_OnClick);
			// 
			// contextSize
			// 
			this.contextSize.Image = (Image)resources.GetObject("contextSize.Image");
			this.contextSize.Name = "contextSize";
			this.contextSize.Size = new Size(166, 22);
			this.contextSize.Text = "Größe";
			this.contextSize.Click += new EventHandler(this.contextSize_OnClick);
			// 
			// contextType
			// 
			this.contextType.Image = (Image)resources.GetObject("contextType.Image");
			this.contextType.Name = "contextType";
			this.contextType.Size = new Size(166, 22);
			this.contextType.Text = "Type";
			this.contextType.Click += new EventHandler(this.contextType_OnClick);
			// 
			// contextCreated
			// 
			this.contextCreated.Image = (Image)resources.GetObject("contextCreated.Image");
			this.contextCreated.Name = "contextCreated";
			this.contextCreated.Size = new Size(166, 22);
			this.contextCreated.Text = "Erstellungsdatum";
			this.contextCreated.ToolTipText = "Nach dem Erstellungsdatum des Bildes oder der Datei";
			this.contextCreated.Click += new EventHandler(this.contextCreated_OnClick);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new Size(222, 6);
			// 
			// contextFilter
			// 
			this.contextFilter.CheckOnClick = true;
			this.contextFilter.Image = (Image)resources.GetObject("contextFilter.Image");
			this.contextFilter.Name = "contextFilter";
			this.contextFilter.Size = new Size(225, 22);
			this.contextFilter.Text = "Filter";
			this.contextFilter.ToolTipText = "Nur Markierte anzeigen Ein / Aus";
			this.contextFilter.Click += new EventHandler(this.Filter_OnClick);
			// 
			// contextMarkAll
			// 
			this.contextMarkAll.Image = (Image)resources.GetObject("contextMarkAll.Image");
			this.contextMarkAll.ImageScaling = ToolStripItemImageScaling.None;
			this.contextMarkAll.Name = "contextMarkAll";
			this.contextMarkAll.Size = new Size(225, 22);
			this.contextMarkAll.Text = "Alle markieren";
			this.contextMarkAll.Click += new EventHandler(this.Context_OnMarkAllClick);
			// 
			// contextMarkSelected
			// 
			this.contextMarkSelected.Image = (Image)resources.GetObject("contextMarkSelected.Image");
			this.contextMarkSelected.ImageScaling = ToolStripItemImageScaling.None;
			this.contextMarkSelected.Name = "contextMarkSelected";
			this.contextMarkSelected.Size = new Size(225, 22);
			this.contextMarkSelected.Text = "Gewählte markieren";
			this.contextMarkSelected.Click += new EventHandler(this.Context_OnMarkSelectedClick);
			// 
			// contextDemarkAll
			// 
			this.contextDemarkAll.ImageScaling = ToolStripItemImageScaling.None;
			this.contextDemarkAll.Name = "contextDemarkAll";
			this.contextDemarkAll.Size = new Size(225, 22);
			this.contextDemarkAll.Text = "Alle demarkieren ";
			this.contextDemarkAll.Click += new EventHandler(this.Context_OnDemarkAllClick);
			// 
			// contextDemarkSelected
			// 
			this.contextDemarkSelected.ImageScaling = ToolStripItemImageScaling.None;
			this.contextDemarkSelected.Name = "contextDemarkSelected";
			this.contextDemarkSelected.Size = new Size(225, 22);
			this.contextDemarkSelected.Text = "Gewählte demarkieren";
			this.contextDemarkSelected.Click += new EventHandler(this.Context_OnDemarkSelectedClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(222, 6);
			// 
			// contextMini
			// 
			this.contextMini.Image = (Image)resources.GetObject("contextMini.Image");
			this.contextMini.Name = "contextMini";
			this.contextMini.Size = new Size(225, 22);
			this.contextMini.Text = "Miniaturansicht";
			this.contextMini.Click += new EventHandler(this.Context_Miniaturansicht_OnClick);
			// 
			// contextDetails
			// 
			this.contextDetails.Image = (Image)resources.GetObject("contextDetails.Image");
			this.contextDetails.Name = "contextDetails";
			this.contextDetails.Size = new Size(225, 22);
			this.contextDetails.Text = "Details";
			this.contextDetails.Click += new EventHandler(this.Context_Details_OnClick);
			// 
			// toolRotate
			// 
			this.toolRotate.Name = "toolRotate";
			this.toolRotate.Size = new Size(222, 6);
			// 
			// contextRight
			// 
			this.contextRight.Image = (Image)resources.GetObject("contextRight.Image");
			this.contextRight.Name = "contextRight";
			this.contextRight.Size = new Size(225, 22);
			this.contextRight.Text = "Rechtsdrehung";
			this.contextRight.ToolTipText = "Alle markierten Bilder rechts drehen";
			this.contextRight.Click += new EventHandler(this.Context_TurnRight_OnClick);
			// 
			// contextLeft
			// 
			this.contextLeft.Image = (Image)resources.GetObject("contextLeft.Image");
			this.contextLeft.Name = "contextLeft";
			this.contextLeft.Size = new Size(225, 22);
			this.contextLeft.Text = "Linksdrehung";
			this.contextLeft.ToolTipText = "Alle markierten Bilder links drehen";
			this.contextLeft.Click += new EventHandler(this.Context_TurnLeft_OnClick);
			// 
			// listViewBig
			// 
			this.listViewBig.ColorDepth = ColorDepth.Depth24Bit;
			this.listViewBig.ImageSize = new Size(96, 96);
			this.listViewBig.TransparentColor = Color.Transparent;
			// 
			// listViewSmall
			// 
			this.listViewSmall.ColorDepth = ColorDepth.Depth8Bit;
			this.listViewSmall.ImageSize = new Size(16, 16);
			this.listViewSmall.TransparentColor = Color.Transparent;
			// 
			// menuBar
			// 
			this.menuBar.Items.AddRange(new ToolStripItem[] {
				this.menuFunctions,
				this.dateiinfoToolStripMenuItem,
				this.menuMark,
				this.menuView,
				this.menuTurn,
				this.menuHelp});
			this.menuBar.Location = new Point(0, 0);
			this.menuBar.Name = "menuBar";
			this.menuBar.Size = new Size(601, 24);
			this.menuBar.TabIndex = 1;
			this.menuBar.Text = "menuStrip";
			// 
			// menuFunctions
			// 
			this.menuFunctions.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuRename,
				this.menuSingle,
				this.menuErrorList,
				this.menuUndo,
				this.menuRedo,
				this.toolStripSeparator5,
				this.menuSettings,
				this.menuNewAction,
				this.toolStripSeparator4,
				this.menuEnd});
			this.menuFunctions.Name = "menuFunctions";
			this.menuFunctions.Size = new Size(91, 20);
			this.menuFunctions.Text = "Umbenennen";
			// 
			// menuRename
			// 
			this.menuRename.Image = (Image)resources.GetObject("menuRename.Image");
			this.menuRename.Name = "menuRename";
			this.menuRename.Size = new Size(225, 22);
			this.menuRename.Text = "Umbenennen ...";
			this.menuRename.ToolTipText = "Die Vorschau für die Umbenennung der markierten Dateien anzeigen";
			this.menuRename.Click += new EventHandler(this.Context_OnRenameClick);
			// 
			// menuSingle
			// 
			this.menuSingle.Image = (Image)resources.GetObject("menuSingle.Image");
			this.menuSingle.Name = "menuSingle";
			this.menuSingle.Size = new Size(225, 22);
			this.menuSingle.Text = "Einzeln umbenennen";
			this.menuSingle.ToolTipText = "Die fokussierte Datei einzeln umbenennen";
			this.menuSingle.Click += new EventHandler(this.Context_OnSingleClick);
			// 
			// menuErrorList
			// 
			this.menuErrorList.Enabled = false;
			this.menuErrorList.Image = (Image)resources.GetObject("menuErrorList.Image");
			this.menuErrorList.Name = "menuErrorList";
			this.menuErrorList.Size = new Size(225, 22);
			this.menuErrorList.Text = "Fehlerliste";
			this.menuErrorList.ToolTipText = "Zeigt die Liste mit Fehlermeldungen an";
			this.menuErrorList.Visible = false;
			this.menuErrorList.Click += new EventHandler(this.Context_OnErrorListClick);
			// 
			// menuUndo
			// 
			this.menuUndo.Enabled = false;
			this.menuUndo.Image = (Image)resources.GetObject("menuUndo.Image");
			this.menuUndo.Name = "menuUndo";
			this.menuUndo.Size = new Size(225, 22);
			this.menuUndo.Text = "Undo";
			this.menuUndo.Visible = false;
			this.menuUndo.Click += new EventHandler(this.Context_OnUndo);
			// 
			// menuRedo
			// 
			this.menuRedo.Enabled = false;
			this.menuRedo.Image = (Image)resources.GetObject("menuRedo.Image");
			this.menuRedo.Name = "menuRedo";
			this.menuRedo.Size = new Size(225, 22);
			this.menuRedo.Text = "Redo";
			this.menuRedo.Visible = false;
			this.menuRedo.Click += new EventHandler(this.Context_OnRedo);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(222, 6);
			// 
			// menuSettings
			// 
			this.menuSettings.Image = (Image)resources.GetObject("menuSettings.Image");
			this.menuSettings.Name = "menuSettings";
			this.menuSettings.Size = new Size(225, 22);
			this.menuSettings.Text = "Umbenennung auswählen ...";
			this.menuSettings.TextAlign = ContentAlignment.MiddleRight;
			this.menuSettings.ToolTipText = "Umbenennung auswählen und bearbeiten";
			this.menuSettings.Click += new EventHandler(this.Context_OnOptionsClick);
			// 
			// menuNewAction
			// 
			this.menuNewAction.Image = (Image)resources.GetObject("menuNewAction.Image");
			this.menuNewAction.Name = "menuNewAction";
			this.menuNewAction.Size = new Size(225, 22);
			this.menuNewAction.Text = "Neue Umbenennung ...";
			this.menuNewAction.ToolTipText = "Neue Umbenennung der Liste hinzufügen";
			this.menuNewAction.Click += new EventHandler(this.Context_OnNewActionClick);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(222, 6);
			// 
			// menuEnd
			// 
			this.menuEnd.Image = (Image)resources.GetObject("menuEnd.Image");
			this.menuEnd.Name = "menuEnd";
			this.menuEnd.Size = new Size(225, 22);
			this.menuEnd.Text = "Beenden";
			this.menuEnd.ToolTipText = "Programm beenden";
			this.menuEnd.Click += new EventHandler(this.menuEnd_OnClick);
			// 
			// dateiinfoToolStripMenuItem
			// 
			this.dateiinfoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuInfos,
				this.menuShowInfo,
				this.toolStripSeparator12,
				this.menuFotoInfo});
			this.dateiinfoToolStripMenuItem.Name = "dateiinfoToolStripMenuItem";
			this.dateiinfoToolStripMenuItem.Size = new Size(67, 20);
			this.dateiinfoToolStripMenuItem.Text = "Dateiinfo";
			// 
			// menuInfos
			// 
			this.menuInfos.Image = (Image)resources.GetObject("menuInfos.Image");
			this.menuInfos.Name = "menuInfos";
			this.menuInfos.Size = new Size(198, 22);
			this.menuInfos.Text = "Dateiinfos auswählen ...";
			this.menuInfos.ToolTipText = "Dateiinfos auswählen, bearbeiten und allen markierten Dateien zuweisen";
			this.menuInfos.Click += new EventHandler(this.Context_OnInfosClick);
			// 
			// menuShowInfo
			// 
			this.menuShowInfo.Image = (Image)resources.GetObject("menuShowInfo.Image");
			this.menuShowInfo.Name = "menuShowInfo";
			this.menuShowInfo.Size = new Size(198, 22);
			this.menuShowInfo.Text = "Dateiinfo anzeigen ...";
			this.menuShowInfo.ToolTipText = "Dateiinfo für die aktuelle Datei anzeigen und ändern";
			this.menuShowInfo.Click += new EventHandler(this.Context_OnShowInfoClick);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new Size(195, 6);
			// 
			// menuFotoInfo
			// 
			this.menuFotoInfo.Image = (Image)resources.GetObject("menuFotoInfo.Image");
			this.menuFotoInfo.Name = "menuFotoInfo";
			this.menuFotoInfo.Size = new Size(198, 22);
			this.menuFotoInfo.Text = "Foto Info anzeigen ...";
			this.menuFotoInfo.ToolTipText = "Exif Informationen für das jpg Bild anzeigen";
			this.menuFotoInfo.Click += new EventHandler(this.Context_OnExifInfoClick);
			// 
			// menuMark
			// 
			this.menuMark.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuFilter,
				this.toolStripSeparator6,
				this.menuMarkAll,
				this.menuMarkSelected,
				this.menuDemarkAll,
				this.menuDemarkSelected});
			this.menuMark.Name = "menuMark";
			this.menuMark.Size = new Size(72, 20);
			this.menuMark.Text = "Markieren";
			// 
			// menuFilter
			// 
			this.menuFilter.CheckOnClick = true;
			this.menuFilter.Image = (Image)resources.GetObject("menuFilter.Image");
			this.menuFilter.Name = "menuFilter";
			this.menuFilter.Size = new Size(192, 22);
			this.menuFilter.Text = "Filter";
			this.menuFilter.ToolTipText = "Nur Markierte anzeigen Ein / Aus";
			this.menuFilter.Click += new EventHandler(this.Filter_OnClick);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(189, 6);
			// 
			// menuMarkAll
			// 
			this.menuMarkAll.Image = (Image)resources.GetObject("menuMarkAll.Image");
			this.menuMarkAll.ImageScaling = ToolStripItemImageScaling.None;
			this.menuMarkAll.Name = "menuMarkAll";
			this.menuMarkAll.Size = new Size(192, 22);
			this.menuMarkAll.Text = "Alle markieren";
			this.menuMarkAll.Click += new EventHandler(this.Context_OnMarkAllClick);
			// 
			// menuMarkSelected
			// 
			this.menuMarkSelected.Image = (Image)resources.GetObject("menuMarkSelected.Image");
			this.menuMarkSelected.ImageScaling = ToolStripItemImageScaling.None;
			this.menuMarkSelected.Name = "menuMarkSelected";
			this.menuMarkSelected.Size = new Size(192, 22);
			this.menuMarkSelected.Text = "Gewählte markieren";
			this.menuMarkSelected.Click += new EventHandler(this.Context_OnMarkSelectedClick);
			// 
			// menuDemarkAll
			// 
			this.menuDemarkAll.ImageScaling = ToolStripItemImageScaling.None;
			this.menuDemarkAll.Name = "menuDemarkAll";
			this.menuDemarkAll.Size = new Size(192, 22);
			this.menuDemarkAll.Text = "Alle demarkieren";
			this.menuDemarkAll.Click += new EventHandler(this.Context_OnDemarkAllClick);
			// 
			// menuDemarkSelected
			// 
			this.menuDemarkSelected.ImageScaling = ToolStripItemImageScaling.None;
			this.menuDemarkSelected.Name = "menuDemarkSelected";
			this.menuDemarkSelected.Size = new Size(192, 22);
			this.menuDemarkSelected.Text = "Gewählte demarkieren";
			this.menuDemarkSelected.Click += new EventHandler(this.Context_OnDemarkSelectedClick);
			// 
			// menuView
			// 
			this.menuView.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuStatusPath,
				this.toolStripSeparator15,
				this.menuFilter2,
				this.menuSort});
			this.menuView.Name = "menuView";
			this.menuView.Size = new Size(59, 20);
			this.menuView.Text = "Ansicht";
			this.menuView.ToolTipText = "Aktualisieren, Filtern und Sortieren";
			// 
			// menuStatusPath
			// 
			this.menuStatusPath.CheckOnClick = true;
			this.menuStatusPath.Image = (Image)resources.GetObject("menuStatusPath.Image");
			this.menuStatusPath.Name = "menuStatusPath";
			this.menuStatusPath.Size = new Size(148, 22);
			this.menuStatusPath.Text = "Pfad anzeigen";
			this.menuStatusPath.ToolTipText = "Pfad in der Statusleiste anzeigen";
			this.menuStatusPath.Click += new EventHandler(this.menuStatusPath_OnClick);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new Size(145, 6);
			// 
			// menuFilter2
			// 
			this.menuFilter2.Image = (Image)resources.GetObject("menuFilter2.Image");
			this.menuFilter2.Name = "menuFilter2";
			this.menuFilter2.Size = new Size(148, 22);
			this.menuFilter2.Text = "Filter";
			this.menuFilter2.ToolTipText = "Nur Markierte anzeigen Ein / Aus";
			this.menuFilter2.Click += new EventHandler(this.Filter_OnClick);
			// 
			// menuSort
			// 
			this.menuSort.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuName,
				this.menuSize,
				this.menuType,
				this.menuCreated});
			this.menuSort.Image = (Image)resources.GetObject("menuSort.Image");
			this.menuSort.Name = "menuSort";
			this.menuSort.Size = new Size(148, 22);
			this.menuSort.Text = "Sortieren";
			this.menuSort.ToolTipText = "Aufsteigend und ansteigend sortieren";
			// 
			// menuName
			// 
			this.menuName.Image = (Image)resources.GetObject("menuName.Image");
			this.menuName.Name = "menuName";
			this.menuName.Size = new Size(166, 22);
			this.menuName.Text = "Name";
			this.menuName.ToolTipText = "Nach Dateiname";
			this.menuName.Click += new EventHandler(this.contextName_OnClick);
			// 
			// menuSize
			// 
			this.menuSize.Image = (Image)resources.GetObject("menuSize.Image");
			this.menuSize.Name = "menuSize";
			this.menuSize.Size = new Size(166, 22);
			this.menuSize.Text = "Größe";
			this.menuSize.ToolTipText = "Nach Dateigröße";
			this.menuSize.Click += new EventHandler(this.contextSize_OnClick);
			// 
			// menuType
			// 
			this.menuType.Image = (Image)resources.GetObject("menuType.Image");
			this.menuType.Name = "menuType";
			this.menuType.Size = new Size(166, 22);
			this.menuType.Text = "Type";
			this.menuType.ToolTipText = "Nach Dateitype";
			this.menuType.Click += new EventHandler(this.contextType_OnClick);
			// 
			// menuCreated
			// 
			this.menuCreated.Image = (Image)resources.GetObject("menuCreated.Image");
			this.menuCreated.Name = "menuCreated";
			this.menuCreated.Size = new Size(166, 22);
			this.menuCreated.Text = "Erstellungsdatum";
			this.menuCreated.ToolTipText = "Nach dem Erstellungsdatum des Bildes oder der Datei";
			this.menuCreated.Click += new EventHandler(this.contextCreated_OnClick);
			// 
			// menuTurn
			// 
			this.menuTurn.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuTurnRight,
				this.menuTurnLeft});
			this.menuTurn.Name = "menuTurn";
			this.menuTurn.Size = new Size(57, 20);
			this.menuTurn.Text = "Drehen";
			// 
			// menuTurnRight
			// 
			this.menuTurnRight.Image = (Image)resources.GetObject("menuTurnRight.Image");
			this.menuTurnRight.Name = "menuTurnRight";
			this.menuTurnRight.Size = new Size(154, 22);
			this.menuTurnRight.Text = "Rechtsdrehung";
			this.menuTurnRight.ToolTipText = "Alle markierten Bilder rechts drehen";
			this.menuTurnRight.Click += new EventHandler(this.Context_TurnRight_OnClick);
			// 
			// menuTurnLeft
			// 
			this.menuTurnLeft.Image = (Image)resources.GetObject("menuTurnLeft.Image");
			this.menuTurnLeft.Name = "menuTurnLeft";
			this.menuTurnLeft.Size = new Size(154, 22);
			this.menuTurnLeft.Text = "Linksdrehung";
			this.menuTurnLeft.ToolTipText = "Alle markierten Bilder links drehen";
			this.menuTurnLeft.Click += new EventHandler(this.Context_TurnLeft_OnClick);
			// 
			// menuHelp
			// 
			this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuHelpOpen,
				this.menuSearch,
				this.toolStripSeparator16,
				this.menuLicense,
				this.menuPurchase,
				this.menuAbout});
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new Size(44, 20);
			this.menuHelp.Text = "Hilfe";
			// 
			// menuHelpOpen
			// 
			this.menuHelpOpen.Image = (Image)resources.GetObject("menuHelpOpen.Image");
			this.menuHelpOpen.Name = "menuHelpOpen";
			this.menuHelpOpen.Size = new Size(200, 22);
			this.menuHelpOpen.Text = "Hilfe";
			this.menuHelpOpen.Click += new EventHandler(this.help_OnClick);
			// 
			// menuSearch
			// 
			this.menuSearch.Image = (Image)resources.GetObject("menuSearch.Image");
			this.menuSearch.Name = "menuSearch";
			this.menuSearch.Size = new Size(200, 22);
			this.menuSearch.Text = "Suchen";
			this.menuSearch.Click += new EventHandler(this.help_OnClick);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new Size(197, 6);
			// 
			// menuLicense
			// 
			this.menuLicense.Image = (Image)resources.GetObject("menuLicense.Image");
			this.menuLicense.Name = "menuLicense";
			this.menuLicense.Size = new Size(200, 22);
			this.menuLicense.Text = "Lizenzierung";
			this.menuLicense.Click += new EventHandler(this.menuLicense_OnClick);
			// 
			// menuPurchase
			// 
			this.menuPurchase.Image = (Image)resources.GetObject("menuPurchase.Image");
			this.menuPurchase.Name = "menuPurchase";
			this.menuPurchase.Size = new Size(200, 22);
			this.menuPurchase.Text = "Download Shop";
			this.menuPurchase.ToolTipText = "Easy Rename Download Shop";
			this.menuPurchase.Click += new EventHandler(this.menuPurchase_OnClick);
			// 
			// menuAbout
			// 
			this.menuAbout.Image = (Image)resources.GetObject("menuAbout.Image");
			this.menuAbout.Name = "menuAbout";
			this.menuAbout.Size = new Size(200, 22);
			this.menuAbout.Text = "Über Easy Picture Name";
			this.menuAbout.ToolTipText = "Über Easy Picture Name";
			this.menuAbout.Click += new EventHandler(this.menuAbout_OnClick);
			// 
			// toolBar
			// 
			this.toolBar.Items.AddRange(new ToolStripItem[] {
				this.btnNewAction,
				this.btnSettings,
				this.btnRename,
				this.btnSingle,
				this.toolStripSeparator14,
				this.btnDelete,
				this.btnErrorList,
				this.toolStripSeparator9,
				this.btnInfos,
				this.btnShowInfo,
				this.btnExifInfo,
				this.btnSeparator1,
				this.btnUndo,
				this.btnRedo,
				this.btnSeparator2,
				this.btnRight,
				this.btnLeft,
				this.btnSeparator3,
				this.btnFilter,
				this.toolStripSeparator7,
				this.btnEnd,
				this.toolStripSeparator8,
				this.cbActiveRenamer});
			this.toolBar.Location = new Point(0, 24);
			this.toolBar.Name = "toolBar";
			this.toolBar.Size = new Size(601, 25);
			this.toolBar.TabIndex = 2;
			this.toolBar.Text = "toolStrip";
			// 
			// btnNewAction
			// 
			this.btnNewAction.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnNewAction.Image = (Image)resources.GetObject("btnNewAction.Image");
			this.btnNewAction.ImageTransparentColor = Color.Magenta;
			this.btnNewAction.Name = "btnNewAction";
			this.btnNewAction.Size = new Size(23, 22);
			this.btnNewAction.Text = "Neue Umbenennung";
			this.btnNewAction.ToolTipText = "Neue Umbenennung erstellen";
			this.btnNewAction.Click += new EventHandler(this.Context_OnNewActionClick);
			// 
			// btnSettings
			// 
			this.btnSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnSettings.Image = (Image)resources.GetObject("btnSettings.Image");
			this.btnSettings.ImageTransparentColor = Color.Magenta;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new Size(23, 22);
			this.btnSettings.Text = "Umbenennung auswählen ...";
			this.btnSettings.ToolTipText = "Umbenennung auswählen und bearbeiten";
			this.btnSettings.Click += new EventHandler(this.Context_OnOptionsClick);
			// 
			// btnRename
			// 
			this.btnRename.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnRename.Image = (Image)resources.GetObject("btnRename.Image");
			this.btnRename.ImageTransparentColor = Color.Magenta;
			this.btnRename.Name = "btnRename";
			this.btnRename.Size = new Size(23, 22);
			this.btnRename.Text = "Umbenennen";
			this.btnRename.ToolTipText = "Die Vorschau für die Umbenennung der markierten Dateien anzeigen";
			this.btnRename.Click += new EventHandler(this.Context_OnRenameClick);
			// 
			// btnSingle
			// 
			this.btnSingle.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnSingle.Image = (Image)resources.GetObject("btnSingle.Image");
			this.btnSingle.ImageTransparentColor = Color.Magenta;
			this.btnSingle.Name = "btnSingle";
			this.btnSingle.Size = new Size(23, 22);
			this.btnSingle.Text = "Einzeln umbenennen";
			this.btnSingle.ToolTipText = "Die fokussierte Datei einzeln umbenennen";
			this.btnSingle.Click += new EventHandler(this.Context_OnSingleClick);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new Size(6, 25);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
			this.btnDelete.ImageTransparentColor = Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(23, 22);
			this.btnDelete.Text = "Verschiebt die markierten Dateien in den Papierkorb";
			this.btnDelete.ToolTipText = "Verschiebt die markierten Dateien in den Papierkorb <Strg> + <Entf>";
			this.btnDelete.Click += new EventHandler(this.btnDelete_OnClick);
			// 
			// btnErrorList
			// 
			this.btnErrorList.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnErrorList.Enabled = false;
			this.btnErrorList.Image = (Image)resources.GetObject("btnErrorList.Image");
			this.btnErrorList.ImageTransparentColor = Color.Magenta;
			this.btnErrorList.Name = "btnErrorList";
			this.btnErrorList.Size = new Size(23, 22);
			this.btnErrorList.Text = "Fehlerliste";
			this.btnErrorList.ToolTipText = "Zeigt die Liste mit Fehlermeldungen an";
			this.btnErrorList.Click += new EventHandler(this.Context_OnErrorListClick);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new Size(6, 25);
			// 
			// btnInfos
			// 
			this.btnInfos.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnInfos.Image = (Image)resources.GetObject("btnInfos.Image");
			this.btnInfos.ImageTransparentColor = Color.Magenta;
			this.btnInfos.Name = "btnInfos";
			this.btnInfos.Size = new Size(23, 22);
			this.btnInfos.Text = "Dateiinfos auswählen ...";
			this.btnInfos.ToolTipText = "Dateiinfos auswählen, bearbeiten und allen markierten Dateien zuweisen";
			this.btnInfos.Click += new EventHandler(this.Context_OnInfosClick);
			// 
			// btnShowInfo
			// 
			this.btnShowInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnShowInfo.Image = (Image)resources.GetObject("btnShowInfo.Image");
			this.btnShowInfo.ImageTransparentColor = Color.Magenta;
			this.btnShowInfo.Name = "btnShowInfo";
			this.btnShowInfo.Size = new Size(23, 22);
			this.btnShowInfo.Text = "Dateiinfo für die aktuelle Datei anzeigen und ändern";
			this.btnShowInfo.ToolTipText = "Dateiinfo für die aktuelle Datei anzeigen und ändern";
			this.btnShowInfo.Click += new EventHandler(this.Context_OnShowInfoClick);
			// 
			// btnExifInfo
			// 
			this.btnExifInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnExifInfo.Image = (Image)resources.GetObject("btnExifInfo.Image");
			this.btnExifInfo.ImageTransparentColor = Color.Magenta;
			this.btnExifInfo.Name = "btnExifInfo";
			this.btnExifInfo.Size = new Size(23, 22);
			this.btnExifInfo.ToolTipText = "Exif Informationen für das jpg Bild anzeigen";
			this.btnExifInfo.Click += new EventHandler(this.Context_OnExifInfoClick);
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Size = new Size(6, 25);
			// 
			// btnUndo
			// 
			this.btnUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnUndo.Enabled = false;
			this.btnUndo.Image = (Image)resources.GetObject("btnUndo.Image");
			this.btnUndo.ImageTransparentColor = Color.Magenta;
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new Size(23, 22);
			this.btnUndo.Text = "Undo";
			this.btnUndo.Click += new EventHandler(this.Context_OnUndo);
			// 
			// btnRedo
			// 
			this.btnRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnRedo.Enabled = false;
			this.btnRedo.Image = (Image)resources.GetObject("btnRedo.Image");
			this.btnRedo.ImageTransparentColor = Color.Magenta;
			this.btnRedo.Name = "btnRedo";
			this.btnRedo.Size = new Size(23, 22);
			this.btnRedo.Text = "Redo";
			this.btnRedo.Click += new EventHandler(this.Context_OnRedo);
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Size = new Size(6, 25);
			// 
			// btnRight
			// 
			this.btnRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnRight.Image = (Image)resources.GetObject("btnRight.Image");
			this.btnRight.ImageTransparentColor = Color.Magenta;
			this.btnRight.Name = "btnRight";
			this.btnRight.Size = new Size(23, 22);
			this.btnRight.Text = "Rechtsdrehung";
			this.btnRight.ToolTipText = "Alle markierten Bilder rechts drehen";
			this.btnRight.Click += new EventHandler(this.Context_TurnRight_OnClick);
			// 
			// btnLeft
			// 
			this.btnLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnLeft.Image = (Image)resources.GetObject("btnLeft.Image");
			this.btnLeft.ImageTransparentColor = Color.Magenta;
			this.btnLeft.Name = "btnLeft";
			this.btnLeft.Size = new Size(23, 22);
			this.btnLeft.Text = "Linksdrehung";
			this.btnLeft.ToolTipText = "Alle markierten Bilder links drehen";
			this.btnLeft.Click += new EventHandler(this.Context_TurnLeft_OnClick);
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Size = new Size(6, 25);
			// 
			// btnFilter
			// 
			this.btnFilter.CheckOnClick = true;
			this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
			this.btnFilter.ImageTransparentColor = Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new Size(23, 22);
			this.btnFilter.Text = "Filter";
			this.btnFilter.ToolTipText = "Nur Markierte anzeigen Ein / Aus";
			this.btnFilter.Click += new EventHandler(this.Filter_OnClick);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(6, 25);
			// 
			// btnEnd
			// 
			this.btnEnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnEnd.Image = (Image)resources.GetObject("btnEnd.Image");
			this.btnEnd.ImageTransparentColor = Color.Magenta;
			this.btnEnd.Name = "btnEnd";
			this.btnEnd.Size = new Size(23, 22);
			this.btnEnd.Text = "Beenden";
			this.btnEnd.ToolTipText = "Programm beenden";
			this.btnEnd.Click += new EventHandler(this.menuEnd_OnClick);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new Size(6, 25);
			// 
			// cbActiveRenamer
			// 
			this.cbActiveRenamer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbActiveRenamer.Name = "cbActiveRenamer";
			this.cbActiveRenamer.Size = new Size(140, 25);
			this.cbActiveRenamer.ToolTipText = "Aktive Umbenennung";
			this.cbActiveRenamer.VisibleChanged += new EventHandler(this.cbActiveRenamer_OnVisibleChanged);
			this.cbActiveRenamer.DropDownClosed += new EventHandler(this.cbActiveRenamer_OnDropDownClosed);
			// 
			// statusBar
			// 
			this.statusBar.BackColor = SystemColors.GradientInactiveCaption;
			this.statusBar.Items.AddRange(new ToolStripItem[] {
				this.statusActiveRenamer,
				this.statusCheckedCount,
				this.statusMessage,
				this.statusPath,
				this.progressBar});
			this.statusBar.Location = new Point(0, 342);
			this.statusBar.Name = "statusBar";
			this.statusBar.ShowItemToolTips = true;
			this.statusBar.Size = new Size(601, 24);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 3;
			this.statusBar.Text = "statusBar";
			// 
			// statusActiveRenamer
			// 
			this.statusActiveRenamer.BackColor = SystemColors.Window;
			this.statusActiveRenamer.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.statusActiveRenamer.BorderStyle = Border3DStyle.SunkenOuter;
			this.statusActiveRenamer.ForeColor = SystemColors.ControlText;
			this.statusActiveRenamer.Name = "statusActiveRenamer";
			this.statusActiveRenamer.Size = new Size(4, 19);
			this.statusActiveRenamer.ToolTipText = "Aktive Umbenennung";
			// 
			// statusCheckedCount
			// 
			this.statusCheckedCount.BackColor = SystemColors.Window;
			this.statusCheckedCount.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.statusCheckedCount.BorderStyle = Border3DStyle.SunkenOuter;
			this.statusCheckedCount.Name = "statusCheckedCount";
			this.statusCheckedCount.Size = new Size(17, 19);
			this.statusCheckedCount.Text = "0";
			this.statusCheckedCount.ToolTipText = "Anzahl der gewählten Dateien";
			// 
			// statusMessage
			// 
			this.statusMessage.BackColor = SystemColors.Window;
			this.statusMessage.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.statusMessage.BorderStyle = Border3DStyle.SunkenOuter;
			this.statusMessage.ForeColor = SystemColors.ControlText;
			this.statusMessage.Name = "statusMessage";
			this.statusMessage.Size = new Size(4, 19);
			this.statusMessage.ToolTipText = "Statusmeldungen";
			this.statusMessage.Visible = false;
			this.statusMessage.TextChanged += new EventHandler(this.statusMessage_OnTextChanged);
			// 
			// statusPath
			// 
			this.statusPath.BackColor = SystemColors.Window;
			this.statusPath.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.statusPath.BorderStyle = Border3DStyle.SunkenOuter;
			this.statusPath.Name = "statusPath";
			this.statusPath.Size = new Size(4, 19);
			// 
			// progressBar
			// 
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(200, 18);
			this.progressBar.Step = 1;
			this.progressBar.Visible = false;
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = "Help\\EasyRenameHelp.chm";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ActiveCaption;
			this.ClientSize = Properties.Settings.Default.Size;
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.splitScreen);
			this.Controls.Add(this.menuBar);
			this.DataBindings.Add(new Binding("Location", Properties.Settings.Default, "Location", true, DataSourceUpdateMode.OnPropertyChanged));
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Location = Properties.Settings.Default.Location;
			this.Name = "MainForm";
			this.helpProvider.SetShowHelp(this, true);
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Easy Picture Name";
			this.WindowState = Properties.Settings.Default.WindowState;
			this.Deactivate += new EventHandler(this.MainForm_OnDeactivate);
			this.ResizeBegin += new EventHandler(this.MainForm_OnResizeBegin);
			this.Activated += new EventHandler(this.MainForm_OnActivated);
			this.Layout += new LayoutEventHandler(this.MainForm_OnLayout);
			this.FormClosed += new FormClosedEventHandler(this.MainForm_OnClose);
			this.ResizeEnd += new EventHandler(this.MainForm_OnResizeEnd);
			this.splitScreen.Panel1.ResumeLayout(false);
			this.splitScreen.Panel2.ResumeLayout(false);
			this.splitScreen.ResumeLayout(false);
			this.listViewContext.ResumeLayout(false);
			this.menuBar.ResumeLayout(false);
			this.menuBar.PerformLayout();
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			this.statusBar.ResumeLayout(false);
			this.statusBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
