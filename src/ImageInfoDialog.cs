/*
 * A dialog that reads a disc image file or the disc in a drive, shows what it finds, and then
 * verifies, saves, decrypts or writes the analysed image. Every input change goes through
 * UseFileInput, which calls AnalyzeImage for a file path or a drive entry. AnalyzeImage starts
 * with ClearDiscInfo and, on success, stores the DiscImage, path and flags. Verify, save and
 * decrypt first pass CheckAnalysed. Each then builds a DiscOperation that captures the current
 * image and runs it under a modal ProgressDialog. A native disc context is allocated in the
 * constructor for drive listing and freed by ReleaseResources or the finalizer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

public partial class ImageInfoDialog : AbstractForm
{
	/// <summary>
	/// The native disc context handed to Module's drive calls; allocated in the constructor, freed
	/// by FreeNativeResources.
	/// </summary>
	protected unsafe DiscContext* discContext;
	/// <summary>
	/// True only after AnalyzeImage has filled the panel; ClearDiscInfo sets it back to false.
	/// CheckAnalysed reads it to gate verify, save and decrypt.
	/// </summary>
	protected bool			  IsAnalysed;
	/// <summary>
	/// FilePath holds the analysed source: a file path, or the drive text taken from the combo.
	/// WriteImage compares output paths against it. DiscTitle comes from the TITLE entry and stays
	/// null when the image has no system file.
	/// </summary>
	protected string FilePath, DiscTitle;
	/// <summary>
	/// File-system bit mask: 1 is always set after a successful read, 2 is Joliet, 4 is UDF 1.x and
	/// 8 is UDF 2.x. For example, an image with Joliet and UDF 2.x gives 1|2|8 = 11. The four check
	/// boxes are set from these bits.
	/// </summary>
	protected ushort  Flags;
	/// <summary>
	/// Written only when the info boxes collapse and read when they expand, so expanding assumes a
	/// collapse ran first.
	/// </summary>
	protected int InfoPanelHeight;
	/// <summary>
	/// The form's minimum height from before a collapse, restored when the boxes are shown again.
	/// </summary>
	protected int SavedMinimumHeight;
	/// <summary>
	/// The DiscImage from the last successful analysis, or null. Operations copy this reference
	/// when they are created rather than reading the field later.
	/// </summary>
	private DiscImage image;
	private System.Windows.Forms.Button buttonClose;
	private System.Windows.Forms.TextBox tboxFileName;
	private System.Windows.Forms.TextBox tboxExtraInfo;
	private System.Windows.Forms.Button buttonSelectFile;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.Label label16;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label labelVersion;
	private System.Windows.Forms.Label labelDiscName;
	private System.Windows.Forms.Label labelDiscDate;
	private System.Windows.Forms.Label labelDiscType;
	private System.Windows.Forms.Label labelImageType;
	private System.Windows.Forms.Label labelNumSectors;
	private System.Windows.Forms.CheckBox checkIso;
	private System.Windows.Forms.CheckBox checkJol;
	private System.Windows.Forms.CheckBox checkUdf1;
	private System.Windows.Forms.CheckBox checkUdf2;
	private System.Windows.Forms.Label labelVolumeTs;
	private System.Windows.Forms.Label labelVolumeId;

	private System.Windows.Forms.Button buttonRescanDrive;
	private System.Windows.Forms.ComboBox comboDriveList;
	private System.Windows.Forms.RadioButton radioDrive;
	private System.Windows.Forms.RadioButton radioFile;
	private System.Windows.Forms.GroupBox gboxInput;
	private System.Windows.Forms.Button buttonVerify;
	private System.Windows.Forms.Button buttonSave;
	/// <summary>Modify button.</summary>
	private System.Windows.Forms.Button buttonModify;
	private System.Windows.Forms.GroupBox gboxDiscInfo;
	private System.Windows.Forms.CheckBox checkShowInfo;
	private System.Windows.Forms.Label labelTitle;
	private System.Windows.Forms.Label labelSystemVersion;
	private System.Windows.Forms.Label labelSdkVersion;
	private System.Windows.Forms.Button buttonAbout;
	private System.Windows.Forms.GroupBox gboxExtraInfo;
	private System.Windows.Forms.Label labelParentLv;
	private System.Windows.Forms.Button buttonEncrypt;
	private System.Windows.Forms.Button buttonDecrypt;
	/// <summary>Debug button.</summary>
	private System.Windows.Forms.Button buttonDebug;
	private System.Windows.Forms.Button buttonEncrypt2;
	private System.Windows.Forms.Button buttonEncrypt3;
	private System.Windows.Forms.Panel panelIcons;
	private System.Windows.Forms.ToolTip toolTip1;
	private System.Windows.Forms.Label labelUpdaterVersion;
	private System.Windows.Forms.Label labelUpdaterVersion_Title;
	private System.Windows.Forms.ContextMenu menuContextDebug;
	private System.Windows.Forms.MenuItem menuEncryptPs3;
	private System.Windows.Forms.MenuItem menuDebug;
	private System.Windows.Forms.MenuItem menuEncryptPsp;
	private System.Windows.Forms.Button buttonTrop;
	private System.Windows.Forms.ContextMenu menuContextSave;
	private System.Windows.Forms.MenuItem menuItemSaveImg;
	private System.Windows.Forms.MenuItem menuItemSaveEmu;
	private System.Windows.Forms.MenuItem menuItemSaveHDD;
	private System.Windows.Forms.MenuItem menuSaveSep1;
	private System.Windows.Forms.MenuItem menuItemHddUtility;
	private System.Windows.Forms.ContextMenu menuContextTrop;
	private System.Windows.Forms.MenuItem menuTrop1;
	private System.Windows.Forms.MenuItem menuTrop2;
	private System.Windows.Forms.MenuItem menuTrop3;
	private System.Windows.Forms.MenuItem menuTropSep2;
	private System.Windows.Forms.MenuItem menuTropExtract;
	private System.Windows.Forms.MenuItem menuTropUpload;
	private System.Windows.Forms.MenuItem menuTropSep3;
	private System.Windows.Forms.MenuItem menuTropBase;
	private System.Windows.Forms.ContextMenu menuContextVerify;
	private System.Windows.Forms.MenuItem menuVerify1;
	private System.Windows.Forms.MenuItem menuVerify2;
	private System.Windows.Forms.MenuItem menuVerify3;
	private System.Windows.Forms.MenuItem menuBase1;
	private System.Windows.Forms.MenuItem menuBase2;
	private System.Windows.Forms.MenuItem menuBase3;
	private System.Windows.Forms.Button buttonIso2Pkg;
	private System.Windows.Forms.ContextMenu menuContextIso2Pkg;
	private System.Windows.Forms.MenuItem menuIso2PkgConvert;
	private System.Windows.Forms.MenuItem menuSepIso2Pkg;
	private System.Windows.Forms.MenuItem menuIso2PkgVersions;
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Disposes only the designer container, which owns the tooltip. The native disc context is
	/// freed separately, by ReleaseResources or the finalizer.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}


	private void OnFileDrop(object sender, DragEventArgs e)
	{
		if ( e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop) )
		{
			System.Collections.IEnumerator files;
			// Only the first dropped file is used. Any further files are ignored.
			files = ( (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop) ).GetEnumerator();
			if ( files.MoveNext() )
			{
				tboxFileName.Text = (string)files.Current;
				// This switches to file input and analyzes the dropped path at once.
				UseFileInput( true );
			}
		}
	}

	private void OnFileDragEnter (object sender, DragEventArgs e)
	{
		// Every drag is accepted here. OnFileDrop checks for FileDrop data before using it.
		e.Effect = DragDropEffects.Move;
	}

	private void OnRadioDrive(object sender, System.EventArgs e)
	{
		UseFileInput( false );
	}
	private void OnRadioFile(object sender, System.EventArgs e)
	{
		UseFileInput( true );
	}
	private void OnRescanDrive(object sender, System.EventArgs e)
	{
		RescanDrives();
	}
	private void OnDriveSelected(object sender, System.EventArgs e)
	{
		UseFileInput( false );
	}
	private void OnSave(object sender, System.EventArgs e)
	{
		System.Drawing.Size size;
		Point point;
		size = this.buttonSave.Size;

		// The menu opens at the button centre, for example (50, 12) for a 100×24 button.
		point = new System.Drawing.Point( size.Width / 2, size.Height / 2 );
		this.menuContextSave.Show( this.buttonSave, point );
	}
	private void OnContextVerify(object sender, System.EventArgs e)
	{
		// Each verify menu item routes here, and the item itself tells VerifyImage which action to
		// run.
		MenuItem menuItem = (MenuItem)sender;
		if ( menuItem != null ) {
			this.VerifyImage( menuItem );
		}		
	}

	private void OnTrop(object sender, System.EventArgs e)
	{
		System.Drawing.Size size;
		Point point;
		size = this.buttonTrop.Size;

		point = new System.Drawing.Point( size.Width / 2, size.Height / 2 );
		this.menuContextTrop.Show( this.buttonTrop, point );
	}

	private void OnIso2Pkg(object sender, System.EventArgs e)
	{
		System.Drawing.Size size;
		Point point;
		size = this.buttonIso2Pkg.Size;

		point = new System.Drawing.Point( size.Width / 2, size.Height / 2 );
		this.menuContextIso2Pkg.Show( this.buttonIso2Pkg, point );
	}

	private void OnVerify(object sender, EventArgs e)
	{
		// The Verify button always runs the first verify entry, without showing the menu.
		this.VerifyImage( this.menuVerify1 );
	}
	private void OnContextSave(object sender, EventArgs e)
	{
		MenuItem  menuItem;

		// All save menu entries share this handler, and SaveImage tells them apart by the item
		// passed in.
		menuItem = (MenuItem)sender;
		if ( menuItem != null ) {
			this.SaveImage( menuItem );
		}
	}

	private void OnContextDebug(object sender, System.EventArgs e)
	{
	}

	private void OnEncrypt(object sender, System.EventArgs e)
	{
	}

	private void OnModify(object sender, System.EventArgs e)
	{
	}

	private void OnAbout(object sender, System.EventArgs e)
	{
		using (VersionDialog dialog = new VersionDialog())
		{
			dialog.ShowDialog();
		}
	}

	/// <summary>
	/// The check box starts checked and is hidden in the designer, so this handler runs only when
	/// code changes Checked. The first change therefore collapses the boxes.
	/// </summary>
	private void OnShowInfo(object sender, System.EventArgs e)
	{
		System.Drawing.Size size;
		System.Drawing.Point point;

		int collapsedHeight;


		if ( this.checkShowInfo.Checked ) {
			// The maximum size limit is removed first, so the height increase below is not clamped
			// by the limit set when collapsing.
			this.MaximumSize = new System.Drawing.Size(0, 0);
			this.Height += this.InfoPanelHeight;
			// The minimum height is restored only after the form has grown to at least that
			// height.
			this.MinimumSize = new System.Drawing.Size( this.MinimumSize.Width, this.SavedMinimumHeight );
			this.gboxDiscInfo.Visible = true;
			this.gboxExtraInfo.Visible = true;
		} else {
			this.gboxDiscInfo.Visible = false;
			this.gboxExtraInfo.Visible = false;

			// This is the height taken by both info boxes plus a 12 px gap. With the designer
			// sizes it is 284 + 132 + 12 = 428. The value is kept so showing the boxes again
			// restores the same height.
			InfoPanelHeight = gboxDiscInfo.Height + gboxExtraInfo.Height + 12;
			collapsedHeight = Height - InfoPanelHeight;

			SavedMinimumHeight = MinimumSize.Height;
			// The minimum height is lowered before Height is reduced. Otherwise the old minimum
			// would clamp the shrink. The old minimum is saved so it can be restored.
			point = new System.Drawing.Point(MinimumSize.Width, collapsedHeight);
			size = new System.Drawing.Size(point);
			MinimumSize = size;

			this.Height = collapsedHeight;
			// The maximum height is pinned to the collapsed height, so the user cannot stretch the
			// form while the boxes are hidden.
			point = new System.Drawing.Point( this.Width, collapsedHeight );
			size = new System.Drawing.Size(point);
			this.MaximumSize = size;
		}
	}
	private void OnClose( object sender, System.EventArgs e )
	{
		this.Close();
	}

	/// <summary>
	/// Module.FillDriveList receives discContext, so this must run only after the constructor has
	/// allocated it. The constructor keeps that order.
	/// </summary>
	private unsafe void RescanDrives() {
		int* drives = null;
		// The native side fills the combo and returns a buffer through drives. The buffer is
		// released at once because nothing here reads it.
		Module.FillDriveList( this.discContext, ref drives, this.comboDriveList, Module.ReaderDrives );
		Module.FreeMemory( drives );
		// The list has just been rebuilt, so any shown disc info may belong to a drive that is no
		// longer selected.
		this.ClearDiscInfo();
	}
	private void OnDebug(object sender, EventArgs e)
	{
		System.Drawing.Size size;
		Point point;
		size = this.buttonDebug.Size;

		point = new System.Drawing.Point( size.Width / 2, size.Height / 2 );
		this.menuContextDebug.Show( this.buttonDebug, point );
	}

	private void OnDebugEncryptPsp(object sender, EventArgs e)
	{
	}


	/// <summary>
	/// Both radio buttons have AutoCheck off, so their checked state changes only here. Every input
	/// switch therefore re-runs the analysis or clears the panel.
	/// </summary>
	private void UseFileInput( Boolean useFile )
	{
		// True selects file input and false selects drive input, so the drive controls always take
		// the opposite state of the file controls.
		this.radioDrive.Checked = !useFile;		// true/false
		this.comboDriveList.Enabled = !useFile;	// true/false
		this.buttonRescanDrive.Enabled = !useFile;	// true/false

		this.radioFile.Checked = useFile;				// true/false
		this.tboxFileName.Enabled = useFile;
		this.buttonSelectFile.Enabled = useFile;		  // true/false

		// A file path is analyzed with true and a drive with false, so the flag tells
		// AnalyzeImage which kind of source it gets. An empty path or no selected drive clears
		// the panel.
		if ( useFile ){
			if ( this.tboxFileName.Text.Length > 0 ) {
				this.AnalyzeImage( this.tboxFileName.Text, true );
			} else {
				this.ClearDiscInfo();
			}
		} else {
			if ( this.comboDriveList.SelectedItem != null ) {
				// The combo's display text is the only drive identifier; AnalyzeImage later passes
				// the same token to OpticalDrive.Find.
				String itemText = this.comboDriveList.SelectedItem.ToString();
				// Only the text before the first space of the combo item is passed on. For
				// example, an item "X abc" is analyzed as "X".
				String selectDrive = itemText.Split(" ".ToCharArray())[0];
				this.AnalyzeImage( selectDrive, useFile );
			} else {
				this.ClearDiscInfo();
			}
		}


	}

	// Clear the file name, rescan the drives and switch to file input.
	private void ResetToFileInput()
	{
		// The file name is cleared first, so UseFileInput(true) finds an empty path and clears the
		// info instead of analyzing a stale file.
		this.tboxFileName.Clear();
		// Rescanning also clears the panel; UseFileInput then runs with the empty path and clears
		// it once more.
		RescanDrives();
		UseFileInput( true );
	}
	/// <summary>
	/// This rescans, switches to file input and leaves the info panel cleared.
	/// </summary>
	private void ResetAfterModify()
	{
		this.ResetToFileInput();
		this.ClearDiscInfo();
	}


	/// <summary>
	/// Builds and wires every control; the constructor calls it first, before anything touches a
	/// control. Close is both AcceptButton and CancelButton, so Enter and Escape both close the
	/// dialog. The designer minimum size is 700×640.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ImageInfoDialog));
		this.tboxFileName = new System.Windows.Forms.TextBox();
		this.buttonClose = new System.Windows.Forms.Button();
		this.buttonSelectFile = new System.Windows.Forms.Button();
		this.gboxDiscInfo = new System.Windows.Forms.GroupBox();
		this.label11 = new System.Windows.Forms.Label();
		this.panelIcons = new System.Windows.Forms.Panel();
		this.labelUpdaterVersion = new System.Windows.Forms.Label();
		this.labelUpdaterVersion_Title = new System.Windows.Forms.Label();
		this.labelParentLv = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.labelTitle = new System.Windows.Forms.Label();
		this.labelSystemVersion = new System.Windows.Forms.Label();
		this.labelSdkVersion = new System.Windows.Forms.Label();
		this.labelVersion = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.labelVolumeTs = new System.Windows.Forms.Label();
		this.label16 = new System.Windows.Forms.Label();
		this.labelVolumeId = new System.Windows.Forms.Label();
		this.label14 = new System.Windows.Forms.Label();
		this.checkUdf2 = new System.Windows.Forms.CheckBox();
		this.checkUdf1 = new System.Windows.Forms.CheckBox();
		this.checkJol = new System.Windows.Forms.CheckBox();
		this.checkIso = new System.Windows.Forms.CheckBox();
		this.labelNumSectors = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.labelImageType = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.labelDiscDate = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.labelDiscName = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.labelDiscType = new System.Windows.Forms.Label();
		this.gboxExtraInfo = new System.Windows.Forms.GroupBox();
		this.tboxExtraInfo = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.comboDriveList = new System.Windows.Forms.ComboBox();
		this.buttonRescanDrive = new System.Windows.Forms.Button();
		this.radioDrive = new System.Windows.Forms.RadioButton();
		this.radioFile = new System.Windows.Forms.RadioButton();
		this.buttonVerify = new System.Windows.Forms.Button();
		this.buttonSave = new System.Windows.Forms.Button();
		this.buttonAbout = new System.Windows.Forms.Button();
		this.gboxInput = new System.Windows.Forms.GroupBox();
		this.checkShowInfo = new System.Windows.Forms.CheckBox();
		this.buttonEncrypt = new System.Windows.Forms.Button();
		this.buttonDecrypt = new System.Windows.Forms.Button();
		this.buttonModify = new System.Windows.Forms.Button();
		this.buttonDebug = new System.Windows.Forms.Button();
		this.buttonEncrypt2 = new System.Windows.Forms.Button();
		this.buttonEncrypt3 = new System.Windows.Forms.Button();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.menuContextDebug = new System.Windows.Forms.ContextMenu();
		this.menuDebug = new System.Windows.Forms.MenuItem();
		this.menuEncryptPs3 = new System.Windows.Forms.MenuItem();
		this.menuEncryptPsp = new System.Windows.Forms.MenuItem();
		this.buttonTrop = new System.Windows.Forms.Button();
		this.menuContextSave = new System.Windows.Forms.ContextMenu();
		this.menuItemSaveImg = new System.Windows.Forms.MenuItem();
		this.menuItemSaveEmu = new System.Windows.Forms.MenuItem();
		this.menuItemSaveHDD = new System.Windows.Forms.MenuItem();
		this.menuSaveSep1 = new System.Windows.Forms.MenuItem();
		this.menuItemHddUtility = new System.Windows.Forms.MenuItem();
		this.menuContextTrop = new System.Windows.Forms.ContextMenu();
		this.menuTrop1 = new System.Windows.Forms.MenuItem();
		this.menuTrop2 = new System.Windows.Forms.MenuItem();
		this.menuTrop3 = new System.Windows.Forms.MenuItem();
		this.menuTropSep2 = new System.Windows.Forms.MenuItem();
		this.menuTropExtract = new System.Windows.Forms.MenuItem();
		this.menuTropUpload = new System.Windows.Forms.MenuItem();
		this.menuTropSep3 = new System.Windows.Forms.MenuItem();
		this.menuTropBase = new System.Windows.Forms.MenuItem();
		this.menuContextVerify = new System.Windows.Forms.ContextMenu();
		this.menuVerify1 = new System.Windows.Forms.MenuItem();
		this.menuVerify2 = new System.Windows.Forms.MenuItem();
		this.menuVerify3 = new System.Windows.Forms.MenuItem();
		this.menuBase1 = new System.Windows.Forms.MenuItem();
		this.menuBase2 = new System.Windows.Forms.MenuItem();
		this.menuBase3 = new System.Windows.Forms.MenuItem();
		this.buttonIso2Pkg = new System.Windows.Forms.Button();
		this.menuContextIso2Pkg = new System.Windows.Forms.ContextMenu();
		this.menuIso2PkgConvert = new System.Windows.Forms.MenuItem();
		this.menuSepIso2Pkg = new System.Windows.Forms.MenuItem();
		this.menuIso2PkgVersions = new System.Windows.Forms.MenuItem();
		this.gboxDiscInfo.SuspendLayout();
		this.gboxExtraInfo.SuspendLayout();
		this.gboxInput.SuspendLayout();
		this.SuspendLayout();
		// 
		// tboxFileName
		// 
		this.tboxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.tboxFileName.Location = new System.Drawing.Point(124, 72);
		this.tboxFileName.Name = "tboxFileName";
		this.tboxFileName.ReadOnly = true;
		this.tboxFileName.Size = new System.Drawing.Size(444, 23);
		this.tboxFileName.TabIndex = 14;
		this.tboxFileName.Text = "";
		// 
		// buttonClose
		// 
		this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonClose.Location = new System.Drawing.Point(596, 148);
		this.buttonClose.Name = "buttonClose";
		this.buttonClose.Size = new System.Drawing.Size(80, 24);
		this.buttonClose.TabIndex = 14;
		this.buttonClose.Text = "Close";
		this.buttonClose.Click += new System.EventHandler(this.OnClose);
		// 
		// buttonSelectFile
		// 
		this.buttonSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.buttonSelectFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSelectFile.Location = new System.Drawing.Point(580, 72);
		this.buttonSelectFile.Name = "buttonSelectFile";
		this.buttonSelectFile.Size = new System.Drawing.Size(88, 24);
		this.buttonSelectFile.TabIndex = 15;
		this.buttonSelectFile.Text = "Select File ...";
		this.buttonSelectFile.Click += new System.EventHandler(this.OnSelectFile);
		// 
		// gboxDiscInfo
		// 
		this.gboxDiscInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.gboxDiscInfo.Controls.Add(this.label11);
		this.gboxDiscInfo.Controls.Add(this.panelIcons);
		this.gboxDiscInfo.Controls.Add(this.labelUpdaterVersion);
		this.gboxDiscInfo.Controls.Add(this.labelUpdaterVersion_Title);
		this.gboxDiscInfo.Controls.Add(this.labelParentLv);
		this.gboxDiscInfo.Controls.Add(this.label13);
		this.gboxDiscInfo.Controls.Add(this.labelTitle);
		this.gboxDiscInfo.Controls.Add(this.labelSystemVersion);
		this.gboxDiscInfo.Controls.Add(this.labelSdkVersion);
		this.gboxDiscInfo.Controls.Add(this.labelVersion);
		this.gboxDiscInfo.Controls.Add(this.label9);
		this.gboxDiscInfo.Controls.Add(this.label7);
		this.gboxDiscInfo.Controls.Add(this.label1);
		this.gboxDiscInfo.Controls.Add(this.label5);
		this.gboxDiscInfo.Controls.Add(this.label4);
		this.gboxDiscInfo.Controls.Add(this.labelVolumeTs);
		this.gboxDiscInfo.Controls.Add(this.label16);
		this.gboxDiscInfo.Controls.Add(this.labelVolumeId);
		this.gboxDiscInfo.Controls.Add(this.label14);
		this.gboxDiscInfo.Controls.Add(this.checkUdf2);
		this.gboxDiscInfo.Controls.Add(this.checkUdf1);
		this.gboxDiscInfo.Controls.Add(this.checkJol);
		this.gboxDiscInfo.Controls.Add(this.checkIso);
		this.gboxDiscInfo.Controls.Add(this.labelNumSectors);
		this.gboxDiscInfo.Controls.Add(this.label6);
		this.gboxDiscInfo.Controls.Add(this.labelImageType);
		this.gboxDiscInfo.Controls.Add(this.label3);
		this.gboxDiscInfo.Controls.Add(this.label8);
		this.gboxDiscInfo.Controls.Add(this.labelDiscDate);
		this.gboxDiscInfo.Controls.Add(this.label12);
		this.gboxDiscInfo.Controls.Add(this.labelDiscName);
		this.gboxDiscInfo.Controls.Add(this.label10);
		this.gboxDiscInfo.Controls.Add(this.labelDiscType);
		this.gboxDiscInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxDiscInfo.Location = new System.Drawing.Point(8, 180);
		this.gboxDiscInfo.Name = "gboxDiscInfo";
		this.gboxDiscInfo.Size = new System.Drawing.Size(676, 284);
		this.gboxDiscInfo.TabIndex = 15;
		this.gboxDiscInfo.TabStop = false;
		this.gboxDiscInfo.Text = "Disc Image Information";
		// 
		// label11
		// 
		this.label11.Location = new System.Drawing.Point(12, 170);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(116, 16);
		this.label11.TabIndex = 29;
		this.label11.Text = "Extra Note :";
		this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// panelIcons
		// 
		this.panelIcons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.panelIcons.AutoScroll = true;
		this.panelIcons.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.panelIcons.Location = new System.Drawing.Point(136, 168);
		this.panelIcons.Name = "panelIcons";
		this.panelIcons.Size = new System.Drawing.Size(528, 48);
		this.panelIcons.TabIndex = 28;
		// 
		// labelUpdaterVersion
		// 
		this.labelUpdaterVersion.Location = new System.Drawing.Point(568, 144);
		this.labelUpdaterVersion.Name = "labelUpdaterVersion";
		this.labelUpdaterVersion.Size = new System.Drawing.Size(72, 16);
		this.labelUpdaterVersion.TabIndex = 27;
		this.labelUpdaterVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.labelUpdaterVersion.Visible = false;
		// 
		// labelUpdaterVersion_Title
		// 
		this.labelUpdaterVersion_Title.Location = new System.Drawing.Point(440, 144);
		this.labelUpdaterVersion_Title.Name = "labelUpdaterVersion_Title";
		this.labelUpdaterVersion_Title.Size = new System.Drawing.Size(120, 16);
		this.labelUpdaterVersion_Title.TabIndex = 26;
		this.labelUpdaterVersion_Title.Text = "Updater Version :";
		this.labelUpdaterVersion_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelUpdaterVersion_Title.Visible = false;
		// 
		// labelParentLv
		// 
		this.labelParentLv.Location = new System.Drawing.Point(568, 72);
		this.labelParentLv.Name = "labelParentLv";
		this.labelParentLv.Size = new System.Drawing.Size(72, 16);
		this.labelParentLv.TabIndex = 25;
		this.labelParentLv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label13
		// 
		this.label13.Location = new System.Drawing.Point(416, 72);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(144, 16);
		this.label13.TabIndex = 24;
		this.label13.Text = "Parental Lock Level :";
		this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelTitle
		// 
		this.labelTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelTitle.Location = new System.Drawing.Point(136, 72);
		this.labelTitle.Name = "labelTitle";
		this.labelTitle.Size = new System.Drawing.Size(264, 44);
		this.labelTitle.TabIndex = 23;
		// 
		// labelSystemVersion
		// 
		this.labelSystemVersion.Location = new System.Drawing.Point(568, 120);
		this.labelSystemVersion.Name = "labelSystemVersion";
		this.labelSystemVersion.Size = new System.Drawing.Size(72, 16);
		this.labelSystemVersion.TabIndex = 22;
		this.labelSystemVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelSdkVersion
		// 
		this.labelSdkVersion.Location = new System.Drawing.Point(568, 96);
		this.labelSdkVersion.Name = "labelSdkVersion";
		this.labelSdkVersion.Size = new System.Drawing.Size(72, 16);
		this.labelSdkVersion.TabIndex = 21;
		this.labelSdkVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// labelVersion
		// 
		this.labelVersion.Location = new System.Drawing.Point(568, 48);
		this.labelVersion.Name = "labelVersion";
		this.labelVersion.Size = new System.Drawing.Size(72, 16);
		this.labelVersion.TabIndex = 20;
		this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label9
		// 
		this.label9.Location = new System.Drawing.Point(440, 120);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(120, 16);
		this.label9.TabIndex = 19;
		this.label9.Text = "System Version :";
		this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label7
		// 
		this.label7.Location = new System.Drawing.Point(440, 96);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(120, 16);
		this.label7.TabIndex = 18;
		this.label7.Text = "SDK Version :";
		this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(440, 48);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(120, 16);
		this.label1.TabIndex = 17;
		this.label1.Text = "Version :";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label5
		// 
		this.label5.Location = new System.Drawing.Point(12, 72);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(116, 16);
		this.label5.TabIndex = 16;
		this.label5.Text = "Title (default):";
		this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label4
		// 
		this.label4.Location = new System.Drawing.Point(412, 240);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(100, 16);
		this.label4.TabIndex = 12;
		this.label4.Text = "File System :";
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelVolumeTs
		// 
		this.labelVolumeTs.Location = new System.Drawing.Point(136, 260);
		this.labelVolumeTs.Name = "labelVolumeTs";
		this.labelVolumeTs.Size = new System.Drawing.Size(156, 16);
		this.labelVolumeTs.TabIndex = 11;
		this.labelVolumeTs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label16
		// 
		this.label16.Location = new System.Drawing.Point(4, 260);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(124, 16);
		this.label16.TabIndex = 10;
		this.label16.Text = "Vol. Timestamp :";
		this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelVolumeId
		// 
		this.labelVolumeId.Location = new System.Drawing.Point(136, 240);
		this.labelVolumeId.Name = "labelVolumeId";
		this.labelVolumeId.Size = new System.Drawing.Size(264, 16);
		this.labelVolumeId.TabIndex = 9;
		this.labelVolumeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label14
		// 
		this.label14.Location = new System.Drawing.Point(12, 240);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(116, 16);
		this.label14.TabIndex = 8;
		this.label14.Text = "Volume ID :";
		this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// checkUdf2
		// 
		this.checkUdf2.AutoCheck = false;
		this.checkUdf2.Checked = true;
		this.checkUdf2.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkUdf2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUdf2.Location = new System.Drawing.Point(600, 260);
		this.checkUdf2.Name = "checkUdf2";
		this.checkUdf2.Size = new System.Drawing.Size(68, 16);
		this.checkUdf2.TabIndex = 7;
		this.checkUdf2.Text = "UDF 2.x";
		// 
		// checkUdf1
		// 
		this.checkUdf1.AutoCheck = false;
		this.checkUdf1.Checked = true;
		this.checkUdf1.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkUdf1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUdf1.Location = new System.Drawing.Point(520, 260);
		this.checkUdf1.Name = "checkUdf1";
		this.checkUdf1.Size = new System.Drawing.Size(68, 16);
		this.checkUdf1.TabIndex = 6;
		this.checkUdf1.Text = "UDF 1.x";
		// 
		// checkJol
		// 
		this.checkJol.AutoCheck = false;
		this.checkJol.Checked = true;
		this.checkJol.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkJol.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkJol.Location = new System.Drawing.Point(600, 240);
		this.checkJol.Name = "checkJol";
		this.checkJol.Size = new System.Drawing.Size(56, 16);
		this.checkJol.TabIndex = 5;
		this.checkJol.Text = "Joliet";
		// 
		// checkIso
		// 
		this.checkIso.AutoCheck = false;
		this.checkIso.Checked = true;
		this.checkIso.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkIso.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkIso.Location = new System.Drawing.Point(520, 240);
		this.checkIso.Name = "checkIso";
		this.checkIso.Size = new System.Drawing.Size(76, 16);
		this.checkIso.TabIndex = 4;
		this.checkIso.Text = "ISO 9660";
		// 
		// labelNumSectors
		// 
		this.labelNumSectors.Location = new System.Drawing.Point(136, 220);
		this.labelNumSectors.Name = "labelNumSectors";
		this.labelNumSectors.Size = new System.Drawing.Size(516, 16);
		this.labelNumSectors.TabIndex = 3;
		this.labelNumSectors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label6
		// 
		this.label6.Location = new System.Drawing.Point(4, 220);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(124, 16);
		this.label6.TabIndex = 2;
		this.label6.Text = "Number of Sectors :";
		this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelImageType
		// 
		this.labelImageType.Location = new System.Drawing.Point(136, 24);
		this.labelImageType.Name = "labelImageType";
		this.labelImageType.Size = new System.Drawing.Size(516, 16);
		this.labelImageType.TabIndex = 1;
		this.labelImageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label3
		// 
		this.label3.Location = new System.Drawing.Point(12, 24);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(116, 16);
		this.label3.TabIndex = 0;
		this.label3.Text = "Disc Image Type :";
		this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label8
		// 
		this.label8.Location = new System.Drawing.Point(12, 120);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(116, 16);
		this.label8.TabIndex = 10;
		this.label8.Text = "Disc Type :";
		this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelDiscDate
		// 
		this.labelDiscDate.Location = new System.Drawing.Point(136, 144);
		this.labelDiscDate.Name = "labelDiscDate";
		this.labelDiscDate.Size = new System.Drawing.Size(88, 16);
		this.labelDiscDate.TabIndex = 9;
		this.labelDiscDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label12
		// 
		this.label12.Location = new System.Drawing.Point(12, 144);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(116, 16);
		this.label12.TabIndex = 8;
		this.label12.Text = "Disc Date :";
		this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelDiscName
		// 
		this.labelDiscName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelDiscName.Location = new System.Drawing.Point(136, 48);
		this.labelDiscName.Name = "labelDiscName";
		this.labelDiscName.Size = new System.Drawing.Size(184, 16);
		this.labelDiscName.TabIndex = 7;
		this.labelDiscName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label10
		// 
		this.label10.Location = new System.Drawing.Point(12, 48);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(116, 16);
		this.label10.TabIndex = 6;
		this.label10.Text = "Title ID :";
		this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// labelDiscType
		// 
		this.labelDiscType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelDiscType.ForeColor = System.Drawing.Color.DarkGreen;
		this.labelDiscType.Location = new System.Drawing.Point(136, 120);
		this.labelDiscType.Name = "labelDiscType";
		this.labelDiscType.Size = new System.Drawing.Size(264, 16);
		this.labelDiscType.TabIndex = 5;
		this.labelDiscType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// gboxExtraInfo
		// 
		this.gboxExtraInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.gboxExtraInfo.Controls.Add(this.tboxExtraInfo);
		this.gboxExtraInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxExtraInfo.Location = new System.Drawing.Point(8, 468);
		this.gboxExtraInfo.Name = "gboxExtraInfo";
		this.gboxExtraInfo.Size = new System.Drawing.Size(676, 132);
		this.gboxExtraInfo.TabIndex = 17;
		this.gboxExtraInfo.TabStop = false;
		this.gboxExtraInfo.Text = "Extra Information";
		// 
		// tboxExtraInfo
		// 
		this.tboxExtraInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.tboxExtraInfo.Location = new System.Drawing.Point(8, 24);
		this.tboxExtraInfo.MaxLength = 0;
		this.tboxExtraInfo.Multiline = true;
		this.tboxExtraInfo.Name = "tboxExtraInfo";
		this.tboxExtraInfo.ReadOnly = true;
		this.tboxExtraInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.tboxExtraInfo.Size = new System.Drawing.Size(660, 100);
		this.tboxExtraInfo.TabIndex = 1;
		this.tboxExtraInfo.Text = "";
		// 
		// label2
		// 
		this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.label2.Location = new System.Drawing.Point(8, 20);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(660, 16);
		this.label2.TabIndex = 1;
		this.label2.Text = "Select a drive which a disc is inserted, select an image file (*.iso), or drag a" +
			"nd drop a file onto this dialog.";
		// 
		// comboDriveList
		// 
		this.comboDriveList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.comboDriveList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboDriveList.Location = new System.Drawing.Point(124, 44);
		this.comboDriveList.Name = "comboDriveList";
		this.comboDriveList.Size = new System.Drawing.Size(444, 24);
		this.comboDriveList.TabIndex = 11;
		this.comboDriveList.SelectedIndexChanged += new System.EventHandler(this.OnDriveSelected);
		// 
		// buttonRescanDrive
		// 
		this.buttonRescanDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.buttonRescanDrive.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonRescanDrive.Location = new System.Drawing.Point(580, 44);
		this.buttonRescanDrive.Name = "buttonRescanDrive";
		this.buttonRescanDrive.Size = new System.Drawing.Size(88, 24);
		this.buttonRescanDrive.TabIndex = 12;
		this.buttonRescanDrive.Text = "Rescan";
		this.buttonRescanDrive.Click += new System.EventHandler(this.OnRescanDrive);
		// 
		// radioDrive
		// 
		this.radioDrive.AutoCheck = false;
		this.radioDrive.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioDrive.Location = new System.Drawing.Point(8, 44);
		this.radioDrive.Name = "radioDrive";
		this.radioDrive.Size = new System.Drawing.Size(112, 24);
		this.radioDrive.TabIndex = 10;
		this.radioDrive.Text = "Disc Drive";
		this.radioDrive.Click += new System.EventHandler(this.OnRadioDrive);
		// 
		// radioFile
		// 
		this.radioFile.AutoCheck = false;
		this.radioFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioFile.Location = new System.Drawing.Point(8, 72);
		this.radioFile.Name = "radioFile";
		this.radioFile.Size = new System.Drawing.Size(112, 24);
		this.radioFile.TabIndex = 13;
		this.radioFile.Text = "Disc Image File";
		this.radioFile.Click += new System.EventHandler(this.OnRadioFile);
		// 
		// buttonVerify
		// 
		this.buttonVerify.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonVerify.Location = new System.Drawing.Point(16, 116);
		this.buttonVerify.Name = "buttonVerify";
		this.buttonVerify.Size = new System.Drawing.Size(100, 24);
		this.buttonVerify.TabIndex = 6;
		this.buttonVerify.Text = "Verify Image";
		this.buttonVerify.Click += new System.EventHandler(this.OnVerify);
		// 
		// buttonSave
		// 
		this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSave.Location = new System.Drawing.Point(124, 116);
		this.buttonSave.Name = "buttonSave";
		this.buttonSave.Size = new System.Drawing.Size(100, 24);
		this.buttonSave.TabIndex = 7;
		this.buttonSave.Text = "Save / Emu ...";
		this.buttonSave.Click += new System.EventHandler(this.OnSave);
		// 
		// buttonAbout
		// 
		this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.buttonAbout.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonAbout.Location = new System.Drawing.Point(596, 116);
		this.buttonAbout.Name = "buttonAbout";
		this.buttonAbout.Size = new System.Drawing.Size(80, 24);
		this.buttonAbout.TabIndex = 13;
		this.buttonAbout.Text = "About ...";
		this.buttonAbout.Visible = false;
		this.buttonAbout.Click += new System.EventHandler(this.OnAbout);
		// 
		// gboxInput
		// 
		this.gboxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.gboxInput.Controls.Add(this.label2);
		this.gboxInput.Controls.Add(this.radioDrive);
		this.gboxInput.Controls.Add(this.comboDriveList);
		this.gboxInput.Controls.Add(this.buttonRescanDrive);
		this.gboxInput.Controls.Add(this.radioFile);
		this.gboxInput.Controls.Add(this.tboxFileName);
		this.gboxInput.Controls.Add(this.buttonSelectFile);
		this.gboxInput.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxInput.Location = new System.Drawing.Point(8, 8);
		this.gboxInput.Name = "gboxInput";
		this.gboxInput.Size = new System.Drawing.Size(676, 100);
		this.gboxInput.TabIndex = 0;
		this.gboxInput.TabStop = false;
		this.gboxInput.Text = "Input";
		// 
		// checkShowInfo
		// 
		this.checkShowInfo.Checked = true;
		this.checkShowInfo.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkShowInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkShowInfo.Location = new System.Drawing.Point(396, 148);
		this.checkShowInfo.Name = "checkShowInfo";
		this.checkShowInfo.Size = new System.Drawing.Size(80, 24);
		this.checkShowInfo.TabIndex = 1;
		this.checkShowInfo.Text = "Show Info";
		this.checkShowInfo.Visible = false;
		this.checkShowInfo.CheckedChanged += new System.EventHandler(this.OnShowInfo);
		// 
		// buttonEncrypt
		// 
		this.buttonEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonEncrypt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.buttonEncrypt.Location = new System.Drawing.Point(340, 116);
		this.buttonEncrypt.Name = "buttonEncrypt";
		this.buttonEncrypt.Size = new System.Drawing.Size(100, 24);
		this.buttonEncrypt.TabIndex = 9;
		this.buttonEncrypt.Text = "Encrypt ...";
		this.buttonEncrypt.Visible = false;
		this.buttonEncrypt.Click += new System.EventHandler(this.OnEncrypt);
		// 
		// buttonDecrypt
		// 
		this.buttonDecrypt.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonDecrypt.Location = new System.Drawing.Point(16, 148);
		this.buttonDecrypt.Name = "buttonDecrypt";
		this.buttonDecrypt.Size = new System.Drawing.Size(100, 24);
		this.buttonDecrypt.TabIndex = 10;
		this.buttonDecrypt.Text = "Decrypt ...";
		this.buttonDecrypt.Click += new System.EventHandler(this.OnDecrypt);
		// 
		// buttonModify
		// 
		this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonModify.Location = new System.Drawing.Point(124, 148);
		this.buttonModify.Name = "buttonModify";
		this.buttonModify.Size = new System.Drawing.Size(100, 24);
		this.buttonModify.TabIndex = 11;
		this.buttonModify.Text = "Modify ...";
		this.buttonModify.Visible = false;
		this.buttonModify.Click += new System.EventHandler(this.OnModify);
		// 
		// buttonDebug
		// 
		this.buttonDebug.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonDebug.Location = new System.Drawing.Point(448, 116);
		this.buttonDebug.Name = "buttonDebug";
		this.buttonDebug.Size = new System.Drawing.Size(100, 24);
		this.buttonDebug.TabIndex = 12;
		this.buttonDebug.Text = "Debug ...";
		this.buttonDebug.Visible = false;
		this.buttonDebug.Click += new System.EventHandler(this.OnDebug);
		// 
		// buttonEncrypt2
		// 
		this.buttonEncrypt2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonEncrypt2.Location = new System.Drawing.Point(508, 148);
		this.buttonEncrypt2.Name = "buttonEncrypt2";
		this.buttonEncrypt2.Size = new System.Drawing.Size(52, 24);
		this.buttonEncrypt2.TabIndex = 9;
		this.buttonEncrypt2.Text = "Encrypt PSP";
		this.buttonEncrypt2.Visible = false;
		this.buttonEncrypt2.Click += new System.EventHandler(this.OnDebugEncryptPsp);
		// 
		// buttonEncrypt3
		// 
		this.buttonEncrypt3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonEncrypt3.Location = new System.Drawing.Point(444, 148);
		this.buttonEncrypt3.Name = "buttonEncrypt3";
		this.buttonEncrypt3.Size = new System.Drawing.Size(52, 24);
		this.buttonEncrypt3.TabIndex = 18;
		this.buttonEncrypt3.Text = "Encrypt Rev.2";
		this.buttonEncrypt3.Visible = false;
		this.buttonEncrypt3.Click += new System.EventHandler(this.OnDebugEncryptPsp);
		// 
		// menuContextDebug
		// 
		this.menuContextDebug.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuDebug,
																						  this.menuEncryptPs3,
																						  this.menuEncryptPsp});
		// 
		// menuDebug
		// 
		this.menuDebug.Index = 0;
		this.menuDebug.Text = "Debug";
		this.menuDebug.Click += new System.EventHandler(this.OnContextDebug);
		// 
		// menuEncryptPs3
		// 
		this.menuEncryptPs3.Index = 1;
		this.menuEncryptPs3.Text = "Encrypt PS3 Rev.2";
		this.menuEncryptPs3.Click += new System.EventHandler(this.OnContextDebug);
		// 
		// menuEncryptPsp
		// 
		this.menuEncryptPsp.Index = 2;
		this.menuEncryptPsp.Text = "Encrypt PSP";
		this.menuEncryptPsp.Click += new System.EventHandler(this.OnContextDebug);
		// 
		// buttonTrop
		// 
		this.buttonTrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonTrop.Location = new System.Drawing.Point(232, 116);
		this.buttonTrop.Name = "buttonTrop";
		this.buttonTrop.Size = new System.Drawing.Size(100, 24);
		this.buttonTrop.TabIndex = 8;
		this.buttonTrop.Text = "Trophy ...";
		this.buttonTrop.Visible = false;
		this.buttonTrop.Click += new System.EventHandler(this.OnTrop);
		// 
		// menuContextTrop
		// 
		this.menuContextTrop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuTrop1,
																						 this.menuTrop2,
																						 this.menuTrop3,
																						 this.menuTropSep2,
																						 this.menuTropExtract,
																						 this.menuTropUpload,
																						 this.menuTropSep3,
																						 this.menuTropBase});
		// 
		// menuTrop1
		// 
		this.menuTrop1.Enabled = false;
		this.menuTrop1.Index = 0;
		this.menuTrop1.Text = "View &Trophy";
		this.menuTrop1.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuTrop2
		// 
		this.menuTrop2.Index = 1;
		this.menuTrop2.Text = "-";
		// 
		// menuTrop3
		// 
		this.menuTrop3.Enabled = false;
		this.menuTrop3.Index = 2;
		this.menuTrop3.Text = "&Verify Trophy";
		this.menuTrop3.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuTropSep2
		// 
		this.menuTropSep2.Index = 3;
		this.menuTropSep2.Text = "-";
		// 
		// menuTropExtract
		// 
		this.menuTropExtract.Index = 4;
		this.menuTropExtract.Text = "E&xtract and save Trophy Pack File...";
		this.menuTropExtract.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuTropUpload
		// 
		this.menuTropUpload.Enabled = false;
		this.menuTropUpload.Index = 5;
		this.menuTropUpload.Text = "&Upload Trophy Pack File...";
		this.menuTropUpload.Visible = false;
		this.menuTropUpload.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuTropSep3
		// 
		this.menuTropSep3.Index = 6;
		this.menuTropSep3.Text = "-";
		// 
		// menuTropBase
		// 
		this.menuTropBase.Enabled = false;
		this.menuTropBase.Index = 7;
		this.menuTropBase.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuBase1,
																					  this.menuBase2,
																					  this.menuBase3});
		this.menuTropBase.Text = "&Assign the \"Base\" Trophy Pack File";
		// 
		// menuBase1
		// 
		this.menuBase1.Enabled = false;
		this.menuBase1.Index = 0;
		this.menuBase1.Text = "From &Local file...";
		this.menuBase1.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuBase2
		// 
		this.menuBase2.Enabled = false;
		this.menuBase2.Index = 1;
		this.menuBase2.Text = "From &Server...";
		this.menuBase2.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuBase3
		// 
		this.menuBase3.Enabled = false;
		this.menuBase3.Index = 2;
		this.menuBase3.Text = "From Server(internal)...";
		this.menuBase3.Visible = false;
		this.menuBase3.Click += new System.EventHandler(this.OnContextTrop);
		// 
		// menuContextVerify
		// 
		this.menuContextVerify.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.menuVerify1,
																						   this.menuVerify2,
																						   this.menuVerify3});
		// 
		// menuVerify1
		// 
		this.menuVerify1.Index = 0;
		this.menuVerify1.Text = "Verify Image";
		this.menuVerify1.Click += new System.EventHandler(this.OnContextVerify);
		// 
		// menuVerify2
		// 
		this.menuVerify2.Index = 1;
		this.menuVerify2.Text = "Verify Image with option ...";
		this.menuVerify2.Click += new System.EventHandler(this.OnContextVerify);
		// 
		// menuVerify3
		// 
		this.menuVerify3.Index = 2;
		this.menuVerify3.Text = "Compare Image with ...";
		this.menuVerify3.Click += new System.EventHandler(this.OnContextVerify);
		// 
		// menuContextSave
		// 
		this.menuContextSave.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemSaveImg,
																							this.menuItemSaveEmu,
																							this.menuItemSaveHDD,
																							this.menuSaveSep1,
																							this.menuItemHddUtility});
		// 
		// menuItemSaveImg
		// 
		this.menuItemSaveImg.Index = 0;
		this.menuItemSaveImg.Text = "Save Image to File ...";
		this.menuItemSaveImg.Click += new System.EventHandler(this.OnContextSave);
		// 
		// menuItemSaveEmu
		// 
		this.menuItemSaveEmu.Index = 1;
		this.menuItemSaveEmu.Text = "Write Image to Emu File (*.emu) ...";
		this.menuItemSaveEmu.Click += new System.EventHandler(this.OnContextSave);
		// 
		// menuItemSaveHDD
		// 
		this.menuItemSaveHDD.Index = 2;
		this.menuItemSaveHDD.Text = "Write Image to BD Emulator HDD ...";
		this.menuItemSaveHDD.Click += new System.EventHandler(this.OnContextSave);
		// 
		// menuSaveSep1
		// 
		this.menuSaveSep1.Index = 3;
		this.menuSaveSep1.Text = "-";
		// 
		// menuItemHddUtility
		// 
		this.menuItemHddUtility.Index = 4;
		this.menuItemHddUtility.Text = "BD Emulator HDD Utility ...";
		this.menuItemHddUtility.Click += new System.EventHandler(this.OnContextSave);
		// 
		// buttonIso2Pkg
		// 
		this.buttonIso2Pkg.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonIso2Pkg.Location = new System.Drawing.Point(232, 148);
		this.buttonIso2Pkg.Name = "buttonIso2Pkg";
		this.buttonIso2Pkg.Size = new System.Drawing.Size(100, 24);
		this.buttonIso2Pkg.TabIndex = 12;
		this.buttonIso2Pkg.Text = "ISO -> PKG ...";
		this.buttonIso2Pkg.Visible = false;
		this.buttonIso2Pkg.Click += new System.EventHandler(this.OnIso2Pkg);
		// 
		// menuContextIso2Pkg
		// 
		this.menuContextIso2Pkg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuIso2PkgConvert,
																							this.menuSepIso2Pkg,
																							this.menuIso2PkgVersions});
		// 
		// menuIso2PkgConvert
		// 
		this.menuIso2PkgConvert.Index = 0;
		this.menuIso2PkgConvert.Text = "Convert disc image to package ...";
		this.menuIso2PkgConvert.Click += new System.EventHandler(this.OnContextIso2Pkg);
		// 
		// menuSepIso2Pkg
		// 
		this.menuSepIso2Pkg.Index = 1;
		this.menuSepIso2Pkg.Text = "-";
		// 
		// menuIso2PkgVersions
		// 
		this.menuIso2PkgVersions.Index = 2;
		this.menuIso2PkgVersions.Text = "Tool versions ...";
		this.menuIso2PkgVersions.Click += new System.EventHandler(this.OnContextIso2Pkg);
		// 
		// ImageInfoDialog
		// 
		this.AcceptButton = this.buttonClose;
		this.AllowDrop = true;
		this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
		this.CancelButton = this.buttonClose;
		this.ClientSize = new System.Drawing.Size(692, 606);
		this.Controls.Add(this.buttonIso2Pkg);
		this.Controls.Add(this.buttonTrop);
		this.Controls.Add(this.buttonEncrypt3);
		this.Controls.Add(this.buttonEncrypt2);
		this.Controls.Add(this.buttonDebug);
		this.Controls.Add(this.buttonModify);
		this.Controls.Add(this.buttonDecrypt);
		this.Controls.Add(this.buttonEncrypt);
		this.Controls.Add(this.checkShowInfo);
		this.Controls.Add(this.gboxInput);
		this.Controls.Add(this.buttonAbout);
		this.Controls.Add(this.buttonSave);
		this.Controls.Add(this.buttonVerify);
		this.Controls.Add(this.gboxExtraInfo);
		this.Controls.Add(this.gboxDiscInfo);
		this.Controls.Add(this.buttonClose);
		this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(700, 640);
		this.Name = "ImageInfoDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Disc Image Information";
		this.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDrop);
		this.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
		this.gboxDiscInfo.ResumeLayout(false);
		this.gboxExtraInfo.ResumeLayout(false);
		this.gboxInput.ResumeLayout(false);
		this.ResumeLayout(false);

	}


	/// <summary>
	/// Explicit release for callers that are done with the dialog; after it, discContext is null
	/// and RescanDrives must not run again.
	/// </summary>
	public void ReleaseResources()
	{
		// Finalization is suppressed before the native resources are freed, so the finalizer does
		// not run for this object afterwards.
		System.GC.SuppressFinalize(this);
		this.FreeNativeResources();
	}

	/// <summary>
	/// The order matters: the controls must exist before RescanDrives fills the combo, and the
	/// context must be allocated before RescanDrives uses it. A null path becomes an empty one, so
	/// UseFileInput clears the panel instead of analyzing.
	/// </summary>
	public unsafe ImageInfoDialog(string path)
	{
		this.InitializeComponent();
		// AllocHGlobal gives uninitialized memory, so the next line overwrites it with a default
		// DiscContext before any native call sees it.
		this.discContext = (DiscContext*)Marshal.AllocHGlobal(sizeof(DiscContext));
		*this.discContext = new DiscContext();
		this.RescanDrives();
		this.tboxFileName.Text = path ?? "";
		this.UseFileInput(true);
	}

	/// <summary>
	/// Runs only if ReleaseResources was not called, since that suppresses finalization;
	/// FreeNativeResources tolerates either path.
	/// </summary>
	~ImageInfoDialog()
	{
		this.FreeNativeResources();
	}

	/// <summary>
	/// The file box is read-only, so a path arrives only through this dialog, drag and drop, or the
	/// constructor.
	/// </summary>
	private void OnSelectFile(object sender, EventArgs e)
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.Filter = "Disc Image Files (*.iso;*.emu)|*.iso;*.emu|All Files (*.*)|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				this.tboxFileName.Text = dialog.FileName;
				this.UseFileInput(true);
			}
		}
	}

	/// <summary>
	/// Reads the image file (or the medium in the drive) and fills the information panel; a
	/// source that is not an image is reported and leaves the panel cleared.
	/// </summary>
	private void AnalyzeImage(string path, bool isFile)
	{
		// Clearing first means any failure below leaves an empty panel, a null image and
		// IsAnalysed false.
		this.ClearDiscInfo();
		DiscImage read;
		SystemFile game = null;
		try
		{
			// A file is opened by its path. For a drive, the drive's OpenRead is handed to
			// DiscImage.Read as the reader.
			read = isFile ? DiscImage.Read(path) : DiscImage.Read(path, OpticalDrive.Find(path).OpenRead);
			// A missing system file is not an error: game stays null, and the title, version,
			// parental and system labels stay empty.
			DiscImage.FileRecord record = read.FindFile("/" + DiscImage.SetupDirectory("game") + "/" + DiscImage.SystemFileName);
			if (record != null)
			{
				game = SystemFile.Read(read.ReadFile(record));
			}
		}
		catch (Exception ex)
		{
			// Only I/O, invalid-data, access and argument errors are shown to the user; any other
			// exception is rethrown unchanged with its stack.
			if (!(ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException || ex is ArgumentException))
			{
				throw;
			}
			this.ShowError("Disc Image Information", "No disc image could be read:\n" + ex.Message);
			return;
		}
		// Dialog state changes only after the read and system-file parse have both succeeded.
		this.image = read;
		this.FilePath = path;
		// ISO 9660 is taken as always present once the read succeeds, so bit 1 is unconditional.
		this.Flags = (ushort)(1 | (read.Joliet ? 2 : 0) | (read.Udf1 ? 4 : 0) | (read.Udf2 ? 8 : 0));
		// For example, a plain ISO file with two encrypted ranges reads "ISO 9660 image, encrypted
		// (LSN ranges: 2)". A drive source adds a "Disc in X (media): " prefix, which needs a
		// second OpticalDrive.Find call.
		this.labelImageType.Text = (isFile ? "" : "Disc in " + path + " (" + OpticalDrive.Find(path).MediaType + "): ") + (read.IsEmulatorImage ? "BD emulator image" : "ISO 9660 image") + ((read.EncryptedRanges.Count > 0) ? ", encrypted (LSN ranges: " + read.EncryptedRanges.Count + ")" : ", plain");
		this.labelDiscName.Text = read.TitleId;
		if (game != null)
		{
			this.DiscTitle = game.GetText("TITLE");
			this.labelTitle.Text = this.DiscTitle;
			this.labelVersion.Text = game.GetText("VERSION");
			this.labelParentLv.Text = game.GetText("PARENTAL_LEVEL");
			this.labelSystemVersion.Text = game.GetText("PS3_SYSTEM_VER");
			string titleId = game.GetText("TITLE_ID") ?? "";
			if (titleId != "")
			{
				// A hyphen goes after the fourth character, so "ABCD12345" shows as "ABCD-12345".
				// Four characters or fewer are shown unchanged, and an empty TITLE_ID keeps the
				// TitleId from the image.
				this.labelDiscName.Text = (titleId.Length > 4) ? titleId.Insert(4, "-") : titleId;
			}
		}
		this.labelDiscType.Text = read.DiscType;
		// DateTime.MinValue marks a missing date and is shown as an empty label rather than year
		// 1.
		this.labelDiscDate.Text = (read.DiscDate == DateTime.MinValue) ? "" : read.DiscDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
		// N0 adds group separators from the current culture. For 1000 sectors the label reads
		// "1,000 (N bytes)", with N = 1000 × SectorSize.
		this.labelNumSectors.Text = string.Format("{0:N0} ({1:N0} bytes)", read.VolumeSectors, read.VolumeSectors * DiscProject.SectorSize);
		this.labelVolumeId.Text = read.VolumeId;
		this.labelVolumeTs.Text = read.VolumeTimestamp.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
		// These check boxes have AutoCheck off, so only this code and ClearDiscInfo change them.
		this.checkIso.Checked = (this.Flags & 1) != 0;
		this.checkJol.Checked = (this.Flags & 2) != 0;
		this.checkUdf1.Checked = (this.Flags & 4) != 0;
		this.checkUdf2.Checked = (this.Flags & 8) != 0;
		// Only non-directory records are counted here; the directory count is the total minus
		// this. For example, 10 records with 3 directories gives "Files: 7, directories: 3".
		int files = 0;
		foreach (DiscImage.FileRecord record in read.Files)
		{
			files += record.IsDirectory ? 0 : 1;
		}
		System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
		lines.Add("Disc Version: " + read.DiscVersion);
		lines.Add("Publisher: " + read.Publisher);
		lines.Add("Copyright: " + read.Copyright);
		lines.Add("Region: " + (read.RegionRestricted ? read.Region + " (restricted)" : "not restricted"));
		lines.Add("Licence Areas: " + read.LicenseAreas);
		lines.Add(string.Format("Files: {0}, directories: {1}", files, read.Files.Count - files));
		if (read.IsEmulatorImage)
		{
			lines.Add("Memo: " + read.Memo);
			// Notes are added in a fixed order: emulator, encrypted, region restricted. AddNote
			// places each one after the previous.
			this.AddNote("Emulator image");
		}
		foreach (long[] range in read.EncryptedRanges)
		{
			lines.Add(string.Format("Encrypted: LSN {0}-{1}", range[0], range[1]));
		}
		if (read.EncryptedRanges.Count > 0)
		{
			this.AddNote("Encrypted");
		}
		if (read.RegionRestricted)
		{
			this.AddNote("Region restricted");
		}
		// The multiline text box breaks lines only on CRLF, hence the "\r\n" separator.
		this.tboxExtraInfo.Text = string.Join("\r\n", lines.ToArray());
		// Set last, so IsAnalysed is true only when every field above was filled.
		this.IsAnalysed = true;
	}

	/// <summary>
	/// Each note's x position is the current note count × 140, so the third note lands at x = 280.
	/// The panel scrolls when notes pass its width, and ClearDiscInfo empties it so the next
	/// analysis starts again at 0.
	/// </summary>
	private void AddNote(string text)
	{
		Label note = new Label();
		note.AutoSize = true;
		note.Text = text;
		note.Location = new System.Drawing.Point(this.panelIcons.Controls.Count * 140, 4);
		this.panelIcons.Controls.Add(note);
	}

	/// <summary>
	/// Resets both the visible panel and the analysis state (image, path, title, flags, IsAnalysed)
	/// together. After it, every operation is refused by CheckAnalysed.
	/// </summary>
	private void ClearDiscInfo()
	{
		foreach (Label label in new Label[] { this.labelImageType, this.labelDiscName, this.labelVersion, this.labelTitle, this.labelParentLv, this.labelSdkVersion, this.labelSystemVersion, this.labelUpdaterVersion, this.labelDiscType, this.labelDiscDate, this.labelNumSectors, this.labelVolumeId, this.labelVolumeTs })
		{
			label.Text = "";
		}
		foreach (CheckBox check in new CheckBox[] { this.checkIso, this.checkJol, this.checkUdf1, this.checkUdf2 })
		{
			check.Checked = false;
		}
		this.panelIcons.Controls.Clear();
		this.tboxExtraInfo.Text = "";
		this.image = null;
		this.FilePath = null;
		this.DiscTitle = null;
		this.Flags = 0;
		this.IsAnalysed = false;
	}

	/// <summary>
	/// Verify Image: checks the analysed image in the progress window.
	/// </summary>
	private void VerifyImage(MenuItem menuItem)
	{
		if (this.CheckAnalysed("Verify Image"))
		{
			this.RunOperation(this.CreateVerifyOperation());
		}
	}

	/// <summary>
	/// The image and status text are captured now, so a later re-analysis on the dialog does not
	/// change what this operation verifies.
	/// </summary>
	private DiscOperation CreateVerifyOperation()
	{
		DiscImage verified = this.image;
		string status = "Verifying " + Path.GetFileName(this.FilePath);
		return new DiscOperation("Verify Image", delegate(DiscOperation operation)
		{
			operation.Status = status;
			verified.Verify(operation);
		});
	}

	/// <summary>
	/// The Save / Emu menu: the analysed image to an ISO file, an emulator image file or an
	/// emulator-HDD slot, or the HDD utility.
	/// </summary>
	private void SaveImage(MenuItem menuItem)
	{
		// The HDD utility needs no analysed image, so it is handled before the CheckAnalysed gate.
		if (menuItem == this.menuItemHddUtility)
		{
			using (HddUtilDialog dialog = new HddUtilDialog(0u))
			{
				dialog.ShowDialog(this);
			}
			return;
		}
		if (!this.CheckAnalysed(menuItem.Text))
		{
			return;
		}
		// Turns the menu text into a caption, e.g. "Save Image to File ..." becomes "Save Image to
		// File".
		string name = menuItem.Text.Replace(" ...", "");
		if (menuItem != this.menuItemSaveHDD)
		{
			// This covers the file and emu items; only the emu item asks for an .emu path and
			// writes emulator format. A cancelled dialog gives null, which WriteImage ignores.
			this.WriteImage(name, this.AskOutputPath(menuItem == this.menuItemSaveEmu), menuItem == this.menuItemSaveEmu, false);
			return;
		}
		// The default is the first unused slot, but the search stops at the last slot. With 4
		// slots and slots 0 and 1 used, it offers 2; if all are used, it offers 3.
		long slot = 0;
		while (slot < EmulatorHdd.SlotCount - 1 && EmulatorHdd.IsUsed((int)slot))
		{
			slot++;
		}
		if (NumberInputDialog.Ask(this, name, "BD Emulator HDD slot (0-" + (EmulatorHdd.SlotCount - 1) + "), overwritten if used:", slot, 0, out slot))
		{
			// Values at or above SlotCount are rejected here before anything is written.
			if (slot >= EmulatorHdd.SlotCount)
			{
				this.ShowError(name, "The BD Emulator HDD has the slots 0 to " + (EmulatorHdd.SlotCount - 1) + ".");
				return;
			}
			// HDD slots are always written in emulator format and never decrypted.
			this.WriteImage(name, EmulatorHdd.SlotPath((int)slot), true, false);
		}
	}

	/// <summary>
	/// Decrypt ...: a plain copy of an encrypted image, in the image's own format.
	/// </summary>
	private void OnDecrypt(object sender, EventArgs e)
	{
		if (!this.CheckAnalysed("Decrypt"))
		{
			return;
		}
		if (this.image.EncryptedRanges.Count == 0)
		{
			this.ShowInformation("Decrypt", "The image is not encrypted; there is nothing to decrypt.");
			return;
		}
		// The output keeps the source's format: an emulator image is decrypted to an .emu file,
		// and an ISO to an .iso file.
		this.WriteImage("Decrypt", this.AskOutputPath(this.image.IsEmulatorImage), this.image.IsEmulatorImage, true);
	}

	/// <summary>
	/// Shows the warning and returns false when nothing is analysed; callers simply stop.
	/// </summary>
	private bool CheckAnalysed(string caption)
	{
		if (!this.IsAnalysed)
		{
			this.ShowWarning(caption, "Select a disc image file or a drive with a disc first.");
		}
		return this.IsAnalysed;
	}

	/// <summary>
	/// Returns null when the user cancels; WriteImage treats null as "do nothing".
	/// </summary>
	private string AskOutputPath(bool emulator)
	{
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			dialog.Filter = emulator ? "BD Emulator Image Files (*.emu)|*.emu" : "Disc Image Files (*.iso)|*.iso";
			return (dialog.ShowDialog(this) == DialogResult.OK) ? dialog.FileName : null;
		}
	}

	private void WriteImage(string name, string path, bool emulator, bool decrypt)
	{
		if (path == null)
		{
			return;
		}
		// Full paths are compared case-insensitively, so "C:\a\x.iso" and "c:\A\X.ISO" count as
		// the same file and are refused.
		if (string.Equals(Path.GetFullPath(path), Path.GetFullPath(this.FilePath), StringComparison.OrdinalIgnoreCase))
		{
			this.ShowError(name, "The image cannot be written over itself; choose another file.");
			return;
		}
		this.RunOperation(this.CreateSaveOperation(name, path, emulator, decrypt));
	}

	/// <summary>
	/// Writing the analysed image, to run on a worker thread; an emulator image keeps the
	/// source's memo, or takes its Volume ID.
	/// </summary>
	private DiscOperation CreateSaveOperation(string name, string path, bool emulator, bool decrypt)
	{
		DiscImage source = this.image;
		// An empty memo falls back to the Volume ID, so an emulator image never gets an empty memo
		// from this code.
		string memo = (source.Memo.Length > 0) ? source.Memo : source.VolumeId;
		return new DiscOperation(name, delegate(DiscOperation operation)
		{
			operation.Status = name + ": " + Path.GetFileName(path);
			source.Save(path, emulator, memo, decrypt, operation);
		});
	}

	/// <summary>
	/// The operation is started before the modal progress dialog opens. The dialog blocks the form
	/// until it closes, so no second operation can start from it meanwhile.
	/// </summary>
	private void RunOperation(DiscOperation operation)
	{
		operation.Start();
		using (ProgressDialog dialog = new ProgressDialog(operation))
		{
			dialog.ShowDialog(this);
		}
	}

	/// <summary>
	/// The null check and reset make repeated calls free the memory at most once.
	/// </summary>
	private unsafe void FreeNativeResources()
	{
		if (this.discContext != null)
		{
			Marshal.FreeHGlobal((IntPtr)this.discContext);
			this.discContext = null;
		}
	}

	private void OnContextTrop(object sender, EventArgs e)
	{
	}

	private void OnContextIso2Pkg(object sender, EventArgs e)
	{
	}
}
