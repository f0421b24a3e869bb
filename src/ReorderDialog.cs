/*
 * Shows groups and trophies as one flat list of rows, each group row followed by its trophies.
 * rows mirrors listItems line for line. MoveSelected swaps two entries in both, and GetTrophies
 * rebuilds the per-group lists by splitting rows at each group row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Reorder/Regroup Trophies: the groups in order, each followed by its trophies. Move up and
/// Move down shift the selected trophy; past its group's line it goes to the neighbouring group.
/// </summary>
public class ReorderDialog : AbstractForm
{
	private ListBox listItems;
	private Button buttonUp;
	private Button buttonDown;
	private Button buttonOK;
	private Button buttonCancel;
	/// <summary>
	/// Segment rows and Option rows in display order; index i here is line i of listItems.
	/// </summary>
	private List<RecordBase> rows = new List<RecordBase>();

	public ReorderDialog(List<Segment> groups, List<List<Option>> trophies)
	{
		this.InitializeComponent();
		for (int group = 0; group < groups.Count; group++)
		{
			this.rows.Add(groups[group]);
			// trophies needs one list per group, in the same order as groups.
			this.rows.AddRange(trophies[group].ToArray());
		}
		foreach (RecordBase record in this.rows)
		{
			this.listItems.Items.Add(this.GetLabel(record));
		}
		this.UpdateButtons();
	}

	/// <summary>
	/// The trophies of each group in their new order.
	/// </summary>
	public List<List<Option>> GetTrophies()
	{
		List<List<Option>> trophies = new List<List<Option>>();
		foreach (RecordBase record in this.rows)
		{
			if (record is Segment)
			{
				trophies.Add(new List<Option>());
			}
			else
			{
				// Row 0 is a group, and UpdateButtons never lets a trophy reach it, so a current
				// list always exists.
				trophies[trophies.Count - 1].Add((Option)record);
			}
		}
		return trophies;
	}

	private string GetLabel(RecordBase record)
	{
		return (record is Segment) ? "[" + record.Name + "]" : "      " + record.Name;
	}

	/// <summary>
	/// Swaps the selected trophy with the line before (-1) or after (+1) it.
	/// </summary>
	private void MoveSelected(int step)
	{
		int index = this.listItems.SelectedIndex;
		int other = index + step;
		RecordBase record = this.rows[index];
		// Swapping with a group row carries the trophy across the boundary: with [G0, T1, G1, T2],
		// moving T1 down gives [G0, G1, T1, T2], and T1 is now the first trophy of G1.
		this.rows[index] = this.rows[other];
		this.rows[other] = record;
		this.listItems.Items[index] = this.GetLabel(this.rows[index]);
		this.listItems.Items[other] = this.GetLabel(this.rows[other]);
		// Setting SelectedIndex raises SelectedIndexChanged, which recomputes the buttons for the
		// new position.
		this.listItems.SelectedIndex = other;
	}

	private void UpdateButtons()
	{
		int index = this.listItems.SelectedIndex;
		bool trophy = index >= 0 && this.rows[index] is Option;
		// Up needs index above 1, because row 0 is the first group and row 1 cannot move before
		// it; group rows themselves never move.
		this.buttonUp.Enabled = trophy && index > 1;
		this.buttonDown.Enabled = trophy && index < this.rows.Count - 1;
	}

	private void buttonUp_Click(object sender, EventArgs e)
	{
		this.MoveSelected(-1);
	}

	private void buttonDown_Click(object sender, EventArgs e)
	{
		this.MoveSelected(1);
	}

	private void listItems_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.UpdateButtons();
	}

	private void InitializeComponent()
	{
		this.listItems = new ListBox();
		this.buttonUp = new Button();
		this.buttonDown = new Button();
		this.buttonOK = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();
		this.listItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.listItems.IntegralHeight = false;
		this.listItems.Location = new Point(8, 8);
		this.listItems.Name = "listItems";
		this.listItems.Size = new Size(296, 296);
		this.listItems.TabIndex = 0;
		this.listItems.SelectedIndexChanged += new EventHandler(this.listItems_SelectedIndexChanged);
		this.buttonUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.buttonUp.FlatStyle = FlatStyle.System;
		this.buttonUp.Location = new Point(312, 8);
		this.buttonUp.Name = "buttonUp";
		this.buttonUp.Size = new Size(88, 24);
		this.buttonUp.TabIndex = 1;
		this.buttonUp.Text = "Move up";
		this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
		this.buttonDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.buttonDown.FlatStyle = FlatStyle.System;
		this.buttonDown.Location = new Point(312, 40);
		this.buttonDown.Name = "buttonDown";
		this.buttonDown.Size = new Size(88, 24);
		this.buttonDown.TabIndex = 2;
		this.buttonDown.Text = "Move down";
		this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
		this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.buttonOK.DialogResult = DialogResult.OK;
		this.buttonOK.FlatStyle = FlatStyle.System;
		this.buttonOK.Location = new Point(312, 248);
		this.buttonOK.Name = "buttonOK";
		this.buttonOK.Size = new Size(88, 24);
		this.buttonOK.TabIndex = 3;
		this.buttonOK.Text = "OK";
		this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.buttonCancel.DialogResult = DialogResult.Cancel;
		this.buttonCancel.FlatStyle = FlatStyle.System;
		this.buttonCancel.Location = new Point(312, 280);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new Size(88, 24);
		this.buttonCancel.TabIndex = 4;
		this.buttonCancel.Text = "Cancel";
		this.AcceptButton = this.buttonOK;
		this.AutoScaleBaseSize = new Size(6, 16);
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new Size(408, 312);
		this.Controls.Add(this.listItems);
		this.Controls.Add(this.buttonUp);
		this.Controls.Add(this.buttonDown);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.buttonCancel);
		this.Font = new Font("Tahoma", 9.75f);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ReorderDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Reorder/Regroup Trophies";
		this.ResumeLayout(false);
	}
}
