using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	/// <summary>
	/// The text of the tree's root node; GetNodePath cuts it off the full path.
	/// </summary>
	private const string RootNodeText = "Root";

	private const string InvalidNameChars = "\\/:*?\"<>|;";

	/// <summary>
	/// The Directory tab: the tree is built from the project when asked to (and after a project was
	/// loaded, which clears it); Expand Directories opens every node; the list shows the selected
	/// directory, keeping its selection.
	/// </summary>
	private void RefreshDirectoryView(bool rebuild, bool expand)
	{
		this.project.Allocate();
		string[] select = this.SelectedNames();
		if (rebuild || this.navTree.Nodes.Count == 0)
		{
			string path = this.GetNodePath(this.navTree.SelectedNode);
			this.navTree.BeginUpdate();
			this.navTree.Nodes.Clear();
			TreeNode root = new TreeNode(RootNodeText);
			this.AddDirectoryNodes(root, this.project.Root);
			this.navTree.Nodes.Add(root);
			root.Expand();
			this.navTree.EndUpdate();
			TreeNode node = (path == null) ? null : this.FindNodeByPath(path);
			this.navTree.SelectedNode = (node == null) ? root : node;
		}
		if (expand)
		{
			this.navTree.ExpandAll();
		}
		this.ShowNode(this.navTree.SelectedNode, select);
	}

	private void AddDirectoryNodes(TreeNode node, DiscEntry dir)
	{
		foreach (DiscEntry entry in dir.Children)
		{
			if (entry.IsDirectory)
			{
				TreeNode child = new TreeNode(entry.Name);
				node.Nodes.Add(child);
				this.AddDirectoryNodes(child, entry);
			}
		}
	}

	private TreeNode FindNodeByPath(string path)
	{
		TreeNode node = this.navTree.Nodes[0];
		foreach (string part in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
		{
			TreeNode found = null;
			foreach (TreeNode child in node.Nodes)
			{
				if (string.Equals(child.Text, part, StringComparison.OrdinalIgnoreCase))
				{
					found = child;
				}
			}
			if (found == null)
			{
				return null;
			}
			node = found;
		}
		return node;
	}

	/// <summary>
	/// Lists the directory of a tree node: File Name, Length, Last Modified, Sectors, Start LSN,
	/// End LSN; a file past the disc's capacity is red. The named items are selected.
	/// </summary>
	private void ShowNode(TreeNode node, string[] select)
	{
		DiscEntry dir = (node == null) ? null : this.project.FindEntry(this.GetNodePath(node));
		this.listViewDir.BeginUpdate();
		this.listViewDir.Items.Clear();
		if (dir != null)
		{
			foreach (DiscEntry entry in dir.Children)
			{
				ListViewItem item = new ListViewItem(entry.Name, entry.IsDirectory ? 1 : 0);
				item.Tag = entry;
				if (!entry.IsDirectory)
				{
					item.SubItems.Add(entry.Length.ToString());
					item.SubItems.Add(entry.LastModified.ToString("yyyy-MM-dd HH:mm:ss"));
					item.SubItems.Add(entry.Sectors.ToString());
					item.SubItems.Add(entry.StartLsn.ToString());
					item.SubItems.Add(entry.EndLsn.ToString());
					if (this.project.PastCapacity(entry))
					{
						item.ForeColor = Color.Red;
					}
				}
				this.listViewDir.Items.Add(item);
			}
		}
		if (select != null)
		{
			foreach (string name in select)
			{
				ListViewItem item = this.FindListItemByText(name);
				if (item != null)
				{
					item.Selected = true;
				}
			}
		}
		this.listViewDir.EndUpdate();
	}

	/// <summary>
	/// The tree node of a directory listed in listViewDir (a child of the selected node); null for a
	/// file.
	/// </summary>
	private TreeNode FindTreeNode(ListViewItem item)
	{
		DiscEntry entry = (DiscEntry)item.Tag;
		return entry.IsDirectory ? this.FindNodeByPath(entry.DiscPath) : null;
	}

	private string[] SelectedNames()
	{
		string[] names = new string[this.listViewDir.SelectedItems.Count];
		for (int num = 0; num < names.Length; num++)
		{
			names[num] = this.listViewDir.SelectedItems[num].Text;
		}
		return names;
	}

	/// <summary>
	/// The list the selection commands act on: the focused list (Edit > Delete), else the list the
	/// context menu was opened on, else the current tab's list.
	/// </summary>
	private ListView SelectionList()
	{
		foreach (ListView listView in new ListView[] { this.listViewDir, this.topList, this.topSubList, this.bottomList, this.bottomSubList })
		{
			if (listView.Focused)
			{
				return listView;
			}
		}
		ListView source = this.listContextMenu.SourceControl as ListView;
		if (source != null)
		{
			return source;
		}
		return (this.mainTabs.SelectedIndex == 2) ? this.topList : this.listViewDir;
	}

	private List<DiscEntry> SelectedEntries()
	{
		List<DiscEntry> entries = new List<DiscEntry>();
		foreach (ListViewItem item in this.SelectionList().SelectedItems)
		{
			entries.Add((DiscEntry)item.Tag);
		}
		return entries;
	}

	/// <summary>
	/// The selected files; a selected directory gives every file below it.
	/// </summary>
	private List<DiscEntry> SelectedFiles()
	{
		List<DiscEntry> files = new List<DiscEntry>();
		foreach (DiscEntry entry in this.SelectedEntries())
		{
			if (entry.IsDirectory)
			{
				files.AddRange(entry.AllFiles());
			}
			else
			{
				files.Add(entry);
			}
		}
		return files;
	}

	/// <summary>
	/// After a change of the files: the project is dirty and the current view shows the new layout.
	/// </summary>
	private void ApplyChange()
	{
		this.MarkDirty();
		this.RefreshCurrentView();
	}

	/// <summary>
	/// Delete: removes the selected entries, a directory with its contents, after a Yes.
	/// </summary>
	private void DeleteSelectedItems()
	{
		List<DiscEntry> entries = this.SelectedEntries();
		if (entries.Count == 0 || MessageBox.Show(this, "Delete the " + entries.Count + " selected item(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
		{
			return;
		}
		this.DeleteEntries(entries);
	}

	private void DeleteEntries(List<DiscEntry> entries)
	{
		foreach (DiscEntry entry in entries)
		{
			if (entry.IsDirectory)
			{
				this.FindNodeByPath(entry.DiscPath).Remove();
			}
			this.project.RemoveEntry(entry);
		}
		this.ApplyChange();
	}

	/// <summary>
	/// Commits an in-place rename of the Directory list; an empty, invalid or taken name is refused
	/// (the label goes back, the status bar says why).
	/// </summary>
	private void OnAfterLabelEdit(object sender, LabelEditEventArgs e)
	{
		this.deleteItem.Enabled = this.listFocused;
		if (e.Label == null)
		{
			return;
		}
		ListViewItem item = this.listViewDir.Items[e.Item];
		DiscEntry entry = (DiscEntry)item.Tag;
		DiscEntry other = entry.Parent.FindChild(e.Label);
		string error = null;
		if (e.Label.Trim().Length == 0)
		{
			error = "A name cannot be empty.";
		}
		else if (e.Label.IndexOfAny(InvalidNameChars.ToCharArray()) >= 0 || e.Label == "." || e.Label == "..")
		{
			error = "A name cannot be . or .. nor hold any of " + InvalidNameChars;
		}
		else if (other != null && other != entry)
		{
			error = e.Label + " already exists.";
		}
		if (error != null)
		{
			e.CancelEdit = true;
			this.statusBar.Text = error;
			return;
		}
		TreeNode node = this.FindTreeNode(item);
		if (node != null)
		{
			node.Text = e.Label;
		}
		entry.Name = e.Label;
		this.MarkDirty();
		this.UpdateStatus();
	}

	/// <summary>
	/// Enables the context menu's items for the selection of the list it opens on and checks the
	/// attributes all selected files share. Rename and New Directory only on the Directory list.
	/// </summary>
	private void OnListContextMenuPopup(object sender, EventArgs e)
	{
		bool dirList = this.SelectionList() == this.listViewDir;
		List<DiscEntry> entries = this.SelectedEntries();
		List<DiscEntry> files = this.SelectedFiles();
		int encrypted = 0;
		int locked = 0;
		foreach (DiscEntry file in files)
		{
			encrypted += file.Encrypted ? 1 : 0;
			locked += file.AddressLocked ? 1 : 0;
		}
		bool any = files.Count > 0;
		bool single = entries.Count == 1 && !entries[0].IsDirectory;
		this.newDirectoryItem.Enabled = dirList;
		this.encryptedItem.Enabled = this.plainItem.Enabled = this.addressLockedItem.Enabled = this.addressUnlockedItem.Enabled = any;
		this.encryptedItem.Checked = any && encrypted == files.Count;
		this.plainItem.Checked = any && encrypted == 0;
		this.addressLockedItem.Checked = any && locked == files.Count;
		this.addressUnlockedItem.Checked = any && locked == 0;
		this.moveSectorItem.Enabled = this.reserveSizeItem.Enabled = this.exportFileItem.Enabled = single;
		this.contextRenameItem.Enabled = dirList && entries.Count == 1;
		this.contextDeleteItem.Enabled = entries.Count > 0;
	}

	/// <summary>
	/// Adds a directory to the selected tree node and starts its rename.
	/// </summary>
	private void OnNewDirectoryClick(object sender, EventArgs e)
	{
		TreeNode node = this.navTree.SelectedNode;
		DiscEntry dir = this.project.FindEntry(this.GetNodePath(node));
		string name = "NEWDIR";
		for (int num = 1; dir.FindChild(name) != null; num++)
		{
			name = "NEWDIR" + num;
		}
		this.project.AddEntry(dir, name, true);
		node.Nodes.Add(name);
		node.Expand();
		this.MarkDirty();
		this.ShowNode(node, new string[] { name });
		this.BeginEditSelectedItem();
	}

	private void OnEncryptionMenuClick(object sender, EventArgs e)
	{
		foreach (DiscEntry file in this.SelectedFiles())
		{
			file.Encrypted = sender == this.encryptedItem;
		}
		this.ApplyChange();
	}

	/// <summary>
	/// A locked file keeps the start LSN it has now; an unlocked one follows the layout again.
	/// </summary>
	private void OnAddressLockMenuClick(object sender, EventArgs e)
	{
		foreach (DiscEntry file in this.SelectedFiles())
		{
			file.AddressLocked = sender == this.addressLockedItem;
			file.FixedLsn = file.AddressLocked ? file.StartLsn : -1;
		}
		this.ApplyChange();
	}

	private void OnMoveSectorClick(object sender, EventArgs e)
	{
		DiscEntry file = this.SelectedFiles()[0];
		long lsn;
		if (NumberInputDialog.Ask(this, "Move Sector", "New start LSN of " + file.Name + ":", file.StartLsn, DiscProject.FirstFileLsn, out lsn))
		{
			this.MoveFile(file, lsn);
		}
	}

	/// <summary>
	/// Move Sector: the file is locked at its new start LSN.
	/// </summary>
	private void MoveFile(DiscEntry file, long lsn)
	{
		file.AddressLocked = true;
		file.FixedLsn = lsn;
		this.ApplyChange();
	}

	private void OnReserveSizeClick(object sender, EventArgs e)
	{
		DiscEntry file = this.SelectedFiles()[0];
		long size;
		if (NumberInputDialog.Ask(this, "Reserve File size", "Bytes reserved for " + file.Name + ":", file.ReservedSize, 0, out size))
		{
			this.ReserveSize(file, size);
		}
	}

	/// <summary>
	/// Reserve File size: the file's extent spans at least this many bytes.
	/// </summary>
	private void ReserveSize(DiscEntry file, long size)
	{
		file.ReservedSize = size;
		this.ApplyChange();
	}

	private void OnExportFileClick(object sender, EventArgs e)
	{
		DiscEntry file = this.SelectedFiles()[0];
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Title = "Export File";
		saveFileDialog.FileName = file.Name;
		if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
		{
			this.ExportFile(file, saveFileDialog.FileName);
		}
	}

	private void ExportFile(DiscEntry file, string path)
	{
		try
		{
			File.Copy(file.HostPath, path, true);
		}
		catch (Exception ex)
		{
			this.ShowError("Export File", "Cannot export " + file.DiscPath + ":\n" + ex.Message);
		}
	}

	/// <summary>
	/// Imports the dropped host files and folders into the directory shown (the selected node).
	/// </summary>
	private void OnDirListDragDrop(object sender, DragEventArgs e)
	{
		string[] paths = e.Data.GetData(DataFormats.FileDrop) as string[];
		TreeNode node = this.navTree.SelectedNode;
		if (paths == null || node == null)
		{
			return;
		}
		e.Effect = DragDropEffects.Copy;
		DiscEntry dir = this.project.FindEntry(this.GetNodePath(node));
		string[] names = this.ImportPaths(dir, paths);
		node.Nodes.Clear();
		this.AddDirectoryNodes(node, dir);
		node.Expand();
		this.MarkDirty();
		this.UpdateStatus();
		this.ShowNode(node, names);
	}

	private void OnNavTreeDragDrop(object sender, DragEventArgs e)
	{
		// The node under the cursor is the target, selected as while dragging over the tree.
		this.OnNavTreeDragOver(sender, e);
		this.OnDirListDragDrop(sender, e);
	}

	/// <summary>
	/// Adds host files and folders (with their contents) to a directory. A name already there is
	/// read again from the host; a file and a folder of one name are not mixed.
	/// </summary>
	private string[] ImportPaths(DiscEntry dir, string[] paths)
	{
		string[] names = new string[paths.Length];
		for (int num = 0; num < paths.Length; num++)
		{
			string path = paths[num].TrimEnd(Path.DirectorySeparatorChar);
			bool isDirectory = Directory.Exists(path);
			names[num] = Path.GetFileName(path);
			DiscEntry entry = dir.FindChild(names[num]);
			if (entry == null)
			{
				entry = this.project.AddEntry(dir, names[num], isDirectory);
			}
			else if (entry.IsDirectory != isDirectory)
			{
				continue;
			}
			if (isDirectory)
			{
				string[] children = Directory.GetFileSystemEntries(path);
				Array.Sort(children, StringComparer.Ordinal);
				this.ImportPaths(entry, children);
				continue;
			}
			FileInfo info = new FileInfo(path);
			entry.HostPath = info.FullName;
			entry.Length = info.Length;
			entry.LastModified = info.LastWriteTime;
		}
		return names;
	}
}
