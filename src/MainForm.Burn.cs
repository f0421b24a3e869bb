/*
 * Writes an existing image file to a chosen drive and can read it back to check it.
 * BurnImageToDisc takes the path, drive and verify choice from a dialog, and RunBurn wraps
 * BurnImage in a DiscOperation handed to RunOperation. BurnImage passes a progress callback to
 * drive.Burn that also reports whether to go on. When verify is chosen, VerifyBurn then compares
 * the image and the disc chunk by chunk. An abort request skips the rest of the work and its log
 * lines.
 */
using System;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	/// <summary>
	/// Burn Image to Recordable Disc ...: an existing image file to a drive, with verify.
	/// </summary>
	private void BurnImageToDisc()
	{
		using (BurnImageDialog dialog = new BurnImageDialog())
		{
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			this.RunBurn(dialog.ImagePath, dialog.Drive, dialog.Verify);
		}
	}

	private void RunBurn(string path, OpticalDrive drive, bool verify)
	{
		this.RunOperation(new DiscOperation("Burn Image", delegate(DiscOperation operation)
		{
			BurnImage(operation, path, drive, verify);
		}));
	}

	/// <summary>
	/// Writes the image to the medium in the drive and, with verify, reads it back and compares.
	/// </summary>
	private static void BurnImage(DiscOperation operation, string path, OpticalDrive drive, bool verify)
	{
		if (drive == null)
		{
			throw new IOException("No drive is chosen to burn to.");
		}
		operation.Status = "Burning to " + drive.Name + " ...";
		operation.Log(DiscOperation.Info, "Burning " + path + " to " + drive.Name + " (" + drive.DescribeMedium() + ").");
		drive.Burn(path, delegate(long done, long total)
		{
			operation.SetProgress(done, total);
			// The return value tells Burn whether to continue; it turns false once an abort is
			// requested.
			return !operation.IsAbortRequested;
		});
		// After an abort, the bytes-written line and the verify step are both skipped.
		if (operation.IsAbortRequested)
		{
			return;
		}
		operation.Log(DiscOperation.Info, "Burn finished: " + new FileInfo(path).Length + " bytes written.");
		if (verify)
		{
			VerifyBurn(operation, path, drive);
		}
	}

	private static void VerifyBurn(DiscOperation operation, string path, OpticalDrive drive)
	{
		operation.Status = "Verifying " + drive.Name + " ...";
		using (Stream image = File.OpenRead(path))
		using (Stream disc = drive.OpenRead())
		{
			// A length mismatch fails before any byte is compared.
			if (disc.Length != image.Length)
			{
				throw new IOException("Verify failed: the disc holds " + disc.Length + " bytes, the image " + image.Length + ".");
			}
			byte[] expected = new byte[OpticalDrive.SectorSize];
			byte[] actual = new byte[OpticalDrive.SectorSize];
			// Each pass compares one SectorSize chunk, so sector N starts at byte N times
			// SectorSize.
			for (long sector = 0; image.Position < image.Length && !operation.IsAbortRequested; sector++)
			{
				// The last chunk may be short, so the disc read and the compare use only count
				// bytes.
				int count = image.Read(expected, 0, expected.Length);
				disc.Read(actual, 0, count);
				for (int i = 0; i < count; i++)
				{
					if (expected[i] != actual[i])
					{
						throw new IOException("Verify failed: sector " + sector + " on the disc differs from the image.");
					}
				}
				operation.SetProgress(image.Position, image.Length);
			}
		}
		// An aborted verify returns without logging a pass.
		if (operation.IsAbortRequested)
		{
			return;
		}
		operation.Log(DiscOperation.Info, "Verify passed: the disc matches the image.");
	}
}
