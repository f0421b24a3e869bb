using System;
using System.Drawing;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	/// <summary>
	/// Setup Game ...
	/// </summary>
	private void SetupGame()
	{
		this.EditSetup("game", "Setup Game");
	}

	/// <summary>
	/// Setup Game (C00) ...
	/// </summary>
	private void SetupGameC00()
	{
		this.EditSetup("c00", "Setup Game (C00)");
	}

	/// <summary>
	/// Setup Patch Param ...
	/// </summary>
	private void SetupPatchParam()
	{
		this.EditSetup("patch", "Setup Patch Param");
	}

	/// <summary>
	/// Setup Patch Files ...
	/// </summary>
	private void SetupPatchFiles()
	{
		this.EditSetup("patchfiles", "Setup Patch Files");
	}

	/// <summary>
	/// Setup Package Root ...
	/// </summary>
	private void SetupPackageRoot()
	{
		this.EditSetup("pkgroot", "Setup Package Root");
	}

	/// <summary>
	/// Setup Package index+1 ...
	/// </summary>
	private void SetupPackage(int index)
	{
		this.EditSetup("pkg" + (index + 1), "Setup Package " + (index + 1));
	}

	/// <summary>
	/// Setup Video Root ...
	/// </summary>
	private void SetupVideoRoot()
	{
		this.EditSetup("videoroot", "Setup Video Root");
	}

	/// <summary>
	/// Setup Video Item index+1 ...
	/// </summary>
	private void SetupVideoItem(int index)
	{
		this.EditSetup("video" + (index + 1), "Setup Video Item " + (index + 1));
	}

	/// <summary>
	/// Setup Theme Root ...
	/// </summary>
	private void SetupThemeRoot()
	{
		this.EditSetup("themeroot", "Setup Theme Root");
	}

	/// <summary>
	/// Setup Theme Items ...
	/// </summary>
	private void SetupThemeItems()
	{
		this.EditSetup("themeitems", "Setup Theme Items");
	}

	/// <summary>
	/// Setup Content Root ...
	/// </summary>
	private void SetupContentRoot()
	{
		this.EditSetup("contentroot", "Setup Content Root");
	}

	/// <summary>
	/// Setup Content Items ...: the menu of the content items, at its button.
	/// </summary>
	private void SetupContentItems()
	{
		Button button = this.buttonSetupExtraNewItem;
		this.extraMenu.Show(button, new Point(button.Width / 2, button.Height / 2));
	}

	private void OnExtraMenuPopup(object sender, EventArgs e)
	{
		this.FillItemMenu(this.extraMenu.MenuItems, "Content Item", this.project.ContentCount, new EventHandler(this.OnSetupContentItemClick));
	}

	private void OnSetupContentItemClick(object sender, EventArgs e)
	{
		int index = ((MenuItem)sender).Index;
		this.EditSetup("content" + (index + 1), "Setup Content Item " + (index + 1));
	}

	/// <summary>
	/// Opens the system file editor on one content setup; its OK stores the setup.
	/// </summary>
	private void EditSetup(string kind, string caption)
	{
		using (SystemFileDialog dialog = this.CreateSetupDialog(kind, caption))
		{
			dialog.ShowDialog(this);
		}
	}

	private SystemFileDialog CreateSetupDialog(string kind, string caption)
	{
		SystemFileDialog dialog = new SystemFileDialog(kind, caption, this.project.GetSetup(kind));
		dialog.Stored += new EventHandler(this.OnSetupStored);
		return dialog;
	}

	private void OnSetupStored(object sender, EventArgs e)
	{
		SystemFileDialog dialog = (SystemFileDialog)sender;
		this.project.Setups[dialog.Kind] = dialog.Setup;
		this.MarkDirty();
	}
}
