/*
 * Round-trips a project through MainForm's WriteDocument and OpenProject and checks that the
 * controls come back with the same values. It also checks that an empty title id opens as two
 * empty name boxes and that DiscProject.Load refuses foreign or out-of-range XML. The last tests
 * cover how the A and B flags and the count combos switch the setup controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ProjectDocumentTests
{
	[Fact]
	public void SavedProjectOpensWithTheSameValues()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dproj");
		try
		{
			using (MainForm form = new MainForm())
			{
				Private.Get<ComboBox>(form, "comboDiscType").SelectedIndex = 1;
				Private.Get<TextBox>(form, "tboxDiscName1").Text = "ABCD";
				Private.Get<TextBox>(form, "tboxDiscName2").Text = "12345";
				Private.Get<TextBox>(form, "tboxDiscVersion").Text = "01.02";
				Private.Get<TextBox>(form, "tboxProducer").Text = "Producer";
				Private.Get<TextBox>(form, "tboxVolName").Text = "VOLUME";
				Private.Call(form, "OnRegionCheckClick", null, EventArgs.Empty);
				Private.Call(form, "OnRegionMenuPopup", null, EventArgs.Empty);
				// After the region box is checked and its menu opened, item 2 is the region that
				// reads back as SCEE (Europe).
				Private.Get<ContextMenu>(form, "regionMenu").MenuItems[2].PerformClick();
				// Flag A bit 2 with package combo index 2 reopens as a checked package box with 3
				// package menu items. Flag B bit 8 reopens as the checked theme content box.
				Private.Call(form, "ToggleFlagA", 2u);
				Private.Get<ComboBox>(form, "comboNumPkg").SelectedIndex = 2;
				Private.Call(form, "ToggleFlagB", 8u);
				// The edits mark the document modified with a star after Untitled. After opening,
				// the title shows the file name with no star.
				Assert.EndsWith("Untitled * - Disc Tool", form.Text);
				Assert.True((bool)Private.Call(form, "WriteDocument", path));
			}
			using (MainForm form = new MainForm())
			{
				Private.Call(form, "OpenProject", path);
				Assert.Equal(Path.GetFileName(path) + " - Disc Tool", form.Text);
				Assert.Equal(1, Private.Get<ComboBox>(form, "comboDiscType").SelectedIndex);
				Assert.Equal("BD-ROM DL (50GB)", Private.Get<Label>(form, "labelDiscType").Text);
				Assert.Equal("12345", Private.Get<TextBox>(form, "tboxDiscName2").Text);
				Assert.Equal("01.02", Private.Get<TextBox>(form, "tboxDiscVersion").Text);
				Assert.Equal("Producer", Private.Get<TextBox>(form, "tboxProducer").Text);
				Assert.Equal("VOLUME", Private.Get<TextBox>(form, "tboxVolName").Text);
				Assert.True(Private.Get<CheckBox>(form, "checkRegion").Checked);
				Assert.Equal("SCEE (Europe)", Private.Get<TextBox>(form, "tboxRegion").Text);
				Assert.True(Private.Get<CheckBox>(form, "checkPkg").Checked);
				Assert.True(Private.Get<CheckBox>(form, "checkContentTheme").Checked);
				Assert.Equal(3, Private.Get<MenuItem>(form, "setupPackageItem").MenuItems.Count);
			}
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void AnEmptyTitleIdOpensEmpty()
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dproj");
		try
		{
			using (MainForm form = new MainForm())
			{
				// A new project has an empty title id, and it opens with both name boxes empty.
				Assert.True((bool)Private.Call(form, "WriteDocument", path));
				Private.Call(form, "OpenProject", path);
				Assert.Equal("", Private.Get<TextBox>(form, "tboxDiscName1").Text);
				Assert.Equal("", Private.Get<TextBox>(form, "tboxDiscName2").Text);
			}
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void AForeignFileOrOneWithValuesOutOfRangeIsNotAProject()
	{
		string path = Path.GetTempFileName();
		try
		{
			File.WriteAllText(path, "<Other version=\"1\"/>");
			Assert.Throws<InvalidDataException>(() => DiscProject.Load(path));
			new DiscProject().Save(path);
			// The two replacements depend on the saved XML holding FsType="0" and PackageCount="1"
			// verbatim. If the attribute text differed, Replace would change nothing and Load
			// would not throw.
			string saved = File.ReadAllText(path);
			File.WriteAllText(path, saved.Replace("FsType=\"0\"", "FsType=\"9\""));
			Assert.Throws<InvalidDataException>(() => DiscProject.Load(path));
			File.WriteAllText(path, saved.Replace("PackageCount=\"1\"", "PackageCount=\"40\""));
			Assert.Throws<InvalidDataException>(() => DiscProject.Load(path));
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void FlagsToggleAndEnableTheirSetupControls()
	{
		using (MainForm form = new MainForm())
		{
			Private.Call(form, "ToggleFlagA", 1u);
			Assert.True(Private.Get<CheckBox>(form, "checkGame").Checked);
			Assert.True(Private.Get<MenuItem>(form, "discBootGameItem").Checked);
			Assert.True(Private.Get<Button>(form, "buttonSetupGame").Enabled);
			Assert.True(Private.Get<Panel>(form, "panelGameC00").Enabled);
			Assert.False(Private.Get<Button>(form, "buttonSetupGameC00").Enabled);
			// Bit 4 enables the trophy button only while bit 1 is on. Clearing bit 1 below
			// disables the trophy panel and button, although bit 4 stays set.
			Private.Call(form, "ToggleFlagA", 4u);
			Assert.True(Private.Get<Button>(form, "buttonSetupTrophy").Enabled);
			Private.Call(form, "ToggleFlagA", 1u);
			Assert.False(Private.Get<CheckBox>(form, "checkGame").Checked);
			Assert.False(Private.Get<Panel>(form, "panelTrop").Enabled);
			Assert.False(Private.Get<Button>(form, "buttonSetupTrophy").Enabled);
			// Flag B bit 16 turns on extra content and its menu, without checking the video
			// content box.
			Private.Call(form, "ToggleFlagB", 16u);
			Assert.True(Private.Get<CheckBox>(form, "checkExtraNew").Checked);
			Assert.True(Private.Get<MenuItem>(form, "setupContentItemsItem").Enabled);
			Assert.True(Private.Get<Panel>(form, "panelExtraNew").Enabled);
			Assert.False(Private.Get<CheckBox>(form, "checkContentVideo").Checked);
		}
	}

	[Fact]
	public void CountsFollowTheirCombos()
	{
		using (MainForm form = new MainForm())
		{
			// Each count is its combo index plus one: index 4 gives 5 video items in both menus,
			// and index 2 gives ContentCount 3.
			Private.Get<ComboBox>(form, "comboNumContentVideo").SelectedIndex = 4;
			Assert.Equal(5, Private.Get<MenuItem>(form, "setupVideoItemItem").MenuItems.Count);
			Private.Call(form, "OnVideoItemMenuPopup", null, EventArgs.Empty);
			Assert.Equal(5, Private.Get<ContextMenu>(form, "videoItemMenu").MenuItems.Count);
			Private.Get<ComboBox>(form, "comboNumExtraNew").SelectedIndex = 2;
			Assert.Equal(3, Private.Get<DiscProject>(form, "project").ContentCount);
		}
	}
}
