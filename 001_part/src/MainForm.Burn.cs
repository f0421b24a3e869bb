using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private void ApplySecondFilter()
	{
		throw new NotImplementedException("Drives, burning and the BD emulator HDD");
	}
}
