using System;
using System.Runtime.InteropServices;

// A buffer handed to a running operation.
[StructLayout(LayoutKind.Sequential)]
public struct NativeBuffer
{
	public IntPtr Data;
	public int Length;
}
