/*
 * Shows a fixed-size dialog with the program's name and version; the OK button, also pressed by
 * Enter, closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Help > Version information: the program's name and version.
/// </summary>
public class VersionDialog : AbstractForm
{
	private Label labelName;
	private Label labelVersion;
	private Button buttonOk;

	public VersionDialog()
	{
		this.InitializeComponent();
		// This must come after InitializeComponent, because that is where labelVersion is created.
		this.labelVersion.Text = "Version " + AppVersion.GetVersion();
	}

	private void InitializeComponent()
	{
		this.labelName = new Label();
		this.labelVersion = new Label();
		this.buttonOk = new Button();
		this.SuspendLayout();
		this.labelName.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
		this.labelName.Location = new Point(16, 16);
		this.labelName.Size = new Size(264, 20);
		this.labelName.Text = "Disc Tool";
		this.labelVersion.Location = new Point(16, 44);
		this.labelVersion.Size = new Size(264, 20);
		this.buttonOk.DialogResult = DialogResult.OK;
		this.buttonOk.FlatStyle = FlatStyle.System;
		this.buttonOk.Location = new Point(110, 76);
		this.buttonOk.Size = new Size(75, 23);
		this.buttonOk.Text = "OK";
		this.AcceptButton = this.buttonOk;
		this.AutoScaleBaseSize = new Size(5, 12);
		this.ClientSize = new Size(296, 112);
		this.Controls.Add(this.labelName);
		this.Controls.Add(this.labelVersion);
		this.Controls.Add(this.buttonOk);
		this.Font = new Font("Tahoma", 8.25f);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "VersionDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Version Information";
		this.ResumeLayout(false);
	}
}
