/*
 * Points the drive and emulator HDD settings at a fresh temporary folder, so OpticalDrive creates
 * burner BD0 with a blank BD-RE SL and reader BD1 on first use. The tests drive BuildStartDialog,
 * MainForm's burn and verify steps and HddUtilDialog through private members. They fill emulator
 * slots by building emulator images of empty projects.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Drives, burning and the BD emulator HDD, on the stand-ins in a fresh folder.
/// </summary>
public class DriveTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), "drivetests-" + Guid.NewGuid().ToString("N"));

	public DriveTests()
	{
		Environment.SetEnvironmentVariable("DISCTOOL_DRIVES", Path.Combine(this.folder, "drives"));
		Environment.SetEnvironmentVariable("DISCTOOL_EMUHDD", Path.Combine(this.folder, "emuhdd"));
	}

	public void Dispose()
	{
		Directory.Delete(this.folder, true);
	}

	private static void WriteSlot(int slot, string memo)
	{
		// Each slot gets an emulator image of an empty project carrying the memo, which ReadMemo
		// later reads back from the image.
		DiscImage.Build(new DiscProject(), EmulatorHdd.SlotPath(slot), true, memo, new DiscOperation("Build", null));
	}

	[Fact]
	public void BurnAfterBuildGroupListsBurnersAndChecksTheMediaOfTheChosenDrive()
	{
		using (BuildStartDialog dialog = new BuildStartDialog())
		{
			Private.Get<CheckBox>(dialog, "checkBurn").Checked = true;
			ComboBox drives = Private.Get<ComboBox>(dialog, "comboDriveList");
			// Only burners are listed, so reader BD1 is left out.
			Assert.Equal("BD0 Burner", Assert.Single(drives.Items));
			Assert.False(Private.Get<Timer>(dialog, "timer").Enabled);
			drives.SelectedIndex = 0;
			Label media = Private.Get<Label>(dialog, "labelCurMediaType");
			// BD-RE counts as erasable, and the missing medium.iso means blank.
			Assert.Equal("BD-RE SL, Erasable, Blank", media.Text);
			Assert.True(Private.Get<Timer>(dialog, "timer").Enabled);
			Assert.Equal("BD0", dialog.GetDriveName());
			Private.Call(dialog, "OnEjectClick", null, EventArgs.Empty);
			// The tick redraws the media text after the eject wrote tray.open.
			Private.Call(dialog, "OnTimerTick", null, EventArgs.Empty);
			Assert.Equal("Tray Open", media.Text);
			Private.Call(dialog, "OnLoadClick", null, EventArgs.Empty);
			Private.Call(dialog, "OnTimerTick", null, EventArgs.Empty);
			Assert.Equal("BD-RE SL, Erasable, Blank", media.Text);
			Private.Get<CheckBox>(dialog, "checkBurn").Checked = false;
			// Unchecking the burn option turns the timer off again.
			Assert.False(Private.Get<Timer>(dialog, "timer").Enabled);
		}
	}

	[Fact]
	public void BurnWithVerifyPassesAndVerifyCatchesACorruptedMedium()
	{
		string image = Path.Combine(this.folder, "disc.iso");
		// Three full sectors plus 100 bytes round up to 4 sectors, well within the BD-RE SL
		// capacity.
		byte[] bytes = new byte[OpticalDrive.SectorSize * 3 + 100];
		new Random(7).NextBytes(bytes);
		// The settings only name the folder, so it must exist before the image is written into it.
		Directory.CreateDirectory(this.folder);
		File.WriteAllBytes(image, bytes);
		OpticalDrive drive = OpticalDrive.Find("BD0");
		DiscOperation operation = new DiscOperation("Burn", null);
		using (MainForm form = new MainForm())
		{
			Private.Call(form, "BurnImage", operation, image, drive, true);
			Assert.Equal("Verify passed: the disc matches the image.", operation.GetLog(0)[2].Message);
			// medium.iso now exists, so the same disc reads as not blank.
			Assert.Equal("BD-RE SL, Erasable, Not Blank", drive.DescribeMedium());
			string medium = Path.Combine(drive.Folder, "medium.iso");
			// Byte 2*2048+5 lies in sector 2, counting from 0, which is the sector the verify
			// names.
			bytes[OpticalDrive.SectorSize * 2 + 5] ^= 1;
			File.WriteAllBytes(medium, bytes);
			IOException error = Assert.Throws<IOException>(() => Private.Call(form, "VerifyBurn", operation, image, drive));
			Assert.Equal("Verify failed: sector 2 on the disc differs from the image.", error.Message);
		}
	}

	[Fact]
	public void EmuHddTreeSelectionGivesTheSlotAsImagePathAndNumber()
	{
		WriteSlot(7, "seven");
		using (BuildStartDialog dialog = new BuildStartDialog())
		{
			TreeView tree = Private.Get<TreeView>(dialog, "treeViewEmuHdd");
			Private.Call(dialog, "OnRescanEmuHddClick", null, EventArgs.Empty);
			Private.Get<TabControl>(dialog, "tabControlMain").SelectedIndex = 2;
			Private.Call(dialog, "OnEmuHddTreeAfterSelect", tree, new TreeViewEventArgs(tree.Nodes[0].Nodes[7]));
			// The text joins the HDD name and the slot name Image07 with a colon.
			Assert.Equal("HDD0:Image07", Private.Get<TextBox>(dialog, "tboxEmuHdd").Text);
			Assert.Equal("HDD0", dialog.GetImagePath());
			Assert.Equal(7, dialog.GetEmuHddImageNumber());
			Assert.Equal("seven", dialog.GetMemo());
			Assert.True(Private.Get<Button>(dialog, "buttonOK").Enabled);
			// Selecting the HDD node itself names no slot, so the field empties and OK is
			// disabled.
			Private.Call(dialog, "OnEmuHddTreeAfterSelect", tree, new TreeViewEventArgs(tree.Nodes[0]));
			Assert.Equal("", Private.Get<TextBox>(dialog, "tboxEmuHdd").Text);
			Assert.False(Private.Get<Button>(dialog, "buttonOK").Enabled);
		}
	}

	[Fact]
	public void HddUtilityListsSlotsSetsTheDefaultAndErases()
	{
		WriteSlot(3, "three");
		WriteSlot(12, "twelve");
		using (HddUtilDialog dialog = new HddUtilDialog(0u))
		{
			TreeView tree = Private.Get<TreeView>(dialog, "treeSlots");
			TreeNodeCollection slots = tree.Nodes[0].Nodes;
			// Every slot has a node, used or not, indexed by slot number.
			Assert.Equal(EmulatorHdd.SlotCount, slots.Count);
			Assert.Equal("Image03  \"three\"", slots[3].Text);
			Assert.Equal("Image04  (empty)", slots[4].Text);
			tree.SelectedNode = slots[4];
			Private.Call(dialog, "OnTreeAfterSelect", tree, null);
			Assert.False(Private.Get<Button>(dialog, "buttonErase").Enabled);
			tree.SelectedNode = slots[12];
			Private.Call(dialog, "OnDefaultClick", null, EventArgs.Empty);
			Assert.Equal(12, EmulatorHdd.GetDefault());
			Assert.Equal("Image12  \"twelve\"  [default]", tree.Nodes[0].Nodes[12].Text);
			// Default is disabled for the slot that is already the default.
			Assert.False(Private.Get<Button>(dialog, "buttonDefault").Enabled);
			Private.Call(dialog, "EraseSlot", 12);
			Assert.False(File.Exists(EmulatorHdd.SlotPath(12)));
			// Erasing the default slot also deletes the "default" file, so no default remains.
			Assert.Equal(-1, EmulatorHdd.GetDefault());
			Assert.Equal("Image12  (empty)", tree.Nodes[0].Nodes[12].Text);
			Assert.True(File.Exists(EmulatorHdd.SlotPath(3)));
		}
	}
}
