// Stand-in for the BD emulator's HDD, which this machine does not have.
// Setting: DISCTOOL_EMUHDD, default ~/.disctool/emuhdd. Slot N (0 to SlotCount-1) is the file
// "ImageNN.emu" holding the emulator-image bytes (header with the memo, then the ISO); no file means
// an empty slot. The file "default" holds the number of the default slot.
using System;
using System.Globalization;
using System.IO;

public static class EmulatorHdd
{
	/// <summary>
	/// The HDD's id, the "<hdd>" of "<hdd>:ImageNN".
	/// </summary>
	public const string Name = "HDD0";
	public const int SlotCount = 16;

	public static string Folder
	{
		get
		{
			string folder = Environment.GetEnvironmentVariable("DISCTOOL_EMUHDD");
			if (string.IsNullOrEmpty(folder))
			{
				folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".disctool", "emuhdd");
			}
			Directory.CreateDirectory(folder);
			return folder;
		}
	}

	public static string SlotName(int slot)
	{
		return "Image" + slot.ToString("00", CultureInfo.InvariantCulture);
	}

	public static string SlotPath(int slot)
	{
		return Path.Combine(Folder, SlotName(slot) + ".emu");
	}

	public static bool IsUsed(int slot)
	{
		return File.Exists(SlotPath(slot));
	}

	public static string ReadMemo(int slot)
	{
		return DiscImage.Read(SlotPath(slot)).Memo;
	}

	public static void Erase(int slot)
	{
		File.Delete(SlotPath(slot));
		if (GetDefault() == slot)
		{
			File.Delete(Path.Combine(Folder, "default"));
		}
	}

	/// <summary>
	/// The default slot, or -1 when none is marked.
	/// </summary>
	public static int GetDefault()
	{
		string file = Path.Combine(Folder, "default");
		return File.Exists(file) ? int.Parse(File.ReadAllText(file).Trim(), CultureInfo.InvariantCulture) : -1;
	}

	public static void SetDefault(int slot)
	{
		File.WriteAllText(Path.Combine(Folder, "default"), slot.ToString(CultureInfo.InvariantCulture));
	}
}
