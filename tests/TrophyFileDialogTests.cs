/*
 * Tests TrophyFileDialog by calling its private handlers and reading its controls. It builds a
 * pack with groups, texts in two languages and dropped icons, then saves and reopens it, and also
 * saves in the single-group format. Other tests refuse broken files and XML, convert item codes
 * between flat, group, combo-index and file-name forms, and keep the combo and tree selection in
 * step when nodes are deleted. NewDialog shows the dialog before loading its pack of empty groups
 * and trophies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class TrophyFileDialogTests
{
	/// <summary>
	/// Walks child indexes from the root node: no index gives the root, [g] gives group g and [g,
	/// t] gives trophy t of group g.
	/// </summary>
	private static TreeNode Node(TrophyFileDialog dialog, params int[] path)
	{
		TreeNode node = Private.Get<TreeView>(dialog, "tviewMain").Nodes[0];
		foreach (int index in path)
		{
			node = node.Nodes[index];
		}
		return node;
	}

	private static void Select(TrophyFileDialog dialog, TreeNode node)
	{
		Private.Get<TreeView>(dialog, "tviewMain").SelectedNode = node;
	}

	private static void AddTrophy(TrophyFileDialog dialog, TreeNode clicked)
	{
		// The handler adds relative to contextNode, and Private only reads fields, so contextNode
		// is set through reflection first.
		typeof(TrophyFileDialog).GetField("contextNode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, clicked);
		Private.Call(dialog, "menuItemTreeAddTrophy_Click", null, EventArgs.Empty);
	}

	private static void SetTexts(TrophyFileDialog dialog, string name, string detail)
	{
		Private.Get<TextBox>(dialog, "tboxPageTName").Text = name;
		Private.Get<TextBox>(dialog, "tboxPageTDesc").Text = detail;
	}

	/// <summary>
	/// Groups of 2, 1 and 2 trophies, loaded as the program loads a pack.
	/// </summary>
	private static TrophyFileDialog NewDialog(params int[] groupSizes)
	{
		TrophyPack pack = new TrophyPack();
		foreach (int size in groupSizes)
		{
			pack.Groups.Add(new Segment());
			List<Option> trophies = new List<Option>();
			for (int i = 0; i < size; i++)
			{
				trophies.Add(new Option());
			}
			pack.Trophies.Add(trophies);
		}
		TrophyFileDialog dialog = new TrophyFileDialog();
		dialog.Show();
		Private.Call(dialog, "LoadPack", pack);
		Private.Call(dialog, "RefreshAll");
		return dialog;
	}

	[Fact]
	public void SavedPackOpensAgainWithEveryRecordTextAndIcon()
	{
		string folder = Path.Combine(Path.GetTempPath(), "trophy-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		try
		{
			string[] files = { "ICON0.png", "TROP000.png", "TROP002.PNG", "gr-art.png" };
			for (int i = 0; i < files.Length; i++)
			{
				files[i] = Path.Combine(folder, files[i]);
				File.WriteAllBytes(files[i], new byte[] { 0x89, (byte)i, 7, (byte)(40 + i) });
			}
			using (TrophyFileDialog dialog = new TrophyFileDialog())
			{
				dialog.Show();
				Assert.Equal("Trophy Pack File Utility", dialog.Text);
				Assert.Equal(17, Private.Get<ContextMenu>(dialog, "contextMenuLang").MenuItems.Count);
				Private.Get<ContextMenu>(dialog, "contextMenuLang").MenuItems[1].PerformClick();
				Private.Get<TextBox>(dialog, "tboxRootCommId").Text = "ABCD12345_00";
				Private.Get<TextBox>(dialog, "tboxRootVersion").Text = "01.00";
				Private.Call(dialog, "menuItemTreeAddGroup_Click", null, EventArgs.Empty);
				Private.Call(dialog, "menuItemTreeAddGroup_Click", null, EventArgs.Empty);
				// Adding on group 0 and then on its trophy 0 both add to group 0, which ends with
				// trophies 0 and 1. Group 1 then gets trophy 2.
				AddTrophy(dialog, Node(dialog, 0));
				AddTrophy(dialog, Node(dialog, 0, 0));
				AddTrophy(dialog, Node(dialog, 1));
				Select(dialog, Node(dialog, 0, 1));
				SetTexts(dialog, "Second", "Second detail");
				Private.Get<ComboBox>(dialog, "comboPageTItemType").SelectedIndex = 3;
				Private.Get<CheckBox>(dialog, "checkPageTItemHidden").Checked = true;
				Private.Get<TabControl>(dialog, "tabControlMain").SelectedTab = Private.Get<TabPage[]>(dialog, "languageTabs")[1];
				// The markup characters in this name have to come back escaped in the XML, as
				// asserted after the reopen.
				SetTexts(dialog, "Zweite <1>", "Detail & mehr");
				Select(dialog, Node(dialog, 1));
				SetTexts(dialog, "Gruppe", "");
				Private.Get<TabControl>(dialog, "tabControlMain").SelectedIndex = 0;
				DataObject data = new DataObject(DataFormats.FileDrop, files);
				Private.Call(dialog, "tabPageIcon_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
				ListView list = Private.Get<ListView>(dialog, "lviewCoFiles");
				ListViewItem unassigned = list.Items[0];
				Assert.Equal("-", unassigned.Text);
				unassigned.Selected = true;
				// 58 is the id of GR001_01, since GR001_03 maps to 60. The unassigned gr-art.png
				// becomes that group's icon, and the list then sorts it first.
				Private.Call(dialog, "ChangeImageFileType", 38 + 18 + 1 + 1);
				Assert.Equal(new[] { "GR001_01", "ICON0", "TROP000", "TROP002" }, list.Items.Cast<ListViewItem>().Select(row => row.Text));

				string packFile = Path.Combine(folder, "set.tpak");
				// The same 257 and true go to ToXml, so the before and after XML are produced with
				// the same settings.
				Assert.True((bool)Private.Call(dialog, "SavePackFile", packFile, 257, true));
				TrophyPack before = (TrophyPack)Private.Call(dialog, "GetPack");
				string xml = before.ToXml(257, true, TrophyPack.AllLanguages);
				Assert.Equal("set.tpak - Trophy Pack File Utility", dialog.Text);
				Private.Call(dialog, "menuItemFileNew_Click", null, EventArgs.Empty);
				Assert.Empty(((TrophyPack)Private.Call(dialog, "GetPack")).Groups);
				Assert.True((bool)Private.Call(dialog, "OpenPackFile", packFile));

				TrophyPack after = (TrophyPack)Private.Call(dialog, "GetPack");
				Assert.Contains("Zweite &lt;1&gt;", xml);
				Assert.Equal(xml, after.ToXml(257, true, TrophyPack.AllLanguages));
				// Ids 20, 58, 632 and 634 are ICON0, GR001_01, TROP000 and TROP002. A null path
				// means the icon bytes are read from the pack file itself at the returned offset
				// and length.
				int[] ids = { 20, 38 + 18 + 1 + 1, 632, 634 };
				string[] sources = { files[0], files[3], files[1], files[2] };
				for (int i = 0; i < ids.Length; i++)
				{
					long length, offset;
					string path;
					Assert.True(after.GetIcon(ids[i], out length, out offset, out path));
					Assert.Null(path);
					Assert.Equal(File.ReadAllBytes(sources[i]), TrophyPack.ReadIcon(packFile, length, offset, path));
				}
				Assert.Equal(4, list.Items.Count);
				Assert.Equal("3 Trophies", Private.Get<Label>(dialog, "labelRootNumTrops").Text);
				// TROP001 lacks an icon because only TROP000 and TROP002 were dropped.
				Assert.Equal(new[] { "TROP001: the trophy icon is missing.", "Trophy set: no name in Japanese.", "Group 0: no name in Japanese.", "Trophy 0: no name in Japanese.", "Trophy 2: no name in Japanese." }, TrophyPack.Open(packFile).Check().ToArray());

				dialog.DialogResult = DialogResult.OK;
				System.ComponentModel.CancelEventArgs closing = new System.ComponentModel.CancelEventArgs();
				Private.Call(dialog, "TrophyFileDialog_Closing", null, closing);
				Assert.False(closing.Cancel);
			}
		}
		finally
		{
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void OldFormatPutsTheTrophiesInOneGroupAndBrokenFilesAreRefused()
	{
		string file = Path.GetTempFileName();
		try
		{
			using (TrophyFileDialog dialog = NewDialog(2, 1))
			{
				// With 256 and false, the 2 + 1 trophies are saved into one group of 3, and
				// currentFileName stays null.
				Assert.True((bool)Private.Call(dialog, "SavePackFile", file, 256, false));
				Assert.Null(Private.Get<string>(dialog, "currentFileName"));
			}
			TrophyPack pack = TrophyPack.Open(file);
			Assert.Single(pack.Groups);
			Assert.Equal(3, pack.Trophies[0].Count);
			byte[] bytes = File.ReadAllBytes(file);
			// A changed byte 12 and plain text both make Open throw FormatException.
			bytes[12] = 0xFF;
			File.WriteAllBytes(file, bytes);
			Assert.Throws<FormatException>(() => TrophyPack.Open(file));
			File.WriteAllText(file, "not a pack");
			Assert.Throws<FormatException>(() => TrophyPack.Open(file));
			Assert.Throws<FormatException>(() => new TrophyPack().ReadXml("<trophypack><set commid='' setversion='' parental='0' development='0' languages=''/><trophy grade='4'/></trophypack>", true, true));
			pack.Game.CommId = "ABCD12345_00";
			pack.Game.SetLanguage(2, true);
			pack.Trophies[0][2].Names[2] = "Trois";
			// The XML taken here must equal the XML after both failing ReadXml calls, so a failed
			// read leaves the pack unchanged.
			string before = pack.ToXml(257, true, TrophyPack.AllLanguages);
			Assert.Throws<FormatException>(() => pack.ReadXml("<trophypack><set commid='WXYZ54321_00' setversion='' parental='0' development='0' languages=''/><trophy grade='0'/><trophy grade='7'/></trophypack>", true, false));
			Assert.Throws<ArgumentOutOfRangeException>(() => pack.ReadXml("<trophypack><set/><trophy/><trophy/><trophy/><trophy><text lang='2'><name>Quatre</name></text></trophy></trophypack>", false, true));
			Assert.Equal(before, pack.ToXml(257, true, TrophyPack.AllLanguages));
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void ItemCodesConvertBetweenFlatGroupComboAndFileForms()
	{
		using (TrophyFileDialog dialog = NewDialog(3, 5))
		{
			// With groups of 3 and 5, Node(1, 1) is 0x40101 in group form. In flat form it is
			// 0x30004, trophy 4 counted across groups (3 + 1).
			Assert.Equal(0x40101u, Private.Call(dialog, "ToGroupTrophyItem", 0x30004u));
			Assert.Equal(0x30004u, Private.Call(dialog, "ToGlobalTrophyItem", 0x40101u));
			// Trophy 8 is past the eight trophies numbered 0 to 7, so it has no group form and
			// gives 0.
			Assert.Equal(0u, Private.Call(dialog, "ToGroupTrophyItem", 0x30008u));
			// The combo lists Set, GR000, GR001 and then the trophies, so trophy 4 is at index 3 +
			// 4 = 7 and index 2 is group 1, 0x20001.
			Assert.Equal(7, Private.Call(dialog, "GetComboIndex", 0x40101u));
			Assert.Equal(0x30004u, Private.Call(dialog, "GetItemFromComboIndex", 7));
			Assert.Equal(0x20001u, Private.Call(dialog, "GetItemFromComboIndex", 2));
			Assert.Equal(0x40101u, Private.Call(dialog, "GetItemCode", Node(dialog, 1, 1)));
		}
		Assert.Equal(20, Module.FileNameToId("ICON0"));
		// Names match regardless of case: icon0_03 gives 24, four above ICON0.
		Assert.Equal(24, Module.FileNameToId("icon0_03"));
		Assert.Equal(60, Module.FileNameToId("GR001_03"));
		Assert.Equal(759, Module.FileNameToId("TROP127"));
		foreach (string name in new[] { "TROP128", "GR033", "ICON0_17", "TROP001_01", "star" })
		{
			// Out-of-range or unknown names, such as TROP128, GR033 and ICON0_17, give
			// ushort.MaxValue.
			Assert.Equal(ushort.MaxValue, Module.FileNameToId(name));
		}
		for (int id = 20; id < 760; id++)
		{
			Assert.Equal(id, Module.FileNameToId(Module.FileIdToName(id)));
		}
	}

	[Fact]
	public void DeletingGroupsAndTrophiesKeepsComboAndTreeInStep()
	{
		using (TrophyFileDialog dialog = NewDialog(2, 1, 2))
		{
			ComboBox combo = Private.Get<ComboBox>(dialog, "comboPageTTno");
			TreeView tree = Private.Get<TreeView>(dialog, "tviewMain");
			object last = Node(dialog, 2, 1).Tag;
			Select(dialog, Node(dialog, 2, 1));
			// Groups of 2, 1 and 2 give the combo Set, three groups and five trophies, so the last
			// trophy is at index 8.
			Assert.Equal(8, combo.SelectedIndex);

			Private.Call(dialog, "DeleteNode", Node(dialog, 0));
			Assert.Equal(new object[] { "Set", "GR000", "GR001", "000", "001", "002" }, combo.Items.Cast<object>());
			// Deleting a group moves the selection to the root and the combo to index 0, even
			// though the selected trophy was in another group.
			Assert.Same(Node(dialog), tree.SelectedNode);
			Assert.Equal(0, combo.SelectedIndex);

			Select(dialog, Node(dialog, 1, 1));
			Assert.Same(last, tree.SelectedNode.Tag);
			Private.Call(dialog, "DeleteNode", Node(dialog, 0, 0));
			Assert.Equal(new object[] { "Set", "GR000", "GR001", "000", "001" }, combo.Items.Cast<object>());
			Assert.Same(last, tree.SelectedNode.Tag);
			// Deleting trophy 0 keeps the selection on the last trophy, whose combo index drops
			// from 5 to 4.
			Assert.Equal(4, combo.SelectedIndex);
			Assert.Equal("2 Trophies", Private.Get<Label>(dialog, "labelRootNumTrops").Text);

			Private.Get<TabControl>(dialog, "tabControlMain").SelectedIndex = 0;
			ListView files = Private.Get<ListView>(dialog, "lviewCoFiles");
			files.Items.Add("GR002");
			files.Items[0].Selected = true;
			Assert.Single(files.SelectedItems);
			// Selecting a row in the files list leaves the tree selection unchanged.
			Assert.Same(last, tree.SelectedNode.Tag);
		}
	}
}
