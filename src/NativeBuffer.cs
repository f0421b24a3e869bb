using System.Runtime.InteropServices;

// A buffer handed to a running operation.
[StructLayout(LayoutKind.Sequential)]
public struct NativeBuffer
{
}
