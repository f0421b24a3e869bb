using System.Runtime.InteropServices;

// The state of one running operation that ProgressDialog follows.
[StructLayout(LayoutKind.Sequential)]
public struct NativeSession
{
	public int AbortRequested;
}
