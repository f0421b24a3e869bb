/*
 * Edits one content setup: the system file parameters through many controls, a list of content
 * files and one extra package file. The constructor reads or creates a SystemFile, and ShowFile
 * pushes its values into the controls with updating set. It then calls StoreControls, which
 * enables the panels that apply and writes the controls back into the file. Most control handlers
 * call Changed, which repeats StoreControls and marks the setup modified. OK serializes the file,
 * builds a ContentSetup, raises Stored and closes; Cancel and Closing ask before dropping modified
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

public partial class SystemFileDialog : AbstractForm
{
	/// <summary>
	/// The position is the language index and the first two characters are the key suffix.
	/// TitleLangKey and listViewSysParam_ItemActivate both rely on entry n starting with n as two
	/// digits.
	/// </summary>
	private static readonly string[] TitleLanguages = new string[] { "00 Japanese", "01 English", "02 French", "03 Spanish", "04 German", "05 Italian", "06 Dutch", "07 Portuguese", "08 Russian", "09 Korean", "10 Chinese (T)", "11 Chinese (S)", "12 Finnish", "13 Swedish", "14 Danish", "15 Norwegian", "16 Polish" };

	/// <summary>
	/// Each bit pairs by position with the box at the same index in the arrays the constructor
	/// builds.
	/// </summary>
	private static readonly int[] ResolutionBits = new int[] { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20 };
	private static readonly int[] SoundBits = new int[] { 0x001, 0x004, 0x010, 0x100, 0x200 };
	private static readonly int[] AttributeBits = new int[] { 0x02, 0x20, 0x100, 0x200, 0x400, 0x800, 0x1000 };
	/// <summary>
	/// These two bits plus all AttributeBits make AttributeMask: 0x1F22 | 0x01 | 0x04 = 0x1F27.
	/// </summary>
	private const int RemotePlayV1 = 0x01;
	private const int RemotePlayV2 = 0x04;
	/// <summary>
	/// The three bits 0x100, 0x200 and 0x400, which belong to checkYcon1..3 in AttributeBits.
	/// </summary>
	private const int YconBits = 0x700;

	/// <summary>
	/// Every ATTRIBUTE bit a control sets; other bits of a loaded file are kept.
	/// </summary>
	private const int AttributeMask = 0x1F27;

	/// <summary>
	/// The setup kind the dialog edits (game, c00, patch, pkg1, ...).
	/// </summary>
	public readonly string Kind;

	/// <summary>
	/// The edited setup, set by OK before Stored is raised.
	/// </summary>
	public ContentSetup Setup;

	/// <summary>
	/// Raised by buttonOK_Click after Setup is set and before the dialog closes.
	/// </summary>
	public event EventHandler Stored;

	private CheckBox[] resolutionBoxes;
	private CheckBox[] soundBoxes;
	private CheckBox[] attributeBoxes;
	/// <summary>
	/// The file every store writes to; ShowFile sets it, and Changed does nothing while it is null,
	/// as during InitializeComponent.
	/// </summary>
	private SystemFile sysFile;
	/// <summary>
	/// True while code fills controls, so the change events this raises do not store half-filled
	/// values.
	/// </summary>
	private bool updating;
	/// <summary>
	/// Set by user edits, and cleared by OK or by an accepted discard; ConfirmDiscard asks only
	/// while it is set.
	/// </summary>
	private bool modified;
	/// <summary>
	/// Bit n stands for MainForm.RegionNames[n]. It is kept while checkRegion is off, so checking
	/// it again restores the same areas.
	/// </summary>
	private int regionMask;

	/// <summary>
	/// Opens the editor on a setup; a kind with no system file yet starts from a disc game (a
	/// disc game patch for the patch kinds).
	/// </summary>
	public SystemFileDialog(string kind, string caption, ContentSetup setup)
	{
		this.InitializeComponent();
		// OK and Cancel close the dialog themselves, after checking the values or asking: Mono
		// raises Closing as soon as a button sets DialogResult, before its Click handler.
		this.buttonOK.DialogResult = this.buttonCancel.DialogResult = DialogResult.None;
		this.Kind = kind;
		this.Text = caption + " - " + this.Text;
		this.resolutionBoxes = new CheckBox[] { this.check480, this.check576, this.check720, this.check1080, this.check480sq, this.check576sq };
		this.soundBoxes = new CheckBox[] { this.check2ch, this.check51ch, this.check71ch, this.check51chdolby, this.check51chdts };
		this.attributeBoxes = new CheckBox[] { this.checkPspExport, this.checkEnableBgm, this.checkYcon1, this.checkYcon2, this.checkYcon3, this.checkYconCalib, this.check3d };
		this.comboTitleLang.Items.AddRange(TitleLanguages);
		this.picboxPreview.SizeMode = PictureBoxSizeMode.Zoom;
		SystemFile file;
		if (setup != null && setup.SystemFile != null)
		{
			file = SystemFile.Read(setup.SystemFile);
		}
		else
		{
			file = new SystemFile();
			// A patch kind gets "GD" with APP_VER, which ShowFile reads as a disc game with
			// checkCatDiscPatch on.
			file.SetText("CATEGORY", kind.StartsWith("patch") ? "GD" : "DG");
			file.SetText("APP_VER", "01.00");
			file.SetText("VERSION", "01.00");
		}
		// Must follow the array setup above, since ShowFile and StoreControls read the box arrays.
		this.ShowFile(file);
		if (setup != null)
		{
			foreach (ContentFile contentFile in setup.ContentFiles)
			{
				this.AddContentFile(contentFile.Path, contentFile.Name, contentFile.Type);
			}
			this.SetExtraFile(setup.ExtraFile);
		}
		// Puts tboxAppVer into the panel that fits the tab shown first.
		this.tabControlMain_SelectedIndexChanged(null, EventArgs.Empty);
	}

	/// <summary>
	/// Shows a system file in the controls; its category and patch kind follow from its keys.
	/// </summary>
	private void ShowFile(SystemFile file)
	{
		this.updating = true;
		this.sysFile = file;
		string category = file.GetText("CATEGORY");
		bool appVer = file.Contains("APP_VER");
		bool target = file.Contains("TARGET_APP_VER");
		// "DG", or "GD" with APP_VER, gives disc game; "HG" gives HDD game; "GD" without APP_VER
		// gives game data; any other or missing category gives Other.
		RadioButton radio = (category == "DG" || (category == "GD" && appVer)) ? this.radioCatDiscGame : (category == "HG") ? this.radioCatHddGame : (category == "GD") ? this.radioCatGameData : this.radioCatOther;
		radio.Checked = true;
		this.checkCatDiscPatch.Checked = category == "GD" && appVer;
		this.checkCatHddPatch.Checked = category == "HG" && target;
		(target ? this.radioPatchIncr : this.radioPatchBulk).Checked = true;
		// TARGET_APP_VER present also selects the incremental patch radio just above.
		this.tboxTargetAppVer.Text = file.GetText("TARGET_APP_VER") ?? "";
		int attribute = file.GetNumber("ATTRIBUTE", 0);
		// Each update box starts checked when the file already holds a value its group writes, so
		// a loaded patch keeps those keys after StoreControls.
		this.checkUpdatePrm.Checked = file.Contains("RESOLUTION") || file.Contains("SOUND_FORMAT") || (attribute & (RemotePlayV1 | RemotePlayV2)) != 0;
		this.checkUpdatePrm2.Checked = (attribute & 0x20) != 0;
		this.checkUpdateYcon.Checked = (attribute & YconBits) != 0;
		this.checkUpdateYconCalib.Checked = (attribute & 0x800) != 0;
		this.checkUpdate3d.Checked = (attribute & 0x1000) != 0;
		string titleId = file.GetText("TITLE_ID") ?? "";
		// A TITLE_ID is split after four characters: "ABCD12345" becomes "ABCD" and "12345";
		// StoreControls joins the two boxes again.
		this.tboxDiscName1.Text = (titleId.Length > 4) ? titleId.Substring(0, 4) : titleId;
		this.tboxDiscName2.Text = (titleId.Length > 4) ? titleId.Substring(4) : "";
		// The file stores "\n" line breaks and the multiline box needs "\r\n"; StoreControls
		// converts back.
		this.tboxTitle.Text = (file.GetText("TITLE") ?? "").Replace("\n", "\r\n");
		this.tboxVersion.Text = file.GetText("VERSION") ?? "";
		this.tboxAppVer.Text = file.GetText("APP_VER") ?? "";
		int level = file.GetNumber("PARENTAL_LEVEL", 0);
		// A level outside 0..11 selects nothing, and StoreControls then leaves PARENTAL_LEVEL as
		// loaded.
		this.comboParental.SelectedIndex = (level >= 0 && level <= 11) ? level : -1;
		SetBits(this.resolutionBoxes, ResolutionBits, file.GetNumber("RESOLUTION", 0));
		SetBits(this.soundBoxes, SoundBits, file.GetNumber("SOUND_FORMAT", 0));
		SetBits(this.attributeBoxes, AttributeBits, attribute);
		this.checkPremo.Checked = (attribute & (RemotePlayV1 | RemotePlayV2)) != 0;
		(((attribute & RemotePlayV1) != 0) ? this.radioPremoM4v : this.radioPremoAvc).Checked = true;
		this.checkYconUse.Checked = (attribute & YconBits) != 0;
		this.tboxPs3SystemVer.Text = file.GetText("PS3_SYSTEM_VER") ?? "";
		this.checkRegion.Checked = file.Contains("REGION_DENY");
		this.regionMask = file.GetNumber("REGION_DENY", 0);
		this.tboxRegion.Text = this.RegionText();
		// When the index changes, this raises comboTitleLang_SelectedIndexChanged, which loads
		// TITLE_00 into tboxTitleLang.
		this.comboTitleLang.SelectedIndex = 0;
		this.updating = false;
		// Runs once with updating cleared so the enabled states match the file. It also drops keys
		// that disabled panels do not keep, without marking the setup modified.
		this.StoreControls();
	}

	private static void SetBits(CheckBox[] boxes, int[] bits, int value)
	{
		for (int num = 0; num < boxes.Length; num++)
		{
			boxes[num].Checked = (value & bits[num]) != 0;
		}
	}

	/// <summary>
	/// The bits of the checked boxes; a disabled box (a group a patch does not overwrite) adds none.
	/// </summary>
	private static int GetBits(CheckBox[] boxes, int[] bits)
	{
		int value = 0;
		for (int num = 0; num < boxes.Length; num++)
		{
			// Control.Enabled is false when any parent is disabled, so a whole panel turned off
			// for a patch contributes no bits.
			if (boxes[num].Checked && boxes[num].Enabled)
			{
				value |= bits[num];
			}
		}
		return value;
	}

	/// <summary>
	/// Sets which controls apply to the category and patch state, then writes every key the
	/// controls edit into the system file. Keys no control edits are kept as they are.
	/// </summary>
	private void StoreControls()
	{
		// A disc patch exists only under the disc game category; the check box alone does not
		// count.
		bool discPatch = this.radioCatDiscGame.Checked && this.checkCatDiscPatch.Checked;
		bool patch = discPatch || (this.radioCatHddGame.Checked && this.checkCatHddPatch.Checked);
		this.checkCatDiscPatch.Enabled = this.radioCatDiscGame.Checked;
		this.checkCatHddPatch.Enabled = this.radioCatHddGame.Checked;
		this.gboxPatch.Enabled = patch;
		this.panelPatchIncr.Enabled = this.radioPatchIncr.Checked;
		// For a patch, these groups are written only when their update box asks for it; otherwise
		// they are always written.
		this.panelResol.Enabled = this.panelSound.Enabled = this.panelAttrib.Enabled = !patch || this.checkUpdatePrm.Checked;
		this.panelAttrib3.Enabled = !patch || this.checkUpdatePrm2.Checked;
		this.panelYcon.Enabled = !patch || this.checkUpdateYcon.Checked;
		this.panelYconCalib.Enabled = !patch || this.checkUpdateYconCalib.Checked;
		this.panelAttrib5.Enabled = !patch || this.checkUpdate3d.Checked;
		this.tboxAppVer.Enabled = !this.radioCatGameData.Checked;
		this.radioPremoAvc.Enabled = this.radioPremoM4v.Enabled = this.checkPremo.Checked;
		this.checkYcon1.Enabled = this.checkYcon2.Enabled = this.checkYcon3.Enabled = this.checkYconUse.Checked;
		this.buttonSetupRegion.Enabled = this.tboxRegion.Enabled = this.checkRegion.Checked;
		// With Other selected, CATEGORY, BOOTABLE and APP_VER stay as loaded.
		if (!this.radioCatOther.Checked)
		{
			// A disc patch or game data gives "GD", an HDD game (patch or not) gives "HG", and the
			// rest gives "DG".
			this.sysFile.SetText("CATEGORY", (discPatch || this.radioCatGameData.Checked) ? "GD" : this.radioCatHddGame.Checked ? "HG" : "DG");
			// BOOTABLE = 1 for a plain disc game or an HDD game; for a disc patch or game data the
			// key is removed.
			this.SetNumber("BOOTABLE", !discPatch && !this.radioCatGameData.Checked, 1);
			this.SetText("APP_VER", !this.radioCatGameData.Checked, this.tboxAppVer.Text);
		}
		// TARGET_APP_VER exists only for an incremental patch and is removed for a bulk patch or a
		// non-patch.
		this.SetText("TARGET_APP_VER", patch && this.radioPatchIncr.Checked, this.tboxTargetAppVer.Text);
		this.sysFile.SetText("TITLE_ID", this.tboxDiscName1.Text + this.tboxDiscName2.Text);
		this.sysFile.SetText("TITLE", this.tboxTitle.Text.Replace("\r\n", "\n"));
		this.sysFile.SetText("VERSION", this.tboxVersion.Text);
		if (this.comboParental.SelectedIndex >= 0)
		{
			this.sysFile.SetNumber("PARENTAL_LEVEL", this.comboParental.SelectedIndex);
		}
		// Only the language shown in comboTitleLang is written; emptying its box removes that
		// TITLE_xx key.
		this.SetText(this.TitleLangKey(), this.tboxTitleLang.Text.Length > 0, this.tboxTitleLang.Text.Replace("\r\n", "\n"));
		// A disabled panel removes the key, so a patch without checkUpdatePrm drops RESOLUTION and
		// SOUND_FORMAT.
		this.SetNumber("RESOLUTION", this.panelResol.Enabled, GetBits(this.resolutionBoxes, ResolutionBits));
		this.SetNumber("SOUND_FORMAT", this.panelSound.Enabled, GetBits(this.soundBoxes, SoundBits));
		// Bits outside the mask survive: a loaded ATTRIBUTE of 0x10001 becomes 0x10000 here, then
		// the checked boxes are ORed in. The remote-play bit, being inside the mask, returns only
		// through the step below.
		int attribute = (this.sysFile.GetNumber("ATTRIBUTE", 0) & ~AttributeMask) | GetBits(this.attributeBoxes, AttributeBits);
		if (this.checkPremo.Checked && this.checkPremo.Enabled)
		{
			// Exactly one remote-play bit is set: 0x01 for the M4V choice, 0x04 for AVC.
			attribute |= this.radioPremoM4v.Checked ? RemotePlayV1 : RemotePlayV2;
		}
		// ATTRIBUTE is always written, even when it is 0.
		this.sysFile.SetNumber("ATTRIBUTE", attribute);
		this.SetText("PS3_SYSTEM_VER", this.tboxPs3SystemVer.Text.Length > 0, this.tboxPs3SystemVer.Text);
		this.SetNumber("REGION_DENY", this.checkRegion.Checked, this.regionMask);
		// The parameter list is rebuilt after every store, in SystemFile's ordinal key order.
		this.RefreshParamList();
	}

	/// <summary>
	/// present adds the key through SystemFile with its known format and length; otherwise the key
	/// is removed, and removing an absent key changes nothing.
	/// </summary>
	private void SetText(string key, bool present, string text)
	{
		if (present)
		{
			this.sysFile.SetText(key, text);
		}
		else
		{
			this.sysFile.Remove(key);
		}
	}

	private void SetNumber(string key, bool present, int number)
	{
		if (present)
		{
			this.sysFile.SetNumber(key, number);
		}
		else
		{
			this.sysFile.Remove(key);
		}
	}

	/// <summary>
	/// A control changed by the user: the system file follows it.
	/// </summary>
	private void Changed()
	{
		if (this.updating || this.sysFile == null)
		{
			return;
		}
		this.StoreControls();
		this.modified = true;
	}

	private void RefreshParamList()
	{
		this.listViewSysParam.BeginUpdate();
		this.listViewSysParam.Items.Clear();
		foreach (SystemFile.Param param in this.sysFile.Params)
		{
			// Columns: key, description, format name, max length and value as text.
			this.listViewSysParam.Items.Add(new ListViewItem(new string[] { param.Key, SystemFile.Describe(param.Key), param.FormatName, param.MaxLength.ToString(), param.ValueText }));
		}
		this.listViewSysParam.EndUpdate();
	}

	private string TitleLangKey()
	{
		// The selected index as two digits: index 3 gives "TITLE_03".
		return "TITLE_" + this.comboTitleLang.SelectedIndex.ToString("00");
	}

	private string RegionText()
	{
		List<string> names = new List<string>();
		for (int num = 0; num < MainForm.RegionNames.Length; num++)
		{
			if ((this.regionMask & (1 << num)) != 0)
			{
				// Only the first word of each area name is shown: a mask of 5 lists the names of
				// areas 0 and 2, joined by ", ".
				names.Add(MainForm.RegionNames[num].Split(' ')[0]);
			}
		}
		return string.Join(", ", names.ToArray());
	}

	private bool ConfirmDiscard()
	{
		if (this.modified && MessageBox.Show(this, "Discard the changes of this setup?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
		{
			return false;
		}
		// Clearing the flag lets the Closing event that follows Cancel pass without asking a
		// second time.
		this.modified = false;
		return true;
	}

	private void SystemFileDialog_Closing(object sender, CancelEventArgs e)
	{
		// Also covers closing by the title bar; OK has already cleared modified, so it closes
		// without a question.
		if (!this.ConfirmDiscard())
		{
			e.Cancel = true;
		}
	}

	private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
	{
		// One tboxAppVer is shared: it is moved into the patch tab's panel while that tab is
		// shown, and into the other panel otherwise.
		this.tboxAppVer.Parent = (this.tabControlMain.SelectedTab == this.tabCatPatch) ? this.panelAppVer2 : this.panelAppVer;
	}

	/// <summary>
	/// Stores the setup, raises Stored and closes; a value too long for its key keeps the dialog
	/// open.
	/// </summary>
	private void buttonOK_Click(object sender, EventArgs e)
	{
		ContentSetup setup = new ContentSetup();
		try
		{
			// A value longer than its key allows throws here; the error is shown, nothing is
			// stored and the dialog stays open.
			setup.SystemFile = this.sysFile.Write();
		}
		catch (InvalidDataException ex)
		{
			this.ShowError("System File", ex.Message);
			return;
		}
		// The columns are read in the order AddContentFile writes them: name, type, path.
		foreach (ListViewItem item in this.listViewBrowserFiles.Items)
		{
			ContentFile file = new ContentFile();
			file.Name = item.Text;
			file.Type = item.SubItems[1].Text;
			file.Path = item.SubItems[2].Text;
			setup.ContentFiles.Add(file);
		}
		if (this.tboxExtFile.Text.Length > 0)
		{
			setup.ExtraFile = this.tboxExtFile.Text;
		}
		this.Setup = setup;
		// Cleared before closing, so the Closing handler does not ask to discard.
		this.modified = false;
		if (this.Stored != null)
		{
			this.Stored(this, EventArgs.Empty);
		}
		this.DialogResult = DialogResult.OK;
	}

	private void buttonCancel_Click(object sender, EventArgs e)
	{
		if (this.ConfirmDiscard())
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}

	private void NewSysFileDisc_Click(object sender, EventArgs e)
	{
	}

	private void NewSysFilePatch_Click(object sender, EventArgs e)
	{
	}

	private void NewSysFileHdd_Click(object sender, EventArgs e)
	{
	}

	private void NewSysFilePatchHdd_Click(object sender, EventArgs e)
	{
	}

	private void NewSysFileData_Click(object sender, EventArgs e)
	{
	}

	private void NewSysFileWizard_Click(object sender, EventArgs e)
	{
	}

	private void ImportSysFile_Click(object sender, EventArgs e)
	{
	}

	private void OpenSysFile_Click(object sender, EventArgs e)
	{
	}

	private void SaveSysFile_Click(object sender, EventArgs e)
	{
	}

	private void SaveAsSysFile_Click(object sender, EventArgs e)
	{
	}

	private void MenuExit_Click(object sender, EventArgs e)
	{
	}

	private void menuUpdatePs3SystemVer_Click(object sender, EventArgs e)
	{
	}

	private void menuAddAppVer_Click(object sender, EventArgs e)
	{
	}

	private void menuCredit_Click(object sender, EventArgs e)
	{
	}

	private void contextMenuSysParam_Popup(object sender, EventArgs e)
	{
	}

	private void checkCat_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void radioPatch_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxTargetAppVer_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkUpdate_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxPs3SystemVer_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	/// <summary>
	/// "...": asks for the required system version (the box itself is read-only).
	/// </summary>
	private void buttonPs3SystemVer_Click(object sender, EventArgs e)
	{
		using (Form form = new Form())
		{
			TextBox box = new TextBox();
			Button ok = new Button();
			Button cancel = new Button();
			form.Text = "Required System Version";
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterParent;
			form.ClientSize = new Size(248, 76);
			box.SetBounds(12, 12, 224, 23);
			// The entry keeps the read-only box's length limit.
			box.MaxLength = this.tboxPs3SystemVer.MaxLength;
			box.Text = this.tboxPs3SystemVer.Text;
			ok.SetBounds(76, 44, 76, 26);
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			cancel.SetBounds(160, 44, 76, 26);
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			form.Controls.AddRange(new Control[] { box, ok, cancel });
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				// Only OK copies the text, which raises tboxPs3SystemVer_TextChanged and stores
				// it.
				this.tboxPs3SystemVer.Text = box.Text;
			}
		}
	}

	private void checkRegion_Click(object sender, EventArgs e)
	{
		// Flips Checked on each click; the resulting CheckedChanged stores it through Changed.
		this.checkRegion.Checked = !this.checkRegion.Checked;
	}

	private void checkRegion_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	/// <summary>
	/// "Setup Region ...": a menu of the license areas; each click turns one on or off.
	/// </summary>
	private void buttonSetupRegion_Click(object sender, EventArgs e)
	{
		ContextMenu menu = new ContextMenu();
		for (int num = 0; num < MainForm.RegionNames.Length; num++)
		{
			// Items are added in bit order, so an item's Index later equals its bit number.
			MenuItem item = new MenuItem(MainForm.RegionNames[num], new EventHandler(this.OnRegionItemClick));
			item.Checked = (this.regionMask & (1 << num)) != 0;
			menu.MenuItems.Add(item);
		}
		// The menu opens at the middle of the button.
		menu.Show(this.buttonSetupRegion, new Point(this.buttonSetupRegion.Width / 2, this.buttonSetupRegion.Height / 2));
	}

	private void OnRegionItemClick(object sender, EventArgs e)
	{
		// XOR toggles one area: a mask of 0b101 with item 1 clicked becomes 0b111.
		this.regionMask ^= 1 << ((MenuItem)sender).Index;
		this.tboxRegion.Text = this.RegionText();
		this.Changed();
	}

	private void tboxDiscName1_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxDiscName2_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxDiscName3_TextChanged(object sender, EventArgs e)
	{
	}

	private void tboxTitle_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	/// <summary>
	/// Shows the title of the chosen language.
	/// </summary>
	private void comboTitleLang_SelectedIndexChanged(object sender, EventArgs e)
	{
		// updating is saved and restored rather than cleared, so a call from inside ShowFile stays
		// quiet. Loading another language's title is not treated as an edit.
		bool wasUpdating = this.updating;
		this.updating = true;
		this.tboxTitleLang.Text = (this.sysFile.GetText(this.TitleLangKey()) ?? "").Replace("\n", "\r\n");
		this.updating = wasUpdating;
	}

	private void tboxTitleLang_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxVersion_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void comboParental_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkResol_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkSnd_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkPremo_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkMovie_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxAppVer_TextChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkYconUse_CheckedChanged(object sender, EventArgs e)
	{
		if (!this.checkYconUse.Checked)
		{
			// Each cleared box raises its own CheckedChanged; the call below then stores the final
			// state.
			this.checkYcon1.Checked = this.checkYcon2.Checked = this.checkYcon3.Checked = false;
		}
		this.Changed();
	}

	private void checkYcon_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void check3d_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void tboxUrl_TextChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// A double-click on a parameter shows the control that edits it.
	/// </summary>
	private void listViewSysParam_ItemActivate(object sender, EventArgs e)
	{
		// The first selected row names the key.
		string key = this.listViewSysParam.SelectedItems[0].Text;
		Control control = null;
		switch (key)
		{
		case "TITLE_ID":
			control = this.tboxDiscName1;
			break;
		case "TITLE":
			control = this.tboxTitle;
			break;
		case "VERSION":
			control = this.tboxVersion;
			break;
		case "APP_VER":
			control = this.tboxAppVer;
			break;
		case "PARENTAL_LEVEL":
			control = this.comboParental;
			break;
		case "RESOLUTION":
			control = this.check1080;
			break;
		case "SOUND_FORMAT":
			control = this.check71ch;
			break;
		case "ATTRIBUTE":
			control = this.checkPremo;
			break;
		case "PS3_SYSTEM_VER":
			control = this.buttonPs3SystemVer;
			break;
		case "TARGET_APP_VER":
			control = this.tboxTargetAppVer;
			break;
		case "REGION_DENY":
			control = this.checkRegion;
			break;
		case "CATEGORY":
		case "BOOTABLE":
			control = this.gboxCat;
			break;
		}
		// A TITLE_xx key selects its language in the combo and targets tboxTitleLang; "TITLE_ID"
		// matches no code here.
		for (int index = 0; index < TitleLanguages.Length; index++)
		{
			if ("TITLE_" + TitleLanguages[index].Substring(0, 2) == key)
			{
				this.comboTitleLang.SelectedIndex = index;
				control = this.tboxTitleLang;
				break;
			}
		}
		// Climbs to the enclosing tab page. A key with no control leaves control null, and nothing
		// happens.
		Control page = control;
		while (page != null && !(page is TabPage))
		{
			page = page.Parent;
		}
		if (page != null)
		{
			this.tabControlMain.SelectedTab = (TabPage)page;
			control.Focus();
		}
	}

	private void buttonAddSysParam_Click(object sender, EventArgs e)
	{
	}

	private void buttonEditSysParam_Click(object sender, EventArgs e)
	{
	}

	private void buttonDeleteSysParam_Click(object sender, EventArgs e)
	{
	}

	private void checkXmb_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkPspExport_CheckedChanged(object sender, EventArgs e)
	{
		this.Changed();
	}

	private void checkEnableParentalR_Click(object sender, EventArgs e)
	{
	}

	private void checkEnableParentalR_CheckedChanged(object sender, EventArgs e)
	{
	}

	private void checkXbuy_CheckedChanged(object sender, EventArgs e)
	{
	}

	private void tboxContentId_TextChanged(object sender, EventArgs e)
	{
	}

	private void tboxNpCommId_TextChanged(object sender, EventArgs e)
	{
	}

	private ListViewItem AddContentFile(string path, string name, string type)
	{
		return this.listViewBrowserFiles.Items.Add(new ListViewItem(new string[] { name, type, path }));
	}

	/// <summary>
	/// Gives a content information file a type: its name becomes the type's code with the
	/// file's extension. A type belongs to one file at a time; a name another file keeps is refused.
	/// </summary>
	private void SetType(ListViewItem row, string type)
	{
		// The type text ends in "(CODE)", and the name becomes CODE plus the upper-cased
		// extension: type "Foo (ABC)" on "x.png" gives "ABC.PNG".
		string name = type.Substring(type.LastIndexOf('(') + 1).TrimEnd(')') + Path.GetExtension(row.SubItems[2].Text).ToUpperInvariant();
		foreach (ListViewItem item in this.listViewBrowserFiles.Items)
		{
			// A row that now holds this type will fall back to its file name, so that name is what
			// must not clash.
			string kept = (item.SubItems[1].Text == type) ? Path.GetFileName(item.SubItems[2].Text) : item.Text;
			if (item != row && string.Equals(kept, name, StringComparison.OrdinalIgnoreCase))
			{
				this.ShowError("Rename", "\"" + name + "\" cannot be used as a file name here.");
				return;
			}
		}
		// The type moves: its former holder loses it and is renamed to its file name.
		foreach (ListViewItem item in this.listViewBrowserFiles.Items)
		{
			if (item.SubItems[1].Text == type)
			{
				item.SubItems[1].Text = "";
				item.Text = Path.GetFileName(item.SubItems[2].Text);
			}
		}
		row.SubItems[1].Text = type;
		row.Text = name;
		this.modified = true;
	}

	private void tabBrowserFiles_DragEnter(object sender, DragEventArgs e)
	{
		this.tabExtFile_DragEnter(sender, e);
	}

	/// <summary>
	/// Adds the dropped files; a file named after a type's code (e.g. ICON0.PNG) gets that type.
	/// </summary>
	private void tabBrowserFiles_DragDrop(object sender, DragEventArgs e)
	{
		foreach (string path in (string[])e.Data.GetData(DataFormats.FileDrop))
		{
			// Each dropped file starts untyped and is named after its file.
			ListViewItem row = this.AddContentFile(path, Path.GetFileName(path), "");
			foreach (MenuItem item in this.contextMenuBrowserFiles.MenuItems)
			{
				// Entries with a submenu are the type entries; "icon0.png" gives "ICON0", which
				// matches an entry ending in "(ICON0)". SetType may still refuse the name.
				if (item.MenuItems.Count > 0 && item.Text.EndsWith("(" + Path.GetFileNameWithoutExtension(path).ToUpperInvariant() + ")"))
				{
					this.SetType(row, item.Text);
				}
			}
		}
		this.modified = true;
	}

	private void listViewBrowserFiles_SelectedIndexChanged(object sender, EventArgs e)
	{
		Image image = null;
		if (this.listViewBrowserFiles.SelectedItems.Count == 1)
		{
			try
			{
				// The image is copied into a new Bitmap and the loaded one disposed, so
				// Image.FromFile does not keep the file locked.
				using (Image picture = Image.FromFile(this.listViewBrowserFiles.SelectedItems[0].SubItems[2].Text))
				{
					image = new Bitmap(picture);
				}
			}
			catch (Exception)
			{
				// Not an image (or gone): no preview.
			}
		}
		// The previous preview is disposed before it is replaced.
		if (this.picboxPreview.Image != null)
		{
			this.picboxPreview.Image.Dispose();
		}
		this.picboxPreview.Image = image;
		this.labelPreview.Visible = image == null;
	}

	private void listViewBrowserFiles_Enter(object sender, EventArgs e)
	{
		this.menuDelete.Enabled = this.menuRename.Enabled = true;
	}

	private void listViewBrowserFiles_Leave(object sender, EventArgs e)
	{
		this.menuDelete.Enabled = this.menuRename.Enabled = false;
	}

	private void listViewBrowserFiles_BeforeLabelEdit(object sender, LabelEditEventArgs e)
	{
		// Delete stays off while a name is being typed and comes back in AfterLabelEdit.
		this.menuDelete.Enabled = false;
	}

	private void listViewBrowserFiles_AfterLabelEdit(object sender, LabelEditEventArgs e)
	{
		this.menuDelete.Enabled = true;
		// A null label means the edit ended without a new name.
		if (e.Label == null)
		{
			return;
		}
		bool taken = false;
		foreach (ListViewItem item in this.listViewBrowserFiles.Items)
		{
			// e.Item is the index of the edited row, and names are compared case-insensitively.
			taken |= item.Index != e.Item && string.Equals(item.Text, e.Label, StringComparison.OrdinalIgnoreCase);
		}
		if (e.Label.Length == 0 || e.Label.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || taken)
		{
			// CancelEdit keeps the old name when the new one is empty, has characters a file name
			// cannot hold or is already used.
			e.CancelEdit = true;
			this.ShowError("Rename", "\"" + e.Label + "\" cannot be used as a file name here.");
			return;
		}
		this.modified = true;
	}

	private void contextMenuBrowserFiles_Popup(object sender, EventArgs e)
	{
		int count = this.listViewBrowserFiles.SelectedItems.Count;
		string type = (count == 1) ? this.listViewBrowserFiles.SelectedItems[0].SubItems[1].Text : null;
		foreach (MenuItem item in this.contextMenuBrowserFiles.MenuItems)
		{
			// Type entries need exactly one selected file; the other entries need at least one.
			// The checked type entry shows the selected file's type.
			item.Enabled = (item.MenuItems.Count > 0) ? count == 1 : count > 0;
			item.Checked = item.MenuItems.Count > 0 && item.Text == type;
		}
		this.menuRename.Enabled = count == 1;
	}

	private void menuDefaultFile_Click(object sender, EventArgs e)
	{
		// sender is a submenu item, and its parent's text is the type to assign.
		this.SetType(this.listViewBrowserFiles.SelectedItems[0], ((MenuItem)((MenuItem)sender).Parent).Text);
	}

	private void menuDelete_Click(object sender, EventArgs e)
	{
		if (this.listViewBrowserFiles.SelectedItems.Count == 0 || MessageBox.Show(this, "Do you really delete the selected file(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
		{
			return;
		}
		foreach (ListViewItem item in this.listViewBrowserFiles.SelectedItems)
		{
			item.Remove();
		}
		this.modified = true;
	}

	private void menuRename_Click(object sender, EventArgs e)
	{
		if (this.listViewBrowserFiles.SelectedItems.Count == 1)
		{
			this.listViewBrowserFiles.SelectedItems[0].BeginEdit();
		}
	}

	/// <summary>
	/// Shows the extra file and the content ID of a package file: "\x7FPKG" at its start, the
	/// content ID as 36 ASCII characters at 0x30.
	/// </summary>
	private void SetExtraFile(string path)
	{
		this.tboxExtFile.Text = path ?? "";
		this.labelPkgContentId.Text = "";
		if (path == null)
		{
			return;
		}
		// 0x54 bytes reach exactly past the content ID: 0x30 + 36 = 0x54. Bytes a short file does
		// not fill stay zero.
		byte[] head = new byte[0x54];
		try
		{
			using (FileStream stream = File.OpenRead(path))
			{
				stream.Read(head, 0, head.Length);
			}
		}
		catch (Exception ex)
		{
			// Only read failures are reported in the label; any other exception propagates.
			if (!(ex is IOException || ex is UnauthorizedAccessException))
			{
				throw;
			}
			this.labelPkgContentId.Text = "(cannot read the file)";
			return;
		}
		bool package = head[0] == 0x7F && head[1] == 'P' && head[2] == 'K' && head[3] == 'G';
		// Trailing zero bytes are trimmed from the 36-character field.
		this.labelPkgContentId.Text = package ? Encoding.ASCII.GetString(head, 0x30, 36).TrimEnd('\0') : "(not a package file)";
	}

	private void tabExtFile_DragEnter(object sender, DragEventArgs e)
	{
		// Only file drops are accepted, as a copy.
		e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
	}

	private void tabExtFile_DragDrop(object sender, DragEventArgs e)
	{
		// Only the first of several dropped files becomes the extra file.
		this.SetExtraFile(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
		this.modified = true;
	}

	private void buttonSelectExtFile_Click(object sender, EventArgs e)
	{
		using (OpenFileDialog openFileDialog = new OpenFileDialog())
		{
			openFileDialog.Filter = "Package File (*.pkg)|*.pkg|All Files (*.*)|*.*";
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.SetExtraFile(openFileDialog.FileName);
				this.modified = true;
			}
		}
	}

	private void buttonClearExtFile_Click(object sender, EventArgs e)
	{
		// A null path empties both the box and the content ID label.
		this.SetExtraFile(null);
		this.modified = true;
	}
}
