/*
 * Holds the main window's event handlers and the project state they edit. Menu items, buttons and
 * check boxes forward to private actions. The form keeps one DiscProject: ShowProject copies it
 * into the controls, and StoreVolume copies the Volume-tab inputs back just before WriteDocument
 * saves. Content options live as bits of two flag words that ToggleFlagA and ToggleFlagB flip;
 * ShowFlags mirrors those bits into check boxes and menu checks, and OnContentCheckChanged then
 * enables the matching setup controls. MarkDirty and MarkClean track unsaved edits for the title
 * and the exit prompt, while two suppress fields stop change handlers from writing back while
 * ShowProject loads controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	/// <summary>
	/// Choices offered by the region popup menu. A menu entry is checked only when tboxRegion holds
	/// exactly its text, and clicking an entry copies that text into tboxRegion.
	/// </summary>
	internal static readonly string[] RegionNames = new string[] { "SCEJ (Japan)", "SCEA (America)", "SCEE (Europe)", "SCEH (Asia)", "SCEK (Korea)", "SCH (China)" };

	/// <summary>
	/// Path the project was opened from or last saved to. It is null for a new project, which sends
	/// SaveDocument to Save As and makes the title read "Untitled".
	/// </summary>
	private string currentPath;
	/// <summary>
	/// Set by MarkDirty and cleared by MarkClean. IsDirty reads it for the discard and exit
	/// prompts, and UpdateTitle reads it for the asterisk.
	/// </summary>
	private bool unsavedChanges;
	/// <summary>
	/// Set by ShowProject while it loads controls. In this file only OnDiscTypeChanged and
	/// OnFsTypeChanged read it, and they then leave project and the dirty state untouched.
	/// </summary>
	private bool suppressUpdates;
	/// <summary>
	/// Set around code that assigns the count combo boxes, in ShowProject and in ApplyItemCount's
	/// revert. The count handlers then skip applying the new selection.
	/// </summary>
	private bool suppressCountChange;
	/// <summary>
	/// True while the Directory list or a layout list has focus. The Enter and Leave handlers keep
	/// it, and OnBeforeLabelEdit reads it.
	/// </summary>
	private bool listFocused;
	/// <summary>
	/// Initialized here because the constructor calls OnViewTabChanged before NewProject, and for
	/// tabs 0 and 2 that reaches UpdateStatus, which reads this project.
	/// </summary>
	private DiscProject project = new DiscProject();

	public MainForm()
	{
		this.InitializeComponent();
		// The three other layout lists get copies of topList's headers (text, width and
		// alignment), so all four share one column set. OnSplitCheckChanged relies on those equal
		// column counts when it copies widths.
		foreach (ListView listView in new ListView[] { this.topSubList, this.bottomList, this.bottomSubList })
		{
			foreach (ColumnHeader column in this.topList.Columns)
			{
				listView.Columns.Add(column.Text, column.Width, column.TextAlign);
			}
		}
		this.comboDiscType.Items.AddRange(DiscTypeInfo.All);
		this.comboFsType.Items.Add("ISO 9660");
		// Each count combo holds "1" through MaxItemCount, so index i stands for count i + 1.
		for (int num = 1; num <= DiscProject.MaxItemCount; num++)
		{
			this.comboNumPkg.Items.Add(num.ToString());
			this.comboNumContentVideo.Items.Add(num.ToString());
			this.comboNumExtraNew.Items.Add(num.ToString());
		}
		// Brings the View menu check marks in line with the tab selected at design time, and
		// refreshes that tab.
		this.OnViewTabChanged(null, EventArgs.Empty);
		// No confirmation at start-up, and ShowProject leaves the view refresh to the calls below.
		this.NewProject(false, true);
		this.UpdateStatus();
		this.MarkClean();
	}

	private void OnNewProjectClick(object sender, EventArgs e)
	{
		this.NewProject(true, false);
	}

	private void OnOpenProjectClick(object sender, EventArgs e)
	{
		this.OpenProject(null);
	}

	private void OnSaveClick(object sender, EventArgs e)
	{
		this.SaveDocument();
	}

	private void OnSaveAsClick(object sender, EventArgs e)
	{
		this.SaveDocumentAs();
	}

	private void OnExitClick(object sender, EventArgs e)
	{
		this.Close();
	}

	private void OnEditUndoClick(object sender, EventArgs e)
	{
	}

	private void OnEditCutClick(object sender, EventArgs e)
	{
	}

	private void OnEditCopyClick(object sender, EventArgs e)
	{
	}

	private void OnEditPasteClick(object sender, EventArgs e)
	{
	}

	private void OnEditDeleteClick(object sender, EventArgs e)
	{
		this.DeleteSelectedItems();
	}

	private void OnBeginEditClick(object sender, EventArgs e)
	{
		this.BeginEditSelectedItem();
	}

	private void OnSelectAllClick(object sender, EventArgs e)
	{
		this.SelectAllItems();
	}

	private void OnStatusBarClick(object sender, EventArgs e)
	{
		// The menu item does not flip its own check mark; the status bar's visibility follows the
		// new state.
		this.statusBarItem.Checked = !this.statusBarItem.Checked;
		this.statusBar.Visible = this.statusBarItem.Checked;
	}

	private void OnViewVolumeClick(object sender, EventArgs e)
	{
		// Tab indices 0, 1 and 2 are Volume, Directory and Layout, the order OnViewTabChanged
		// switches on.
		this.mainTabs.SelectedIndex = 0;
	}

	private void OnViewDirectoryClick(object sender, EventArgs e)
	{
		this.mainTabs.SelectedIndex = 1;
	}

	private void OnViewLayoutClick(object sender, EventArgs e)
	{
		this.mainTabs.SelectedIndex = 2;
	}

	private void OnShowLogClick(object sender, EventArgs e)
	{
		this.ShowLog();
	}

	private void OnExpandDirectoriesClick(object sender, EventArgs e)
	{
		this.mainTabs.SelectedIndex = 1;
		// Differs from the tab-change call (true, false) and the plain refresh (false, false) only
		// in its second flag.
		this.RefreshDirectoryView(false, true);
	}

	private void OnRefreshViewClick(object sender, EventArgs e)
	{
		this.RefreshCurrentView();
	}

	private void OnUpdateAllFilesClick(object sender, EventArgs e)
	{
	}

	private void OnVersionInfoClick(object sender, EventArgs e)
	{
		using (VersionDialog dialog = new VersionDialog())
		{
			dialog.ShowDialog();
		}
	}

	private void OnDiscBootGameClick(object sender, EventArgs e)
	{
		// Bit 1 of FlagsA is also toggled by OnGameCheckClick, and ShowFlags shows it on both
		// checkGame and discBootGameItem.
		this.ToggleFlagA(1u);
	}

	private void OnBootGameAreaClick(object sender, EventArgs e)
	{
		MenuItem menuItem = (MenuItem)sender;
		// A MenuItem does not flip its own check mark, so the wanted state is the opposite of the
		// current one. The menu position is the license area (L00..L05).
		this.SetBootGameArea(menuItem.Index, !menuItem.Checked, true);
	}

	private void OnInstallPackagesClick(object sender, EventArgs e)
	{
		// Bit 2 of FlagsA is the same bit OnPkgCheckClick toggles.
		this.ToggleFlagA(2u);
	}

	private void OnVideoItemsClick(object sender, EventArgs e)
	{
		// FlagsB bits 1, 8 and 16 (video, theme and extra contents) are shared with the matching
		// check-box handlers further down.
		this.ToggleFlagB(1u);
	}

	private void OnThemeItemsClick(object sender, EventArgs e)
	{
		this.ToggleFlagB(8u);
	}

	private void OnExtraContentsClick(object sender, EventArgs e)
	{
		this.ToggleFlagB(16u);
	}

	private void OnUpdaterContentClick(object sender, EventArgs e)
	{
		// The wanted state is the opposite of the check box's current state, the same as in
		// OnUpdaterCheckClick.
		this.SetUpdater(!this.checkUpdater.Checked);
	}

	private void OnMovieContentClick(object sender, EventArgs e)
	{
		this.SetMovie(!this.checkMovie.Checked);
	}

	private void OnSetupGameClick(object sender, EventArgs e)
	{
		this.SetupGame();
	}

	private void OnSetupGameAreaClick(object sender, EventArgs e)
	{
		MenuItem menuItem = (MenuItem)sender;
		// Index is the item's zero-based position in its menu.
		this.SetupGameArea(menuItem.Index);
	}

	private void OnSetupPackageRootClick(object sender, EventArgs e)
	{
		this.SetupPackageRoot();
	}

	private void OnSetupPackageClick(object sender, EventArgs e)
	{
		MenuItem menuItem = (MenuItem)sender;
		// Entries are built by FillItemMenu, so "Setup Package 1 ..." has Index 0, "Setup Package
		// 2 ..." has Index 1, and so on.
		this.SetupPackage(menuItem.Index);
	}

	private void OnSetupVideoRootClick(object sender, EventArgs e)
	{
		this.SetupVideoRoot();
	}

	private void OnSetupVideoItemClick(object sender, EventArgs e)
	{
		MenuItem menuItem = (MenuItem)sender;
		this.SetupVideoItem(menuItem.Index);
	}

	private void OnSetupThemeRootClick(object sender, EventArgs e)
	{
		this.SetupThemeRoot();
	}

	private void OnSetupThemeItemsClick(object sender, EventArgs e)
	{
		this.SetupThemeItems();
	}

	private void OnSetupContentRootClick(object sender, EventArgs e)
	{
		this.SetupContentRoot();
	}

	private void OnSetupContentItemsClick(object sender, EventArgs e)
	{
		this.SetupContentItems();
	}

	private void OnSetupUpdaterFilesClick(object sender, EventArgs e)
	{
		this.SetupUpdaterFiles();
	}

	private void OnSetupMovieFilesClick(object sender, EventArgs e)
	{
		this.SetupMovieFiles();
	}

	private void OnEmulatorUtilityClick(object sender, EventArgs e)
	{
		using (HddUtilDialog dialog = new HddUtilDialog(0u))
		{
			dialog.ShowDialog();
		}
	}

	private void OnSyncImageClick(object sender, EventArgs e)
	{
		this.SyncImageWithProject();
	}

	private void OnBuildImageClick(object sender, EventArgs e)
	{
		this.BuildDiscImage();
	}

	private void OnBurnImageClick(object sender, EventArgs e)
	{
		this.BurnImageToDisc();
	}

	private void OnShowImageInfoClick(object sender, EventArgs e)
	{
		this.ShowImageInfo();
	}

	private void OnCompareDiscImageClick(object sender, EventArgs e)
	{
		this.CompareDiscWithImage();
	}

	private void OnShowDiscInfoClick(object sender, EventArgs e)
	{
		this.ShowDiscInfo();
	}

	private void OnExtractImageClick(object sender, EventArgs e)
	{
		this.ExtractImage();
	}

	private void OnRestoreProjectClick(object sender, EventArgs e)
	{
		this.RestoreProject();
	}

	private void OnCompareDiscProjectClick(object sender, EventArgs e)
	{
		this.CompareDiscWithProject();
	}

	private void OnCompareImageProjectClick(object sender, EventArgs e)
	{
		this.CompareImageWithProject();
	}

	private void OnContextDeleteClick(object sender, EventArgs e)
	{
		// The cast throws if the menu was opened over a control that is not a ListView. A null
		// source matches none of the comparisons below, so nothing happens.
		ListView listView = (ListView)this.listContextMenu.SourceControl;
		if (listView == this.listViewDir || listView == this.topList || listView == this.topSubList || listView == this.bottomList || listView == this.bottomSubList)
		{
			// DeleteSelectedItems is not told which list to use; this check only requires that the
			// list the menu was opened on has a selection.
			if (listView.SelectedIndices.Count > 0)
			{
				this.DeleteSelectedItems();
			}
		}
	}

	private void OnListContextBeginEdit(object sender, EventArgs e)
	{
		// Rename is offered only from the Directory list, even when the same menu is opened on another
		// list.
		if (this.listContextMenu.SourceControl == this.listViewDir)
		{
			this.BeginEditSelectedItem();
		}
	}

	private void SelectTreeNodeFor(ListViewItem item)
	{
		TreeNode treeNode = this.FindTreeNode(item);
		if (treeNode != null)
		{
			// Clearing first means the assignment below counts as a new selection even when the
			// node was already selected, so the tree's selection events fire again.
			this.navTree.SelectedNode = null;
			this.navTree.SelectedNode = treeNode;
		}
	}

	private void RefreshCurrentView()
	{
		// The Volume tab has nothing to reload, but UpdateStatus below still runs for every tab.
		switch (this.mainTabs.SelectedIndex)
		{
		case 0:
			break;
		case 1:
			this.RefreshDirectoryView(false, false);
			break;
		case 2:
			this.RefreshLayoutView();
			break;
		default:
			break;
		}
		// UpdateStatus calls project.Allocate, so every refresh also recomputes the layout and the
		// capacity figures.
		this.UpdateStatus();
	}

	private void ShowImageInfo()
	{
		using (ImageInfoDialog dialog = new ImageInfoDialog(null))
		{
			dialog.ShowDialog();
		}
	}

	private void CompareDiscWithImage()
	{
		this.RefreshList();
	}

	private void ShowDiscInfo()
	{
		this.RefreshList();
	}

	private void ExtractImage()
	{
		this.RefreshList();
	}

	private void CompareDiscWithProject()
	{
		this.RefreshList();
	}

	private void CompareImageWithProject()
	{
		this.RefreshList();
	}

	private bool ConfirmExitWithoutSaving()
	{
		// Button2 (No) is the default. When nothing is unsaved there is no prompt and the result
		// is true.
		if (this.IsDirty() && MessageBox.Show(this, "Exiting without saving, OK?", "Exit Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
		{
			return false;
		}
		return true;
	}

	private void SelectAllItems()
	{
		// The target is the Directory list on tab 1 and the focused layout list on tab 2. The
		// Volume tab has none, so nothing is selected there.
		ListView listView = null;
		switch (this.mainTabs.SelectedIndex)
		{
		case 1:
			listView = this.listViewDir;
			break;
		case 2:
			// These checks are independent ifs, so when more than one list reports focus the last
			// one checked wins, and bottomSubList comes last.
			if (this.topList.Focused)
			{
				listView = this.topList;
			}
			if (this.topSubList.Focused)
			{
				listView = this.topSubList;
			}
			if (this.bottomList.Focused)
			{
				listView = this.bottomList;
			}
			if (this.bottomSubList.Focused)
			{
				listView = this.bottomSubList;
			}
			break;
		default:
			break;
		}
		if (listView != null)
		{
			// Focus moves to the list before its items are selected. An empty list only receives
			// focus.
			listView.Select();
			IEnumerator enumerator = listView.Items.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					if (listViewItem != null)
					{
						listViewItem.Selected = true;
					}
				}
				while (enumerator.MoveNext());
			}
		}
	}

	private void BeginEditSelectedItem()
	{
		// Label edit starts only on the Directory tab with exactly one item selected, which keeps
		// BeginEdit from reaching an empty or multiple selection.
		if (this.mainTabs.SelectedIndex == 1 && this.listViewDir.SelectedIndices.Count == 1)
		{
			this.listViewDir.SelectedItems[0].BeginEdit();
		}
	}

	/// <summary>
	/// Setup Trophy (debug): the trophy pack editor.
	/// </summary>
	private void SetupTrophy()
	{
		using (TrophyFileDialog trophyFileDialog = new TrophyFileDialog())
		{
			trophyFileDialog.ShowDialog(this);
		}
	}

	private void SetupUpdaterFiles()
	{
	}

	private Panel GetPanelByTag(ushort tag)
	{
		// The root for tag lookups is the first control of panelContentTree, which must be a Panel or the
		// cast throws.
		Panel panel = (Panel)this.panelContentTree.Controls[0];
		// The search runs depth-first from that root panel, as FindPanelByTag describes.
		return this.FindPanelByTag(panel, tag);
	}

	private Panel FindPanelByTag(Panel parent, ushort tag)
	{
		// ushort.Equals(object) matches only a boxed ushort of the same value. A Tag holding the
		// int 5 does not match tag 5, and a null Tag matches nothing.
		if (tag.Equals(parent.Tag))
		{
			return parent;
		}
		// The panel's own Tag is tested first, then its child panels in Controls order. The first
		// match is returned, and children that are not panels are never searched.
		for (int num = 0; num < parent.Controls.Count; num++)
		{
			Panel panel = parent.Controls[num] as Panel;
			if (panel != null)
			{
				Panel panel2 = this.FindPanelByTag(panel, tag);
				if (panel2 != null)
				{
					return panel2;
				}
			}
		}
		return null;
	}

	private int CountChildPanels(Panel parent)
	{
		// Only direct children are counted. For example, children Label, Panel, Panel give 2, and
		// nested panels do not add to the count.
		int result = 0;
		checked
		{
			int num = 0;
			if (num < parent.Controls.Count)
			{
				do
				{
					if (parent.Controls[num] is Panel)
					{
						result++;
					}
					num++;
				}
				while (num < parent.Controls.Count);
			}
			return result;
		}
	}

	private Panel GetChildPanelAt(Panel parent, int index)
	{
		// num counts panels only, so index is a position among child panels. For children [Label,
		// PanelA, Button, PanelB], index 1 returns PanelB, and an index past the last panel
		// returns null.
		int num = 0;
		for (int num2 = 0; num2 < parent.Controls.Count; num2++)
		{
			Panel panel = parent.Controls[num2] as Panel;
			if (panel != null)
			{
				if (num == index)
				{
					return panel;
				}
				num++;
			}
		}
		return null;
	}

	private CheckBox GetCheckBoxByTag(ushort tag)
	{
		// The tagged panel is found first, then its first direct child of the wanted type. Null
		// comes back if either is missing.
		Panel panel = this.GetPanelByTag(tag);
		if (panel == null)
		{
			return null;
		}
		return this.FindCheckBox(panel);
	}

	private Label GetLabelByTag(ushort tag)
	{
		Panel panel = this.GetPanelByTag(tag);
		if (panel == null)
		{
			return null;
		}
		return this.FindLabel(panel);
	}

	private ComboBox GetComboBoxByTag(ushort tag)
	{
		Panel panel = this.GetPanelByTag(tag);
		if (panel == null)
		{
			return null;
		}
		return this.FindComboBox(panel);
	}

	private Button GetButtonByTag(ushort tag)
	{
		Panel panel = this.GetPanelByTag(tag);
		if (panel == null)
		{
			return null;
		}
		return this.FindButton(panel);
	}

	private bool IsDirty()
	{
		return this.unsavedChanges;
	}

	private void MarkDirty()
	{
		// The title is rebuilt only on the change from clean to dirty, so repeated edits do not
		// reassign Text.
		if (!this.IsDirty())
		{
			this.unsavedChanges = true;
			this.UpdateTitle();
		}
	}

	private void MarkClean()
	{
		// The title is always rebuilt, because callers may have just changed currentPath as well.
		this.unsavedChanges = false;
		this.UpdateTitle();
	}

	private bool IsSuppressed()
	{
		return this.suppressUpdates;
	}

	private void SuppressUpdates()
	{
		this.suppressUpdates = true;
	}

	private void ResumeUpdates()
	{
		this.suppressUpdates = false;
	}

	private void SaveDocument()
	{
		if (this.currentPath != null)
		{
			// If the write fails the project stays dirty; WriteDocument has already shown the
			// error.
			if (this.WriteDocument(this.currentPath))
			{
				this.MarkClean();
			}
		}
		else
		{
			this.SaveDocumentAs();
		}
	}

	private void OnNavTreeDragEnter(object sender, DragEventArgs e)
	{
		// Any drag entering the tree is given Move, whatever data it carries.
		e.Effect = DragDropEffects.Move;
	}

	private void OnNavTreeDragOver(object sender, DragEventArgs e)
	{
		Point point = new Point(e.X, e.Y);
		// DragEventArgs gives screen coordinates, so they are converted to tree coordinates before
		// the node lookup.
		Point point2 = this.navTree.PointToClient(point);
		TreeNode nodeAt = this.navTree.GetNodeAt(point2);
		if (nodeAt != null)
		{
			// Hovering over a node selects it. Outside any node the current selection stays.
			this.navTree.SelectedNode = nodeAt;
		}
	}

	private void OnDirListDragEnter(object sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.Move;
	}

	private void OnDirListDragOver(object sender, DragEventArgs e)
	{
	}

	private void OnLayoutListDragEnter(object sender, DragEventArgs e)
	{
		// Only drags carrying a SelectedIndexCollection, the payload OnLayoutListItemDrag starts,
		// are accepted. Any other drag keeps its default effect.
		if (e.Data.GetDataPresent(typeof(ListView.SelectedIndexCollection)))
		{
			e.Effect = DragDropEffects.Move;
		}
	}

	private void OnLayoutListDragLeave(object sender, EventArgs e)
	{
	}

	private void OnLayoutListDragOver(object sender, DragEventArgs e)
	{
		if (!e.Data.GetDataPresent(typeof(ListView.SelectedIndexCollection)))
		{
			e.Effect = DragDropEffects.None;
		}
		else
		{
			// sender is the list under the cursor, while listView2 is the focused layout list the
			// drag started from. As in SelectAllItems, the last focused list checked wins.
			ListView listView = (ListView)sender;
			ListView listView2 = null;
			if (this.topList.Focused)
			{
				listView2 = this.topList;
			}
			if (this.topSubList.Focused)
			{
				listView2 = this.topSubList;
			}
			if (this.bottomList.Focused)
			{
				listView2 = this.bottomList;
			}
			if (this.bottomSubList.Focused)
			{
				listView2 = this.bottomSubList;
			}
			// With no focused layout list, dropping is refused.
			if (listView2 == null)
			{
				e.Effect = DragDropEffects.None;
			}
			else
			{
				Point point = new Point(e.X, e.Y);
				Point point2 = listView.PointToClient(point);
				ListViewItem itemAt = listView.GetItemAt(point2.X, point2.Y);
				if (itemAt != null)
				{
					// Marks the item under the cursor as focused while the drag passes over it.
					itemAt.Focused = true;
				}
			}
		}
	}

	private void OnLayoutListItemDrag(object sender, ItemDragEventArgs e)
	{
		if (e.Item != null)
		{
			ListView listView = null;
			if (this.topList.Focused)
			{
				listView = this.topList;
			}
			if (this.topSubList.Focused)
			{
				listView = this.topSubList;
			}
			if (this.bottomList.Focused)
			{
				listView = this.bottomList;
			}
			if (this.bottomSubList.Focused)
			{
				listView = this.bottomSubList;
			}
			// A drag starts only from a focused layout list that has a selection.
			if (listView != null && listView.SelectedItems.Count > 0)
			{
				// The payload is the source list's SelectedIndexCollection, which is the type
				// OnLayoutListDragEnter and OnLayoutListDragOver check for.
				listView.DoDragDrop(listView.SelectedIndices, DragDropEffects.Move);
			}
		}
	}

	private void OnDebugClick(object sender, EventArgs e)
	{
	}

	private void OnDumpTreeClick(object sender, EventArgs e)
	{
	}

	private void OnFormClosing(object sender, CancelEventArgs e)
	{
		if (!this.ConfirmExitWithoutSaving())
		{
			// Cancelling the event keeps the form open.
			e.Cancel = true;
		}
	}

	private void OnViewTabChanged(object sender, EventArgs e)
	{
		// The three View menu items are kept so that exactly one is checked for tabs 0 to 2.
		switch (this.mainTabs.SelectedIndex)
		{
		case 0:
			this.viewVolumeItem.Checked = true;
			this.viewDirectoryItem.Checked = false;
			this.viewLayoutItem.Checked = false;
			// Tabs 0 and 2 use the shared refresh, but tab 1 reloads the Directory view with its own
			// flags.
			this.RefreshCurrentView();
			break;
		case 1:
			this.viewVolumeItem.Checked = false;
			this.viewDirectoryItem.Checked = true;
			this.viewLayoutItem.Checked = false;
			this.RefreshDirectoryView(true, false);
			break;
		case 2:
			this.viewVolumeItem.Checked = false;
			this.viewDirectoryItem.Checked = false;
			this.viewLayoutItem.Checked = true;
			this.RefreshCurrentView();
			break;
		default:
			break;
		}
	}

	private void OnTitleIdChanged(object sender, EventArgs e)
	{
		this.UpdateTitleId();
	}

	private void OnDiscVersionChanged(object sender, EventArgs e)
	{
		this.UpdateDiscVersion();
	}

	private void OnDiscDateChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnCopyrightChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnProducerChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnLicenseAreaChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnSetupRegionButtonClick(object sender, EventArgs e)
	{
		// The popup opens at the button's centre. OnRegionMenuPopup rebuilds its entries each
		// time.
		this.regionMenu.Show(this.buttonSetupRegion, new Point(this.buttonSetupRegion.Width / 2, this.buttonSetupRegion.Height / 2));
	}

	private void OnVolumeIdChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnVolumeTimestampChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnOutputTypeChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnExtraKeyChanged(object sender, EventArgs e)
	{
		this.MarkDirty();
	}

	private void OnGameCheckClick(object sender, EventArgs e)
	{
		// FlagsA bits set by these check boxes: 1 game, 2 packages, 4 trophy, 8 C00 game, 16
		// license data, 32 HTML, 64 auto package. These are the same bits ShowFlags reads back.
		this.ToggleFlagA(1u);
	}

	private void OnGameC00CheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagA(8u);
	}

	private void OnTropCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagA(4u);
	}

	private void OnHtmlCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagA(32u);
	}

	private void OnAutoPkgCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagA(64u);
	}

	private void OnPkgCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagA(2u);
	}

	private void OnLicDatCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagA(16u);
	}

	private void OnContentVideoCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagB(1u);
	}

	private void OnContentThemeCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagB(8u);
	}

	private void OnExtraNewCheckClick(object sender, EventArgs e)
	{
		this.ToggleFlagB(16u);
	}

	private void OnVoucherCheckClick(object sender, EventArgs e)
	{
		// The wanted state is the opposite of the check box's current state.
		this.SetVoucher(!this.checkVoucher.Checked);
	}

	private void OnUpdaterCheckClick(object sender, EventArgs e)
	{
		this.SetUpdater(!this.checkUpdater.Checked);
	}

	private void OnMovieCheckClick(object sender, EventArgs e)
	{
		this.SetMovie(!this.checkMovie.Checked);
	}

	private void OnSetupGameButtonClick(object sender, EventArgs e)
	{
		this.SetupGame();
	}

	private void OnSetupGameC00ButtonClick(object sender, EventArgs e)
	{
		this.SetupGameC00();
	}

	private void OnSetupTrophyButtonClick(object sender, EventArgs e)
	{
		this.SetupTrophy();
	}

	private void OnSetupPatchParamButtonClick(object sender, EventArgs e)
	{
		this.SetupPatchParam();
	}

	private void OnSetupPatchFilesButtonClick(object sender, EventArgs e)
	{
		this.SetupPatchFiles();
	}

	private void OnSetupPackageRootButtonClick(object sender, EventArgs e)
	{
		this.SetupPackageRoot();
	}

	private void OnSetupPackageButtonClick(object sender, EventArgs e)
	{
		// OnPackageMenuPopup refills this menu so it has one entry per package.
		this.packageMenu.Show(this.buttonSetupPkgItem, new Point(this.buttonSetupPkgItem.Width / 2, this.buttonSetupPkgItem.Height / 2));
	}

	private void OnSetupVideoRootButtonClick(object sender, EventArgs e)
	{
		this.SetupVideoRoot();
	}

	private void OnSetupVideoItemButtonClick(object sender, EventArgs e)
	{
		this.videoItemMenu.Show(this.buttonSetupContentVideoItem, new Point(this.buttonSetupContentVideoItem.Width / 2, this.buttonSetupContentVideoItem.Height / 2));
	}

	private void OnSetupThemeRootButtonClick(object sender, EventArgs e)
	{
		this.SetupThemeRoot();
	}

	private void OnSetupThemeItemsButtonClick(object sender, EventArgs e)
	{
		this.SetupThemeItems();
	}

	private void OnSetupContentRootButtonClick(object sender, EventArgs e)
	{
		this.SetupContentRoot();
	}

	private void OnContentCountChanged(object sender, EventArgs e)
	{
		// SelectedIndex is zero-based while the count starts at 1, so the first entry is count 1.
		// With no selection, -1 gives count 0.
		int num = this.comboNumExtraNew.SelectedIndex + 1;
		// While suppressCountChange is set, the count is not applied but the Setup Content Items menu
		// is still cleared.
		if (!this.suppressCountChange)
		{
			Cursor.Current = Cursors.WaitCursor;
			// 16 is the FlagsB bit of extra contents. The wait cursor covers ApplyItemCount, which
			// may prompt before removing setups.
			bool flag = this.ApplyItemCount(16u, num);
			Cursor.Current = Cursors.Default;
			// If ApplyItemCount fails, the Setup Content Items menu is left as it was.
			if (!flag)
			{
				return;
			}
		}
		// Reached only after a count was applied or while loading is suppressed.
		this.setupContentItemsItem.MenuItems.Clear();
	}

	private void OnSetupContentItemsButtonClick(object sender, EventArgs e)
	{
		this.SetupContentItems();
	}

	private void OnSetupUpdaterFilesButtonClick(object sender, EventArgs e)
	{
		this.SetupUpdaterFiles();
	}

	private void OnSetupMovieFilesButtonClick(object sender, EventArgs e)
	{
		this.SetupMovieFiles();
	}

	private void OnContentPriorityChanged(object sender, EventArgs e)
	{
		this.UpdateContentPriority();
	}

	private void OnSyncImageButtonClick(object sender, EventArgs e)
	{
		this.SyncImageWithProject();
	}

	private void OnBuildImageButtonClick(object sender, EventArgs e)
	{
		this.BuildDiscImage();
	}

	private void OnBurnImageButtonClick(object sender, EventArgs e)
	{
		this.BurnImageToDisc();
	}

	private void OnShowImageInfoButtonClick(object sender, EventArgs e)
	{
		this.ShowImageInfo();
	}

	private void OnCompareDiscImageButtonClick(object sender, EventArgs e)
	{
		this.CompareDiscWithImage();
	}

	private void OnShowDiscInfoButtonClick(object sender, EventArgs e)
	{
		this.ShowDiscInfo();
	}

	private void OnExtractImageButtonClick(object sender, EventArgs e)
	{
		this.ExtractImage();
	}

	private void OnRestoreProjectButtonClick(object sender, EventArgs e)
	{
		this.RestoreProject();
	}

	private void OnCompareDiscProjectButtonClick(object sender, EventArgs e)
	{
		this.CompareDiscWithProject();
	}

	private string GetNodePath(TreeNode item)
	{
		if (item == null)
		{
			return null;
		}
		// Removes as many leading characters as RootNodeText has. With a RootNodeText of length 4,
		// FullPath "DISC\A\B" gives "\A\B". Substring throws if FullPath is shorter.
		return item.FullPath.Substring(RootNodeText.Length);
	}

	private ListViewItem FindListItemByText(string name)
	{
		IEnumerator enumerator = this.listViewDir.Items.GetEnumerator();
		while (enumerator.MoveNext())
		{
			ListViewItem listViewItem = (ListViewItem)enumerator.Current;
			// This is a culture-sensitive, case-sensitive comparison, and the first match wins when texts
			// are duplicated.
			if (0 == string.Compare(listViewItem.Text, name))
			{
				return listViewItem;
			}
		}
		return null;
	}

	private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
	{
		TreeNode node = e.Node;
		if (node != null)
		{
			// The node is shown with a null second argument.
			this.ShowNode(node, null);
		}
	}

	private void OnDirListDoubleClick(object sender, EventArgs e)
	{
	}

	private void OnDirListKeyPress(object sender, KeyPressEventArgs e)
	{
	}

	private void OnDirListItemActivate(object sender, EventArgs e)
	{
		// Activating a single item moves the tree to that item's node; with several items selected
		// nothing happens.
		if (this.listViewDir.SelectedItems.Count == 1)
		{
			this.SelectTreeNodeFor(this.listViewDir.SelectedItems[0]);
		}
	}

	private void OnBeforeLabelEdit(object sender, LabelEditEventArgs e)
	{
		// The Delete item is disabled, so that Del edits the label, only while a list has focus,
		// which OnDirListEnter or OnLayoutListEnter set.
		if (this.listFocused)
		{
			this.deleteItem.Enabled = false;
		}
	}

	private void OnDirListEnter(object sender, EventArgs e)
	{
		this.listFocused = true;
		// The Delete menu item is enabled only while a list has focus and disabled again on Leave.
		this.deleteItem.Enabled = true;
	}

	private void OnDirListLeave(object sender, EventArgs e)
	{
		this.deleteItem.Enabled = false;
		this.listFocused = false;
	}

	private void OnShowFileCheckChanged(object sender, EventArgs e)
	{
		this.RefreshCurrentView();
	}

	private void OnSplitCheckChanged(object sender, EventArgs e)
	{
		if (this.checkLayoutSplitView.Checked)
		{
			// Integer division gives each sub-list half of topList's height; for example 301
			// becomes 150.
			int height = this.topList.Height / 2;
			this.topSubList.Visible = true;
			this.bottomSubList.Visible = true;
			this.topSubList.Height = height;
			this.bottomSubList.Height = height;
			int num = 0;
			// Safe only because the constructor gave the sub-lists the same number of columns as
			// topList. Each sub-list takes the widths of the list above it.
			if (num < this.topList.Columns.Count)
			{
				do
				{
					this.topSubList.Columns[num].Width = this.topList.Columns[num].Width;
					this.bottomSubList.Columns[num].Width = this.bottomList.Columns[num].Width;
					num++;
				}
				while (num < this.topList.Columns.Count);
			}
		}
		else
		{
			this.topSubList.Visible = false;
			this.bottomSubList.Visible = false;
		}
		this.RefreshCurrentView();
	}

	private void OnLayoutListEnter(object sender, EventArgs e)
	{
		this.listFocused = true;
		this.deleteItem.Enabled = true;
	}

	private void OnLayoutListLeave(object sender, EventArgs e)
	{
		this.deleteItem.Enabled = false;
		this.listFocused = false;
	}

	public void ReleaseResources()
	{
		// Finalization is suppressed before Dispose(true), so the finalizer will not dispose
		// again.
		GC.SuppressFinalize(this);
		this.Dispose(true);
	}

	/// <summary>
	/// File > New Project. With confirm set, unsaved changes are only discarded after a Yes. The
	/// start-up call leaves the view refresh to the constructor.
	/// </summary>
	private void NewProject(bool confirm, bool startUp)
	{
		if (confirm && this.IsDirty() && MessageBox.Show(this, "Discard the unsaved changes?", "New Project", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
		{
			return;
		}
		// A fresh project with a null path, so the title reads "Untitled".
		this.ShowProject(new DiscProject(), null, startUp);
	}

	/// <summary>
	/// File > Open Project; a null path asks for the file. A file that cannot be read is reported
	/// and the current project stays.
	/// </summary>
	internal void OpenProject(string path)
	{
		if (path == null)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Disc Project (*.dproj)|*.dproj|All Files (*.*)|*.*";
			if (openFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			path = openFileDialog.FileName;
		}
		DiscProject discProject;
		try
		{
			// Any exception from Load is reported. ShowProject is not reached, so the current
			// project and its controls stay as they were.
			discProject = DiscProject.Load(path);
		}
		catch (Exception ex)
		{
			this.ShowError("Open Project", "Cannot open " + path + ":\n" + ex.Message);
			return;
		}
		this.ShowProject(discProject, path, false);
	}

	private void ShowProject(DiscProject discProject, string path, bool startUp)
	{
		// Assigned before any control is set, so handlers that fire while loading see the new
		// project.
		this.project = discProject;
		this.SuppressUpdates();
		this.comboDiscType.SelectedIndex = discProject.DiscType;
		// The title ID is split at the first dash. "ABCD-12345" gives "ABCD" and "12345", and
		// "A-B-C" gives "A" and "B-C". Without a dash the whole ID goes into the first box and the
		// second is emptied.
		int dash = discProject.TitleId.IndexOf('-');
		this.tboxDiscName1.Text = (dash < 0) ? discProject.TitleId : discProject.TitleId.Substring(0, dash);
		this.tboxDiscName2.Text = (dash < 0) ? "" : discProject.TitleId.Substring(dash + 1);
		this.labelDiscName.Text = discProject.TitleId;
		this.tboxDiscVersion.Text = discProject.DiscVersion;
		this.datetimeMdi.Value = discProject.DiscDate;
		this.tboxCopyright.Text = discProject.Copyright;
		this.tboxProducer.Text = discProject.Producer;
		this.checkRegion.Checked = discProject.RegionRestricted;
		this.tboxRegion.Text = discProject.Region;
		this.tboxVolName.Text = discProject.VolumeId;
		this.datetimeFs.Value = discProject.VolumeTimestamp;
		this.comboFsType.SelectedIndex = discProject.FsType;
		this.suppressCountChange = true;
		// Count n selects index n - 1; for example a count of 3 selects the entry "3". Count 0
		// gives -1, which clears the selection, and a count above MaxItemCount makes the setter
		// throw.
		this.comboNumPkg.SelectedIndex = discProject.PackageCount - 1;
		this.comboNumContentVideo.SelectedIndex = discProject.VideoCount - 1;
		this.comboNumExtraNew.SelectedIndex = discProject.ContentCount - 1;
		this.suppressCountChange = false;
		this.ResumeUpdates();
		// Runs after ResumeUpdates. It sets the check boxes from the flag words and calls
		// OnContentCheckChanged directly.
		this.ShowFlags();
		this.RebuildItemMenus();
		// The tree and Directory list are emptied here and refilled by the view refresh.
		this.navTree.Nodes.Clear();
		this.listViewDir.Items.Clear();
		// Set before MarkClean so the title shows the new file name.
		this.currentPath = path;
		if (!startUp)
		{
			this.RefreshCurrentView();
		}
		// The assignments above can fire text-change handlers that call MarkDirty. Clearing
		// afterwards leaves a freshly shown project clean.
		this.MarkClean();
	}

	/// <summary>
	/// Copies the Volume-tab inputs into the project, before it is written or built.
	/// </summary>
	private void StoreVolume()
	{
		// The two boxes are joined with one dash, the form ShowProject splits on.
		this.project.TitleId = this.tboxDiscName1.Text + "-" + this.tboxDiscName2.Text;
		this.project.DiscVersion = this.tboxDiscVersion.Text;
		this.project.DiscDate = this.datetimeMdi.Value;
		this.project.Copyright = this.tboxCopyright.Text;
		this.project.Producer = this.tboxProducer.Text;
		this.project.RegionRestricted = this.checkRegion.Checked;
		this.project.Region = this.tboxRegion.Text;
		this.project.VolumeId = this.tboxVolName.Text;
		this.project.VolumeTimestamp = this.datetimeFs.Value;
		string areas = "";
		// The texts of checked boxes are joined with single spaces in this fixed order. If only
		// checkLicenseEu and checkLicenseJp are checked, the result is their two texts separated
		// by one space. With none checked the result is an empty string, and Trim drops the
		// leading space.
		foreach (CheckBox check in new CheckBox[] { this.checkLicenseAll, this.checkLicenseLa, this.checkLicenseCh, this.checkLicenseRs, this.checkLicenseAs, this.checkLicenseAu, this.checkLicenseEu, this.checkLicenseUc, this.checkLicenseJp })
		{
			if (check.Checked)
			{
				areas += " " + check.Text;
			}
		}
		this.project.LicenseAreas = areas.Trim();
	}

	private void SaveDocumentAs()
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Filter = "Disc Project (*.dproj)|*.dproj|All Files (*.*)|*.*";
		saveFileDialog.DefaultExt = "dproj";
		// The write runs only after OK. The path and the clean state change only if the write
		// succeeds.
		if (saveFileDialog.ShowDialog(this) == DialogResult.OK && this.WriteDocument(saveFileDialog.FileName))
		{
			this.currentPath = saveFileDialog.FileName;
			this.MarkClean();
		}
	}

	private bool WriteDocument(string path)
	{
		// The Volume-tab inputs are copied into project first, so the file holds what is on
		// screen. project keeps those values even if the save then fails.
		this.StoreVolume();
		try
		{
			this.project.Save(path);
		}
		catch (Exception ex)
		{
			this.ShowError("Save Project", "Cannot write " + path + ":\n" + ex.Message);
			return false;
		}
		return true;
	}

	private void UpdateTitle()
	{
		// A saved, edited project at D:\p\game.dproj shows "game.dproj * - Disc Tool".
		string name = (this.currentPath == null) ? "Untitled" : System.IO.Path.GetFileName(this.currentPath);
		this.Text = name + (this.unsavedChanges ? " *" : "") + " - Disc Tool";
	}

	/// <summary>
	/// The status bar and the capacity labels: the sectors used in each layer against the disc
	/// type's capacity.
	/// </summary>
	private void UpdateStatus()
	{
		// Allocate runs first so UsedSectors reflects the current layout.
		this.project.Allocate();
		DiscTypeInfo discTypeInfo = this.project.DiscTypeInfo;
		long used = this.project.UsedSectors();
		// Layer 0 fills first and the rest goes to layer 1. With Layer0Sectors 1000, 1200 used
		// gives 1000 and 200, while 800 used gives 800 and 0.
		long layer0 = Math.Min(used, discTypeInfo.Layer0Sectors);
		long layer1 = used - layer0;
		this.labelDiscType.Text = discTypeInfo.Name;
		this.labelCapacityL0.Text = string.Format("Layer0: {0:N0} / {1:N0} sectors", layer0, discTypeInfo.Layer0Sectors);
		// Disc types with no layer-1 sectors show "none" rather than a fraction.
		this.labelCapacityL1.Text = (discTypeInfo.Layer1Sectors == 0) ? "Layer1: none" : string.Format("Layer1: {0:N0} / {1:N0} sectors", layer1, discTypeInfo.Layer1Sectors);
		// "(over capacity)" is added only when used exceeds TotalSectors; exactly full is not
		// flagged.
		this.statusBar.Text = string.Format("{0} files, {1:N0} of {2:N0} sectors used{3}", this.project.Layout.Count, used, discTypeInfo.TotalSectors, (used > discTypeInfo.TotalSectors) ? " (over capacity)" : "");
	}

	private void OnDiscTypeChanged(object sender, EventArgs e)
	{
		// Index -1 (no selection) is ignored as well as changes made while loading.
		if (this.IsSuppressed() || this.comboDiscType.SelectedIndex < 0)
		{
			return;
		}
		this.project.DiscType = this.comboDiscType.SelectedIndex;
		this.UpdateStatus();
		this.MarkDirty();
	}

	private void OnFsTypeChanged(object sender, EventArgs e)
	{
		if (this.IsSuppressed() || this.comboFsType.SelectedIndex < 0)
		{
			return;
		}
		this.project.FsType = this.comboFsType.SelectedIndex;
		this.MarkDirty();
	}

	/// <summary>
	/// Title ID changed.
	/// </summary>
	private void UpdateTitleId()
	{
		// The label shows the joined ID in the same form StoreVolume will save.
		this.labelDiscName.Text = this.tboxDiscName1.Text + "-" + this.tboxDiscName2.Text;
		this.MarkDirty();
	}

	/// <summary>
	/// Disc Version changed.
	/// </summary>
	private void UpdateDiscVersion()
	{
		this.MarkDirty();
	}

	private void OnRegionCheckClick(object sender, EventArgs e)
	{
		// The handler sets the opposite state itself and marks the project dirty.
		this.checkRegion.Checked = !this.checkRegion.Checked;
		this.MarkDirty();
	}

	private void OnRegionMenuPopup(object sender, EventArgs e)
	{
		// Rebuilt on every popup so the check mark follows the current text. A region typed by
		// hand that is not in RegionNames leaves no entry checked.
		this.regionMenu.MenuItems.Clear();
		foreach (string region in RegionNames)
		{
			MenuItem menuItem = new MenuItem(region, new EventHandler(this.OnRegionMenuItemClick));
			menuItem.Checked = this.tboxRegion.Text == region;
			this.regionMenu.MenuItems.Add(menuItem);
		}
	}

	private void OnRegionMenuItemClick(object sender, EventArgs e)
	{
		this.tboxRegion.Text = ((MenuItem)sender).Text;
		this.MarkDirty();
	}

	/// <summary>
	/// Toggles a bit of the first content flag word (the check boxes have AutoCheck off).
	/// </summary>
	private void ToggleFlagA(uint flag)
	{
		// XOR flips only the given bit; for example FlagsA 3 ^ 2 gives 1, and flipping again gives
		// 3.
		this.project.FlagsA ^= flag;
		this.ShowFlags();
		this.MarkDirty();
	}

	/// <summary>
	/// Toggles a bit of the second content flag word.
	/// </summary>
	private void ToggleFlagB(uint flag)
	{
		this.project.FlagsB ^= flag;
		this.ShowFlags();
		this.MarkDirty();
	}

	private void ShowFlags()
	{
		uint flagsA = this.project.FlagsA;
		uint flagsB = this.project.FlagsB;
		// Each chained assignment sets the check box and its menu item to the same state.
		this.checkGame.Checked = this.discBootGameItem.Checked = (flagsA & 1u) != 0;
		this.checkPkg.Checked = this.installPackagesItem.Checked = (flagsA & 2u) != 0;
		this.checkTrop.Checked = (flagsA & 4u) != 0;
		this.checkGameC00.Checked = (flagsA & 8u) != 0;
		this.checkLicDat.Checked = (flagsA & 16u) != 0;
		this.checkHtml.Checked = (flagsA & 32u) != 0;
		this.checkAutoPkg.Checked = (flagsA & 64u) != 0;
		this.checkContentVideo.Checked = this.videoItemsItem.Checked = (flagsB & 1u) != 0;
		this.checkContentTheme.Checked = this.themeItemsItem.Checked = (flagsB & 8u) != 0;
		this.checkExtraNew.Checked = this.extraContentsItem.Checked = (flagsB & 16u) != 0;
		this.OnContentCheckChanged(null, EventArgs.Empty);
	}

	/// <summary>
	/// Enables the Setup buttons, menu items and sub-panels of each checked content.
	/// </summary>
	private void OnContentCheckChanged(object sender, EventArgs e)
	{
		bool game = this.checkGame.Checked;
		this.buttonSetupGame.Enabled = this.setupGameItem.Enabled = game;
		this.panelGameC00.Enabled = this.panelTrop.Enabled = this.panelHtml.Enabled = this.panelAutoPkg.Enabled = game;
		// Sub-item buttons need both the game check and their own check.
		this.buttonSetupGameC00.Enabled = game && this.checkGameC00.Checked;
		// The Trophy button is hidden, not only disabled, when its conditions are not met.
		this.buttonSetupTrophy.Visible = this.buttonSetupTrophy.Enabled = game && this.checkTrop.Checked;
		this.buttonSetupAutoPkgRoot.Enabled = this.buttonSetupAutoPkgItem.Enabled = game && this.checkAutoPkg.Checked;
		bool packages = this.checkPkg.Checked;
		this.buttonSetupPkgRoot.Enabled = this.panelPkg.Enabled = this.setupPackageRootItem.Enabled = this.setupPackageItem.Enabled = packages;
		bool video = this.checkContentVideo.Checked;
		this.buttonSetupContentVideoRoot.Enabled = this.panelContentVideo.Enabled = this.setupVideoRootItem.Enabled = this.setupVideoItemItem.Enabled = video;
		bool theme = this.checkContentTheme.Checked;
		this.buttonSetupContentThemeRoot.Enabled = this.panelContentTheme.Enabled = this.setupThemeRootItem.Enabled = this.setupThemeItemsItem.Enabled = theme;
		bool extra = this.checkExtraNew.Checked;
		this.buttonSetupExtraNewRoot.Enabled = this.panelExtraNew.Enabled = this.setupContentRootItem.Enabled = this.setupContentItemsItem.Enabled = extra;
	}

	private void OnPackageCountChanged(object sender, EventArgs e)
	{
		if (this.suppressCountChange || this.comboNumPkg.SelectedIndex < 0)
		{
			return;
		}
		// Index i means count i + 1, the same mapping ShowProject uses.
		this.project.PackageCount = this.comboNumPkg.SelectedIndex + 1;
		this.RebuildItemMenus();
		this.MarkDirty();
	}

	private void OnVideoCountChanged(object sender, EventArgs e)
	{
		if (this.suppressCountChange || this.comboNumContentVideo.SelectedIndex < 0)
		{
			return;
		}
		this.project.VideoCount = this.comboNumContentVideo.SelectedIndex + 1;
		this.RebuildItemMenus();
		this.MarkDirty();
	}

	/// <summary>
	/// Sets the number of items of a content kind of the second flag word (16: extra contents).
	/// Fewer items than set up are only taken after a Yes; otherwise the old count is shown again.
	/// </summary>
	private bool ApplyItemCount(uint kind, int count)
	{
		string prefix = "content";
		int dropped = 0;
		// Counts setups held by positions above the new count. Going from ContentCount 5 to 3
		// checks "content4" and "content5"; raising the count runs no iterations, so there is no
		// prompt.
		for (int num = count + 1; num <= this.project.ContentCount; num++)
		{
			if (this.project.GetSetup(prefix + num) != null)
			{
				dropped++;
			}
		}
		if (dropped > 0 && MessageBox.Show(this, "The setups of " + dropped + " content items will be removed, OK?", "Number of Content Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
		{
			// The combo is put back to the old count with suppressCountChange set, so that change
			// is not applied again.
			this.suppressCountChange = true;
			this.comboNumExtraNew.SelectedIndex = this.project.ContentCount - 1;
			this.suppressCountChange = false;
			return false;
		}
		for (int num = count + 1; num <= this.project.ContentCount; num++)
		{
			// The keys of every dropped position are removed, not only the ones that held a setup.
			this.project.Setups.Remove(prefix + num);
		}
		this.project.ContentCount = count;
		this.MarkDirty();
		return true;
	}

	/// <summary>
	/// One entry per package and per video item in the Command submenus.
	/// </summary>
	private void RebuildItemMenus()
	{
		this.FillItemMenu(this.setupPackageItem.MenuItems, "Package", this.project.PackageCount, new EventHandler(this.OnSetupPackageClick));
		this.FillItemMenu(this.setupVideoItemItem.MenuItems, "Video Item", this.project.VideoCount, new EventHandler(this.OnSetupVideoItemClick));
	}

	private void FillItemMenu(Menu.MenuItemCollection items, string name, int count, EventHandler handler)
	{
		// Cleared first so the entries match the count exactly. A count of 2 gives "Setup Package
		// 1 ..." and "Setup Package 2 ..." at indices 0 and 1.
		items.Clear();
		for (int num = 1; num <= count; num++)
		{
			items.Add(new MenuItem("Setup " + name + " " + num + " ...", handler));
		}
	}

	private void OnPackageMenuPopup(object sender, EventArgs e)
	{
		// Filled at popup time so the menu follows the current package count.
		this.FillItemMenu(this.packageMenu.MenuItems, "Package", this.project.PackageCount, new EventHandler(this.OnSetupPackageClick));
	}

	private void OnVideoItemMenuPopup(object sender, EventArgs e)
	{
		this.FillItemMenu(this.videoItemMenu.MenuItems, "Video Item", this.project.VideoCount, new EventHandler(this.OnSetupVideoItemClick));
	}

	private void OnAddLicenseInfoClick(object sender, EventArgs e)
	{
		// Toggles only when the bit is off, so this can set license data but never clears it.
		if ((this.project.FlagsA & 16u) == 0)
		{
			this.ToggleFlagA(16u);
		}
	}

	private CheckBox FindCheckBox(Panel panel)
	{
		return this.FindChild<CheckBox>(panel);
	}

	private Label FindLabel(Panel panel)
	{
		return this.FindChild<Label>(panel);
	}

	private ComboBox FindComboBox(Panel panel)
	{
		return this.FindChild<ComboBox>(panel);
	}

	private Button FindButton(Panel panel)
	{
		return this.FindChild<Button>(panel);
	}

	/// <summary>
	/// The first direct child of the panel of that type, or null; nested panels are not searched.
	/// </summary>
	private T FindChild<T>(Panel panel) where T : Control
	{
		// Children are visited in Controls order, so the first match in that order is returned.
		foreach (Control control in panel.Controls)
		{
			if (control is T)
			{
				return (T)control;
			}
		}
		return null;
	}

	private void SetBootGameArea(int area, bool on, bool userAction)
	{
	}

	private void SetupGameArea(int area)
	{
	}

	private void SetUpdater(bool on)
	{
	}

	private void SetMovie(bool on)
	{
	}

	private void SetVoucher(bool on)
	{
	}

	private void UpdateContentPriority()
	{
	}

	private void SetupMovieFiles()
	{
	}

	private void SyncImageWithProject()
	{
	}

	private void RestoreProject()
	{
	}
}
