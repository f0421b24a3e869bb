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
