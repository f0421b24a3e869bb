using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private void ApplyFirstFilter()
	{
		throw new NotImplementedException("Build Disc Image: checks, output dialog, progress, image writer");
	}

	private void RefreshActiveTab()
	{
		throw new NotImplementedException("Build Disc Image: checks, output dialog, progress, image writer");
	}
}
