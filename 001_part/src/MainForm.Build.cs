using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private DiscOperation lastOperation;

	private void ApplyFirstFilter()
	{
		throw new NotImplementedException("Build Disc Image: checks, output dialog, progress, image writer");
	}

	/// <summary>
	/// Show Log ...: the last operation's log in the progress window.
	/// </summary>
	private void RefreshActiveTab()
	{
		if (this.lastOperation == null)
		{
			this.ShowInformation("Show Log", "No operation has run yet.");
			return;
		}
		using (ProgressDialog dialog = new ProgressDialog(this.lastOperation))
		{
			dialog.ShowDialog(this);
		}
	}

	/// <summary>
	/// Starts an operation, follows it in the progress window and keeps it for Show Log.
	/// </summary>
	private bool RunOperation(DiscOperation operation)
	{
		this.lastOperation = operation;
		operation.Start();
		using (ProgressDialog dialog = new ProgressDialog(operation))
		{
			dialog.ShowDialog(this);
		}
		return operation.Succeeded;
	}
}
