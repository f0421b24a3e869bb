using System;
using System.Runtime.InteropServices;

// The drive/emulator context a dialog opens; allocated with Module.CreateContext and freed in Cleanup.
[StructLayout(LayoutKind.Sequential)]
public struct DiscContext
{
	public int DriveCount;
	public int SelectedDrive;
}
