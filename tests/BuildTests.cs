/*
 * Builds images from DiscProjects and reads them back through DiscImage. It also drives MainForm,
 * ProgressDialog, ErrorDispDialog and BuildStartDialog through their private members with
 * Private.Call and Private.Get. Each instance works in its own temporary folder, which Dispose
 * deletes. A build runs either directly with a DiscOperation or as that operation's work, started
 * and then polled until IsDone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class BuildTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), "buildtests-" + Guid.NewGuid().ToString("N"));

	public BuildTests()
	{
		Directory.CreateDirectory(this.folder);
		// DiscCipher takes its key path from this setting and writes a random key there when no
		// file exists, so sectors encrypted by a build decrypt again on read.
		Environment.SetEnvironmentVariable(DiscCipher.KeySetting, Path.Combine(this.folder, "disc.key"));
	}

	public void Dispose()
	{
		Directory.Delete(this.folder, true);
	}

	private DiscEntry AddFile(DiscProject project, DiscEntry dir, string name, int length, int seed)
	{
		byte[] bytes = new byte[length];
		// Seeding Random makes each file's bytes repeatable, and putting the seed into the host
		// file name keeps files with the same name apart.
		new Random(seed).NextBytes(bytes);
		string host = Path.Combine(this.folder, name + seed);
		File.WriteAllBytes(host, bytes);
		DiscEntry file = project.AddEntry(dir, name, false);
		file.HostPath = host;
		file.Length = length;
		file.LastModified = new DateTime(2024, 1, 2, 3, 4, 5);
		return file;
	}

	private DiscProject MakeProject()
	{
		DiscProject project = new DiscProject();
		project.TitleId = "ABCD-12345";
		project.VolumeId = "TESTDISC";
		project.Producer = "Producer";
		project.Copyright = "Holder";
		project.DiscVersion = "01.00";
		project.DiscDate = new DateTime(2024, 5, 1);
		project.VolumeTimestamp = new DateTime(2024, 5, 2, 10, 20, 30);
		DiscEntry dir = project.AddEntry(project.Root, "DATA", true);
		this.AddFile(project, project.Root, "A.TXT", 3000, 1);
		this.AddFile(project, dir, "SECRET.BIN", 10000, 2).Encrypted = true;
		DiscEntry locked = this.AddFile(project, dir, "LOCKED.DAT", 100, 3);
		locked.AddressLocked = true;
		locked.FixedLsn = 60;
		this.AddFile(project, project.Root, "EMPTY", 0, 4);
		project.FlagsA = 1u;
		ContentSetup game = new ContentSetup();
		game.SystemFile = new byte[] { 1, 2, 3 };
		// The setup key "game" appears in the image as the directory /SETUP/GAME, holding the
		// system file bytes 1, 2, 3.
		project.Setups["game"] = game;
		return project;
	}

	[Fact]
	public void ImageHoldsEveryFileAtItsLsnWithItsBytes()
	{
		DiscProject project = this.MakeProject();
		string iso = Path.Combine(this.folder, "out.iso");
		string emu = Path.Combine(this.folder, "out.emu");
		DiscImage.Build(project, iso, false, null, new DiscOperation("t", null));
		DiscImage.Build(project, emu, true, "memo text", new DiscOperation("t", null));
		// Allocating again fills StartLsn and EndLsn on the entries, and the comparisons below
		// treat them as the layout the builds used.
		project.Allocate();
		foreach (string path in new string[] { iso, emu })
		{
			DiscImage image = DiscImage.Read(path);
			Assert.Equal(path == emu, image.IsEmulatorImage);
			Assert.Equal((path == emu) ? "memo text" : "", image.Memo);
			Assert.Equal("TESTDISC", image.VolumeId);
			Assert.Equal("Producer", image.Publisher);
			Assert.Equal("Holder", image.Copyright);
			Assert.Equal("ABCD-12345", image.TitleId);
			Assert.Equal("01.00", image.DiscVersion);
			Assert.Equal(DiscTypeInfo.All[0].Name, image.DiscType);
			Assert.Equal(new DateTime(2024, 5, 1), image.DiscDate);
			Assert.Equal(new DateTime(2024, 5, 2, 10, 20, 30), image.VolumeTimestamp);
			Assert.Equal(60L, project.FindEntry("/DATA/LOCKED.DAT").StartLsn);
			foreach (DiscEntry file in project.Layout)
			{
				DiscImage.FileRecord record = image.FindFile(file.DiscPath);
				Assert.Equal(file.Length, record.Length);
				if (file.Length > 0)
				{
					Assert.Equal(file.StartLsn, record.Lsn);
				}
				Assert.Equal(File.ReadAllBytes(file.HostPath), image.ReadFile(record));
				// An empty file occupies no sector, so its Lsn is not compared above and only
				// false is expected here.
				Assert.Equal(file.Encrypted, image.IsEncrypted(record.Lsn) && file.Length > 0);
			}
			DiscEntry secret = project.FindEntry("/DATA/SECRET.BIN");
			// An encrypted range holds inclusive first and last LSNs, here the 5 sectors that
			// SECRET.BIN's 10000 bytes need.
			Assert.Equal(new long[] { secret.StartLsn, secret.EndLsn }, image.EncryptedRanges[0]);
			byte[] raw = new byte[2048];
			using (FileStream stream = File.OpenRead(path))
			{
				// The emulator image puts EmuHeaderSize bytes of header before the ISO, so every
				// sector offset shifts by that much.
				stream.Position = ((path == emu) ? DiscImage.EmuHeaderSize : 0) + secret.StartLsn * 2048;
				stream.Read(raw, 0, raw.Length);
			}
			byte[] plain = new byte[2048];
			Array.Copy(File.ReadAllBytes(secret.HostPath), plain, 2048);
			// ReadFile returned the plain host bytes above, yet the stored first sector differs
			// from them, which shows the image holds that sector encrypted.
			Assert.NotEqual(plain, raw);
			Assert.Equal(new byte[] { 1, 2, 3 }, image.ReadFile(image.FindFile("/SETUP/GAME/" + DiscImage.SystemFileName)));
			Assert.True(image.FindFile("/SETUP/GAME").IsDirectory);
		}
	}

	[Fact]
	public void CheckListsErrorsThatStopAndWarningsThatMayGoOn()
	{
		using (MainForm form = new MainForm())
		{
			List<string> errors = new List<string>();
			List<string> warnings = new List<string>();
			Private.Call(form, "CheckProject", errors, warnings);
			// A new form's project has no files, no Title ID and no Volume ID, which gives three
			// errors in this order.
			Assert.Equal(3, errors.Count);
			Assert.Contains("no files", errors[0]);
			Assert.Contains("Title ID", errors[1]);
			Assert.Contains("Volume ID", errors[2]);
			Assert.Equal(3, warnings.Count);

			DiscProject project = Private.Get<DiscProject>(form, "project");
			DiscProject good = this.MakeProject();
			project.TitleId = good.TitleId;
			project.VolumeId = good.VolumeId;
			project.DiscVersion = good.DiscVersion;
			project.Producer = good.Producer;
			project.Copyright = good.Copyright;
			DiscEntry file = this.AddFile(project, project.Root, "A", 10, 1);
			errors.Clear();
			warnings.Clear();
			Private.Call(form, "CheckProject", errors, warnings);
			Assert.Empty(errors);
			Assert.Empty(warnings);

			// A reservation as large as the whole disc cannot fit once files start at LSN 18,
			// which gives the "sectors" error. Length 11 against the 10-byte host file gives
			// "changed size".
			file.ReservedSize = DiscTypeInfo.All[0].TotalSectors * 2048L;
			file.Length = 11;
			project.FlagsB = 16u;
			// With FlagsB 16 and one content, a setup named "content1" is expected. The
			// "contentroot" setup exists but has no system file, which counts only as a warning.
			project.ContentCount = 1;
			project.Setups["contentroot"] = new ContentSetup();
			Private.Call(form, "CheckProject", errors, warnings);
			Assert.Contains(errors, delegate(string m) { return m.Contains("sectors"); });
			Assert.Contains(errors, delegate(string m) { return m.Contains("changed size"); });
			Assert.Contains(errors, delegate(string m) { return m.Contains("\"content1\" is missing"); });
			Assert.Contains(warnings, delegate(string m) { return m.Contains("\"contentroot\" has no system file"); });
			using (ErrorDispDialog dialog = new ErrorDispDialog(errors.ToArray(), false))
			{
				// With these errors listed, OK stays disabled, so the build cannot go ahead.
				Assert.False(Private.Get<Button>(dialog, "buttonOK").Enabled);
			}
		}
	}

	[Fact]
	public void BuildRunsThroughTheFormsPartsAndTheProgressWindowShowsItsLog()
	{
		using (MainForm form = new MainForm())
		{
			DiscProject project = Private.Get<DiscProject>(form, "project");
			this.AddFile(project, project.Root, "A.TXT", 3000, 1).Encrypted = true;
			Private.Get<TextBox>(form, "tboxDiscName1").Text = "ABCD";
			Private.Get<TextBox>(form, "tboxDiscName2").Text = "12345";
			Private.Get<TextBox>(form, "tboxVolName").Text = "VOL";
			// StoreVolume copies the text boxes into the project, and the two disc name parts join
			// with a hyphen into the Title ID.
			Private.Call(form, "StoreVolume");
			List<string> errors = new List<string>();
			Private.Call(form, "CheckProject", errors, new List<string>());
			Assert.Empty(errors);
			string path = Path.Combine(this.folder, "form.iso");
			DiscOperation operation = (DiscOperation)Private.Call(form, "CreateBuildOperation", path, false, "");
			operation.Start();
			while (!operation.IsDone)
			{
				Thread.Sleep(20);
			}
			Assert.True(operation.Succeeded);
			DiscImage image = DiscImage.Read(path);
			Assert.Equal("ABCD-12345", image.TitleId);
			// No license areas were set here, so this is the value the form starts with.
			Assert.Equal("ALL LA CH RS AS AU EU UC JP", image.LicenseAreas);
			using (ProgressDialog dialog = new ProgressDialog(operation))
			{
				Private.Call(dialog, "timerUpdate_Tick", null, EventArgs.Empty);
				ListView log = Private.Get<ListView>(dialog, "lviewLog");
				// 3000 bytes take 2 sectors from LSN 18, and the third log row carries this
				// message in its third column.
				Assert.Contains("LSN 18-19: /A.TXT (3000 bytes), encrypted", log.Items[2].SubItems[2].Text);
				Assert.True(Private.Get<Button>(dialog, "buttonClose").Enabled);
				Assert.Equal("100%", Private.Get<Label>(dialog, "labelPercent").Text);
				Private.Get<ComboBox>(dialog, "comboLogFilter").SelectedIndex = 3;
				Assert.Empty(log.Items);
			}
		}
	}

	[Fact]
	public void AbortStopsTheBuildAndLeavesNoFile()
	{
		DiscProject project = this.MakeProject();
		string path = Path.Combine(this.folder, "abort.iso");
		DiscOperation operation = new DiscOperation("t", delegate(DiscOperation op) { DiscImage.Build(project, path, false, null, op); });
		using (ProgressDialog dialog = new ProgressDialog(operation))
		{
			// Abort is clicked before Start, so the operation fails and no output file is left
			// behind.
			Private.Call(dialog, "buttonAbort_Click", null, EventArgs.Empty);
		}
		operation.Start();
		while (!operation.IsDone)
		{
			Thread.Sleep(20);
		}
		Assert.False(operation.Succeeded);
		Assert.False(File.Exists(path));
		Assert.Equal("Aborted by the user.", operation.GetLog(0)[operation.GetLog(0).Length - 1].Message);
	}

	[Fact]
	public void TabChangeRechecksTheBuildButton()
	{
		using (BuildStartDialog dialog = new BuildStartDialog())
		{
			Private.Get<TextBox>(dialog, "tboxFileNameIso").Text = "x.iso";
			Assert.True(Private.Get<Button>(dialog, "buttonOK").Enabled);
			Private.Get<TabControl>(dialog, "tabControlMain").SelectedIndex = 1;
			// After switching to tab 1 the handler is called directly, and the ISO name typed on
			// tab 0 no longer enables OK.
			Private.Call(dialog, "OnTabSelectedIndexChanged", null, EventArgs.Empty);
			Assert.False(Private.Get<Button>(dialog, "buttonOK").Enabled);
			Private.Call(dialog, "Cleanup");
		}
	}
}
