using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private void RefreshTopLists()
	{
		throw new NotImplementedException("Layout tab");
	}

	private void RefreshList()
	{
		throw new NotImplementedException("Layout tab");
	}

	private void OnSplitLayerCheckChanged(object sender, EventArgs e)
	{
		throw new NotImplementedException("Layout tab");
	}

	private void OnLayoutListDragDrop(object sender, DragEventArgs e)
	{
		throw new NotImplementedException("Layout tab");
	}
}
