/*
 * Works the Directory tab of a shown MainForm by calling its private handlers with hand-made event
 * arguments. The constructor drops DATA and top.txt onto the list, so each test starts with
 * /DATA/SUB/b.bin, /DATA/a.bin and /top.txt allocated in that order at LSN 18, 19-20 and 21. A
 * file's row reads name, size, modification time, sectors, start LSN and end LSN.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The Directory tab's jobs through the form's own handlers, on a host folder DATA (a.bin of 3000
/// bytes, SUB/b.bin of 10 bytes) and a file top.txt of 100 bytes.
/// </summary>
public class DirectoryTabTests : IDisposable
{
	private readonly string host = Path.Combine(Path.GetTempPath(), "dirtab-" + Guid.NewGuid().ToString("N"));
	private readonly MainForm form = new MainForm();

	public DirectoryTabTests()
	{
		Directory.CreateDirectory(Path.Combine(this.host, "DATA", "SUB"));
		File.WriteAllBytes(Path.Combine(this.host, "DATA", "a.bin"), new byte[3000]);
		File.WriteAllBytes(Path.Combine(this.host, "DATA", "SUB", "b.bin"), new byte[10]);
		File.WriteAllBytes(Path.Combine(this.host, "top.txt"), new byte[100]);
		File.SetLastWriteTime(Path.Combine(this.host, "DATA", "a.bin"), new DateTime(2021, 3, 4, 5, 6, 7));
		File.SetLastWriteTime(Path.Combine(this.host, "top.txt"), new DateTime(2022, 11, 12, 13, 14, 15));
		this.form.Show();
		// Index 1 is the tab whose list and tree the handlers below fill.
		Private.Get<TabControl>(this.form, "mainTabs").SelectedIndex = 1;
		this.Drop("OnDirListDragDrop", Path.Combine(this.host, "DATA"), Path.Combine(this.host, "top.txt"));
	}

	public void Dispose()
	{
		Private.Call(this.form, "MarkClean");
		this.form.Dispose();
		Directory.Delete(this.host, true);
	}

	private ListView List
	{
		get { return Private.Get<ListView>(this.form, "listViewDir"); }
	}

	private TreeView Tree
	{
		get { return Private.Get<TreeView>(this.form, "navTree"); }
	}

	private DiscProject Project
	{
		get { return Private.Get<DiscProject>(this.form, "project"); }
	}

	private void Drop(string handler, params string[] paths)
	{
		DataObject data = new DataObject(DataFormats.FileDrop, paths);
		// The drop point lies far outside the list, all effects are allowed and a move is
		// requested.
		Private.Call(this.form, handler, this.List, new DragEventArgs(data, 0, -5000, -5000, DragDropEffects.All, DragDropEffects.Move));
	}

	private string[] Row(string name)
	{
		// Returns the text of every subitem in the first row with that name, or null when no row
		// matches.
		foreach (ListViewItem item in this.List.Items)
		{
			if (item.Text == name)
			{
				string[] row = new string[item.SubItems.Count];
				for (int num = 0; num < row.Length; num++)
				{
					row[num] = item.SubItems[num].Text;
				}
				return row;
			}
		}
		return null;
	}

	private void Select(string name)
	{
		foreach (ListViewItem item in this.List.Items)
		{
			// Selects the named rows and deselects all the others.
			item.Selected = item.Text == name;
		}
	}

	private void Click(string handler, string item)
	{
		// Passes the named menu item as the sender, as a real click would.
		Private.Call(this.form, handler, Private.Get<MenuItem>(this.form, item), EventArgs.Empty);
	}

	[Fact]
	public void DroppedFoldersComeInWithTheirContentsOnTheListOrOnATreeNode()
	{
		Assert.Equal(new string[] { "DATA", "top.txt" }, new string[] { this.List.Items[0].Text, this.List.Items[1].Text });
		// top.txt's 100 bytes take 1 sector at 21, after b.bin at 18 and a.bin at 19-20.
		Assert.Equal(new string[] { "top.txt", "100", "2022-11-12 13:14:15", "1", "21", "21" }, this.Row("top.txt"));
		// The tree path runs from the root node to DATA and then SUB, so a dropped folder brings
		// its subfolders with it.
		Assert.Equal("SUB", this.Tree.Nodes[0].Nodes[0].Nodes[0].Text);
		Assert.Equal("/DATA/SUB/b.bin", this.Project.Layout[0].DiscPath);
		Assert.Contains(" *", this.form.Text);
		this.Tree.SelectedNode = this.Tree.Nodes[0].Nodes[0].Nodes[0];
		this.Drop("OnNavTreeDragDrop", Path.Combine(this.host, "top.txt"));
		Assert.Equal(new string[] { "b.bin", "top.txt" }, new string[] { this.List.Items[0].Text, this.List.Items[1].Text });
		// The second copy of top.txt goes after the last allocated sector, 21, to 22.
		Assert.Equal("22", this.Row("top.txt")[4]);
	}

	[Fact]
	public void TreeNodesAndActivatedDirectoriesAreListedAndTheViewCommandsRefreshTheTree()
	{
		this.Tree.SelectedNode = this.Tree.Nodes[0].Nodes[0];
		// A directory row carries only its name.
		Assert.Equal(new string[] { "SUB" }, this.Row("SUB"));
		Assert.Equal(new string[] { "a.bin", "3000", "2021-03-04 05:06:07", "2", "19", "20" }, this.Row("a.bin"));
		this.Select("SUB");
		Private.Call(this.form, "OnDirListItemActivate", this.List, EventArgs.Empty);
		Assert.Equal("SUB", this.Tree.SelectedNode.Text);
		Assert.Equal("b.bin", this.List.Items[0].Text);
		this.Project.Layout[0].ReservedSize = 5000;
		Private.Call(this.form, "OnRefreshViewClick", null, EventArgs.Empty);
		// A reservation of 5000 bytes rounds up to 3 sectors, which shows once the view is
		// refreshed.
		Assert.Equal("3", this.Row("b.bin")[3]);
		this.Tree.Nodes[0].Collapse();
		Private.Call(this.form, "OnExpandDirectoriesClick", null, EventArgs.Empty);
		Assert.True(this.Tree.Nodes[0].Nodes[0].IsExpanded);
	}

	[Fact]
	public void NewDirectoryRenameAndDeleteChangeTheTreeAndTheList()
	{
		// The new directory is made in the current directory, the root, named NEWDIR and selected.
		Private.Call(this.form, "OnNewDirectoryClick", null, EventArgs.Empty);
		Assert.Equal("NEWDIR", this.List.SelectedItems[0].Text);
		Assert.Equal("NEWDIR", this.Tree.Nodes[0].Nodes[1].Text);
		int index = this.List.SelectedIndices[0];
		// Refused names are a blank, one with a slash, one with a question mark, and "data", which
		// clashes with DATA regardless of case.
		foreach (string bad in new string[] { " ", "A/B", "a?", "data" })
		{
			LabelEditEventArgs refused = new LabelEditEventArgs(index, bad);
			Private.Call(this.form, "OnAfterLabelEdit", this.List, refused);
			Assert.True(refused.CancelEdit, bad);
		}
		LabelEditEventArgs rename = new LabelEditEventArgs(index, "MOVIES");
		Private.Call(this.form, "OnAfterLabelEdit", this.List, rename);
		Assert.False(rename.CancelEdit);
		Assert.Equal("MOVIES", this.Tree.Nodes[0].Nodes[1].Text);
		Assert.NotNull(this.Project.FindEntry("/MOVIES"));
		this.Select("DATA");
		Private.Call(this.form, "DeleteEntries", new List<DiscEntry> { this.Project.FindEntry("/DATA") });
		Assert.Equal(new string[] { "MOVIES" }, new string[] { this.Tree.Nodes[0].Nodes[0].Text });
		// With DATA and its files gone, top.txt moves down to the first LSN, 18.
		Assert.Equal("18", this.Row("top.txt")[4]);
		Assert.Single(this.Project.Layout);
	}

	[Fact]
	public void TheContextMenuSetsTheFileAttributesAndTheColumnsFollow()
	{
		this.Select("top.txt");
		DiscEntry file = this.Project.FindEntry("/top.txt");
		Private.Call(this.form, "OnListContextMenuPopup", null, EventArgs.Empty);
		Assert.True(Private.Get<MenuItem>(this.form, "contextRenameItem").Enabled);
		Assert.True(Private.Get<MenuItem>(this.form, "plainItem").Checked);
		Assert.False(Private.Get<MenuItem>(this.form, "encryptedItem").Checked);
		Assert.True(Private.Get<MenuItem>(this.form, "exportFileItem").Enabled);
		this.Click("OnEncryptionMenuClick", "encryptedItem");
		this.Click("OnAddressLockMenuClick", "addressLockedItem");
		Private.Call(this.form, "OnListContextMenuPopup", null, EventArgs.Empty);
		Assert.True(Private.Get<MenuItem>(this.form, "encryptedItem").Checked);
		Assert.True(Private.Get<MenuItem>(this.form, "addressLockedItem").Checked);
		Assert.True(file.Encrypted);
		// Locking the address fixes the file at the LSN it already held, 21.
		Assert.Equal(21, file.FixedLsn);
		Private.Call(this.form, "MoveFile", file, 500L);
		Private.Call(this.form, "ReserveSize", file, 10000L);
		// 10000 reserved bytes need 5 sectors, so after the move to 500 the file spans 500-504.
		Assert.Equal(new string[] { "5", "500", "504" }, new string[] { this.Row("top.txt")[3], this.Row("top.txt")[4], this.Row("top.txt")[5] });
		// Layer 0 use counts up to the last occupied sector, 504, which makes 505 sectors against
		// the default disc type's capacity.
		Assert.Equal("Layer0: 505 / 12,219,392 sectors", Private.Get<Label>(this.form, "labelCapacityL0").Text);
		string export = Path.Combine(this.host, "export.txt");
		Private.Call(this.form, "ExportFile", file, export);
		// The exported file holds all 100 host bytes.
		Assert.Equal(100, new FileInfo(export).Length);
		this.Tree.SelectedNode = this.Tree.Nodes[0].Nodes[0];
		this.Select("SUB");
		Private.Call(this.form, "OnListContextMenuPopup", null, EventArgs.Empty);
		// Moving to a sector is disabled for the SUB directory.
		Assert.False(Private.Get<MenuItem>(this.form, "moveSectorItem").Enabled);
		this.Click("OnEncryptionMenuClick", "encryptedItem");
		// Encrypting a directory marks the files inside it.
		Assert.True(this.Project.FindEntry("/DATA/SUB/b.bin").Encrypted);
	}

	[Fact]
	public void TheFilesAndTheirAttributesAreSavedAndReadBack()
	{
		this.Select("top.txt");
		this.Click("OnEncryptionMenuClick", "encryptedItem");
		Private.Call(this.form, "MoveFile", this.Project.FindEntry("/top.txt"), 300L);
		string path = Path.Combine(this.host, "disc.dproj");
		Assert.True((bool)Private.Call(this.form, "WriteDocument", path));
		using (MainForm opened = new MainForm())
		{
			opened.Show();
			Private.Call(opened, "OpenProject", path);
			Private.Get<TabControl>(opened, "mainTabs").SelectedIndex = 1;
			ListView list = Private.Get<ListView>(opened, "listViewDir");
			// Row 1 is top.txt, after DATA, and its start LSN of 300 survived the save and reopen.
			Assert.Equal("300", list.Items[1].SubItems[4].Text);
			DiscEntry file = Private.Get<DiscProject>(opened, "project").FindEntry("/top.txt");
			Assert.True(file.Encrypted && file.AddressLocked);
			Assert.Equal("SUB", Private.Get<TreeView>(opened, "navTree").Nodes[0].Nodes[0].Nodes[0].Text);
		}
	}
}
