using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private void RefreshPageList(bool rebuild, bool expand)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void ShowNode(TreeNode node, string[] select)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private TreeNode FindTreeNode(ListViewItem item)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OpenSelectedItem()
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnAfterLabelEdit(object sender, LabelEditEventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnListContextMenuPopup(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnNewDirectoryClick(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnEncryptionMenuClick(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnAddressLockMenuClick(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnMoveSectorClick(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnReserveSizeClick(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnExportFileClick(object sender, EventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnDirListDragDrop(object sender, DragEventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}

	private void OnNavTreeDragDrop(object sender, DragEventArgs e)
	{
		throw new NotImplementedException("Directory tab: the disc's files and their layout");
	}
}
