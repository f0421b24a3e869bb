using System;
using System.Windows.Forms;

/// <summary>
/// BD Emulator HDD Utility: the emulator HDD's image slots, their memos and the default mark.
/// </summary>
public class HddUtilDialog : AbstractForm
{
	public HddUtilDialog(uint mode)
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}

	public static unsafe void FillImageTree(DiscContext* context, TreeView tree, int first, int kind)
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}
}
