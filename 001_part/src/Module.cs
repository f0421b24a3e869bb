using System;
using System.Windows.Forms;

/// <summary>
/// The native helpers the dialogs call: drives, the emulator HDD, running operations and the
/// trophy tables.
/// </summary>
public static class Module
{
	public const int ImagePathSeparatorLength = 1;
	public const int ImageNumberSeparatorLength = 1;

	public static unsafe void EnumerateDrives(DiscContext* context, ref int* driveIds, ComboBox comboDriveList)
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}

	public static unsafe void FillDriveList(DiscContext* context, ref int* driveIds, ComboBox comboDriveList, uint kind)
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}

	public static unsafe void MoveDriveTray(DiscContext* context, int driveId, bool wait, bool load)
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}

	public static unsafe void FreeMemory(void* memory)
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}

	public static unsafe void AbortOperation(NativeSession* session)
	{
		System.Threading.Volatile.Write(ref session->AbortRequested, 1);
	}
}
