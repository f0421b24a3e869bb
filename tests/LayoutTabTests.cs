/*
 * Drives the Layout tab of a MainForm through its private controls and handlers, using the
 * four-file dual-layer project. It checks the lists in LSN order (whole, per layer and duplicated
 * in split view), the plain and encrypted filters, and a drag-drop reorder that has to survive
 * save and load.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The Layout tab on a dual-layer project: A (plain, 1 sector), B (encrypted, 2 sectors), C (plain,
/// locked at the first Layer 1 sector) and D (plain, 1 sector).
/// </summary>
public class LayoutTabTests : IDisposable
{
	private readonly MainForm form = new MainForm();
	private readonly DiscProject project;

	public LayoutTabTests()
	{
		this.project = Private.Get<DiscProject>(this.form, "project");
		this.project.DiscType = 5;
		foreach (string name in new string[] { "A", "B", "C", "D" })
		{
			DiscEntry file = this.project.AddEntry(this.project.Root, name, false);
			// B's 4096 bytes take two 2048-byte sectors, 19 and 20, and the others take one each,
			// so D starts at 21.
			file.Length = (name == "B") ? 4096 : 100;
			file.HostPath = "/host/" + name;
		}
		this.project.Layout[1].Encrypted = true;
		this.project.Layout[2].AddressLocked = true;
		// Disc type 5 has 2084960 Layer 0 sectors, so C's fixed LSN puts it first on Layer 1.
		this.project.Layout[2].FixedLsn = this.project.DiscTypeInfo.Layer0Sectors;
		this.form.Show();
		Private.Get<TabControl>(this.form, "mainTabs").SelectedIndex = 2;
	}

	public void Dispose()
	{
		// Clears the modified mark, which the drag test sets, before the form is disposed.
		Private.Call(this.form, "MarkClean");
		this.form.Dispose();
	}

	/// <summary>
	/// Joins each row as path@start LSN, taking the LSN from sub-item 1, with the rows separated by
	/// spaces.
	/// </summary>
	private string Rows(string list)
	{
		string rows = "";
		foreach (ListViewItem item in Private.Get<ListView>(this.form, list).Items)
		{
			rows += item.Text + "@" + item.SubItems[1].Text + " ";
		}
		return rows.Trim();
	}

	private void Check(string box, bool on)
	{
		Private.Get<CheckBox>(this.form, box).Checked = on;
	}

	[Fact]
	public void TheListsShowTheFilesInLsnOrderWholeOrPerLayerAndTwiceInSplitView()
	{
		// Files start at LSN 18 and follow layout order on Layer 0. C sits at its fixed LSN and so
		// sorts last.
		Assert.Equal("/A@18 /B@19 /D@21 /C@2084960", this.Rows("topList"));
		ListViewItem b = Private.Get<ListView>(this.form, "topList").Items[1];
		Assert.Equal(new string[] { "19", "20", "4096", "/host/B" }, new string[] { b.SubItems[1].Text, b.SubItems[2].Text, b.SubItems[3].Text, b.SubItems[4].Text });
		this.Check("checkLayoutSplitLayer", true);
		Assert.Equal("/A@18 /B@19 /D@21", this.Rows("topList"));
		Assert.Equal("/C@2084960", this.Rows("bottomList"));
		Assert.Equal("Files in Layer0", Private.Get<GroupBox>(this.form, "gboxLayoutLeft").Text);
		Assert.True(Private.Get<Panel>(this.form, "panelLayoutRight").Visible);
		this.Check("checkLayoutSplitView", true);
		Assert.Equal(this.Rows("topList"), this.Rows("topSubList"));
		Assert.Equal(this.Rows("bottomList"), this.Rows("bottomSubList"));
		// Reversing the layout to D, C, B, A and refreshing moves D to 18 and A after B, while C
		// stays on Layer 1.
		this.project.Layout.Reverse();
		Private.Call(this.form, "OnRefreshViewClick", null, EventArgs.Empty);
		Assert.Equal("/D@18 /B@19 /A@21", this.Rows("topList"));
		this.Check("checkLayoutSplitLayer", false);
		Assert.Equal("Files in Layer0 and Layer1", Private.Get<GroupBox>(this.form, "gboxLayoutLeft").Text);
	}

	[Fact]
	public void ThePlainAndEncryptedFiltersHideTheOtherFiles()
	{
		this.Check("checkShowPlainFile", false);
		Assert.Equal("/B@19", this.Rows("topList"));
		this.Check("checkShowPlainFile", true);
		this.Check("checkShowEncryptFile", false);
		Assert.Equal("/A@18 /D@21 /C@2084960", this.Rows("topList"));
	}

	[Fact]
	public void ADraggedRowMovesTheFileInTheLayoutAndTheOrderIsSaved()
	{
		ListView list = Private.Get<ListView>(this.form, "topList");
		list.Items[0].Selected = true;
		list.Items[2].Focused = true;
		// Drops the selected row A on the focused row D: the list becomes B, D, A, C, with B now
		// at 18 and D at 20.
		DragEventArgs drop = new DragEventArgs(new DataObject(list.SelectedIndices), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
		Private.Call(this.form, "OnLayoutListDragDrop", list, drop);
		Assert.Equal("/B@18 /D@20 /A@21 /C@2084960", this.Rows("topList"));
		Assert.True(list.Items[2].Selected);
		Assert.Contains(" *", this.form.Text);
		string path = Path.Combine(Path.GetTempPath(), "layout-" + Guid.NewGuid().ToString("N") + ".dproj");
		Private.Call(this.form, "WriteDocument", path);
		DiscProject opened = DiscProject.Load(path);
		File.Delete(path);
		// The saved order is B, C, D, A: A took D's place in the layout. C keeps its place there
		// but lists last because of its fixed LSN.
		Assert.Equal(new string[] { "B", "C", "D", "A" }, opened.Layout.ConvertAll(file => file.Name).ToArray());
		Assert.Equal(21, opened.Layout[3].StartLsn);
	}
}
