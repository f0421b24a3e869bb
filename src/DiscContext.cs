using System.Runtime.InteropServices;

// The drive/emulator context a dialog opens; allocated with Marshal.AllocHGlobal, freed in Cleanup /
// FreeNativeResources.
[StructLayout(LayoutKind.Sequential)]
public struct DiscContext
{
}
