/*
 * Shows the emulator HDD as a tree with one child node per slot, labelled with its memo or
 * "(empty)" and a default mark, and lets the user erase a used slot or make it the default. Each
 * change goes through EmulatorHdd and then Rescan, which rebuilds the tree, restores the selection
 * by node name and recomputes which buttons are enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// BD Emulator HDD Utility: the emulator HDD's image slots, their memos and the default mark.
/// </summary>
public class HddUtilDialog : AbstractForm
{
	private TreeView treeSlots;
	private Button buttonErase;
	private Button buttonDefault;
	private Button buttonRescan;
	private Button buttonClose;

	/// <summary>
	/// mode: 0 from the main window, 1 from the Build dialog; both offer the same.
	/// </summary>
	public HddUtilDialog(uint mode)
	{
		// The controls must exist before Rescan reads the tree and sets the buttons.
		this.InitializeComponent();
		this.Rescan();
	}

	/// <summary>
	/// Fills the tree with the HDD (node Name "<hdd>", image rootImage) and its slots (node Name
	/// "ImageNN", Tag the slot number, image slotImage), each with its memo and the default mark.
	/// </summary>
	public static unsafe void FillImageTree(DiscContext* context, TreeView tree, int rootImage, int slotImage)
	{
		// BeginUpdate and EndUpdate hold off redrawing while every node is rebuilt.
		tree.BeginUpdate();
		tree.Nodes.Clear();
		TreeNode root = new TreeNode(EmulatorHdd.Name + " (" + EmulatorHdd.Folder + ")", rootImage, rootImage);
		root.Name = EmulatorHdd.Name;
		int defaultSlot = EmulatorHdd.GetDefault();
		for (int slot = 0; slot < EmulatorHdd.SlotCount; slot++)
		{
			// Example: a used slot shows its name, two spaces and its memo in quotes, while an
			// unused slot shows its name followed by "  (empty)".
			string text = EmulatorHdd.SlotName(slot) + (EmulatorHdd.IsUsed(slot) ? "  \"" + EmulatorHdd.ReadMemo(slot) + "\"" : "  (empty)");
			TreeNode node = new TreeNode(text + (slot == defaultSlot ? "  [default]" : ""), slotImage, slotImage);
			node.Name = EmulatorHdd.SlotName(slot);
			node.Tag = slot;
			root.Nodes.Add(node);
		}
		tree.Nodes.Add(root);
		root.Expand();
		tree.EndUpdate();
	}

	private unsafe void Rescan()
	{
		string selected = (this.treeSlots.SelectedNode != null) ? this.treeSlots.SelectedNode.Name : null;
		FillImageTree(null, this.treeSlots, 0, 1);
		if (selected != null)
		{
			// Find searches the whole tree by node Name, which FillImageTree sets to the HDD name
			// or the slot name.
			this.treeSlots.SelectedNode = this.treeSlots.Nodes.Find(selected, true)[0];
		}
		// Called directly to refresh the buttons after the tree is rebuilt; the handler does not
		// read its event argument.
		this.OnTreeAfterSelect(this, null);
	}

	private int SelectedSlot()
	{
		TreeNode node = this.treeSlots.SelectedNode;
		// The root node has no Tag, so selecting it gives -1 and disables both buttons.
		return (node != null && node.Tag != null) ? (int)node.Tag : -1;
	}

	private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
	{
		int slot = this.SelectedSlot();
		this.buttonErase.Enabled = slot >= 0 && EmulatorHdd.IsUsed(slot);
		// Set as Default is offered only for a used slot that is not already the default.
		this.buttonDefault.Enabled = this.buttonErase.Enabled && slot != EmulatorHdd.GetDefault();
	}

	private void OnEraseClick(object sender, EventArgs e)
	{
		int slot = this.SelectedSlot();
		if (MessageBox.Show(this, "Erase " + EmulatorHdd.SlotName(slot) + " on the BD Emulator HDD?", "Erase Image", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			this.EraseSlot(slot);
		}
	}

	private void EraseSlot(int slot)
	{
		EmulatorHdd.Erase(slot);
		this.Rescan();
	}

	private void OnDefaultClick(object sender, EventArgs e)
	{
		EmulatorHdd.SetDefault(this.SelectedSlot());
		this.Rescan();
	}

	private void OnRescanClick(object sender, EventArgs e)
	{
		this.Rescan();
	}

	private void InitializeComponent()
	{
		this.treeSlots = new TreeView();
		this.buttonErase = new Button();
		this.buttonDefault = new Button();
		this.buttonRescan = new Button();
		this.buttonClose = new Button();
		this.SuspendLayout();
		this.treeSlots.HideSelection = false;
		this.treeSlots.Location = new Point(12, 12);
		this.treeSlots.Size = new Size(400, 340);
		this.treeSlots.AfterSelect += new TreeViewEventHandler(this.OnTreeAfterSelect);
		this.buttonErase.FlatStyle = FlatStyle.System;
		this.buttonErase.Location = new Point(424, 12);
		this.buttonErase.Size = new Size(120, 24);
		this.buttonErase.Text = "Erase Image ...";
		this.buttonErase.Click += new EventHandler(this.OnEraseClick);
		this.buttonDefault.FlatStyle = FlatStyle.System;
		this.buttonDefault.Location = new Point(424, 44);
		this.buttonDefault.Size = new Size(120, 24);
		this.buttonDefault.Text = "Set as Default";
		this.buttonDefault.Click += new EventHandler(this.OnDefaultClick);
		this.buttonRescan.FlatStyle = FlatStyle.System;
		this.buttonRescan.Location = new Point(424, 76);
		this.buttonRescan.Size = new Size(120, 24);
		this.buttonRescan.Text = "Rescan";
		this.buttonRescan.Click += new EventHandler(this.OnRescanClick);
		this.buttonClose.DialogResult = DialogResult.Cancel;
		this.buttonClose.FlatStyle = FlatStyle.System;
		this.buttonClose.Location = new Point(424, 328);
		this.buttonClose.Size = new Size(120, 24);
		this.buttonClose.Text = "Close";
		this.CancelButton = this.buttonClose;
		this.AutoScaleBaseSize = new Size(5, 12);
		this.ClientSize = new Size(556, 364);
		this.Controls.Add(this.treeSlots);
		this.Controls.Add(this.buttonErase);
		this.Controls.Add(this.buttonDefault);
		this.Controls.Add(this.buttonRescan);
		this.Controls.Add(this.buttonClose);
		this.Font = new Font("Tahoma", 8.25f);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "HddUtilDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "BD Emulator HDD Utility";
		this.ResumeLayout(false);
	}
}
