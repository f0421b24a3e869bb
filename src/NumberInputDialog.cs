/*
 * Shows a modal form with a prompt and a text box. It returns the typed number only once it parses
 * as a long that is not below the minimum; Ask builds, shows and disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for one whole number with a lower bound: the new start LSN of "Move Sector..." and the
/// size of "Reserve File size...".
/// </summary>
public class NumberInputDialog : AbstractForm
{
	private Label labelPrompt;
	private TextBox tboxValue;
	private Button buttonOk;
	private Button buttonCancel;
	private long minimum;
	/// <summary>
	/// Filled by the parse in OnOkClick; Ask reads it only when the dialog ended with OK.
	/// </summary>
	private long value;

	public NumberInputDialog(string caption, string prompt, long value, long minimum)
	{
		this.InitializeComponent();
		this.Text = caption;
		this.labelPrompt.Text = prompt;
		this.tboxValue.Text = value.ToString();
		this.minimum = minimum;
	}

	/// <summary>
	/// Shows the dialog; true with the number when OK was pressed.
	/// </summary>
	public static bool Ask(IWin32Window owner, string caption, string prompt, long value, long minimum, out long result)
	{
		NumberInputDialog dialog = new NumberInputDialog(caption, prompt, value, minimum);
		bool ok = dialog.ShowDialog(owner) == DialogResult.OK;
		// On Cancel the caller gets back its own starting value.
		result = ok ? dialog.value : value;
		dialog.Dispose();
		return ok;
	}

	private void OnOkClick(object sender, EventArgs e)
	{
		if (!long.TryParse(this.tboxValue.Text.Trim(), out this.value) || this.value < this.minimum)
		{
			this.ShowError(this.Text, "Enter a whole number from " + this.minimum + ".");
			return;
		}
		// The OK button has no DialogResult of its own, so the form closes only here, after the
		// check passes; a bad entry leaves it open.
		this.DialogResult = DialogResult.OK;
	}

	private void InitializeComponent()
	{
		this.labelPrompt = new Label();
		this.tboxValue = new TextBox();
		this.buttonOk = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();
		this.labelPrompt.Location = new Point(12, 12);
		this.labelPrompt.Size = new Size(272, 18);
		this.tboxValue.Location = new Point(12, 34);
		this.tboxValue.Size = new Size(272, 20);
		this.buttonOk.FlatStyle = FlatStyle.System;
		this.buttonOk.Location = new Point(128, 66);
		this.buttonOk.Size = new Size(75, 23);
		this.buttonOk.Text = "OK";
		this.buttonOk.Click += new EventHandler(this.OnOkClick);
		this.buttonCancel.DialogResult = DialogResult.Cancel;
		this.buttonCancel.FlatStyle = FlatStyle.System;
		this.buttonCancel.Location = new Point(209, 66);
		this.buttonCancel.Size = new Size(75, 23);
		this.buttonCancel.Text = "Cancel";
		this.AcceptButton = this.buttonOk;
		this.CancelButton = this.buttonCancel;
		this.AutoScaleBaseSize = new Size(5, 12);
		this.ClientSize = new Size(296, 100);
		this.Controls.Add(this.labelPrompt);
		this.Controls.Add(this.tboxValue);
		this.Controls.Add(this.buttonOk);
		this.Controls.Add(this.buttonCancel);
		this.Font = new Font("Tahoma", 8.25f);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "NumberInputDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.ResumeLayout(false);
	}
}
