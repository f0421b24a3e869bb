using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

public partial class SystemFileDialog : AbstractForm
{
	/// <summary>
	/// Builds the dialog's tabs and menus; layout is suspended until all controls are added.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SystemFileDialog));
		this.tabControlMain = new System.Windows.Forms.TabControl();
		this.tabCatPatch = new System.Windows.Forms.TabPage();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.panelRegionDeny = new System.Windows.Forms.Panel();
		this.buttonSetupRegion = new System.Windows.Forms.Button();
		this.tboxRegion = new System.Windows.Forms.TextBox();
		this.checkRegion = new System.Windows.Forms.CheckBox();
		this.gboxApp = new System.Windows.Forms.GroupBox();
		this.tboxPs3SystemVer = new System.Windows.Forms.TextBox();
		this.buttonPs3SystemVer = new System.Windows.Forms.Button();
		this.label27 = new System.Windows.Forms.Label();
		this.panelAppVer2 = new System.Windows.Forms.Panel();
		this.label25 = new System.Windows.Forms.Label();
		this.gboxCat = new System.Windows.Forms.GroupBox();
		this.label29 = new System.Windows.Forms.Label();
		this.radioCatOther = new System.Windows.Forms.RadioButton();
		this.radioCatGameData = new System.Windows.Forms.RadioButton();
		this.radioCatHddGame = new System.Windows.Forms.RadioButton();
		this.radioCatDiscGame = new System.Windows.Forms.RadioButton();
		this.checkCatDiscPatch = new System.Windows.Forms.CheckBox();
		this.checkCatHddPatch = new System.Windows.Forms.CheckBox();
		this.gboxPatch = new System.Windows.Forms.GroupBox();
		this.panelUpdate3d = new System.Windows.Forms.Panel();
		this.label22 = new System.Windows.Forms.Label();
		this.checkUpdate3d = new System.Windows.Forms.CheckBox();
		this.panelUpdateYconCalib = new System.Windows.Forms.Panel();
		this.labelUpdateYconCalib = new System.Windows.Forms.Label();
		this.checkUpdateYconCalib = new System.Windows.Forms.CheckBox();
		this.panelUpdateYcon = new System.Windows.Forms.Panel();
		this.checkUpdateYcon = new System.Windows.Forms.CheckBox();
		this.labelUpdateYcon = new System.Windows.Forms.Label();
		this.panelUpdatePrm2 = new System.Windows.Forms.Panel();
		this.label30 = new System.Windows.Forms.Label();
		this.checkUpdatePrm2 = new System.Windows.Forms.CheckBox();
		this.gboxPatchType1 = new System.Windows.Forms.GroupBox();
		this.panelUpdatePrm = new System.Windows.Forms.Panel();
		this.checkUpdatePrm = new System.Windows.Forms.CheckBox();
		this.label28 = new System.Windows.Forms.Label();
		this.radioPatchBulk = new System.Windows.Forms.RadioButton();
		this.panelPatchIncr = new System.Windows.Forms.Panel();
		this.tboxTargetAppVer = new System.Windows.Forms.TextBox();
		this.label26 = new System.Windows.Forms.Label();
		this.radioPatchIncr = new System.Windows.Forms.RadioButton();
		this.gboxPatchType2 = new System.Windows.Forms.GroupBox();
		this.radioPatchData = new System.Windows.Forms.RadioButton();
		this.radioPatchGame = new System.Windows.Forms.RadioButton();
		this.panelPatchGame = new System.Windows.Forms.Panel();
		this.tabSysParam = new System.Windows.Forms.TabPage();
		this.panelYconCalib = new System.Windows.Forms.Panel();
		this.checkYconCalib = new System.Windows.Forms.CheckBox();
		this.panelYcon = new System.Windows.Forms.Panel();
		this.checkYconUse = new System.Windows.Forms.CheckBox();
		this.checkYcon3 = new System.Windows.Forms.CheckBox();
		this.checkYcon2 = new System.Windows.Forms.CheckBox();
		this.checkYcon1 = new System.Windows.Forms.CheckBox();
		this.labelYcon = new System.Windows.Forms.Label();
		this.panelTid = new System.Windows.Forms.Panel();
		this.label3 = new System.Windows.Forms.Label();
		this.tboxDiscName3 = new System.Windows.Forms.TextBox();
		this.tboxDiscName1 = new System.Windows.Forms.TextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.tboxDiscName2 = new System.Windows.Forms.TextBox();
		this.panelAppVer = new System.Windows.Forms.Panel();
		this.tboxAppVer = new System.Windows.Forms.TextBox();
		this.panelButtonParam = new System.Windows.Forms.Panel();
		this.buttonAddSysParam = new System.Windows.Forms.Button();
		this.buttonDeleteSysParam = new System.Windows.Forms.Button();
		this.buttonEditSysParam = new System.Windows.Forms.Button();
		this.label24 = new System.Windows.Forms.Label();
		this.panelVersion = new System.Windows.Forms.Panel();
		this.tboxVersion = new System.Windows.Forms.TextBox();
		this.panelParental = new System.Windows.Forms.Panel();
		this.label21 = new System.Windows.Forms.Label();
		this.comboParental = new System.Windows.Forms.ComboBox();
		this.panelAttrib = new System.Windows.Forms.Panel();
		this.panelPremo = new System.Windows.Forms.Panel();
		this.radioPremoM4v = new System.Windows.Forms.RadioButton();
		this.radioPremoAvc = new System.Windows.Forms.RadioButton();
		this.checkPremo = new System.Windows.Forms.CheckBox();
		this.panelSound = new System.Windows.Forms.Panel();
		this.check51chdts = new System.Windows.Forms.CheckBox();
		this.check51chdolby = new System.Windows.Forms.CheckBox();
		this.check71ch = new System.Windows.Forms.CheckBox();
		this.check51ch = new System.Windows.Forms.CheckBox();
		this.check2ch = new System.Windows.Forms.CheckBox();
		this.panelResol = new System.Windows.Forms.Panel();
		this.check1080 = new System.Windows.Forms.CheckBox();
		this.checkConv1080 = new System.Windows.Forms.CheckBox();
		this.check480sq = new System.Windows.Forms.CheckBox();
		this.check480 = new System.Windows.Forms.CheckBox();
		this.check576sq = new System.Windows.Forms.CheckBox();
		this.check576 = new System.Windows.Forms.CheckBox();
		this.check720 = new System.Windows.Forms.CheckBox();
		this.label13 = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.tboxTitleLang = new System.Windows.Forms.TextBox();
		this.label11 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.tboxUrl = new System.Windows.Forms.TextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.comboTitleLang = new System.Windows.Forms.ComboBox();
		this.tboxTitle = new System.Windows.Forms.TextBox();
		this.listViewSysParam = new System.Windows.Forms.ListView();
		this.ColumnHeaderKey = new System.Windows.Forms.ColumnHeader();
		this.ColumnHeaderDescription = new System.Windows.Forms.ColumnHeader();
		this.ColumnHeaderFormat = new System.Windows.Forms.ColumnHeader();
		this.ColumnHeaderMaxLen = new System.Windows.Forms.ColumnHeader();
		this.ColumnHeaderValue = new System.Windows.Forms.ColumnHeader();
		this.label2 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.tabAdvParam = new System.Windows.Forms.TabPage();
		this.panelAttrib5 = new System.Windows.Forms.Panel();
		this.check3d = new System.Windows.Forms.CheckBox();
		this.labelAttrib5 = new System.Windows.Forms.Label();
		this.labelRegionDeny = new System.Windows.Forms.Label();
		this.panelAttrib4 = new System.Windows.Forms.Panel();
		this.checkPspExport = new System.Windows.Forms.CheckBox();
		this.labelAttrib4 = new System.Windows.Forms.Label();
		this.labelNpCommId = new System.Windows.Forms.Label();
		this.labelParentalR2 = new System.Windows.Forms.Label();
		this.panelAttrib3 = new System.Windows.Forms.Panel();
		this.checkForceXmb = new System.Windows.Forms.CheckBox();
		this.checkForceImpose = new System.Windows.Forms.CheckBox();
		this.checkDisableVchat = new System.Windows.Forms.CheckBox();
		this.checkEnableBgm = new System.Windows.Forms.CheckBox();
		this.labelAttrib3 = new System.Windows.Forms.Label();
		this.panelParentalR = new System.Windows.Forms.Panel();
		this.panelEnableParentalR = new System.Windows.Forms.Panel();
		this.label19 = new System.Windows.Forms.Label();
		this.label18 = new System.Windows.Forms.Label();
		this.label17 = new System.Windows.Forms.Label();
		this.label16 = new System.Windows.Forms.Label();
		this.label15 = new System.Windows.Forms.Label();
		this.label14 = new System.Windows.Forms.Label();
		this.comboParentalC = new System.Windows.Forms.ComboBox();
		this.comboParentalK = new System.Windows.Forms.ComboBox();
		this.comboParentalH = new System.Windows.Forms.ComboBox();
		this.comboParentalJ = new System.Windows.Forms.ComboBox();
		this.comboParentalA = new System.Windows.Forms.ComboBox();
		this.comboParentalE = new System.Windows.Forms.ComboBox();
		this.checkEnableParentalR = new System.Windows.Forms.CheckBox();
		this.panelAttrib2 = new System.Windows.Forms.Panel();
		this.panelXbuy = new System.Windows.Forms.Panel();
		this.tboxContentId = new System.Windows.Forms.TextBox();
		this.label32 = new System.Windows.Forms.Label();
		this.checkXbuy = new System.Windows.Forms.CheckBox();
		this.labelAttrib2 = new System.Windows.Forms.Label();
		this.labelParentalR = new System.Windows.Forms.Label();
		this.panelNpCommId = new System.Windows.Forms.Panel();
		this.tboxNpCommId = new System.Windows.Forms.TextBox();
		this.tabBrowserFiles = new System.Windows.Forms.TabPage();
		this.label7 = new System.Windows.Forms.Label();
		this.listViewBrowserFiles = new System.Windows.Forms.ListView();
		this.headerTargetFileName = new System.Windows.Forms.ColumnHeader();
		this.headerFileType = new System.Windows.Forms.ColumnHeader();
		this.headerOriginalFileName = new System.Windows.Forms.ColumnHeader();
		this.contextMenuBrowserFiles = new System.Windows.Forms.ContextMenu();
		this.menuIcon0 = new System.Windows.Forms.MenuItem();
		this.menuIcon0Default = new System.Windows.Forms.MenuItem();
		this.menuIcon1 = new System.Windows.Forms.MenuItem();
		this.menuIcon1Default = new System.Windows.Forms.MenuItem();
		this.menuInternetBrowserStartImageExtraBg = new System.Windows.Forms.MenuItem();
		this.menuInternetBrowserStartImageExtraBgDefault = new System.Windows.Forms.MenuItem();
		this.menuInternetBrowserStartImageBg = new System.Windows.Forms.MenuItem();
		this.menuInternetBrowserStartImageBgDefault = new System.Windows.Forms.MenuItem();
		this.menuSubThumbnail = new System.Windows.Forms.MenuItem();
		this.menuSubThumbnailDefault = new System.Windows.Forms.MenuItem();
		this.menuGameThumbnail = new System.Windows.Forms.MenuItem();
		this.menuGameThumbnailDefault = new System.Windows.Forms.MenuItem();
		this.menuInformationImageBg = new System.Windows.Forms.MenuItem();
		this.menuInformationImageBgDefault = new System.Windows.Forms.MenuItem();
		this.menuPackageListImageBg = new System.Windows.Forms.MenuItem();
		this.menuPackageListImageBgDefault = new System.Windows.Forms.MenuItem();
		this.menuSound = new System.Windows.Forms.MenuItem();
		this.menuSoundDefault1 = new System.Windows.Forms.MenuItem();
		this.menu_separate = new System.Windows.Forms.MenuItem();
		this.menuDelete = new System.Windows.Forms.MenuItem();
		this.menuRename = new System.Windows.Forms.MenuItem();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.labelPreview = new System.Windows.Forms.Label();
		this.picboxPreview = new System.Windows.Forms.PictureBox();
		this.tabExtFile = new System.Windows.Forms.TabPage();
		this.gboxPkgFile = new System.Windows.Forms.GroupBox();
		this.label23 = new System.Windows.Forms.Label();
		this.labelPkgProductId = new System.Windows.Forms.Label();
		this.buttonClearExtFile = new System.Windows.Forms.Button();
		this.buttonSelectExtFile = new System.Windows.Forms.Button();
		this.tboxExtFile = new System.Windows.Forms.TextBox();
		this.labelExtFile = new System.Windows.Forms.Label();
		this.labelExtFileInfo = new System.Windows.Forms.Label();
		this.panelTargetType = new System.Windows.Forms.Panel();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.buttonOK = new System.Windows.Forms.Button();
		this.labelCategory = new System.Windows.Forms.Label();
		this.menu = new System.Windows.Forms.MainMenu();
		this.menu_File = new System.Windows.Forms.MenuItem();
		this.menuSysFileDisc = new System.Windows.Forms.MenuItem();
		this.menuSysFilePatch = new System.Windows.Forms.MenuItem();
		this.menuSysFileHdd = new System.Windows.Forms.MenuItem();
		this.menuSysFilePatchHdd = new System.Windows.Forms.MenuItem();
		this.menuSysFileData = new System.Windows.Forms.MenuItem();
		this.menuNewSysFileSpec = new System.Windows.Forms.MenuItem();
		this.menuNewSysFileWizard = new System.Windows.Forms.MenuItem();
		this.menu_file_separator = new System.Windows.Forms.MenuItem();
		this.menuImport = new System.Windows.Forms.MenuItem();
		this.menu_file_separator2 = new System.Windows.Forms.MenuItem();
		this.menuOpenSysFile = new System.Windows.Forms.MenuItem();
		this.menuSaveSysFile = new System.Windows.Forms.MenuItem();
		this.menuSaveSysFileAs = new System.Windows.Forms.MenuItem();
		this.menu_sep1 = new System.Windows.Forms.MenuItem();
		this.menuExit = new System.Windows.Forms.MenuItem();
		this.menu_Edit = new System.Windows.Forms.MenuItem();
		this.menuUpdateSysParam = new System.Windows.Forms.MenuItem();
		this.menuAddSysParam = new System.Windows.Forms.MenuItem();
		this.menu_System = new System.Windows.Forms.MenuItem();
		this.menuCopySysParam = new System.Windows.Forms.MenuItem();
		this.menuEditSysParam = new System.Windows.Forms.MenuItem();
		this.menu_Help = new System.Windows.Forms.MenuItem();
		this.menuCredit = new System.Windows.Forms.MenuItem();
		this.toolTipSysFileDialog = new System.Windows.Forms.ToolTip(this.components);
		this.contextMenuSysParam = new System.Windows.Forms.ContextMenu();
		this.tabControlMain.SuspendLayout();
		this.tabCatPatch.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.panelRegionDeny.SuspendLayout();
		this.gboxApp.SuspendLayout();
		this.gboxCat.SuspendLayout();
		this.gboxPatch.SuspendLayout();
		this.panelUpdate3d.SuspendLayout();
		this.panelUpdateYconCalib.SuspendLayout();
		this.panelUpdateYcon.SuspendLayout();
		this.panelUpdatePrm2.SuspendLayout();
		this.panelUpdatePrm.SuspendLayout();
		this.panelPatchIncr.SuspendLayout();
		this.gboxPatchType2.SuspendLayout();
		this.tabSysParam.SuspendLayout();
		this.panelYconCalib.SuspendLayout();
		this.panelYcon.SuspendLayout();
		this.panelTid.SuspendLayout();
		this.panelAppVer.SuspendLayout();
		this.panelButtonParam.SuspendLayout();
		this.panelVersion.SuspendLayout();
		this.panelParental.SuspendLayout();
		this.panelAttrib.SuspendLayout();
		this.panelPremo.SuspendLayout();
		this.panelSound.SuspendLayout();
		this.panelResol.SuspendLayout();
		this.tabAdvParam.SuspendLayout();
		this.panelAttrib5.SuspendLayout();
		this.panelAttrib4.SuspendLayout();
		this.panelAttrib3.SuspendLayout();
		this.panelParentalR.SuspendLayout();
		this.panelEnableParentalR.SuspendLayout();
		this.panelAttrib2.SuspendLayout();
		this.panelXbuy.SuspendLayout();
		this.panelNpCommId.SuspendLayout();
		this.tabBrowserFiles.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.tabExtFile.SuspendLayout();
		this.gboxPkgFile.SuspendLayout();
		this.panelTargetType.SuspendLayout();
		base.SuspendLayout();
		this.tabControlMain.Controls.Add(this.tabCatPatch);
		this.tabControlMain.Controls.Add(this.tabSysParam);
		this.tabControlMain.Controls.Add(this.tabAdvParam);
		this.tabControlMain.Controls.Add(this.tabBrowserFiles);
		this.tabControlMain.Controls.Add(this.tabExtFile);
		this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.tabControlMain.ItemSize = new System.Drawing.Size(145, 28);
		this.tabControlMain.Location = new System.Drawing.Point(0, 28);
		this.tabControlMain.Name = "tabControlMain";
		this.tabControlMain.Padding = new System.Drawing.Point(10, 3);
		this.tabControlMain.SelectedIndex = 0;
		this.tabControlMain.Size = new System.Drawing.Size(772, 629);
		this.tabControlMain.TabIndex = 5;
		this.tabControlMain.SelectedIndexChanged += new System.EventHandler(tabControlMain_SelectedIndexChanged);
		this.tabCatPatch.Controls.Add(this.groupBox1);
		this.tabCatPatch.Controls.Add(this.gboxApp);
		this.tabCatPatch.Controls.Add(this.gboxCat);
		this.tabCatPatch.Controls.Add(this.gboxPatch);
		this.tabCatPatch.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.tabCatPatch.Location = new System.Drawing.Point(4, 32);
		this.tabCatPatch.Name = "tabCatPatch";
		this.tabCatPatch.Size = new System.Drawing.Size(764, 593);
		this.tabCatPatch.TabIndex = 3;
		this.tabCatPatch.Text = "Category/Patch";
		this.groupBox1.Controls.Add(this.panelRegionDeny);
		this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.groupBox1.Location = new System.Drawing.Point(8, 236);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(256, 68);
		this.groupBox1.TabIndex = 2;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "Region";
		this.panelRegionDeny.Controls.Add(this.buttonSetupRegion);
		this.panelRegionDeny.Controls.Add(this.tboxRegion);
		this.panelRegionDeny.Controls.Add(this.checkRegion);
		this.panelRegionDeny.Location = new System.Drawing.Point(12, 20);
		this.panelRegionDeny.Name = "panelRegionDeny";
		this.panelRegionDeny.Size = new System.Drawing.Size(236, 44);
		this.panelRegionDeny.TabIndex = 25;
		this.buttonSetupRegion.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSetupRegion.Location = new System.Drawing.Point(132, 20);
		this.buttonSetupRegion.Name = "buttonSetupRegion";
		this.buttonSetupRegion.Size = new System.Drawing.Size(104, 24);
		this.buttonSetupRegion.TabIndex = 2;
		this.buttonSetupRegion.Text = "Setup Region ...";
		this.buttonSetupRegion.Click += new System.EventHandler(buttonSetupRegion_Click);
		this.tboxRegion.Location = new System.Drawing.Point(20, 20);
		this.tboxRegion.Name = "tboxRegion";
		this.tboxRegion.ReadOnly = true;
		this.tboxRegion.Size = new System.Drawing.Size(108, 23);
		this.tboxRegion.TabIndex = 1;
		this.tboxRegion.Text = "";
		this.checkRegion.AutoCheck = false;
		this.checkRegion.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkRegion.Location = new System.Drawing.Point(0, 0);
		this.checkRegion.Name = "checkRegion";
		this.checkRegion.Size = new System.Drawing.Size(124, 20);
		this.checkRegion.TabIndex = 0;
		this.checkRegion.Text = "Region Restriction";
		this.checkRegion.Click += new System.EventHandler(checkRegion_Click);
		this.checkRegion.CheckedChanged += new System.EventHandler(checkRegion_CheckedChanged);
		this.gboxApp.Controls.Add(this.tboxPs3SystemVer);
		this.gboxApp.Controls.Add(this.buttonPs3SystemVer);
		this.gboxApp.Controls.Add(this.label27);
		this.gboxApp.Controls.Add(this.panelAppVer2);
		this.gboxApp.Controls.Add(this.label25);
		this.gboxApp.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxApp.Location = new System.Drawing.Point(272, 8);
		this.gboxApp.Name = "gboxApp";
		this.gboxApp.Size = new System.Drawing.Size(488, 68);
		this.gboxApp.TabIndex = 3;
		this.gboxApp.TabStop = false;
		this.gboxApp.Text = "Application Setting";
		this.tboxPs3SystemVer.Location = new System.Drawing.Point(304, 16);
		this.tboxPs3SystemVer.MaxLength = 7;
		this.tboxPs3SystemVer.Name = "tboxPs3SystemVer";
		this.tboxPs3SystemVer.ReadOnly = true;
		this.tboxPs3SystemVer.Size = new System.Drawing.Size(56, 23);
		this.tboxPs3SystemVer.TabIndex = 2;
		this.tboxPs3SystemVer.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxPs3SystemVer, "PS3_SYSTEM_VER");
		this.tboxPs3SystemVer.TextChanged += new System.EventHandler(tboxPs3SystemVer_TextChanged);
		this.buttonPs3SystemVer.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonPs3SystemVer.Location = new System.Drawing.Point(368, 16);
		this.buttonPs3SystemVer.Name = "buttonPs3SystemVer";
		this.buttonPs3SystemVer.Size = new System.Drawing.Size(36, 24);
		this.buttonPs3SystemVer.TabIndex = 3;
		this.buttonPs3SystemVer.Text = "...";
		this.buttonPs3SystemVer.Click += new System.EventHandler(buttonPs3SystemVer_Click);
		this.label27.Location = new System.Drawing.Point(16, 16);
		this.label27.Name = "label27";
		this.label27.Size = new System.Drawing.Size(284, 24);
		this.label27.TabIndex = 0;
		this.label27.Text = "Required System Version (PS3_SYSTEM_VER) :";
		this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.panelAppVer2.Location = new System.Drawing.Point(304, 40);
		this.panelAppVer2.Name = "panelAppVer2";
		this.panelAppVer2.Size = new System.Drawing.Size(68, 24);
		this.panelAppVer2.TabIndex = 4;
		this.label25.Location = new System.Drawing.Point(16, 40);
		this.label25.Name = "label25";
		this.label25.Size = new System.Drawing.Size(284, 24);
		this.label25.TabIndex = 0;
		this.label25.Text = "Application Version (APP_VER) :";
		this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.gboxCat.Controls.Add(this.label29);
		this.gboxCat.Controls.Add(this.radioCatOther);
		this.gboxCat.Controls.Add(this.radioCatGameData);
		this.gboxCat.Controls.Add(this.radioCatHddGame);
		this.gboxCat.Controls.Add(this.radioCatDiscGame);
		this.gboxCat.Controls.Add(this.checkCatDiscPatch);
		this.gboxCat.Controls.Add(this.checkCatHddPatch);
		this.gboxCat.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxCat.Location = new System.Drawing.Point(8, 8);
		this.gboxCat.Name = "gboxCat";
		this.gboxCat.Size = new System.Drawing.Size(256, 224);
		this.gboxCat.TabIndex = 1;
		this.gboxCat.TabStop = false;
		this.gboxCat.Text = "Category";
		this.label29.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label29.Location = new System.Drawing.Point(8, 152);
		this.label29.Name = "label29";
		this.label29.Size = new System.Drawing.Size(244, 68);
		this.label29.TabIndex = 21;
		this.label29.Text = "(*1) Note: system file parameters for regular HDD Game and for its cumulative patch are identical. Consequently, Patch checkbox will be disregarded for the cumulative patch of HDD Game when the system file is loaded.";
		this.radioCatOther.Enabled = false;
		this.radioCatOther.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioCatOther.Location = new System.Drawing.Point(12, 132);
		this.radioCatOther.Name = "radioCatOther";
		this.radioCatOther.Size = new System.Drawing.Size(176, 20);
		this.radioCatOther.TabIndex = 3;
		this.radioCatOther.Text = "Other";
		this.radioCatOther.CheckedChanged += new System.EventHandler(checkCat_CheckedChanged);
		this.radioCatGameData.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioCatGameData.Location = new System.Drawing.Point(12, 108);
		this.radioCatGameData.Name = "radioCatGameData";
		this.radioCatGameData.Size = new System.Drawing.Size(176, 20);
		this.radioCatGameData.TabIndex = 2;
		this.radioCatGameData.Text = "Game Data (Not Patch)";
		this.radioCatGameData.CheckedChanged += new System.EventHandler(checkCat_CheckedChanged);
		this.radioCatHddGame.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioCatHddGame.Location = new System.Drawing.Point(12, 64);
		this.radioCatHddGame.Name = "radioCatHddGame";
		this.radioCatHddGame.Size = new System.Drawing.Size(176, 20);
		this.radioCatHddGame.TabIndex = 1;
		this.radioCatHddGame.Text = "HDD Boot Game (*1)";
		this.radioCatHddGame.CheckedChanged += new System.EventHandler(checkCat_CheckedChanged);
		this.radioCatDiscGame.Checked = true;
		this.radioCatDiscGame.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioCatDiscGame.Location = new System.Drawing.Point(12, 20);
		this.radioCatDiscGame.Name = "radioCatDiscGame";
		this.radioCatDiscGame.Size = new System.Drawing.Size(176, 20);
		this.radioCatDiscGame.TabIndex = 0;
		this.radioCatDiscGame.TabStop = true;
		this.radioCatDiscGame.Text = "Disc Boot Game";
		this.radioCatDiscGame.CheckedChanged += new System.EventHandler(checkCat_CheckedChanged);
		this.checkCatDiscPatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkCatDiscPatch.Location = new System.Drawing.Point(32, 40);
		this.checkCatDiscPatch.Name = "checkCatDiscPatch";
		this.checkCatDiscPatch.Size = new System.Drawing.Size(96, 20);
		this.checkCatDiscPatch.TabIndex = 10;
		this.checkCatDiscPatch.Text = "Patch";
		this.checkCatDiscPatch.CheckedChanged += new System.EventHandler(checkCat_CheckedChanged);
		this.checkCatHddPatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkCatHddPatch.Location = new System.Drawing.Point(32, 84);
		this.checkCatHddPatch.Name = "checkCatHddPatch";
		this.checkCatHddPatch.Size = new System.Drawing.Size(96, 20);
		this.checkCatHddPatch.TabIndex = 20;
		this.checkCatHddPatch.Text = "Patch (*1)";
		this.checkCatHddPatch.CheckedChanged += new System.EventHandler(checkCat_CheckedChanged);
		this.gboxPatch.Controls.Add(this.panelUpdate3d);
		this.gboxPatch.Controls.Add(this.panelUpdateYconCalib);
		this.gboxPatch.Controls.Add(this.panelUpdateYcon);
		this.gboxPatch.Controls.Add(this.panelUpdatePrm2);
		this.gboxPatch.Controls.Add(this.gboxPatchType1);
		this.gboxPatch.Controls.Add(this.panelUpdatePrm);
		this.gboxPatch.Controls.Add(this.radioPatchBulk);
		this.gboxPatch.Controls.Add(this.panelPatchIncr);
		this.gboxPatch.Controls.Add(this.radioPatchIncr);
		this.gboxPatch.Controls.Add(this.gboxPatchType2);
		this.gboxPatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxPatch.Location = new System.Drawing.Point(272, 80);
		this.gboxPatch.Name = "gboxPatch";
		this.gboxPatch.Size = new System.Drawing.Size(488, 304);
		this.gboxPatch.TabIndex = 4;
		this.gboxPatch.TabStop = false;
		this.gboxPatch.Text = "Patch Setting";
		this.panelUpdate3d.Controls.Add(this.label22);
		this.panelUpdate3d.Controls.Add(this.checkUpdate3d);
		this.panelUpdate3d.Location = new System.Drawing.Point(8, 264);
		this.panelUpdate3d.Name = "panelUpdate3d";
		this.panelUpdate3d.Size = new System.Drawing.Size(476, 36);
		this.panelUpdate3d.TabIndex = 34;
		this.label22.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label22.Location = new System.Drawing.Point(188, 4);
		this.label22.Name = "label22";
		this.label22.Size = new System.Drawing.Size(284, 28);
		this.label22.TabIndex = 4;
		this.label22.Text = "Check this if the patch is required to overwrite 3D Warning attribute.";
		this.checkUpdate3d.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUpdate3d.Location = new System.Drawing.Point(8, 0);
		this.checkUpdate3d.Name = "checkUpdate3d";
		this.checkUpdate3d.Size = new System.Drawing.Size(160, 20);
		this.checkUpdate3d.TabIndex = 0;
		this.checkUpdate3d.Text = "Overwrite 3D Warning";
		this.checkUpdate3d.CheckedChanged += new System.EventHandler(checkUpdate_CheckedChanged);
		this.panelUpdateYconCalib.Controls.Add(this.labelUpdateYconCalib);
		this.panelUpdateYconCalib.Controls.Add(this.checkUpdateYconCalib);
		this.panelUpdateYconCalib.Location = new System.Drawing.Point(8, 224);
		this.panelUpdateYconCalib.Name = "panelUpdateYconCalib";
		this.panelUpdateYconCalib.Size = new System.Drawing.Size(476, 36);
		this.panelUpdateYconCalib.TabIndex = 33;
		this.labelUpdateYconCalib.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.labelUpdateYconCalib.Location = new System.Drawing.Point(204, 4);
		this.labelUpdateYconCalib.Name = "labelUpdateYconCalib";
		this.labelUpdateYconCalib.Size = new System.Drawing.Size(268, 28);
		this.labelUpdateYconCalib.TabIndex = 3;
		this.labelUpdateYconCalib.Text = "Check this if the patch is required to overwrite PlayStation(R)Move Calibration Notification attribute.";
		this.checkUpdateYconCalib.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUpdateYconCalib.Location = new System.Drawing.Point(8, 0);
		this.checkUpdateYconCalib.Name = "checkUpdateYconCalib";
		this.checkUpdateYconCalib.Size = new System.Drawing.Size(192, 36);
		this.checkUpdateYconCalib.TabIndex = 0;
		this.checkUpdateYconCalib.Text = "Overwrite PlayStation(R)Move Calibration Notification";
		this.checkUpdateYconCalib.CheckedChanged += new System.EventHandler(checkUpdate_CheckedChanged);
		this.panelUpdateYcon.Controls.Add(this.checkUpdateYcon);
		this.panelUpdateYcon.Controls.Add(this.labelUpdateYcon);
		this.panelUpdateYcon.Location = new System.Drawing.Point(8, 184);
		this.panelUpdateYcon.Name = "panelUpdateYcon";
		this.panelUpdateYcon.Size = new System.Drawing.Size(476, 36);
		this.panelUpdateYcon.TabIndex = 32;
		this.checkUpdateYcon.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUpdateYcon.Location = new System.Drawing.Point(8, 0);
		this.checkUpdateYcon.Name = "checkUpdateYcon";
		this.checkUpdateYcon.Size = new System.Drawing.Size(192, 20);
		this.checkUpdateYcon.TabIndex = 3;
		this.checkUpdateYcon.Text = "Overwrite PlayStation(R)Move";
		this.checkUpdateYcon.CheckedChanged += new System.EventHandler(checkUpdate_CheckedChanged);
		this.labelUpdateYcon.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.labelUpdateYcon.Location = new System.Drawing.Point(204, 4);
		this.labelUpdateYcon.Name = "labelUpdateYcon";
		this.labelUpdateYcon.Size = new System.Drawing.Size(268, 28);
		this.labelUpdateYcon.TabIndex = 2;
		this.labelUpdateYcon.Text = "Check this if the patch is required to overwrite PlayStation(R)Move attribute.";
		this.panelUpdatePrm2.Controls.Add(this.label30);
		this.panelUpdatePrm2.Controls.Add(this.checkUpdatePrm2);
		this.panelUpdatePrm2.Location = new System.Drawing.Point(8, 144);
		this.panelUpdatePrm2.Name = "panelUpdatePrm2";
		this.panelUpdatePrm2.Size = new System.Drawing.Size(476, 36);
		this.panelUpdatePrm2.TabIndex = 31;
		this.label30.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label30.Location = new System.Drawing.Point(204, 4);
		this.label30.Name = "label30";
		this.label30.Size = new System.Drawing.Size(268, 28);
		this.label30.TabIndex = 1;
		this.label30.Text = "Check this if the patch is required to overwrite XMB(tm) (in game) attribute.";
		this.checkUpdatePrm2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUpdatePrm2.Location = new System.Drawing.Point(8, 0);
		this.checkUpdatePrm2.Name = "checkUpdatePrm2";
		this.checkUpdatePrm2.Size = new System.Drawing.Size(192, 20);
		this.checkUpdatePrm2.TabIndex = 0;
		this.checkUpdatePrm2.Text = "Overwrite XMB(tm) (in game)";
		this.checkUpdatePrm2.CheckedChanged += new System.EventHandler(checkUpdate_CheckedChanged);
		this.gboxPatchType1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxPatchType1.Location = new System.Drawing.Point(348, 20);
		this.gboxPatchType1.Name = "gboxPatchType1";
		this.gboxPatchType1.Size = new System.Drawing.Size(128, 40);
		this.gboxPatchType1.TabIndex = 10;
		this.gboxPatchType1.TabStop = false;
		this.gboxPatchType1.Visible = false;
		this.panelUpdatePrm.Controls.Add(this.checkUpdatePrm);
		this.panelUpdatePrm.Controls.Add(this.label28);
		this.panelUpdatePrm.Location = new System.Drawing.Point(8, 100);
		this.panelUpdatePrm.Name = "panelUpdatePrm";
		this.panelUpdatePrm.Size = new System.Drawing.Size(476, 40);
		this.panelUpdatePrm.TabIndex = 30;
		this.checkUpdatePrm.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkUpdatePrm.Location = new System.Drawing.Point(8, 4);
		this.checkUpdatePrm.Name = "checkUpdatePrm";
		this.checkUpdatePrm.Size = new System.Drawing.Size(92, 20);
		this.checkUpdatePrm.TabIndex = 30;
		this.checkUpdatePrm.Text = "Overwrite";
		this.checkUpdatePrm.CheckedChanged += new System.EventHandler(checkUpdate_CheckedChanged);
		this.label28.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label28.Location = new System.Drawing.Point(112, 4);
		this.label28.Name = "label28";
		this.label28.Size = new System.Drawing.Size(360, 32);
		this.label28.TabIndex = 6;
		this.label28.Text = "Check this if the patch is required to overwrite Resolution / Sound Format / Remote Play attribute.";
		this.radioPatchBulk.Checked = true;
		this.radioPatchBulk.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioPatchBulk.Location = new System.Drawing.Point(16, 24);
		this.radioPatchBulk.Name = "radioPatchBulk";
		this.radioPatchBulk.Size = new System.Drawing.Size(168, 20);
		this.radioPatchBulk.TabIndex = 0;
		this.radioPatchBulk.TabStop = true;
		this.radioPatchBulk.Text = "Cumulative Patch";
		this.radioPatchBulk.CheckedChanged += new System.EventHandler(radioPatch_CheckedChanged);
		this.panelPatchIncr.Controls.Add(this.tboxTargetAppVer);
		this.panelPatchIncr.Controls.Add(this.label26);
		this.panelPatchIncr.Location = new System.Drawing.Point(16, 72);
		this.panelPatchIncr.Name = "panelPatchIncr";
		this.panelPatchIncr.Size = new System.Drawing.Size(424, 24);
		this.panelPatchIncr.TabIndex = 3;
		this.tboxTargetAppVer.Location = new System.Drawing.Point(312, 0);
		this.tboxTargetAppVer.MaxLength = 5;
		this.tboxTargetAppVer.Name = "tboxTargetAppVer";
		this.tboxTargetAppVer.Size = new System.Drawing.Size(44, 23);
		this.tboxTargetAppVer.TabIndex = 2;
		this.tboxTargetAppVer.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxTargetAppVer, "TARGET_APP_VER");
		this.tboxTargetAppVer.TextChanged += new System.EventHandler(tboxTargetAppVer_TextChanged);
		this.label26.Location = new System.Drawing.Point(8, 0);
		this.label26.Name = "label26";
		this.label26.Size = new System.Drawing.Size(296, 24);
		this.label26.TabIndex = 0;
		this.label26.Text = "Target Application Version (TARGET_APP_VER) :";
		this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.radioPatchIncr.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioPatchIncr.Location = new System.Drawing.Point(16, 52);
		this.radioPatchIncr.Name = "radioPatchIncr";
		this.radioPatchIncr.Size = new System.Drawing.Size(168, 20);
		this.radioPatchIncr.TabIndex = 1;
		this.radioPatchIncr.Text = "Incremental Patch";
		this.radioPatchIncr.CheckedChanged += new System.EventHandler(radioPatch_CheckedChanged);
		this.gboxPatchType2.Controls.Add(this.radioPatchData);
		this.gboxPatchType2.Controls.Add(this.radioPatchGame);
		this.gboxPatchType2.Controls.Add(this.panelPatchGame);
		this.gboxPatchType2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxPatchType2.Location = new System.Drawing.Point(296, 44);
		this.gboxPatchType2.Name = "gboxPatchType2";
		this.gboxPatchType2.Size = new System.Drawing.Size(180, 72);
		this.gboxPatchType2.TabIndex = 20;
		this.gboxPatchType2.TabStop = false;
		this.gboxPatchType2.Visible = false;
		this.radioPatchData.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioPatchData.Location = new System.Drawing.Point(8, 76);
		this.radioPatchData.Name = "radioPatchData";
		this.radioPatchData.Size = new System.Drawing.Size(168, 20);
		this.radioPatchData.TabIndex = 1;
		this.radioPatchData.Text = "Data Patch";
		this.radioPatchData.CheckedChanged += new System.EventHandler(radioPatch_CheckedChanged);
		this.radioPatchGame.Checked = true;
		this.radioPatchGame.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioPatchGame.Location = new System.Drawing.Point(8, 16);
		this.radioPatchGame.Name = "radioPatchGame";
		this.radioPatchGame.Size = new System.Drawing.Size(168, 20);
		this.radioPatchGame.TabIndex = 0;
		this.radioPatchGame.TabStop = true;
		this.radioPatchGame.Text = "Game Patch";
		this.radioPatchGame.CheckedChanged += new System.EventHandler(radioPatch_CheckedChanged);
		this.panelPatchGame.Location = new System.Drawing.Point(8, 36);
		this.panelPatchGame.Name = "panelPatchGame";
		this.panelPatchGame.Size = new System.Drawing.Size(284, 24);
		this.panelPatchGame.TabIndex = 3;
		this.tabSysParam.Controls.Add(this.panelYconCalib);
		this.tabSysParam.Controls.Add(this.panelYcon);
		this.tabSysParam.Controls.Add(this.labelYcon);
		this.tabSysParam.Controls.Add(this.panelTid);
		this.tabSysParam.Controls.Add(this.panelAppVer);
		this.tabSysParam.Controls.Add(this.panelButtonParam);
		this.tabSysParam.Controls.Add(this.label24);
		this.tabSysParam.Controls.Add(this.panelVersion);
		this.tabSysParam.Controls.Add(this.panelParental);
		this.tabSysParam.Controls.Add(this.panelAttrib);
		this.tabSysParam.Controls.Add(this.panelSound);
		this.tabSysParam.Controls.Add(this.panelResol);
		this.tabSysParam.Controls.Add(this.label13);
		this.tabSysParam.Controls.Add(this.label12);
		this.tabSysParam.Controls.Add(this.tboxTitleLang);
		this.tabSysParam.Controls.Add(this.label11);
		this.tabSysParam.Controls.Add(this.label5);
		this.tabSysParam.Controls.Add(this.label10);
		this.tabSysParam.Controls.Add(this.tboxUrl);
		this.tabSysParam.Controls.Add(this.label6);
		this.tabSysParam.Controls.Add(this.label1);
		this.tabSysParam.Controls.Add(this.comboTitleLang);
		this.tabSysParam.Controls.Add(this.tboxTitle);
		this.tabSysParam.Controls.Add(this.listViewSysParam);
		this.tabSysParam.Controls.Add(this.label2);
		this.tabSysParam.Controls.Add(this.label4);
		this.tabSysParam.Controls.Add(this.panelAttrib5);
		this.tabSysParam.Controls.Add(this.labelAttrib5);
		this.tabSysParam.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.tabSysParam.Location = new System.Drawing.Point(4, 32);
		this.tabSysParam.Name = "tabSysParam";
		this.tabSysParam.Size = new System.Drawing.Size(764, 593);
		this.tabSysParam.TabIndex = 0;
		this.tabSysParam.Text = "General Parameter";
		this.panelYconCalib.Controls.Add(this.checkYconCalib);
		this.panelYconCalib.Location = new System.Drawing.Point(504, 316);
		this.panelYconCalib.Name = "panelYconCalib";
		this.panelYconCalib.Size = new System.Drawing.Size(252, 20);
		this.panelYconCalib.TabIndex = 56;
		this.checkYconCalib.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkYconCalib.Location = new System.Drawing.Point(12, 0);
		this.checkYconCalib.Name = "checkYconCalib";
		this.checkYconCalib.Size = new System.Drawing.Size(224, 20);
		this.checkYconCalib.TabIndex = 0;
		this.checkYconCalib.Text = "Calibration Notification";
		this.checkYconCalib.CheckedChanged += new System.EventHandler(checkYconCheckboxes1_CheckedChanged);
		this.panelYcon.Controls.Add(this.checkYconUse);
		this.panelYcon.Controls.Add(this.checkYcon3);
		this.panelYcon.Controls.Add(this.checkYcon2);
		this.panelYcon.Controls.Add(this.checkYcon1);
		this.panelYcon.Location = new System.Drawing.Point(504, 228);
		this.panelYcon.Name = "panelYcon";
		this.panelYcon.Size = new System.Drawing.Size(252, 84);
		this.panelYcon.TabIndex = 55;
		this.checkYconUse.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkYconUse.Location = new System.Drawing.Point(0, 0);
		this.checkYconUse.Name = "checkYconUse";
		this.checkYconUse.Size = new System.Drawing.Size(188, 20);
		this.checkYconUse.TabIndex = 1;
		this.checkYconUse.Text = "Support PlayStation(R)Move";
		this.checkYconUse.CheckedChanged += new System.EventHandler(checkYconUse_CheckedChanged);
		this.checkYcon3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkYcon3.Location = new System.Drawing.Point(12, 64);
		this.checkYcon3.Name = "checkYcon3";
		this.checkYcon3.Size = new System.Drawing.Size(220, 20);
		this.checkYcon3.TabIndex = 12;
		this.checkYcon3.Text = "PlayStation(R)Eye warning display";
		this.checkYcon3.CheckedChanged += new System.EventHandler(checkYconCheckboxes1_CheckedChanged);
		this.checkYcon2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkYcon2.Location = new System.Drawing.Point(12, 44);
		this.checkYcon2.Name = "checkYcon2";
		this.checkYcon2.Size = new System.Drawing.Size(236, 20);
		this.checkYcon2.TabIndex = 11;
		this.checkYcon2.Text = "Navigation Controller warning display";
		this.checkYcon2.CheckedChanged += new System.EventHandler(checkYconCheckboxes1_CheckedChanged);
		this.checkYcon1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkYcon1.Location = new System.Drawing.Point(12, 24);
		this.checkYcon1.Name = "checkYcon1";
		this.checkYcon1.Size = new System.Drawing.Size(236, 20);
		this.checkYcon1.TabIndex = 10;
		this.checkYcon1.Text = "Motion Controller warning display";
		this.checkYcon1.CheckedChanged += new System.EventHandler(checkYconCheckboxes1_CheckedChanged);
		this.labelYcon.Location = new System.Drawing.Point(364, 228);
		this.labelYcon.Name = "labelYcon";
		this.labelYcon.Size = new System.Drawing.Size(136, 20);
		this.labelYcon.TabIndex = 104;
		this.labelYcon.Text = "PlayStation(R)Move:";
		this.labelYcon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.panelTid.Controls.Add(this.label3);
		this.panelTid.Controls.Add(this.tboxDiscName3);
		this.panelTid.Controls.Add(this.tboxDiscName1);
		this.panelTid.Controls.Add(this.label9);
		this.panelTid.Controls.Add(this.label8);
		this.panelTid.Controls.Add(this.tboxDiscName2);
		this.panelTid.Location = new System.Drawing.Point(112, 12);
		this.panelTid.Name = "panelTid";
		this.panelTid.Size = new System.Drawing.Size(208, 24);
		this.panelTid.TabIndex = 1;
		this.label3.Location = new System.Drawing.Point(52, 4);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(12, 16);
		this.label3.TabIndex = 4;
		this.label3.Text = "-";
		this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.tboxDiscName3.Enabled = false;
		this.tboxDiscName3.Location = new System.Drawing.Point(140, 0);
		this.tboxDiscName3.Name = "tboxDiscName3";
		this.tboxDiscName3.Size = new System.Drawing.Size(44, 23);
		this.tboxDiscName3.TabIndex = 3;
		this.tboxDiscName3.Text = "";
		this.tboxDiscName3.Visible = false;
		this.tboxDiscName3.TextChanged += new System.EventHandler(tboxDiscName3_TextChanged);
		this.tboxDiscName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tboxDiscName1.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.tboxDiscName1.Location = new System.Drawing.Point(0, 0);
		this.tboxDiscName1.MaxLength = 4;
		this.tboxDiscName1.Name = "tboxDiscName1";
		this.tboxDiscName1.Size = new System.Drawing.Size(48, 23);
		this.tboxDiscName1.TabIndex = 1;
		this.tboxDiscName1.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxDiscName1, "TITLE_ID");
		this.tboxDiscName1.TextChanged += new System.EventHandler(tboxDiscName1_TextChanged);
		this.label9.Location = new System.Drawing.Point(184, 4);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(12, 16);
		this.label9.TabIndex = 20;
		this.label9.Text = ")";
		this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label9.Visible = false;
		this.label8.Location = new System.Drawing.Point(120, 4);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(12, 16);
		this.label8.TabIndex = 19;
		this.label8.Text = "(";
		this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label8.Visible = false;
		this.tboxDiscName2.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.tboxDiscName2.Location = new System.Drawing.Point(68, 0);
		this.tboxDiscName2.MaxLength = 5;
		this.tboxDiscName2.Name = "tboxDiscName2";
		this.tboxDiscName2.Size = new System.Drawing.Size(44, 23);
		this.tboxDiscName2.TabIndex = 2;
		this.tboxDiscName2.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxDiscName2, "TITLE_ID");
		this.tboxDiscName2.TextChanged += new System.EventHandler(tboxDiscName2_TextChanged);
		this.panelAppVer.Controls.Add(this.tboxAppVer);
		this.panelAppVer.Location = new System.Drawing.Point(148, 232);
		this.panelAppVer.Name = "panelAppVer";
		this.panelAppVer.Size = new System.Drawing.Size(68, 24);
		this.panelAppVer.TabIndex = 15;
		this.tboxAppVer.Location = new System.Drawing.Point(0, 0);
		this.tboxAppVer.MaxLength = 5;
		this.tboxAppVer.Name = "tboxAppVer";
		this.tboxAppVer.Size = new System.Drawing.Size(44, 23);
		this.tboxAppVer.TabIndex = 15;
		this.tboxAppVer.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxAppVer, "APP_VER");
		this.tboxAppVer.TextChanged += new System.EventHandler(tboxAppVer_TextChanged);
		this.panelButtonParam.Controls.Add(this.buttonAddSysParam);
		this.panelButtonParam.Controls.Add(this.buttonDeleteSysParam);
		this.panelButtonParam.Controls.Add(this.buttonEditSysParam);
		this.panelButtonParam.Enabled = false;
		this.panelButtonParam.Location = new System.Drawing.Point(12, 368);
		this.panelButtonParam.Name = "panelButtonParam";
		this.panelButtonParam.Size = new System.Drawing.Size(332, 28);
		this.panelButtonParam.TabIndex = 80;
		this.panelButtonParam.Visible = false;
		this.buttonAddSysParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonAddSysParam.Location = new System.Drawing.Point(0, 4);
		this.buttonAddSysParam.Name = "buttonAddSysParam";
		this.buttonAddSysParam.Size = new System.Drawing.Size(104, 20);
		this.buttonAddSysParam.TabIndex = 80;
		this.buttonAddSysParam.Text = "Add Param...";
		this.buttonAddSysParam.Click += new System.EventHandler(buttonAddSysParam_Click);
		this.buttonDeleteSysParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonDeleteSysParam.Location = new System.Drawing.Point(224, 4);
		this.buttonDeleteSysParam.Name = "buttonDeleteSysParam";
		this.buttonDeleteSysParam.Size = new System.Drawing.Size(104, 20);
		this.buttonDeleteSysParam.TabIndex = 82;
		this.buttonDeleteSysParam.Text = "Delete Param...";
		this.buttonDeleteSysParam.Click += new System.EventHandler(buttonDeleteSysParam_Click);
		this.buttonEditSysParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonEditSysParam.Location = new System.Drawing.Point(112, 4);
		this.buttonEditSysParam.Name = "buttonEditSysParam";
		this.buttonEditSysParam.Size = new System.Drawing.Size(104, 20);
		this.buttonEditSysParam.TabIndex = 81;
		this.buttonEditSysParam.Text = "Edit Param...";
		this.buttonEditSysParam.Click += new System.EventHandler(buttonEditSysParam_Click);
		this.label24.Location = new System.Drawing.Point(8, 232);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(128, 24);
		this.label24.TabIndex = 103;
		this.label24.Text = "Application Version:";
		this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.panelVersion.Controls.Add(this.tboxVersion);
		this.panelVersion.Location = new System.Drawing.Point(504, 12);
		this.panelVersion.Name = "panelVersion";
		this.panelVersion.Size = new System.Drawing.Size(68, 24);
		this.panelVersion.TabIndex = 40;
		this.tboxVersion.Location = new System.Drawing.Point(0, 0);
		this.tboxVersion.MaxLength = 5;
		this.tboxVersion.Name = "tboxVersion";
		this.tboxVersion.Size = new System.Drawing.Size(44, 23);
		this.tboxVersion.TabIndex = 40;
		this.tboxVersion.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxVersion, "VERSION");
		this.tboxVersion.TextChanged += new System.EventHandler(tboxVersion_TextChanged);
		this.panelParental.Controls.Add(this.label21);
		this.panelParental.Controls.Add(this.comboParental);
		this.panelParental.Location = new System.Drawing.Point(504, 40);
		this.panelParental.Name = "panelParental";
		this.panelParental.Size = new System.Drawing.Size(120, 24);
		this.panelParental.TabIndex = 41;
		this.label21.Location = new System.Drawing.Point(0, 0);
		this.label21.Name = "label21";
		this.label21.Size = new System.Drawing.Size(48, 24);
		this.label21.TabIndex = 12;
		this.label21.Text = "Default";
		this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.comboParental.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParental.Items.AddRange(new object[]
		{
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParental.Location = new System.Drawing.Point(52, 0);
		this.comboParental.Name = "comboParental";
		this.comboParental.Size = new System.Drawing.Size(60, 24);
		this.comboParental.TabIndex = 41;
		this.toolTipSysFileDialog.SetToolTip(this.comboParental, "PARENTAL_LEVEL");
		this.comboParental.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.panelAttrib.Controls.Add(this.panelPremo);
		this.panelAttrib.Location = new System.Drawing.Point(140, 160);
		this.panelAttrib.Name = "panelAttrib";
		this.panelAttrib.Size = new System.Drawing.Size(220, 68);
		this.panelAttrib.TabIndex = 10;
		this.panelPremo.Controls.Add(this.radioPremoM4v);
		this.panelPremo.Controls.Add(this.radioPremoAvc);
		this.panelPremo.Controls.Add(this.checkPremo);
		this.panelPremo.Location = new System.Drawing.Point(0, 0);
		this.panelPremo.Name = "panelPremo";
		this.panelPremo.Size = new System.Drawing.Size(216, 64);
		this.panelPremo.TabIndex = 10;
		this.radioPremoM4v.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioPremoM4v.Location = new System.Drawing.Point(20, 48);
		this.radioPremoM4v.Name = "radioPremoM4v";
		this.radioPremoM4v.Size = new System.Drawing.Size(176, 16);
		this.radioPremoM4v.TabIndex = 12;
		this.radioPremoM4v.Text = "MPEG-4 SP/ATRAC(tm)";
		this.radioPremoM4v.CheckedChanged += new System.EventHandler(checkMovie_CheckedChanged);
		this.radioPremoAvc.Checked = true;
		this.radioPremoAvc.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.radioPremoAvc.Location = new System.Drawing.Point(20, 28);
		this.radioPremoAvc.Name = "radioPremoAvc";
		this.radioPremoAvc.Size = new System.Drawing.Size(176, 16);
		this.radioPremoAvc.TabIndex = 11;
		this.radioPremoAvc.TabStop = true;
		this.radioPremoAvc.Text = "MPEG-4 AVC/AAC";
		this.radioPremoAvc.CheckedChanged += new System.EventHandler(checkMovie_CheckedChanged);
		this.checkPremo.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkPremo.Location = new System.Drawing.Point(8, 4);
		this.checkPremo.Name = "checkPremo";
		this.checkPremo.Size = new System.Drawing.Size(148, 20);
		this.checkPremo.TabIndex = 10;
		this.checkPremo.Text = "PSP(tm) remote play";
		this.checkPremo.CheckedChanged += new System.EventHandler(checkPremo_CheckedChanged);
		this.panelSound.Controls.Add(this.check51chdts);
		this.panelSound.Controls.Add(this.check51chdolby);
		this.panelSound.Controls.Add(this.check71ch);
		this.panelSound.Controls.Add(this.check51ch);
		this.panelSound.Controls.Add(this.check2ch);
		this.panelSound.Location = new System.Drawing.Point(504, 148);
		this.panelSound.Name = "panelSound";
		this.panelSound.Size = new System.Drawing.Size(252, 72);
		this.panelSound.TabIndex = 50;
		this.check51chdts.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check51chdts.Location = new System.Drawing.Point(0, 48);
		this.check51chdts.Name = "check51chdts";
		this.check51chdts.Size = new System.Drawing.Size(240, 20);
		this.check51chdts.TabIndex = 54;
		this.check51chdts.Text = "DTS Digital Surround";
		this.check51chdts.CheckedChanged += new System.EventHandler(checkSnd_CheckedChanged);
		this.check51chdolby.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check51chdolby.Location = new System.Drawing.Point(0, 24);
		this.check51chdolby.Name = "check51chdolby";
		this.check51chdolby.Size = new System.Drawing.Size(240, 20);
		this.check51chdolby.TabIndex = 53;
		this.check51chdolby.Text = "Dolby(tm) Digital";
		this.check51chdolby.CheckedChanged += new System.EventHandler(checkSnd_CheckedChanged);
		this.check71ch.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check71ch.Location = new System.Drawing.Point(0, 0);
		this.check71ch.Name = "check71ch";
		this.check71ch.Size = new System.Drawing.Size(84, 20);
		this.check71ch.TabIndex = 50;
		this.check71ch.Text = "7.1LPCM";
		this.check71ch.CheckedChanged += new System.EventHandler(checkSnd_CheckedChanged);
		this.check51ch.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check51ch.Location = new System.Drawing.Point(84, 0);
		this.check51ch.Name = "check51ch";
		this.check51ch.Size = new System.Drawing.Size(84, 20);
		this.check51ch.TabIndex = 51;
		this.check51ch.Text = "5.1LPCM";
		this.check51ch.CheckedChanged += new System.EventHandler(checkSnd_CheckedChanged);
		this.check2ch.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check2ch.Location = new System.Drawing.Point(168, 0);
		this.check2ch.Name = "check2ch";
		this.check2ch.Size = new System.Drawing.Size(76, 20);
		this.check2ch.TabIndex = 52;
		this.check2ch.Text = "2LPCM";
		this.check2ch.CheckedChanged += new System.EventHandler(checkSnd_CheckedChanged);
		this.panelResol.Controls.Add(this.check1080);
		this.panelResol.Controls.Add(this.checkConv1080);
		this.panelResol.Controls.Add(this.check480sq);
		this.panelResol.Controls.Add(this.check480);
		this.panelResol.Controls.Add(this.check576sq);
		this.panelResol.Controls.Add(this.check576);
		this.panelResol.Controls.Add(this.check720);
		this.panelResol.Location = new System.Drawing.Point(504, 88);
		this.panelResol.Name = "panelResol";
		this.panelResol.Size = new System.Drawing.Size(248, 48);
		this.panelResol.TabIndex = 46;
		this.check1080.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check1080.Location = new System.Drawing.Point(0, 0);
		this.check1080.Name = "check1080";
		this.check1080.Size = new System.Drawing.Size(56, 20);
		this.check1080.TabIndex = 42;
		this.check1080.Text = "1080";
		this.check1080.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.checkConv1080.Enabled = false;
		this.checkConv1080.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkConv1080.Location = new System.Drawing.Point(148, 24);
		this.checkConv1080.Name = "checkConv1080";
		this.checkConv1080.Size = new System.Drawing.Size(88, 20);
		this.checkConv1080.TabIndex = 48;
		this.checkConv1080.Text = "conv1080";
		this.checkConv1080.Visible = false;
		this.checkConv1080.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.check480sq.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check480sq.Location = new System.Drawing.Point(0, 24);
		this.check480sq.Name = "check480sq";
		this.check480sq.Size = new System.Drawing.Size(84, 20);
		this.check480sq.TabIndex = 46;
		this.check480sq.Text = "480(16:9)";
		this.check480sq.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.check480.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check480.Location = new System.Drawing.Point(84, 24);
		this.check480.Name = "check480";
		this.check480.Size = new System.Drawing.Size(56, 20);
		this.check480.TabIndex = 47;
		this.check480.Text = "480";
		this.check480.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.check576sq.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check576sq.Location = new System.Drawing.Point(108, 0);
		this.check576sq.Name = "check576sq";
		this.check576sq.Size = new System.Drawing.Size(80, 20);
		this.check576sq.TabIndex = 44;
		this.check576sq.Text = "576(16:9)";
		this.check576sq.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.check576.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check576.Location = new System.Drawing.Point(188, 0);
		this.check576.Name = "check576";
		this.check576.Size = new System.Drawing.Size(48, 20);
		this.check576.TabIndex = 45;
		this.check576.Text = "576";
		this.check576.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.check720.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check720.Location = new System.Drawing.Point(56, 0);
		this.check720.Name = "check720";
		this.check720.Size = new System.Drawing.Size(52, 20);
		this.check720.TabIndex = 43;
		this.check720.Text = "720";
		this.check720.CheckedChanged += new System.EventHandler(checkResol_CheckedChanged);
		this.label13.Location = new System.Drawing.Point(44, 164);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(92, 20);
		this.label13.TabIndex = 102;
		this.label13.Text = "Attribute:";
		this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label12.Location = new System.Drawing.Point(4, 104);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(104, 16);
		this.label12.TabIndex = 101;
		this.label12.Text = "Title (localized):";
		this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.tboxTitleLang.AcceptsReturn = true;
		this.tboxTitleLang.Location = new System.Drawing.Point(112, 104);
		this.tboxTitleLang.MaxLength = 127;
		this.tboxTitleLang.Multiline = true;
		this.tboxTitleLang.Name = "tboxTitleLang";
		this.tboxTitleLang.Size = new System.Drawing.Size(244, 56);
		this.tboxTitleLang.TabIndex = 7;
		this.tboxTitleLang.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxTitleLang, "TITLE_xx (xx=integer)");
		this.tboxTitleLang.TextChanged += new System.EventHandler(tboxTitleLang_TextChanged);
		this.label11.Location = new System.Drawing.Point(364, 148);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(136, 20);
		this.label11.TabIndex = 24;
		this.label11.Text = "Sound Format:";
		this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label5.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label5.Location = new System.Drawing.Point(4, 44);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(104, 24);
		this.label5.TabIndex = 9;
		this.label5.Text = "Title (default):";
		this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label10.Location = new System.Drawing.Point(364, 88);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(136, 20);
		this.label10.TabIndex = 21;
		this.label10.Text = "Resolution:";
		this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.tboxUrl.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.tboxUrl.Location = new System.Drawing.Point(664, 28);
		this.tboxUrl.MaxLength = 1023;
		this.tboxUrl.Name = "tboxUrl";
		this.tboxUrl.Size = new System.Drawing.Size(88, 23);
		this.tboxUrl.TabIndex = 20;
		this.tboxUrl.Text = "";
		this.tboxUrl.Visible = false;
		this.tboxUrl.TextChanged += new System.EventHandler(tboxUrl_TextChanged);
		this.label6.Location = new System.Drawing.Point(656, 12);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(92, 16);
		this.label6.TabIndex = 14;
		this.label6.Text = "Content URL:";
		this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label6.Visible = false;
		this.label1.Location = new System.Drawing.Point(364, 40);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(136, 24);
		this.label1.TabIndex = 12;
		this.label1.Text = "Parental Lock Level:";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.comboTitleLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboTitleLang.Location = new System.Drawing.Point(8, 128);
		this.comboTitleLang.MaxDropDownItems = 15;
		this.comboTitleLang.Name = "comboTitleLang";
		this.comboTitleLang.Size = new System.Drawing.Size(100, 24);
		this.comboTitleLang.TabIndex = 6;
		this.comboTitleLang.SelectedIndexChanged += new System.EventHandler(comboTitleLang_SelectedIndexChanged);
		this.tboxTitle.AcceptsReturn = true;
		this.tboxTitle.Location = new System.Drawing.Point(112, 44);
		this.tboxTitle.MaxLength = 127;
		this.tboxTitle.Multiline = true;
		this.tboxTitle.Name = "tboxTitle";
		this.tboxTitle.Size = new System.Drawing.Size(244, 56);
		this.tboxTitle.TabIndex = 5;
		this.tboxTitle.Text = "";
		this.toolTipSysFileDialog.SetToolTip(this.tboxTitle, "TITLE");
		this.tboxTitle.TextChanged += new System.EventHandler(tboxTitle_TextChanged);
		this.listViewSysParam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.listViewSysParam.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
		{
			this.ColumnHeaderKey,
			this.ColumnHeaderDescription,
			this.ColumnHeaderFormat,
			this.ColumnHeaderMaxLen,
			this.ColumnHeaderValue
		});
		this.listViewSysParam.HideSelection = false;
		this.listViewSysParam.Location = new System.Drawing.Point(4, 396);
		this.listViewSysParam.MultiSelect = false;
		this.listViewSysParam.Name = "listViewSysParam";
		this.listViewSysParam.Size = new System.Drawing.Size(756, 192);
		this.listViewSysParam.Sorting = System.Windows.Forms.SortOrder.Ascending;
		this.listViewSysParam.TabIndex = 99;
		this.listViewSysParam.View = System.Windows.Forms.View.Details;
		this.listViewSysParam.ItemActivate += new System.EventHandler(listViewSysParam_ItemActivate);
		this.ColumnHeaderKey.Text = "Key";
		this.ColumnHeaderKey.Width = 130;
		this.ColumnHeaderDescription.Text = "Description";
		this.ColumnHeaderDescription.Width = 170;
		this.ColumnHeaderFormat.Text = "Format";
		this.ColumnHeaderFormat.Width = 100;
		this.ColumnHeaderMaxLen.Text = "Max Len";
		this.ColumnHeaderMaxLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ColumnHeaderMaxLen.Width = 65;
		this.ColumnHeaderValue.Text = "Value";
		this.ColumnHeaderValue.Width = 280;
		this.label2.Location = new System.Drawing.Point(12, 12);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(96, 24);
		this.label2.TabIndex = 2;
		this.label2.Text = "Title ID:";
		this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label4.Location = new System.Drawing.Point(364, 12);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(136, 24);
		this.label4.TabIndex = 6;
		this.label4.Text = "Version:";
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.tabAdvParam.Controls.Add(this.labelRegionDeny);
		this.tabAdvParam.Controls.Add(this.panelAttrib4);
		this.tabAdvParam.Controls.Add(this.labelAttrib4);
		this.tabAdvParam.Controls.Add(this.labelNpCommId);
		this.tabAdvParam.Controls.Add(this.labelParentalR2);
		this.tabAdvParam.Controls.Add(this.panelAttrib3);
		this.tabAdvParam.Controls.Add(this.labelAttrib3);
		this.tabAdvParam.Controls.Add(this.panelParentalR);
		this.tabAdvParam.Controls.Add(this.panelAttrib2);
		this.tabAdvParam.Controls.Add(this.labelAttrib2);
		this.tabAdvParam.Controls.Add(this.labelParentalR);
		this.tabAdvParam.Controls.Add(this.panelNpCommId);
		this.tabAdvParam.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.tabAdvParam.Location = new System.Drawing.Point(4, 32);
		this.tabAdvParam.Name = "tabAdvParam";
		this.tabAdvParam.Size = new System.Drawing.Size(764, 593);
		this.tabAdvParam.TabIndex = 4;
		this.tabAdvParam.Text = "Advanced Parameter";
		this.panelAttrib5.Controls.Add(this.check3d);
		this.panelAttrib5.Location = new System.Drawing.Point(504, 344);
		this.panelAttrib5.Name = "panelAttrib5";
		this.panelAttrib5.Size = new System.Drawing.Size(172, 24);
		this.panelAttrib5.TabIndex = 58;
		this.check3d.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.check3d.Location = new System.Drawing.Point(0, 0);
		this.check3d.Name = "check3d";
		this.check3d.Size = new System.Drawing.Size(152, 20);
		this.check3d.TabIndex = 0;
		this.check3d.Text = "3D warning display";
		this.check3d.CheckedChanged += new System.EventHandler(check3d_CheckedChanged);
		this.labelAttrib5.Location = new System.Drawing.Point(364, 344);
		this.labelAttrib5.Name = "labelAttrib5";
		this.labelAttrib5.Size = new System.Drawing.Size(136, 20);
		this.labelAttrib5.TabIndex = 53;
		this.labelAttrib5.Text = "3D warning:";
		this.labelAttrib5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelRegionDeny.Location = new System.Drawing.Point(4, 180);
		this.labelRegionDeny.Name = "labelRegionDeny";
		this.labelRegionDeny.Size = new System.Drawing.Size(128, 20);
		this.labelRegionDeny.TabIndex = 52;
		this.labelRegionDeny.Text = "Region:";
		this.labelRegionDeny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelRegionDeny.Visible = false;
		this.panelAttrib4.Controls.Add(this.checkPspExport);
		this.panelAttrib4.Location = new System.Drawing.Point(588, 240);
		this.panelAttrib4.Name = "panelAttrib4";
		this.panelAttrib4.Size = new System.Drawing.Size(168, 24);
		this.panelAttrib4.TabIndex = 51;
		this.checkPspExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkPspExport.Location = new System.Drawing.Point(0, 0);
		this.checkPspExport.Name = "checkPspExport";
		this.checkPspExport.Size = new System.Drawing.Size(156, 20);
		this.checkPspExport.TabIndex = 0;
		this.checkPspExport.Text = "Enable PSP(tm) Export";
		this.checkPspExport.CheckedChanged += new System.EventHandler(checkPspExport_CheckedChanged);
		this.labelAttrib4.Location = new System.Drawing.Point(448, 240);
		this.labelAttrib4.Name = "labelAttrib4";
		this.labelAttrib4.Size = new System.Drawing.Size(132, 20);
		this.labelAttrib4.TabIndex = 50;
		this.labelAttrib4.Text = "Attribute (Advanced):";
		this.labelAttrib4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelNpCommId.Location = new System.Drawing.Point(4, 240);
		this.labelNpCommId.Name = "labelNpCommId";
		this.labelNpCommId.Size = new System.Drawing.Size(224, 20);
		this.labelNpCommId.TabIndex = 49;
		this.labelNpCommId.Text = "NP Comm ID for Bootable Message:";
		this.labelNpCommId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelNpCommId.Visible = false;
		this.labelParentalR2.Location = new System.Drawing.Point(4, 88);
		this.labelParentalR2.Name = "labelParentalR2";
		this.labelParentalR2.Size = new System.Drawing.Size(128, 20);
		this.labelParentalR2.TabIndex = 47;
		this.labelParentalR2.Text = "(License Area)";
		this.labelParentalR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelParentalR2.Visible = false;
		this.panelAttrib3.Controls.Add(this.checkForceXmb);
		this.panelAttrib3.Controls.Add(this.checkForceImpose);
		this.panelAttrib3.Controls.Add(this.checkDisableVchat);
		this.panelAttrib3.Controls.Add(this.checkEnableBgm);
		this.panelAttrib3.Location = new System.Drawing.Point(140, 140);
		this.panelAttrib3.Name = "panelAttrib3";
		this.panelAttrib3.Size = new System.Drawing.Size(616, 20);
		this.panelAttrib3.TabIndex = 20;
		this.checkForceXmb.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkForceXmb.Location = new System.Drawing.Point(448, 0);
		this.checkForceXmb.Name = "checkForceXmb";
		this.checkForceXmb.Size = new System.Drawing.Size(152, 20);
		this.checkForceXmb.TabIndex = 3;
		this.checkForceXmb.Text = "Force XMB(tm) (Adv.)";
		this.checkForceXmb.Visible = false;
		this.checkForceXmb.CheckedChanged += new System.EventHandler(checkDisableVchat_CheckedChanged);
		this.checkForceImpose.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkForceImpose.Location = new System.Drawing.Point(292, 0);
		this.checkForceImpose.Name = "checkForceImpose";
		this.checkForceImpose.Size = new System.Drawing.Size(144, 20);
		this.checkForceImpose.TabIndex = 2;
		this.checkForceImpose.Text = "Force Impose (Adv.)";
		this.checkForceImpose.Visible = false;
		this.checkForceImpose.CheckedChanged += new System.EventHandler(checkDisableVchat_CheckedChanged);
		this.checkDisableVchat.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkDisableVchat.Location = new System.Drawing.Point(104, 0);
		this.checkDisableVchat.Name = "checkDisableVchat";
		this.checkDisableVchat.Size = new System.Drawing.Size(176, 20);
		this.checkDisableVchat.TabIndex = 1;
		this.checkDisableVchat.Text = "Disable System Voice Chat";
		this.checkDisableVchat.Visible = false;
		this.checkDisableVchat.CheckedChanged += new System.EventHandler(checkDisableVchat_CheckedChanged);
		this.checkEnableBgm.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkEnableBgm.Location = new System.Drawing.Point(0, 0);
		this.checkEnableBgm.Name = "checkEnableBgm";
		this.checkEnableBgm.Size = new System.Drawing.Size(92, 20);
		this.checkEnableBgm.TabIndex = 0;
		this.checkEnableBgm.Text = "Enable BGM";
		this.checkEnableBgm.CheckedChanged += new System.EventHandler(checkDisableVchat_CheckedChanged);
		this.labelAttrib3.Location = new System.Drawing.Point(4, 140);
		this.labelAttrib3.Name = "labelAttrib3";
		this.labelAttrib3.Size = new System.Drawing.Size(128, 20);
		this.labelAttrib3.TabIndex = 46;
		this.labelAttrib3.Text = "XMB(tm) (in game):";
		this.labelAttrib3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.panelParentalR.Controls.Add(this.panelEnableParentalR);
		this.panelParentalR.Controls.Add(this.checkEnableParentalR);
		this.panelParentalR.Location = new System.Drawing.Point(140, 72);
		this.panelParentalR.Name = "panelParentalR";
		this.panelParentalR.Size = new System.Drawing.Size(616, 52);
		this.panelParentalR.TabIndex = 15;
		this.panelParentalR.Visible = false;
		this.panelEnableParentalR.Controls.Add(this.label19);
		this.panelEnableParentalR.Controls.Add(this.label18);
		this.panelEnableParentalR.Controls.Add(this.label17);
		this.panelEnableParentalR.Controls.Add(this.label16);
		this.panelEnableParentalR.Controls.Add(this.label15);
		this.panelEnableParentalR.Controls.Add(this.label14);
		this.panelEnableParentalR.Controls.Add(this.comboParentalC);
		this.panelEnableParentalR.Controls.Add(this.comboParentalK);
		this.panelEnableParentalR.Controls.Add(this.comboParentalH);
		this.panelEnableParentalR.Controls.Add(this.comboParentalJ);
		this.panelEnableParentalR.Controls.Add(this.comboParentalA);
		this.panelEnableParentalR.Controls.Add(this.comboParentalE);
		this.panelEnableParentalR.Enabled = false;
		this.panelEnableParentalR.Location = new System.Drawing.Point(204, 0);
		this.panelEnableParentalR.Name = "panelEnableParentalR";
		this.panelEnableParentalR.Size = new System.Drawing.Size(348, 52);
		this.panelEnableParentalR.TabIndex = 43;
		this.label19.Location = new System.Drawing.Point(232, 28);
		this.label19.Name = "label19";
		this.label19.Size = new System.Drawing.Size(44, 24);
		this.label19.TabIndex = 11;
		this.label19.Text = "SCH";
		this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label18.Location = new System.Drawing.Point(116, 28);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(44, 24);
		this.label18.TabIndex = 10;
		this.label18.Text = "SCEK";
		this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label17.Location = new System.Drawing.Point(0, 28);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(44, 24);
		this.label17.TabIndex = 9;
		this.label17.Text = "SCEH";
		this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label16.Location = new System.Drawing.Point(232, 0);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(44, 24);
		this.label16.TabIndex = 8;
		this.label16.Text = "SCEE";
		this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label15.Location = new System.Drawing.Point(116, 0);
		this.label15.Name = "label15";
		this.label15.Size = new System.Drawing.Size(44, 24);
		this.label15.TabIndex = 7;
		this.label15.Text = "SCEA";
		this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label14.Location = new System.Drawing.Point(0, 0);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(44, 24);
		this.label14.TabIndex = 6;
		this.label14.Text = "SCEJ";
		this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.comboParentalC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParentalC.Items.AddRange(new object[]
		{
			"default",
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParentalC.Location = new System.Drawing.Point(280, 28);
		this.comboParentalC.Name = "comboParentalC";
		this.comboParentalC.Size = new System.Drawing.Size(60, 24);
		this.comboParentalC.TabIndex = 5;
		this.comboParentalC.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.comboParentalK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParentalK.Items.AddRange(new object[]
		{
			"default",
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParentalK.Location = new System.Drawing.Point(164, 28);
		this.comboParentalK.Name = "comboParentalK";
		this.comboParentalK.Size = new System.Drawing.Size(60, 24);
		this.comboParentalK.TabIndex = 4;
		this.comboParentalK.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.comboParentalH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParentalH.Items.AddRange(new object[]
		{
			"default",
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParentalH.Location = new System.Drawing.Point(48, 28);
		this.comboParentalH.Name = "comboParentalH";
		this.comboParentalH.Size = new System.Drawing.Size(60, 24);
		this.comboParentalH.TabIndex = 3;
		this.comboParentalH.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.comboParentalJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParentalJ.Items.AddRange(new object[]
		{
			"default",
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParentalJ.Location = new System.Drawing.Point(48, 0);
		this.comboParentalJ.Name = "comboParentalJ";
		this.comboParentalJ.Size = new System.Drawing.Size(60, 24);
		this.comboParentalJ.TabIndex = 0;
		this.comboParentalJ.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.comboParentalA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParentalA.Items.AddRange(new object[]
		{
			"default",
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParentalA.Location = new System.Drawing.Point(164, 0);
		this.comboParentalA.Name = "comboParentalA";
		this.comboParentalA.Size = new System.Drawing.Size(60, 24);
		this.comboParentalA.TabIndex = 1;
		this.comboParentalA.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.comboParentalE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboParentalE.Items.AddRange(new object[]
		{
			"default",
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11"
		});
		this.comboParentalE.Location = new System.Drawing.Point(280, 0);
		this.comboParentalE.Name = "comboParentalE";
		this.comboParentalE.Size = new System.Drawing.Size(60, 24);
		this.comboParentalE.TabIndex = 2;
		this.comboParentalE.SelectedIndexChanged += new System.EventHandler(comboParental_SelectedIndexChanged);
		this.checkEnableParentalR.AutoCheck = false;
		this.checkEnableParentalR.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkEnableParentalR.Location = new System.Drawing.Point(0, 0);
		this.checkEnableParentalR.Name = "checkEnableParentalR";
		this.checkEnableParentalR.Size = new System.Drawing.Size(188, 40);
		this.checkEnableParentalR.TabIndex = 42;
		this.checkEnableParentalR.Text = "Different Parental Lock Level for each License Area";
		this.checkEnableParentalR.Click += new System.EventHandler(CheckOnlyMouse);
		this.checkEnableParentalR.CheckedChanged += new System.EventHandler(checkEnableParentalR_CheckedChanged);
		this.panelAttrib2.Controls.Add(this.panelXbuy);
		this.panelAttrib2.Controls.Add(this.checkXbuy);
		this.panelAttrib2.Location = new System.Drawing.Point(140, 12);
		this.panelAttrib2.Name = "panelAttrib2";
		this.panelAttrib2.Size = new System.Drawing.Size(616, 44);
		this.panelAttrib2.TabIndex = 10;
		this.panelAttrib2.Visible = false;
		this.panelXbuy.Controls.Add(this.tboxContentId);
		this.panelXbuy.Controls.Add(this.label32);
		this.panelXbuy.Location = new System.Drawing.Point(0, 20);
		this.panelXbuy.Name = "panelXbuy";
		this.panelXbuy.Size = new System.Drawing.Size(508, 24);
		this.panelXbuy.TabIndex = 47;
		this.tboxContentId.Location = new System.Drawing.Point(204, 0);
		this.tboxContentId.MaxLength = 48;
		this.tboxContentId.Name = "tboxContentId";
		this.tboxContentId.Size = new System.Drawing.Size(292, 23);
		this.tboxContentId.TabIndex = 49;
		this.tboxContentId.Text = "";
		this.tboxContentId.TextChanged += new System.EventHandler(tboxContentId_TextChanged);
		this.label32.Location = new System.Drawing.Point(4, 0);
		this.label32.Name = "label32";
		this.label32.Size = new System.Drawing.Size(196, 24);
		this.label32.TabIndex = 48;
		this.label32.Text = "Content ID for Game Purchase:";
		this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.checkXbuy.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkXbuy.Location = new System.Drawing.Point(0, 0);
		this.checkXbuy.Name = "checkXbuy";
		this.checkXbuy.Size = new System.Drawing.Size(244, 20);
		this.checkXbuy.TabIndex = 46;
		this.checkXbuy.Text = "Support Game Purchase";
		this.checkXbuy.CheckedChanged += new System.EventHandler(checkXbuy_CheckedChanged);
		this.labelAttrib2.Location = new System.Drawing.Point(4, 12);
		this.labelAttrib2.Name = "labelAttrib2";
		this.labelAttrib2.Size = new System.Drawing.Size(128, 20);
		this.labelAttrib2.TabIndex = 45;
		this.labelAttrib2.Text = "Game Purchase:";
		this.labelAttrib2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelAttrib2.Visible = false;
		this.labelParentalR.Location = new System.Drawing.Point(4, 72);
		this.labelParentalR.Name = "labelParentalR";
		this.labelParentalR.Size = new System.Drawing.Size(128, 20);
		this.labelParentalR.TabIndex = 44;
		this.labelParentalR.Text = "Parental Lock Level:";
		this.labelParentalR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelParentalR.Visible = false;
		this.panelNpCommId.Controls.Add(this.tboxNpCommId);
		this.panelNpCommId.Location = new System.Drawing.Point(236, 240);
		this.panelNpCommId.Name = "panelNpCommId";
		this.panelNpCommId.Size = new System.Drawing.Size(140, 24);
		this.panelNpCommId.TabIndex = 47;
		this.panelNpCommId.Visible = false;
		this.tboxNpCommId.Location = new System.Drawing.Point(0, 0);
		this.tboxNpCommId.MaxLength = 16;
		this.tboxNpCommId.Name = "tboxNpCommId";
		this.tboxNpCommId.Size = new System.Drawing.Size(132, 23);
		this.tboxNpCommId.TabIndex = 49;
		this.tboxNpCommId.Text = "";
		this.tboxNpCommId.TextChanged += new System.EventHandler(tboxNpCommId_TextChanged);
		this.tabBrowserFiles.AllowDrop = true;
		this.tabBrowserFiles.Controls.Add(this.label7);
		this.tabBrowserFiles.Controls.Add(this.listViewBrowserFiles);
		this.tabBrowserFiles.Controls.Add(this.groupBox3);
		this.tabBrowserFiles.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.tabBrowserFiles.Location = new System.Drawing.Point(4, 32);
		this.tabBrowserFiles.Name = "tabBrowserFiles";
		this.tabBrowserFiles.Size = new System.Drawing.Size(764, 593);
		this.tabBrowserFiles.TabIndex = 1;
		this.tabBrowserFiles.Text = "Content Information Files";
		this.tabBrowserFiles.Visible = false;
		this.tabBrowserFiles.DragEnter += new System.Windows.Forms.DragEventHandler(tabBrowserFiles_DragEnter);
		this.tabBrowserFiles.DragDrop += new System.Windows.Forms.DragEventHandler(tabBrowserFiles_DragDrop);
		this.label7.Location = new System.Drawing.Point(12, 16);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(452, 40);
		this.label7.TabIndex = 5;
		this.label7.Text = "Drag and drop Content Information Files (Icon, Background, etc) and select File Type by right click.";
		this.listViewBrowserFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.listViewBrowserFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
		{
			this.headerTargetFileName,
			this.headerFileType,
			this.headerOriginalFileName
		});
		this.listViewBrowserFiles.ContextMenu = this.contextMenuBrowserFiles;
		this.listViewBrowserFiles.HideSelection = false;
		this.listViewBrowserFiles.LabelEdit = true;
		this.listViewBrowserFiles.Location = new System.Drawing.Point(4, 156);
		this.listViewBrowserFiles.Name = "listViewBrowserFiles";
		this.listViewBrowserFiles.Size = new System.Drawing.Size(756, 430);
		this.listViewBrowserFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
		this.listViewBrowserFiles.TabIndex = 4;
		this.listViewBrowserFiles.View = System.Windows.Forms.View.Details;
		this.listViewBrowserFiles.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listViewBrowserFiles_AfterLabelEdit);
		this.listViewBrowserFiles.Leave += new System.EventHandler(listViewBrowserFiles_Leave);
		this.listViewBrowserFiles.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listViewBrowserFiles_BeforeLabelEdit);
		this.listViewBrowserFiles.Enter += new System.EventHandler(listViewBrowserFiles_Enter);
		this.listViewBrowserFiles.SelectedIndexChanged += new System.EventHandler(listViewBrowserFiles_SelectedIndexChanged);
		this.headerTargetFileName.Text = "Target File Name";
		this.headerTargetFileName.Width = 114;
		this.headerFileType.Text = "File Type";
		this.headerFileType.Width = 276;
		this.headerOriginalFileName.Text = "Original File Name";
		this.headerOriginalFileName.Width = 349;
		this.contextMenuBrowserFiles.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuIcon0,
			this.menuIcon1,
			this.menuInternetBrowserStartImageExtraBg,
			this.menuInternetBrowserStartImageBg,
			this.menuSubThumbnail,
			this.menuGameThumbnail,
			this.menuInformationImageBg,
			this.menuPackageListImageBg,
			this.menuSound,
			this.menu_separate,
			this.menuDelete,
			this.menuRename
		});
		this.contextMenuBrowserFiles.Popup += new System.EventHandler(contextMenuBrowserFiles_Popup);
		this.menuIcon0.Index = 0;
		this.menuIcon0.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuIcon0Default
		});
		this.menuIcon0.Text = "Still Image Icon (ICON0)";
		this.menuIcon0Default.Index = 0;
		this.menuIcon0Default.Text = "Default";
		this.menuIcon0Default.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuIcon1.Index = 1;
		this.menuIcon1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuIcon1Default
		});
		this.menuIcon1.Text = "Animated Image Icon (ICON1)";
		this.menuIcon1Default.Index = 0;
		this.menuIcon1Default.Text = "Default";
		this.menuIcon1Default.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuInternetBrowserStartImageExtraBg.Index = 2;
		this.menuInternetBrowserStartImageExtraBg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuInternetBrowserStartImageExtraBgDefault
		});
		this.menuInternetBrowserStartImageExtraBg.Text = "Still Image Icon for Extra Content (ICON2)";
		this.menuInternetBrowserStartImageExtraBgDefault.Index = 0;
		this.menuInternetBrowserStartImageExtraBgDefault.Text = "Default";
		this.menuInternetBrowserStartImageExtraBgDefault.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuInternetBrowserStartImageBg.Index = 3;
		this.menuInternetBrowserStartImageBg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuInternetBrowserStartImageBgDefault
		});
		this.menuInternetBrowserStartImageBg.Text = "Animated Image Icon for Extra Content (ICON3)";
		this.menuInternetBrowserStartImageBgDefault.Index = 0;
		this.menuInternetBrowserStartImageBgDefault.Text = "Default";
		this.menuInternetBrowserStartImageBgDefault.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuSubThumbnail.Index = 4;
		this.menuSubThumbnail.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuSubThumbnailDefault
		});
		this.menuSubThumbnail.Text = "Content Description Graphic (PIC0)";
		this.menuSubThumbnailDefault.Index = 0;
		this.menuSubThumbnailDefault.Text = "Default";
		this.menuSubThumbnailDefault.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuGameThumbnail.Index = 5;
		this.menuGameThumbnail.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuGameThumbnailDefault
		});
		this.menuGameThumbnail.Text = "Content Description Graphic (SD) (PIC2)";
		this.menuGameThumbnailDefault.Index = 0;
		this.menuGameThumbnailDefault.Text = "Default";
		this.menuGameThumbnailDefault.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuInformationImageBg.Index = 6;
		this.menuInformationImageBg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuInformationImageBgDefault
		});
		this.menuInformationImageBg.Text = "Content Information Background (PIC1)";
		this.menuInformationImageBgDefault.Index = 0;
		this.menuInformationImageBgDefault.Text = "Default";
		this.menuInformationImageBgDefault.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuPackageListImageBg.Index = 7;
		this.menuPackageListImageBg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuPackageListImageBgDefault
		});
		this.menuPackageListImageBg.Text = "Package List Background (PIC3)";
		this.menuPackageListImageBgDefault.Index = 0;
		this.menuPackageListImageBgDefault.Text = "Default";
		this.menuPackageListImageBgDefault.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menuSound.Index = 8;
		this.menuSound.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuSoundDefault1
		});
		this.menuSound.Text = "Background Music (SND0)";
		this.menuSoundDefault1.Index = 0;
		this.menuSoundDefault1.Text = "Default";
		this.menuSoundDefault1.Click += new System.EventHandler(menuDefaultFile_Click);
		this.menu_separate.Index = 9;
		this.menu_separate.Text = "-";
		this.menuDelete.Index = 10;
		this.menuDelete.Shortcut = System.Windows.Forms.Shortcut.Del;
		this.menuDelete.Text = "Delete...";
		this.menuDelete.Click += new System.EventHandler(menuDelete_Click);
		this.menuRename.Index = 11;
		this.menuRename.Shortcut = System.Windows.Forms.Shortcut.F2;
		this.menuRename.Text = "Rename";
		this.menuRename.Click += new System.EventHandler(menuRename_Click);
		this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.groupBox3.Controls.Add(this.labelPreview);
		this.groupBox3.Controls.Add(this.picboxPreview);
		this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.groupBox3.Location = new System.Drawing.Point(468, 8);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(292, 144);
		this.groupBox3.TabIndex = 3;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "Preview";
		this.labelPreview.Location = new System.Drawing.Point(32, 60);
		this.labelPreview.Name = "labelPreview";
		this.labelPreview.Size = new System.Drawing.Size(176, 24);
		this.labelPreview.TabIndex = 2;
		this.labelPreview.Text = "Preview is not available.";
		this.picboxPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.picboxPreview.Location = new System.Drawing.Point(12, 28);
		this.picboxPreview.Name = "picboxPreview";
		this.picboxPreview.Size = new System.Drawing.Size(272, 104);
		this.picboxPreview.TabIndex = 1;
		this.picboxPreview.TabStop = false;
		this.tabExtFile.AllowDrop = true;
		this.tabExtFile.Controls.Add(this.gboxPkgFile);
		this.tabExtFile.Controls.Add(this.buttonClearExtFile);
		this.tabExtFile.Controls.Add(this.buttonSelectExtFile);
		this.tabExtFile.Controls.Add(this.tboxExtFile);
		this.tabExtFile.Controls.Add(this.labelExtFile);
		this.tabExtFile.Controls.Add(this.labelExtFileInfo);
		this.tabExtFile.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.tabExtFile.Location = new System.Drawing.Point(4, 32);
		this.tabExtFile.Name = "tabExtFile";
		this.tabExtFile.Size = new System.Drawing.Size(764, 593);
		this.tabExtFile.TabIndex = 2;
		this.tabExtFile.Text = "(Content Extra File)";
		this.tabExtFile.DragEnter += new System.Windows.Forms.DragEventHandler(tabExtFile_DragEnter);
		this.tabExtFile.DragDrop += new System.Windows.Forms.DragEventHandler(tabExtFile_DragDrop);
		this.gboxPkgFile.Controls.Add(this.label23);
		this.gboxPkgFile.Controls.Add(this.labelPkgProductId);
		this.gboxPkgFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxPkgFile.Location = new System.Drawing.Point(8, 84);
		this.gboxPkgFile.Name = "gboxPkgFile";
		this.gboxPkgFile.Size = new System.Drawing.Size(748, 100);
		this.gboxPkgFile.TabIndex = 21;
		this.gboxPkgFile.TabStop = false;
		this.gboxPkgFile.Text = "Package File Info";
		this.label23.Location = new System.Drawing.Point(24, 28);
		this.label23.Name = "label23";
		this.label23.Size = new System.Drawing.Size(140, 16);
		this.label23.TabIndex = 21;
		this.label23.Text = "Content ID:";
		this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelPkgProductId.Location = new System.Drawing.Point(172, 28);
		this.labelPkgProductId.Name = "labelPkgProductId";
		this.labelPkgProductId.Size = new System.Drawing.Size(368, 16);
		this.labelPkgProductId.TabIndex = 22;
		this.labelPkgProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.buttonClearExtFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonClearExtFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonClearExtFile.Location = new System.Drawing.Point(704, 52);
		this.buttonClearExtFile.Name = "buttonClearExtFile";
		this.buttonClearExtFile.Size = new System.Drawing.Size(52, 24);
		this.buttonClearExtFile.TabIndex = 10;
		this.buttonClearExtFile.Text = "Clear";
		this.buttonClearExtFile.Click += new System.EventHandler(buttonClearExtFile_Click);
		this.buttonSelectExtFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonSelectExtFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSelectExtFile.Location = new System.Drawing.Point(612, 52);
		this.buttonSelectExtFile.Name = "buttonSelectExtFile";
		this.buttonSelectExtFile.Size = new System.Drawing.Size(80, 24);
		this.buttonSelectExtFile.TabIndex = 9;
		this.buttonSelectExtFile.Text = "Select ...";
		this.buttonSelectExtFile.Click += new System.EventHandler(buttonSelectExtFile_Click);
		this.tboxExtFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.tboxExtFile.Location = new System.Drawing.Point(176, 52);
		this.tboxExtFile.Name = "tboxExtFile";
		this.tboxExtFile.ReadOnly = true;
		this.tboxExtFile.Size = new System.Drawing.Size(424, 23);
		this.tboxExtFile.TabIndex = 8;
		this.tboxExtFile.Text = "";
		this.labelExtFile.Location = new System.Drawing.Point(8, 56);
		this.labelExtFile.Name = "labelExtFile";
		this.labelExtFile.Size = new System.Drawing.Size(164, 16);
		this.labelExtFile.TabIndex = 7;
		this.labelExtFile.Text = "(Content Extra File):";
		this.labelExtFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.labelExtFileInfo.Location = new System.Drawing.Point(12, 16);
		this.labelExtFileInfo.Name = "labelExtFileInfo";
		this.labelExtFileInfo.Size = new System.Drawing.Size(452, 24);
		this.labelExtFileInfo.TabIndex = 6;
		this.labelExtFileInfo.Text = "Drag and drop or select (Content Extra File).";
		this.panelTargetType.Controls.Add(this.buttonCancel);
		this.panelTargetType.Controls.Add(this.buttonOK);
		this.panelTargetType.Controls.Add(this.labelCategory);
		this.panelTargetType.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelTargetType.Location = new System.Drawing.Point(0, 0);
		this.panelTargetType.Name = "panelTargetType";
		this.panelTargetType.Size = new System.Drawing.Size(772, 28);
		this.panelTargetType.TabIndex = 4;
		this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonCancel.Location = new System.Drawing.Point(688, 4);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(72, 24);
		this.buttonCancel.TabIndex = 7;
		this.buttonCancel.Text = "Cancel";
		this.buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
		this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonOK.Location = new System.Drawing.Point(600, 4);
		this.buttonOK.Name = "buttonOK";
		this.buttonOK.Size = new System.Drawing.Size(72, 24);
		this.buttonOK.TabIndex = 6;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(buttonOK_Click);
		this.labelCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.labelCategory.BackColor = System.Drawing.Color.Green;
		this.labelCategory.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.labelCategory.ForeColor = System.Drawing.Color.White;
		this.labelCategory.Location = new System.Drawing.Point(468, 4);
		this.labelCategory.Name = "labelCategory";
		this.labelCategory.Size = new System.Drawing.Size(300, 20);
		this.labelCategory.TabIndex = 8;
		this.labelCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.labelCategory.Visible = false;
		this.menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menu_File,
			this.menu_Edit,
			this.menu_System,
			this.menu_Help
		});
		this.menu_File.Enabled = false;
		this.menu_File.Index = 0;
		this.menu_File.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuSysFileDisc,
			this.menuSysFilePatch,
			this.menuSysFileHdd,
			this.menuSysFilePatchHdd,
			this.menuSysFileData,
			this.menuNewSysFileSpec,
			this.menuNewSysFileWizard,
			this.menu_file_separator,
			this.menuImport,
			this.menu_file_separator2,
			this.menuOpenSysFile,
			this.menuSaveSysFile,
			this.menuSaveSysFileAs,
			this.menu_sep1,
			this.menuExit
		});
		this.menu_File.Text = "&File";
		this.menu_File.Visible = false;
		this.menuSysFileDisc.Index = 0;
		this.menuSysFileDisc.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
		this.menuSysFileDisc.Text = "&New System File for Disc Game";
		this.menuSysFileDisc.Click += new System.EventHandler(NewSysFileDisc_Click);
		this.menuSysFilePatch.Index = 1;
		this.menuSysFilePatch.Text = "New System File for Game Patch of Disc Game";
		this.menuSysFilePatch.Click += new System.EventHandler(NewSysFilePatch_Click);
		this.menuSysFileHdd.Index = 2;
		this.menuSysFileHdd.Text = "New System File for &HDD Game";
		this.menuSysFileHdd.Click += new System.EventHandler(NewSysFileHdd_Click);
		this.menuSysFilePatchHdd.Index = 3;
		this.menuSysFilePatchHdd.Text = "New System File for Game Patch of HDD Game";
		this.menuSysFilePatchHdd.Click += new System.EventHandler(NewSysFilePatchHdd_Click);
		this.menuSysFileData.Index = 4;
		this.menuSysFileData.Text = "New System File for Game Data (Not a Game Patch)";
		this.menuSysFileData.Click += new System.EventHandler(NewSysFileData_Click);
		this.menuNewSysFileSpec.Index = 5;
		this.menuNewSysFileSpec.Text = "New System File for Special Application";
		this.menuNewSysFileWizard.Index = 6;
		this.menuNewSysFileWizard.Text = "New System File Wizard...";
		this.menuNewSysFileWizard.Visible = false;
		this.menuNewSysFileWizard.Click += new System.EventHandler(NewSysFileWizard_Click);
		this.menu_file_separator.Index = 7;
		this.menu_file_separator.Text = "-";
		this.menuImport.Index = 8;
		this.menuImport.Text = "&Import System File ...";
		this.menuImport.Click += new System.EventHandler(ImportSysFile_Click);
		this.menu_file_separator2.Index = 9;
		this.menu_file_separator2.Text = "-";
		this.menuOpenSysFile.Index = 10;
		this.menuOpenSysFile.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
		this.menuOpenSysFile.Text = "&Open System File ...";
		this.menuOpenSysFile.Click += new System.EventHandler(OpenSysFile_Click);
		this.menuSaveSysFile.Index = 11;
		this.menuSaveSysFile.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
		this.menuSaveSysFile.Text = "&Save System File";
		this.menuSaveSysFile.Click += new System.EventHandler(SaveSysFile_Click);
		this.menuSaveSysFileAs.Index = 12;
		this.menuSaveSysFileAs.Text = "Save as ...";
		this.menuSaveSysFileAs.Click += new System.EventHandler(SaveAsSysFile_Click);
		this.menu_sep1.Index = 13;
		this.menu_sep1.Text = "-";
		this.menuExit.Index = 14;
		this.menuExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
		this.menuExit.Text = "E&xit";
		this.menuExit.Click += new System.EventHandler(MenuExit_Click);
		this.menu_Edit.Enabled = false;
		this.menu_Edit.Index = 1;
		this.menu_Edit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuUpdateSysParam,
			this.menuAddSysParam
		});
		this.menu_Edit.Text = "&File";
		this.menu_Edit.Visible = false;
		this.menuUpdateSysParam.Index = 0;
		this.menuUpdateSysParam.Text = "&Import System File ...";
		this.menuUpdateSysParam.Click += new System.EventHandler(ImportSysFile_Click);
		this.menuAddSysParam.Index = 1;
		this.menuAddSysParam.Text = "&Export System File ...";
		this.menuAddSysParam.Visible = false;
		this.menuAddSysParam.Click += new System.EventHandler(SaveAsSysFile_Click);
		this.menu_System.Index = 2;
		this.menu_System.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuCopySysParam,
			this.menuEditSysParam
		});
		this.menu_System.Text = "Edit";
		this.menu_System.Visible = false;
		this.menuCopySysParam.Index = 0;
		this.menuCopySysParam.Text = "Update PS3_SYSTEM_VER from EBOOT.BIN/SELF file ...";
		this.menuCopySysParam.Visible = false;
		this.menuCopySysParam.Click += new System.EventHandler(menuCopySysParam_Click);
		this.menuEditSysParam.Index = 1;
		this.menuEditSysParam.Text = "Add parameter APP_VER ...";
		this.menuEditSysParam.Visible = false;
		this.menuEditSysParam.Click += new System.EventHandler(menuEditSysParam_Click);
		this.menu_Help.Enabled = false;
		this.menu_Help.Index = 3;
		this.menu_Help.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
		{
			this.menuCredit
		});
		this.menu_Help.Text = "&Help";
		this.menu_Help.Visible = false;
		this.menuCredit.Index = 0;
		this.menuCredit.Text = "&Version Information ...";
		this.menuCredit.Click += new System.EventHandler(menuCredit_Click);
		this.contextMenuSysParam.Popup += new System.EventHandler(contextMenuSysParam_Popup);
		base.AcceptButton = this.buttonOK;
		base.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
		base.CancelButton = this.buttonCancel;
		base.ClientSize = new System.Drawing.Size(772, 657);
		base.Controls.Add(this.tabControlMain);
		base.Controls.Add(this.panelTargetType);
		this.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.Menu = this.menu;
		base.MinimizeBox = false;
		base.MinimumSize = new System.Drawing.Size(780, 480);
		base.Name = "SystemFileDialog";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "System File Utility";
		this.Closing += new System.ComponentModel.CancelEventHandler(SystemFileDialog_Closing);
		this.tabControlMain.ResumeLayout(false);
		this.tabCatPatch.ResumeLayout(false);
		this.groupBox1.ResumeLayout(false);
		this.panelRegionDeny.ResumeLayout(false);
		this.gboxApp.ResumeLayout(false);
		this.gboxCat.ResumeLayout(false);
		this.gboxPatch.ResumeLayout(false);
		this.panelUpdate3d.ResumeLayout(false);
		this.panelUpdateYconCalib.ResumeLayout(false);
		this.panelUpdateYcon.ResumeLayout(false);
		this.panelUpdatePrm2.ResumeLayout(false);
		this.panelUpdatePrm.ResumeLayout(false);
		this.panelPatchIncr.ResumeLayout(false);
		this.gboxPatchType2.ResumeLayout(false);
		this.tabSysParam.ResumeLayout(false);
		this.panelYconCalib.ResumeLayout(false);
		this.panelYcon.ResumeLayout(false);
		this.panelTid.ResumeLayout(false);
		this.panelAppVer.ResumeLayout(false);
		this.panelButtonParam.ResumeLayout(false);
		this.panelVersion.ResumeLayout(false);
		this.panelParental.ResumeLayout(false);
		this.panelAttrib.ResumeLayout(false);
		this.panelPremo.ResumeLayout(false);
		this.panelSound.ResumeLayout(false);
		this.panelResol.ResumeLayout(false);
		this.tabAdvParam.ResumeLayout(false);
		this.panelAttrib5.ResumeLayout(false);
		this.panelAttrib4.ResumeLayout(false);
		this.panelAttrib3.ResumeLayout(false);
		this.panelParentalR.ResumeLayout(false);
		this.panelEnableParentalR.ResumeLayout(false);
		this.panelAttrib2.ResumeLayout(false);
		this.panelXbuy.ResumeLayout(false);
		this.panelNpCommId.ResumeLayout(false);
		this.tabBrowserFiles.ResumeLayout(false);
		this.groupBox3.ResumeLayout(false);
		this.tabExtFile.ResumeLayout(false);
		this.gboxPkgFile.ResumeLayout(false);
		this.panelTargetType.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
