/*
 * Tests SystemFile's binary round trip and its UTF-8 length limit, and how SystemFileDialog maps
 * its boxes and category choices onto system file keys. It also tests how MainForm's setup dialog
 * stores a setup in the project and how the image builder places it on the disc. The dialog writes
 * into its sysFile object as each control changes, so the keys are read right after each change
 * with no save step.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SystemFileTests
{
	[Fact]
	public void WrittenAndReadBackKeepsEveryKey()
	{
		SystemFile file = new SystemFile();
		file.SetText("TITLE", "Spiel \u00fcber alles");
		file.SetText("TITLE_ID", "ABCD12345");
		file.SetNumber("ATTRIBUTE", 0x1022);
		file.SetNumber("PARENTAL_LEVEL", 5);
		file.SetText("LICENSE", "");
		// Keys are written sorted by name, not in the order they were set, so TITLE_ID is entry 4
		// of the table patched below.
		byte[] bytes = file.Write();
		// TITLE_ID (entry 4) made utf8-S: format 0x0004, used length without the terminating zero.
		bytes[0x14 + 4 * 16 + 2] = 0x04;
		bytes[0x14 + 4 * 16 + 3] = 0x00;
		bytes[0x14 + 4 * 16 + 4] = 9;
		SystemFile read = SystemFile.Read(bytes);
		Assert.Equal(new string[] { "ATTRIBUTE", "LICENSE", "PARENTAL_LEVEL", "TITLE", "TITLE_ID" }, Keys(read));
		Assert.Equal("utf8-S", read.Params[4].FormatName);
		Assert.Equal("ABCD12345", read.GetText("TITLE_ID"));
		Assert.Equal("Spiel \u00fcber alles", read.GetText("TITLE"));
		Assert.Equal(0x1022, read.GetNumber("ATTRIBUTE", -1));
		// PARENTAL_LEVEL was set as a number, and GetText returns it as decimal text.
		Assert.Equal("5", read.GetText("PARENTAL_LEVEL"));
		Assert.Equal("", read.GetText("LICENSE"));
		Assert.Equal(128, read.Params[3].MaxLength);
		// Writing again gives the patched bytes exactly, so reading keeps each entry's format and
		// used length.
		Assert.Equal(bytes, read.Write());
		Assert.Throws<InvalidDataException>(() => SystemFile.Read(new byte[] { 1, 2, 3 }));
	}

	[Fact]
	public void AValueTooLongInUtf8IsRefusedNamingItsKey()
	{
		SystemFile file = new SystemFile();
		// 64 copies of é take 128 UTF-8 bytes and are refused, while 127 ASCII bytes pass. The
		// text plus its terminating zero has to fit in TITLE's 128 bytes.
		file.SetText("TITLE", new string('\u00e9', 64));
		InvalidDataException ex = Assert.Throws<InvalidDataException>(() => file.Write());
		Assert.Contains("TITLE", ex.Message);
		file.SetText("TITLE", new string('e', 127));
		file.Write();
	}

	[Fact]
	public void CheckboxesSetTheirBitsAndTheCategoryFollowsThePatchState()
	{
		// With no setup passed, the dialog starts from a bootable DG system file.
		using (SystemFileDialog dialog = new SystemFileDialog("game", "Setup Game", null))
		{
			SystemFile file = Private.Get<SystemFile>(dialog, "sysFile");
			Assert.Equal("DG", file.GetText("CATEGORY"));
			Assert.Equal(1, file.GetNumber("BOOTABLE", 0));
			Private.Get<CheckBox>(dialog, "check1080").Checked = true;
			Private.Get<CheckBox>(dialog, "check480sq").Checked = true;
			Private.Get<CheckBox>(dialog, "check51chdolby").Checked = true;
			Private.Get<CheckBox>(dialog, "checkPremo").Checked = true;
			Private.Get<RadioButton>(dialog, "radioPremoM4v").Checked = true;
			Private.Get<CheckBox>(dialog, "checkEnableBgm").Checked = true;
			Private.Get<CheckBox>(dialog, "check3d").Checked = true;
			// Each box ORs its bit into its key, so the two resolution boxes together give
			// RESOLUTION 0x08 | 0x10.
			Assert.Equal(0x08 | 0x10, file.GetNumber("RESOLUTION", 0));
			Assert.Equal(0x100, file.GetNumber("SOUND_FORMAT", 0));
			Assert.Equal(0x01 | 0x20 | 0x1000, file.GetNumber("ATTRIBUTE", 0));
			Private.Get<CheckBox>(dialog, "checkYconUse").Checked = true;
			Private.Get<CheckBox>(dialog, "checkYcon2").Checked = true;
			// checkYcon2 adds 0x200 only while checkYconUse is on, and clearing checkYconUse also
			// clears checkYcon2.
			Assert.Equal(0x01 | 0x20 | 0x200 | 0x1000, file.GetNumber("ATTRIBUTE", 0));
			Private.Get<CheckBox>(dialog, "checkYconUse").Checked = false;
			Assert.False(Private.Get<CheckBox>(dialog, "checkYcon2").Checked);

			// A disc game patch: no BOOTABLE, and only the groups it overwrites.
			Private.Get<CheckBox>(dialog, "checkCatDiscPatch").Checked = true;
			Assert.Equal("GD", file.GetText("CATEGORY"));
			Assert.False(file.Contains("BOOTABLE"));
			Assert.False(file.Contains("RESOLUTION"));
			Assert.Equal(0, file.GetNumber("ATTRIBUTE", -1));
			// RESOLUTION is gone and ATTRIBUTE is 0 until the update boxes are checked. Then
			// RESOLUTION comes back as 0x18, but ATTRIBUTE gets only bits 0x01 and 0x1000.
			Private.Get<CheckBox>(dialog, "checkUpdatePrm").Checked = true;
			Private.Get<CheckBox>(dialog, "checkUpdate3d").Checked = true;
			Assert.Equal(0x18, file.GetNumber("RESOLUTION", 0));
			Assert.Equal(0x01 | 0x1000, file.GetNumber("ATTRIBUTE", 0));
			Private.Get<RadioButton>(dialog, "radioPatchIncr").Checked = true;
			Private.Get<TextBox>(dialog, "tboxTargetAppVer").Text = "01.02";
			Assert.Equal("01.02", file.GetText("TARGET_APP_VER"));

			// Game data has no APP_VER; an incremental HDD patch is HG with TARGET_APP_VER.
			Private.Get<RadioButton>(dialog, "radioCatGameData").Checked = true;
			Assert.Equal("GD", file.GetText("CATEGORY"));
			Assert.False(file.Contains("APP_VER") || file.Contains("TARGET_APP_VER") || file.Contains("BOOTABLE"));
			Private.Get<RadioButton>(dialog, "radioCatHddGame").Checked = true;
			Private.Get<CheckBox>(dialog, "checkCatHddPatch").Checked = true;
			Assert.Equal("HG", file.GetText("CATEGORY"));
			// Switching to an HDD game patch brings back BOOTABLE and TARGET_APP_VER, the latter
			// taken from the unchanged text box.
			Assert.Equal("01.02", file.GetText("TARGET_APP_VER"));
			Assert.Equal(1, file.GetNumber("BOOTABLE", 0));

			// Loading derives the category and patch state from the keys.
			ContentSetup setup = new ContentSetup();
			setup.SystemFile = file.Write();
			using (SystemFileDialog loaded = new SystemFileDialog("game", "Setup Game", setup))
			{
				Assert.True(Private.Get<RadioButton>(loaded, "radioCatHddGame").Checked);
				Assert.True(Private.Get<CheckBox>(loaded, "checkCatHddPatch").Checked);
				Assert.True(Private.Get<RadioButton>(loaded, "radioPatchIncr").Checked);
				Assert.True(Private.Get<CheckBox>(loaded, "checkUpdate3d").Checked);
				// The loaded dialog writes the same bytes, so loading changes no key.
				Assert.Equal(setup.SystemFile, Private.Get<SystemFile>(loaded, "sysFile").Write());
			}
		}
	}

	[Fact]
	public void SetupGameStoresTheSetupInTheProjectThroughOk()
	{
		string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		string icon = Path.Combine(dir, "logo.png");
		File.WriteAllBytes(icon, new byte[] { 1 });
		using (MainForm form = new MainForm())
		{
			// The dialog comes from the form, so OK writes into the form's project and marks it
			// modified.
			SystemFileDialog dialog = (SystemFileDialog)Private.Call(form, "CreateSetupDialog", "game", "Setup Game");
			Private.Get<TextBox>(dialog, "tboxTitle").Text = "Sample Game";
			Private.Get<TextBox>(dialog, "tboxDiscName1").Text = "ABCD";
			Private.Get<TextBox>(dialog, "tboxDiscName2").Text = "12345";
			DataObject data = new DataObject(DataFormats.FileDrop, new string[] { icon });
			// The dropped icon is listed among the browser files. Making it the ICON0 default
			// gives it the name ICON0.PNG and the still image icon type, and keeps its host path.
			Private.Call(dialog, "tabBrowserFiles_DragDrop", dialog, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			ListView files = Private.Get<ListView>(dialog, "listViewBrowserFiles");
			// Mono keeps a list's selection only once its handle exists.
			Assert.NotEqual(IntPtr.Zero, files.Handle);
			files.Items[0].Selected = true;
			Private.Call(dialog, "menuDefaultFile_Click", Private.Get<MenuItem>(dialog, "menuIcon0Default"), EventArgs.Empty);
			Private.Call(dialog, "buttonOK_Click", dialog, EventArgs.Empty);
			dialog.Dispose();
			Assert.EndsWith("* - Disc Tool", form.Text);

			string path = Path.Combine(dir, "game.dproj");
			Private.Get<DiscProject>(form, "project").Save(path);
			ContentSetup setup = DiscProject.Load(path).GetSetup("game");
			Assert.Equal("Sample Game", SystemFile.Read(setup.SystemFile).GetText("TITLE"));
			Assert.Equal("ICON0.PNG", setup.ContentFiles[0].Name);
			Assert.Equal("Still Image Icon (ICON0)", setup.ContentFiles[0].Type);
			Assert.Equal(icon, setup.ContentFiles[0].Path);

			// The image writer puts the setup's system file and files, under their names, into its directory.
			string iso = Path.Combine(dir, "game.iso");
			Private.Call(form, "ToggleFlagA", 1u);
			DiscImage.Build(Private.Get<DiscProject>(form, "project"), iso, false, null, new DiscOperation("t", null));
			DiscImage image = DiscImage.Read(iso);
			// TITLE_ID is the two disc name boxes joined with no separator.
			Assert.Equal("ABCD12345", SystemFile.Read(image.ReadFile(image.FindFile("/SETUP/GAME/" + DiscImage.SystemFileName))).GetText("TITLE_ID"));
			Assert.Equal(new byte[] { 1 }, image.ReadFile(image.FindFile("/SETUP/GAME/ICON0.PNG")));

			Private.Call(form, "OnExtraMenuPopup", null, EventArgs.Empty);
			// With one extra content item by default, the extra menu's first entry is Setup
			// Content Item 1.
			Assert.Equal("Setup Content Item 1 ...", Private.Get<ContextMenu>(form, "extraMenu").MenuItems[0].Text);
		}
		Directory.Delete(dir, true);
	}

	/// <summary>
	/// Returns the keys in Params order, which the first test compares with the sorted key list.
	/// </summary>
	private static string[] Keys(SystemFile file)
	{
		string[] keys = new string[file.Params.Count];
		for (int num = 0; num < keys.Length; num++)
		{
			keys[num] = file.Params[num].Key;
		}
		return keys;
	}
}
