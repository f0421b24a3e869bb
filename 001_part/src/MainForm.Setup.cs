using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private void ShowDetails()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void RefreshPanel()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void Export()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void Import()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void CloseAll()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void SelectTreeItem(int index)
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void ResetAll()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void RemovePage(int index)
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void MoveUp()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void MoveDown()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void CopySelection()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}

	private void PasteSelection()
	{
		throw new NotImplementedException("System file editor and the Setup commands");
	}
}
