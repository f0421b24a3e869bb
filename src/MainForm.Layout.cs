using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	/// <summary>
	/// The Layout tab: every file in LSN order (File Name, Start LSN, End LSN, Length, Original
	/// Path) as the Show Plain/Encrypted File boxes let through; with "Split per layer" the Layer 1
	/// files go to the right box. The split-view sub-lists show the same files.
	/// </summary>
	private void RefreshLayoutView()
	{
		this.project.Allocate();
		bool split = this.checkLayoutSplitLayer.Checked;
		ListView[] lists = new ListView[] { this.topList, this.topSubList, this.bottomList, this.bottomSubList };
		foreach (ListView listView in lists)
		{
			listView.BeginUpdate();
			listView.Items.Clear();
		}
		List<DiscEntry> layout = new List<DiscEntry>();
		foreach (DiscEntry file in this.project.Layout)
		{
			int index = layout.Count;
			while (index > 0 && layout[index - 1].StartLsn > file.StartLsn)
			{
				index--;
			}
			layout.Insert(index, file);
		}
		foreach (DiscEntry file in layout)
		{
			if (!(file.Encrypted ? this.checkShowEncryptFile.Checked : this.checkShowPlainFile.Checked))
			{
				continue;
			}
			int num = (split && this.project.LayerOf(file) == 1) ? 2 : 0;
			lists[num].Items.Add(this.LayoutItem(file));
			lists[num + 1].Items.Add(this.LayoutItem(file));
		}
		foreach (ListView listView in lists)
		{
			listView.EndUpdate();
		}
	}

	private ListViewItem LayoutItem(DiscEntry file)
	{
		ListViewItem item = new ListViewItem(new string[] { file.DiscPath, file.StartLsn.ToString(), file.EndLsn.ToString(), file.Length.ToString(), file.HostPath }, 0);
		item.Tag = file;
		if (this.project.PastCapacity(file))
		{
			item.ForeColor = Color.Red;
		}
		return item;
	}

	private void RefreshList()
	{
		this.RefreshCurrentView();
	}

	private void OnSplitLayerCheckChanged(object sender, EventArgs e)
	{
		this.panelLayoutRight.Visible = this.checkLayoutSplitLayer.Checked;
		this.gboxLayoutLeft.Text = this.checkLayoutSplitLayer.Checked ? "Files in Layer0" : "Files in Layer0 and Layer1";
		this.RefreshCurrentView();
	}

	/// <summary>
	/// Moves the dragged files (the payload is the source list's selection) in the layout order to
	/// the place of the row focused while dragging over the target list; into an empty list they go
	/// last. The allocator then gives the new LSNs.
	/// </summary>
	private void OnLayoutListDragDrop(object sender, DragEventArgs e)
	{
		ListView target = (ListView)sender;
		object payload = e.Data.GetData(typeof(ListView.SelectedIndexCollection));
		List<DiscEntry> moved = new List<DiscEntry>();
		foreach (ListView listView in new ListView[] { this.topList, this.topSubList, this.bottomList, this.bottomSubList })
		{
			if (listView.SelectedIndices == payload)
			{
				foreach (ListViewItem item in listView.SelectedItems)
				{
					moved.Add((DiscEntry)item.Tag);
				}
			}
		}
		DiscEntry place = (target.FocusedItem == null) ? null : (DiscEntry)target.FocusedItem.Tag;
		if (moved.Count == 0 || moved.Contains(place))
		{
			return;
		}
		List<DiscEntry> layout = this.project.Layout;
		bool down = place != null && layout.IndexOf(moved[0]) < layout.IndexOf(place);
		layout.RemoveAll(moved.Contains);
		layout.InsertRange((place == null) ? layout.Count : layout.IndexOf(place) + (down ? 1 : 0), moved);
		this.ApplyChange();
		foreach (ListViewItem item in target.Items)
		{
			item.Selected = moved.Contains((DiscEntry)item.Tag);
		}
	}
}
