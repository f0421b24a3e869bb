/*
 * Builds a small disc image from a fixed project and checks what ImageInfoDialog shows and does
 * with it. It covers the analysis labels for an emulator image, the drive list and a disc in a
 * simulated reader, and verification of an intact and a damaged ISO. It also covers saving to an
 * emulator image with and without decryption. The constructor makes a temp folder, points the key
 * and drive settings into it and fills the project. Build writes an image there for the dialog to
 * open, and Run starts and polls the dialog's operations before their result is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ImageInfoTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own folder, and Dispose
	/// deletes it with everything built in it.
	/// </summary>
	private readonly string folder = Path.Combine(Path.GetTempPath(), "imageinfotests-" + Guid.NewGuid().ToString("N"));
	private readonly DiscProject project = new DiscProject();

	public ImageInfoTests()
	{
		Directory.CreateDirectory(this.folder);
		Environment.SetEnvironmentVariable(DiscCipher.KeySetting, Path.Combine(this.folder, "disc.key"));
		Environment.SetEnvironmentVariable("DISCTOOL_DRIVES", Path.Combine(this.folder, "drives"));
		DiscProject p = this.project;
		// TitleId differs from the system file's TITLE_ID, and the analysis shows QRST-24680. So
		// the disc name shown comes from the system file, with a dash after four characters.
		p.TitleId = "WXYZ-54321";
		p.VolumeId = "INFODISC";
		p.Producer = "Maker";
		p.Copyright = "Owner";
		p.DiscVersion = "02.10";
		p.DiscType = 1;
		p.DiscDate = new DateTime(2023, 11, 30);
		p.VolumeTimestamp = new DateTime(2023, 12, 1, 8, 9, 10);
		p.RegionRestricted = true;
		p.Region = "EU";
		DiscEntry dir = p.AddEntry(p.Root, "DATA", true);
		this.AddFile(p.Root, "README.TXT", 5000, 1);
		this.AddFile(dir, "GAME.BIN", 9000, 2).Encrypted = true;
		SystemFile system = new SystemFile();
		system.SetText("TITLE", "Info Game");
		system.SetText("TITLE_ID", "QRST24680");
		system.SetText("VERSION", "01.03");
		system.SetNumber("PARENTAL_LEVEL", 5);
		system.SetText("PS3_SYSTEM_VER", "03.5500");
		// Flag A bit 1 turns the game setup on, so the build also writes the system file stored in
		// Setups["game"].
		p.FlagsA = 1u;
		p.Setups["game"] = new ContentSetup();
		p.Setups["game"].SystemFile = system.Write();
	}

	public void Dispose()
	{
		Directory.Delete(this.folder, true);
	}

	/// <summary>
	/// Fills the file with bytes from a fixed seed and stores it in the temp folder under its bare
	/// name. Entries with the same name in different directories would overwrite each other's host
	/// file.
	/// </summary>
	private DiscEntry AddFile(DiscEntry dir, string name, int length, int seed)
	{
		byte[] bytes = new byte[length];
		new Random(seed).NextBytes(bytes);
		DiscEntry file = this.project.AddEntry(dir, name, false);
		file.HostPath = Path.Combine(this.folder, name);
		File.WriteAllBytes(file.HostPath, bytes);
		file.Length = length;
		file.LastModified = new DateTime(2023, 10, 1);
		return file;
	}

	/// <summary>
	/// Pass true for an emulator image, whose ISO volume follows an EmuHeaderSize header, or false
	/// for a plain ISO. The memo "my memo" is what the analysis lists.
	/// </summary>
	private string Build(string name, bool emulator)
	{
		string path = Path.Combine(this.folder, name);
		DiscImage.Build(this.project, path, emulator, "my memo", new DiscOperation("t", null));
		return path;
	}

	/// <summary>
	/// Starts the operation and polls IsDone every 20 ms with no time limit, so an operation that
	/// never finishes hangs the test.
	/// </summary>
	private static DiscOperation Run(DiscOperation operation)
	{
		operation.Start();
		while (!operation.IsDone)
		{
			Thread.Sleep(20);
		}
		return operation;
	}

	/// <summary>
	/// Compares every layout file's host bytes with what the image returns for its disc path. This
	/// passes on an image that still has an encrypted range, so ReadFile returns the plain content.
	/// </summary>
	private void AssertHoldsTheProjectFiles(DiscImage image)
	{
		foreach (DiscEntry file in this.project.Layout)
		{
			Assert.Equal(File.ReadAllBytes(file.HostPath), image.ReadFile(image.FindFile(file.DiscPath)));
		}
	}

	[Fact]
	public void AnalysisShowsWhatTheProjectHeld()
	{
		string path = this.Build("info.emu", true);
		using (ImageInfoDialog dialog = new ImageInfoDialog(path))
		{
			Func<string, string> text = delegate(string name) { return Private.Get<Control>(dialog, name).Text; };
			Assert.Equal("BD emulator image, encrypted (LSN ranges: 1)", text("labelImageType"));
			Assert.Equal("QRST-24680", text("labelDiscName"));
			Assert.Equal("Info Game", text("labelTitle"));
			Assert.Equal("01.03", text("labelVersion"));
			Assert.Equal("5", text("labelParentLv"));
			Assert.Equal("03.5500", text("labelSystemVersion"));
			Assert.Equal("BD-ROM DL (50GB)", text("labelDiscType"));
			Assert.Equal("2023/11/30", text("labelDiscDate"));
			Assert.Equal("INFODISC", text("labelVolumeId"));
			Assert.Equal("2023/12/01 08:09:10", text("labelVolumeTs"));
			// Sector 16 of an ISO 9660 volume is the primary volume descriptor, and its byte 80
			// holds the volume size in sectors as a 32-bit value. In an emulator image the volume
			// starts after EmuHeaderSize bytes.
			long sectors = BitConverter.ToUInt32(File.ReadAllBytes(path), DiscImage.EmuHeaderSize + 16 * 2048 + 80);
			Assert.Equal(string.Format("{0:N0} ({1:N0} bytes)", sectors, sectors * 2048), text("labelNumSectors"));
			Assert.True(Private.Get<CheckBox>(dialog, "checkIso").Checked);
			Assert.False(Private.Get<CheckBox>(dialog, "checkJol").Checked || Private.Get<CheckBox>(dialog, "checkUdf1").Checked || Private.Get<CheckBox>(dialog, "checkUdf2").Checked);
			string extra = Private.Get<TextBox>(dialog, "tboxExtraInfo").Text;
			Assert.Contains("Disc Version: 02.10\r\nPublisher: Maker\r\nCopyright: Owner\r\nRegion: EU (restricted)", extra);
			// The counts are of the built image, so they exceed the project's two files and one
			// directory.
			Assert.Contains("Files: 3, directories: 3\r\nMemo: my memo", extra);
			Assert.Equal(3, Private.Get<Panel>(dialog, "panelIcons").Controls.Count);
			Assert.True(Private.Get<RadioButton>(dialog, "radioFile").Checked);
			Assert.True(Private.Get<bool>(dialog, "IsAnalysed"));
		}
	}

	[Fact]
	public void DriveInputListsTheDrivesAndAnalysesTheDiscInTheChosenOne()
	{
		string iso = this.Build("disc.iso", false);
		using (ImageInfoDialog dialog = new ImageInfoDialog(null))
		{
			// The reader folder is given a BD-ROM medium whose content is the built ISO. The
			// rescan then lists BD0 Burner and BD1 Reader.
			string reader = Path.Combine(OpticalDrive.Root, "readers", "BD1");
			File.WriteAllText(Path.Combine(reader, "medium.type"), "BD-ROM");
			File.Copy(iso, Path.Combine(reader, "medium.iso"));
			Private.Call(dialog, "OnRescanDrive", null, EventArgs.Empty);
			ComboBox drives = Private.Get<ComboBox>(dialog, "comboDriveList");
			Assert.Equal(new object[] { "BD0 Burner", "BD1 Reader" }, drives.Items.Cast<object>());
			// No analyse call follows: checking the drive source and then selecting BD1 is enough
			// for the labels below to show the disc.
			Private.Get<RadioButton>(dialog, "radioDrive").Checked = true;
			drives.SelectedIndex = 1;
			Assert.Equal("Disc in BD1 (BD-ROM): ISO 9660 image, encrypted (LSN ranges: 1)", Private.Get<Label>(dialog, "labelImageType").Text);
			Assert.Equal("QRST-24680", Private.Get<Label>(dialog, "labelDiscName").Text);
			Assert.Equal("Info Game", Private.Get<Label>(dialog, "labelTitle").Text);
			Assert.True(Run((DiscOperation)Private.Call(dialog, "CreateVerifyOperation")).Succeeded);
		}
	}

	[Fact]
	public void VerifyPassesABuiltImageAndCatchesADamagedOne()
	{
		string path = this.Build("verify.iso", false);
		using (ImageInfoDialog dialog = new ImageInfoDialog(path))
		{
			Assert.True(Run((DiscOperation)Private.Call(dialog, "CreateVerifyOperation")).Succeeded);
			long sectors = BitConverter.ToUInt32(File.ReadAllBytes(path), 16 * 2048 + 80);
			using (FileStream stream = new FileStream(path, FileMode.Open))
			{
				stream.Position = 16 * 2048 + 80;
				// Grows the recorded size by 5 past the file's real end. With 1000 recorded
				// sectors the volume claims 1005, so its last sector is 1004, which is sectors + 4
				// in the expected message.
				stream.Write(BitConverter.GetBytes((uint)sectors + 5), 0, 4);
				stream.Position = 17 * 2048;
				// Zeroing sector 17 is what verify reports as the missing terminator.
				stream.Write(new byte[2048], 0, 2048);
			}
			Private.Call(dialog, "AnalyzeImage", path, true);
			DiscOperation operation = Run((DiscOperation)Private.Call(dialog, "CreateVerifyOperation"));
			Assert.False(operation.Succeeded);
			DiscOperation.LogEntry[] log = operation.GetLog(0);
			Assert.Equal("The image ends before the volume's last sector " + (sectors + 4) + ".", log[1].Message);
			Assert.Equal("The volume descriptor set has no terminator.", log[2].Message);
			Assert.Equal("Verify found 2 problem(s).", log[log.Length - 1].Message);
		}
	}

	[Fact]
	public void SaveToEmuKeepsTheImageAndDecryptMakesItPlain()
	{
		string iso = this.Build("source.iso", false);
		string emu = Path.Combine(this.folder, "copy.emu");
		string plain = Path.Combine(this.folder, "plain.emu");
		using (ImageInfoDialog dialog = new ImageInfoDialog(iso))
		{
			// The first save copies the ISO into an emulator image without decrypting.
			// Re-analysing the copy makes the decrypt save read from it rather than from the ISO.
			Assert.True(Run((DiscOperation)Private.Call(dialog, "CreateSaveOperation", "Save", emu, true, false)).Succeeded);
			Private.Call(dialog, "AnalyzeImage", emu, true);
			Assert.True(Run((DiscOperation)Private.Call(dialog, "CreateSaveOperation", "Decrypt", plain, true, true)).Succeeded);
		}
		DiscImage copy = DiscImage.Read(emu);
		// The copy's memo is the volume id, not the "my memo" passed when the ISO was built.
		Assert.Equal("INFODISC", copy.Memo);
		Assert.Single(copy.EncryptedRanges);
		this.AssertHoldsTheProjectFiles(copy);
		DiscImage decrypted = DiscImage.Read(plain);
		Assert.True(decrypted.IsEmulatorImage);
		Assert.Empty(decrypted.EncryptedRanges);
		this.AssertHoldsTheProjectFiles(decrypted);
		DiscImage.FileRecord game = decrypted.FindFile("/DATA/GAME.BIN");
		byte[] raw = new byte[9000];
		using (FileStream stream = File.OpenRead(plain))
		{
			// Reads GAME.BIN straight from the file at EmuHeaderSize + Lsn * 2048. This checks
			// that the bytes on disk are plain, not only what ReadFile returns.
			stream.Position = DiscImage.EmuHeaderSize + game.Lsn * 2048;
			stream.Read(raw, 0, raw.Length);
		}
		Assert.Equal(File.ReadAllBytes(Path.Combine(this.folder, "GAME.BIN")), raw);
	}
}
