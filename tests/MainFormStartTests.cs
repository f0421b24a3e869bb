/*
 * Checks the state a new MainForm opens in: an untitled title and the Volume tab with its menu
 * item checked. There is one disc type per DiscTypeInfo.All, with the first selected and shown as
 * BD-ROM SL (25GB), plus 16 package counts and one extra content item.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class MainFormStartTests
{
	[Fact]
	public void StartShowsAnUntitledProjectOnTheVolumeTab()
	{
		using (MainForm form = new MainForm())
		{
			Assert.Equal("Untitled - Disc Tool", form.Text);
			Assert.Equal(0, Private.Get<TabControl>(form, "mainTabs").SelectedIndex);
			Assert.True(Private.Get<MenuItem>(form, "viewVolumeItem").Checked);
			ComboBox discType = Private.Get<ComboBox>(form, "comboDiscType");
			Assert.Equal(DiscTypeInfo.All.Length, discType.Items.Count);
			Assert.Equal(0, discType.SelectedIndex);
			Assert.Equal(16, Private.Get<ComboBox>(form, "comboNumPkg").Items.Count);
			Assert.Equal("1", Private.Get<ComboBox>(form, "comboNumExtraNew").Text);
			Assert.Equal("BD-ROM SL (25GB)", Private.Get<Label>(form, "labelDiscType").Text);
		}
	}
}
