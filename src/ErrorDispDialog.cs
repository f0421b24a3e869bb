/*
 * Shows a set of messages as one read-only multiline text with a warning or error icon. The
 * constructor fills the text, the icon, the OK button's enabled state and the tip line only after
 * InitializeComponent has created the controls.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

/// <summary>
/// Lists error messages read-only; OK and Cancel close the dialog with the matching DialogResult.
/// </summary>
public class ErrorDispDialog : AbstractForm
{
	private Button buttonOK;

	private Button buttonCancel;

	private Label labelTitle;

	private PictureBox pboxIcon;

	private TextBox tboxErrMsg;

	private Label labelTips;

	private System.ComponentModel.Container components;

	/// <summary>
	/// Lists the messages; where they are only warnings OK goes on, otherwise only Cancel is left.
	/// </summary>
	public ErrorDispDialog(string[] messages, bool warningsOnly)
	{
		// Must come first, because the control fields stay null until this call creates them.
		this.InitializeComponent();
		// Each message gets its own line in the multiline box; an empty array leaves the box
		// empty.
		this.tboxErrMsg.Text = string.Join("\r\n", messages);
		this.pboxIcon.Image = (warningsOnly ? SystemIcons.Warning : SystemIcons.Error).ToBitmap();
		this.buttonOK.Enabled = warningsOnly;
		// The tip label starts hidden with placeholder text and is only shown once this text is
		// set.
		this.labelTips.Text = warningsOnly ? "OK goes on despite the warnings; Cancel stops." : "Correct the errors and try again.";
		this.labelTips.Visible = true;
	}

	protected override void Dispose(bool disposing)
	{
		// Managed parts are released only on an explicit dispose, not from a finalizer.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ResourceManager resources = new ResourceManager(typeof(ErrorDispDialog));
		buttonOK = new System.Windows.Forms.Button();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.labelTitle = new System.Windows.Forms.Label();
		this.pboxIcon = new System.Windows.Forms.PictureBox();
		this.tboxErrMsg = new System.Windows.Forms.TextBox();
		this.labelTips = new System.Windows.Forms.Label();
		base.SuspendLayout();
		buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(456, 272);
		buttonOK.Name = "buttonOK";
		buttonOK.Size = new System.Drawing.Size(76, 24);
		buttonOK.TabIndex = 0;
		buttonOK.Text = "OK";
		this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonCancel.Location = new System.Drawing.Point(544, 272);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(76, 24);
		this.buttonCancel.TabIndex = 1;
		this.buttonCancel.Text = "Cancel";
		this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.labelTitle.Location = new System.Drawing.Point(68, 12);
		this.labelTitle.Name = "labelTitle";
		this.labelTitle.Size = new System.Drawing.Size(552, 32);
		this.labelTitle.TabIndex = 2;
		this.labelTitle.Text = "Overview of error messages";
		this.pboxIcon.Location = new System.Drawing.Point(12, 12);
		this.pboxIcon.Name = "pboxIcon";
		this.pboxIcon.Size = new System.Drawing.Size(32, 32);
		this.pboxIcon.TabIndex = 3;
		this.pboxIcon.TabStop = false;
		this.tboxErrMsg.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.tboxErrMsg.Location = new System.Drawing.Point(8, 56);
		this.tboxErrMsg.Multiline = true;
		this.tboxErrMsg.Name = "tboxErrMsg";
		this.tboxErrMsg.ReadOnly = true;
		this.tboxErrMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.tboxErrMsg.Size = new System.Drawing.Size(612, 196);
		this.tboxErrMsg.TabIndex = 4;
		this.tboxErrMsg.Text = "";
		this.labelTips.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.labelTips.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.labelTips.Location = new System.Drawing.Point(12, 260);
		this.labelTips.Name = "labelTips";
		this.labelTips.Size = new System.Drawing.Size(436, 40);
		this.labelTips.TabIndex = 5;
		this.labelTips.Text = "Tips";
		this.labelTips.Visible = false;
		base.AcceptButton = buttonOK;
		this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
		base.CancelButton = this.buttonCancel;
		base.ClientSize = new System.Drawing.Size(632, 306);
		base.Controls.Add(this.labelTips);
		base.Controls.Add(this.tboxErrMsg);
		base.Controls.Add(this.pboxIcon);
		base.Controls.Add(this.labelTitle);
		base.Controls.Add(this.buttonCancel);
		base.Controls.Add(buttonOK);
		this.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.Icon = (Icon) resources.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.MinimumSize = new System.Drawing.Size(640, 340);
		base.Name = "ErrorDispDialog";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Generator Dialog";
		base.ResumeLayout(false);
	}
}
