using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// The native helpers the dialogs call: drives, the emulator HDD, running operations and the
/// trophy tables.
/// </summary>
public static class Module
{
	// The ':' separator of "<hdd>:ImageNN" as a C string: ':' and its terminating NUL.
	public const int ImagePathSeparatorLength = 2;
	public const int ImageNumberSeparatorLength = 2;

	public const uint WriterDrives = 0u;
	public const uint ReaderDrives = 1u;

	/// <summary>
	/// The one table of the trophy pack's 17 languages, by language index: the trophy dialog's
	/// language tabs, language menu and combos are built from it.
	/// </summary>
	public static readonly string[] LanguageNames = new string[]
	{
		"English", "Japanese", "French", "German", "Spanish", "Italian", "Dutch", "Portuguese", "Russian",
		"Korean", "Chinese (Trad.)", "Chinese (Simp.)", "Finnish", "Swedish", "Danish", "Norwegian", "Polish"
	};

	/// <summary>
	/// The language index 0..16 of a name of LanguageNames; -3 (no language) for any other text.
	/// </summary>
	public static int LanguageNameToIndex(string name)
	{
		int index = Array.IndexOf(LanguageNames, name);
		return (index < 0) ? -3 : index;
	}

	/// <summary>
	/// The file id of a trophy pack icon name: ICON0 20, ICON0_xx 21+xx, GRxxx 38+18*xxx,
	/// GRxxx_yy 38+18*xxx+1+yy, TROPxxx 632+xxx. Any other name gives 0xFFFF.
	/// </summary>
	public static ushort FileNameToId(string name)
	{
		System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(name, "^(?:ICON0|GR(?<group>\\d{3})|TROP(?<trophy>\\d{3}))(?:_(?<lang>\\d\\d))?$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		if (!match.Success)
		{
			return ushort.MaxValue;
		}
		int lang = match.Groups["lang"].Success ? int.Parse(match.Groups["lang"].Value) : -1;
		int number;
		if (match.Groups["trophy"].Success)
		{
			number = int.Parse(match.Groups["trophy"].Value);
			return (lang < 0 && number < 128) ? (ushort)(632 + number) : ushort.MaxValue;
		}
		if (lang > 16)
		{
			return ushort.MaxValue;
		}
		if (match.Groups["group"].Success)
		{
			number = int.Parse(match.Groups["group"].Value);
			return (number < 33) ? (ushort)(38 + 18 * number + 1 + lang) : ushort.MaxValue;
		}
		return (ushort)(21 + lang);
	}

	/// <summary>
	/// The icon name of a file id 20..759, the inverse of FileNameToId.
	/// </summary>
	public static string FileIdToName(int id)
	{
		if (id < 38)
		{
			return (id == 20) ? "ICON0" : "ICON0_" + (id - 21).ToString("00");
		}
		if (id < 632)
		{
			int lang = (id - 38) % 18 - 1;
			return "GR" + ((id - 38) / 18).ToString("000") + ((lang < 0) ? "" : "_" + lang.ToString("00"));
		}
		return "TROP" + (id - 632).ToString("000");
	}

	/// <summary>
	/// Reports an internal inconsistency (a code and a detail) on the error output and returns, so
	/// the caller goes on.
	/// </summary>
	public static void ReportError(int code, int detail)
	{
		Console.Error.WriteLine("Internal error " + code + "." + detail + " at " + Environment.StackTrace);
	}

	public static unsafe void EnumerateDrives(DiscContext* context, ref int* driveIds, ComboBox comboDriveList)
	{
		FillDriveList(context, ref driveIds, comboDriveList, WriterDrives);
	}

	/// <summary>
	/// Fills the combo with the drives of the kind ("<name> Burner|Reader") and hands back their
	/// ids, indexed like the combo, in a new buffer (the old one is freed).
	/// </summary>
	public static unsafe void FillDriveList(DiscContext* context, ref int* driveIds, ComboBox comboDriveList, uint kind)
	{
		comboDriveList.Items.Clear();
		FreeMemory(driveIds);
		List<OpticalDrive> drives = OpticalDrive.All();
		driveIds = (int*)Marshal.AllocHGlobal(sizeof(int) * Math.Max(drives.Count, 1));
		for (int id = 0; id < drives.Count; id++)
		{
			if (kind == ReaderDrives || drives[id].CanBurn)
			{
				driveIds[comboDriveList.Items.Count] = id;
				comboDriveList.Items.Add(drives[id].Name + (drives[id].CanBurn ? " Burner" : " Reader"));
			}
		}
	}

	/// <summary>
	/// Closes (load) or opens the drive's tray; the stand-in acts at once, so there is nothing to
	/// wait for.
	/// </summary>
	public static unsafe void MoveDriveTray(DiscContext* context, int driveId, bool wait, bool load)
	{
		OpticalDrive.Get(driveId).MoveTray(load);
	}

	public static unsafe void FreeMemory(void* memory)
	{
		Marshal.FreeHGlobal((IntPtr)memory);
	}

	public static unsafe void AbortOperation(NativeSession* session)
	{
		System.Threading.Volatile.Write(ref session->AbortRequested, 1);
	}
}
