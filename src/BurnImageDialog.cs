/*
 * A fixed-size modal dialog that collects an image file, a target drive and the verify choice,
 * which the caller reads through ImagePath, Drive and Verify once it closes with OK. The
 * constructor fills the drive combo and the native driveIds array together, and Dispose frees that
 * array. Burn stays disabled until both a file and a drive are chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Burn Image to Recordable Disc: the image file to burn, the drive and the verify option.
/// </summary>
public class BurnImageDialog : AbstractForm
{
	private Label labelImage;
	private TextBox tboxImage;
	private Button buttonSelect;
	private Label labelDrive;
	private ComboBox comboDrive;
	private Label labelMedia;
	private CheckBox checkVerify;
	private Button buttonBurn;
	private Button buttonCancel;
	private unsafe int* driveIds;

	public unsafe BurnImageDialog()
	{
		this.InitializeComponent();
		Module.EnumerateDrives(null, ref this.driveIds, this.comboDrive);
	}

	public string ImagePath
	{
		get { return this.tboxImage.Text; }
	}

	public unsafe OpticalDrive Drive
	{
		// The combo's selected index is used directly as the index into driveIds, so the combo
		// items and the array must stay in the same order.
		get { return OpticalDrive.Get(this.driveIds[this.comboDrive.SelectedIndex]); }
	}

	public bool Verify
	{
		get { return this.checkVerify.Checked; }
	}

	protected override unsafe void Dispose(bool disposing)
	{
		Module.FreeMemory(this.driveIds);
		this.driveIds = null;
		base.Dispose(disposing);
	}

	private void OnSelectClick(object sender, EventArgs e)
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.Filter = "Disc Image File (*.iso)|*.iso|All Files (*.*)|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				this.tboxImage.Text = dialog.FileName;
			}
		}
	}

	private void OnInputChanged(object sender, EventArgs e)
	{
		this.labelMedia.Text = (this.comboDrive.SelectedIndex >= 0) ? this.Drive.DescribeMedium() : "";
		this.buttonBurn.Enabled = this.tboxImage.Text.Length > 0 && this.comboDrive.SelectedIndex >= 0;
	}

	private void InitializeComponent()
	{
		this.labelImage = new Label();
		this.tboxImage = new TextBox();
		this.buttonSelect = new Button();
		this.labelDrive = new Label();
		this.comboDrive = new ComboBox();
		this.labelMedia = new Label();
		this.checkVerify = new CheckBox();
		this.buttonBurn = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();
		this.labelImage.Location = new Point(12, 16);
		this.labelImage.Size = new Size(100, 20);
		this.labelImage.Text = "Image File :";
		this.tboxImage.Location = new Point(112, 12);
		this.tboxImage.ReadOnly = true;
		this.tboxImage.Size = new Size(300, 20);
		this.tboxImage.TextChanged += new EventHandler(this.OnInputChanged);
		this.buttonSelect.FlatStyle = FlatStyle.System;
		this.buttonSelect.Location = new Point(420, 11);
		this.buttonSelect.Size = new Size(80, 24);
		this.buttonSelect.Text = "Select ...";
		this.buttonSelect.Click += new EventHandler(this.OnSelectClick);
		this.labelDrive.Location = new Point(12, 48);
		this.labelDrive.Size = new Size(100, 20);
		this.labelDrive.Text = "Drive :";
		this.comboDrive.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboDrive.Location = new Point(112, 44);
		this.comboDrive.Size = new Size(300, 21);
		this.comboDrive.SelectedIndexChanged += new EventHandler(this.OnInputChanged);
		this.labelMedia.Location = new Point(112, 72);
		this.labelMedia.Size = new Size(300, 20);
		this.checkVerify.Checked = true;
		this.checkVerify.Location = new Point(12, 100);
		this.checkVerify.Size = new Size(400, 20);
		this.checkVerify.Text = "Verify after Burn";
		this.buttonBurn.DialogResult = DialogResult.OK;
		this.buttonBurn.Enabled = false;
		this.buttonBurn.FlatStyle = FlatStyle.System;
		this.buttonBurn.Location = new Point(332, 132);
		this.buttonBurn.Size = new Size(80, 24);
		this.buttonBurn.Text = "Burn";
		this.buttonCancel.DialogResult = DialogResult.Cancel;
		this.buttonCancel.FlatStyle = FlatStyle.System;
		this.buttonCancel.Location = new Point(420, 132);
		this.buttonCancel.Size = new Size(80, 24);
		this.buttonCancel.Text = "Cancel";
		this.CancelButton = this.buttonCancel;
		this.AutoScaleBaseSize = new Size(5, 12);
		this.ClientSize = new Size(512, 168);
		this.Controls.Add(this.labelImage);
		this.Controls.Add(this.tboxImage);
		this.Controls.Add(this.buttonSelect);
		this.Controls.Add(this.labelDrive);
		this.Controls.Add(this.comboDrive);
		this.Controls.Add(this.labelMedia);
		this.Controls.Add(this.checkVerify);
		this.Controls.Add(this.buttonBurn);
		this.Controls.Add(this.buttonCancel);
		this.Font = new Font("Tahoma", 8.25f);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "BurnImageDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Burn Image to Recordable Disc";
		this.ResumeLayout(false);
	}
}
