/*
 * Edits a trophy pack in a form. A tree view is the document model: the root node's tag is the
 * GameRecord, each group node holds a Segment, and each trophy node holds an Option. GetPack wraps
 * those same record objects into a TrophyPack for saving, XML export, icon lookup and the
 * parameter list. Items are addressed by packed uint codes, and helpers convert between tree
 * nodes, flat trophy indices and the positional rows of the Trophy combo. The selection lives in
 * currentItem and currentLanguage. Each control's handler updates them and then resyncs the other
 * controls, while the *Updating flags mute the echo events that code-driven changes raise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public partial class TrophyFileDialog : AbstractForm
{
	private Button buttonCancel;
	private Button buttonOK;
	private TabControl tabControlMain;
	private TabPage tabPageViewSfm;
	private RichTextBox rtboxSfm;
	private Button buttonUpdateSfm;
	private Panel panelTop;
	private TreeView tviewMain;
	private ColumnHeader columnPageTLang;
	private ColumnHeader columnPageTName;
	private ColumnHeader columnPageTDetail;
	private ContextMenu contextMenuTree;
	private MenuItem menuItemTreeAddTrophy;
	private MenuItem menuItemTreeMoveUp;
	private MenuItem menuItemTreeMoveDown;
	private TextBox tboxRootCommId;
	private TextBox tboxRootVersion;
	private ComboBox comboRootParental;
	private ContextMenu contextMenuLang;
	private Panel panel1;
	private Splitter splitter2;
	private Panel panel2;
	private Label label5;
	private GroupBox groupBox1;
	private MainMenu mainMenu1;
	private MenuItem menuItemFileNew;
	private ContextMenu contextMenuFileType;
	private MenuItem menuItemTypeSetIcon;
	private MenuItem menuItemTypeTrophyIcon;
	private MenuItem menuItemTypeSeparator;
	private MenuItem menuItemTypeDelete;
	private MenuItem menuItemTypeRename;
	private MenuItem menuItemTreeDelTrophy;
	private MenuItem menuItemFile;
	private MenuItem menuItemFileSeparator1;
	private MenuItem menuItemEdit;
	private MenuItem menuItemEditAddTrophy;
	private MenuItem menuItemEditDelTrophy;
	private MenuItem menuItemEditDuplicate;
	private MenuItem menuItemEditSeparator1;
	private MenuItem menuItemTreeDuplicate;
	private MenuItem menuItemTreeSeparator2;
	private MenuItem menuItemEditSeparator2;
	private MenuItem menuItemEditMoveUp;
	private MenuItem menuItemEditMoveDown;
	private MenuItem menuItemFileSeparator4;
	private MenuItem menuItemFileSaveSfm;
	private GroupBox groupBox2;
	private Label label4;
	private Label label6;
	private Label label8;
	private Label label11;
	private Label labelRootTotalPoints;
	private Label labelRootPlatNo;
	private Label labelRootNumTrops;
	private ListView lviewPageT;
	private TextBox tboxPageTDesc;
	private TextBox tboxPageTName;
	private CheckBox checkPageTItemHidden;
	private ComboBox comboPageTItemType;
	private ComboBox comboPageTLang;
	private GroupBox groupBox3;
	private Label label12;
	private Label label13;
	private Label label10;
	private Label label20;
	private MenuItem menuItemFileOpenSfm;
	private Button buttonRootAddDelLang;
	private MenuItem menuItemEditLang;
	private ComboBox comboPageSLang;
	private Label label23;
	private Label label24;
	private ColumnHeader columnPageTNo;
	private ComboBox comboPageTTno;
	private ColumnHeader columnPageTAttr;
	private CheckBox checkPageTAllTrop;
	private CheckBox checkPageTAllLang;
	private PictureBox pboxPageTIcon;
	private MenuItem menuItemFileOpen;
	private MenuItem menuItemFileSave;
	private ComboBox comboPageTItemPltId;
	private PictureBox pboxCoPreview;
	private ListView lviewCoFiles;
	private ColumnHeader columnCoTarget;
	private ColumnHeader columnCoOriginal;
	private TabPage tabPageIcon;
	private MenuItem menuItemHelpVersion;
	private MenuItem menuItemFileExit;
	private MenuItem menuItemHelp;
	private MenuItem menuItemFileSeparator5;
	private Button buttonRootAddDelTrop;
	private MenuItem menuItemFileSaveAs;
	private ColumnHeader columnPageTIcon;
	private ColumnHeader columnCoType;
	private Panel panelPageTropRoot;
	private TabPage tabPageLangDefault;
	private ColumnHeader columnCoOffset;
	private ColumnHeader columnCoLength;
	private GroupBox gboxAttrib;
	private MenuItem menuItemFileSeparator3;
	private MenuItem menuItemFileImportLang;
	private MenuItem menuItemFileExportLang;
	private MenuItem menuItemCommand;
	private MenuItem menuItemCommandCheck;
	private MenuItem menuItemFileImportConfig;
	private MenuItem menuItemFileExportConfig;
	private MenuItem menuItemFileOpenDesc;
	private MenuItem menuItemFileSaveDesc;
	private MenuItem menuItemFileSeparator2;
	private MenuItem menuItemFileSaveDescSeparated;
	private MenuItem menuItemTreeReorder;
	private MenuItem menuItemEditReorder;
	private CheckBox checkForDevelopment;
	private MenuItem menuItemTypeGroupIcon;
	private MenuItem menuItemTreeAddGroup;
	private MenuItem menuItemTreeDelGroup;
	private MenuItem menuItemTreeSeparator3;
	private CheckBox checkPageSSfmVer11;
	private MenuItem menuItemTreeSeparator1;
	private MenuItem menuItemFileSaveOld;
	private MenuItem menuItemFileSaveDescOld;
	private CheckBox checkForPs3;
	private CheckBox checkForPsp2;
	private System.ComponentModel.Container components = null;
	/// <summary>
	/// Each *Updating flag is raised while code sets the matching controls. The control's change
	/// handler checks it and returns early, so a programmatic update is not written back into the
	/// records or passed on to the other controls.
	/// </summary>
	private bool treeUpdating;
	private bool rootUpdating;
	private bool comboUpdating;
	private bool langComboUpdating;
	private bool tabUpdating;
	private bool attribUpdating;
	private bool textUpdating;
	private bool paramListUpdating;
	private bool listCheckUpdating;
	private bool fileListUpdating;
	/// <summary>
	/// One page per language index 0-16, created once in the constructor. UpdateLanguageTabs
	/// inserts or removes these same TabPage objects as the pack gains or loses languages.
	/// </summary>
	private TabPage[] languageTabs;
	/// <summary>
	/// The node the tree context menu acts on. It is kept here because the tree's selection is
	/// restored before the menu commands read it.
	/// </summary>
	private TreeNode contextNode;
	/// <summary>
	/// The pack file the document is bound to. It is null for a new pack or one read from a
	/// description file. Save uses it, and the icon preview passes it to TrophyPack.ReadIcon.
	/// </summary>
	private string currentFileName;
	private bool modified;
	private string lastDirectory;
	/// <summary>
	/// Item code of the selected record, in the layout described at GetItemNode. A trophy may be
	/// held as a type-3 or a type-4 code, depending on which control set it.
	/// </summary>
	private uint currentItem;
	/// <summary>
	/// -1 is the default language, 0-16 a language index, and -3 no language chosen in
	/// comboPageTLang.
	/// </summary>
	private int currentLanguage;

	/// <summary>
	/// Points per grade, indexed like the comboPageTItemType rows: Gold, Silver, Bronze, Platinum.
	/// Example: one gold and two bronze trophies give 90 + 15 + 15 = 120 points.
	/// </summary>
	private static readonly int[] GradePoints = new int[] { 90, 30, 15, 180 };

	/// <summary>
	/// Builds the language tabs, the language menu and the combos from Module's language table,
	/// and starts a new pack.
	/// </summary>
	public TrophyFileDialog()
	{
		InitializeComponent();
		// Mono draws the General Setting group box over OK and Cancel: the buttons come to the front.
		buttonOK.BringToFront();
		buttonCancel.BringToFront();
		// The loop bound matches the language indices used everywhere else (0-16).
		languageTabs = new TabPage[17];
		for (int i = 0; i < 17; i++)
		{
			languageTabs[i] = new TabPage(Module.LanguageNames[i]);
			// Menu items are added in language order, so a menu item's Index equals its language
			// index. menuItemLang_Click relies on this.
			contextMenuLang.MenuItems.Add(new MenuItem(Module.LanguageNames[i], new EventHandler(menuItemLang_Click)));
		}
		// Row 0 is Default, so a row index minus 1 gives the language index, with -1 for default.
		// UpdateSfmView computes it this way.
		comboPageSLang.Items.Add("Default");
		comboPageSLang.Items.AddRange(Module.LanguageNames);
		lastDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		// ResetData must come before RefreshAll, because RefreshAll reads the root node and that
		// node is created by LoadTree.
		ResetData();
		RefreshAll();
		currentFileName = null;
		UpdateCaption();
		// Moving the selection from -1 to row 0 raises SelectedIndexChanged, which fills the SFM
		// view for the default language.
		comboPageSLang.SelectedIndex = 0;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// The records' resources are released while the tree nodes still hold them, before the
			// controls themselves are disposed.
			ClearTreeTags();
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every control, sets its layout and wires each event handler to the methods below.
	/// The handlers use the fields assigned here, so the constructor calls this first.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TrophyFileDialog));
		this.buttonCancel = new System.Windows.Forms.Button();
		this.buttonOK = new System.Windows.Forms.Button();
		this.panelTop = new System.Windows.Forms.Panel();
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.checkForPsp2 = new System.Windows.Forms.CheckBox();
		this.checkForPs3 = new System.Windows.Forms.CheckBox();
		this.checkForDevelopment = new System.Windows.Forms.CheckBox();
		this.label10 = new System.Windows.Forms.Label();
		this.tboxRootVersion = new System.Windows.Forms.TextBox();
		this.label20 = new System.Windows.Forms.Label();
		this.tboxRootCommId = new System.Windows.Forms.TextBox();
		this.comboRootParental = new System.Windows.Forms.ComboBox();
		this.buttonRootAddDelTrop = new System.Windows.Forms.Button();
		this.buttonRootAddDelLang = new System.Windows.Forms.Button();
		this.labelRootNumTrops = new System.Windows.Forms.Label();
		this.labelRootTotalPoints = new System.Windows.Forms.Label();
		this.labelRootPlatNo = new System.Windows.Forms.Label();
		this.tviewMain = new System.Windows.Forms.TreeView();
		this.contextMenuTree = new System.Windows.Forms.ContextMenu();
		this.menuItemTreeAddTrophy = new System.Windows.Forms.MenuItem();
		this.menuItemTreeDelTrophy = new System.Windows.Forms.MenuItem();
		this.menuItemTreeSeparator1 = new System.Windows.Forms.MenuItem();
		this.menuItemTreeReorder = new System.Windows.Forms.MenuItem();
		this.menuItemTreeDuplicate = new System.Windows.Forms.MenuItem();
		this.menuItemTreeSeparator2 = new System.Windows.Forms.MenuItem();
		this.menuItemTreeMoveUp = new System.Windows.Forms.MenuItem();
		this.menuItemTreeMoveDown = new System.Windows.Forms.MenuItem();
		this.menuItemTreeSeparator3 = new System.Windows.Forms.MenuItem();
		this.menuItemTreeAddGroup = new System.Windows.Forms.MenuItem();
		this.menuItemTreeDelGroup = new System.Windows.Forms.MenuItem();
		this.tabControlMain = new System.Windows.Forms.TabControl();
		this.tabPageIcon = new System.Windows.Forms.TabPage();
		this.lviewCoFiles = new System.Windows.Forms.ListView();
		this.columnCoTarget = new System.Windows.Forms.ColumnHeader();
		this.columnCoType = new System.Windows.Forms.ColumnHeader();
		this.columnCoOriginal = new System.Windows.Forms.ColumnHeader();
		this.columnCoOffset = new System.Windows.Forms.ColumnHeader();
		this.columnCoLength = new System.Windows.Forms.ColumnHeader();
		this.contextMenuFileType = new System.Windows.Forms.ContextMenu();
		this.menuItemTypeSetIcon = new System.Windows.Forms.MenuItem();
		this.menuItemTypeGroupIcon = new System.Windows.Forms.MenuItem();
		this.menuItemTypeTrophyIcon = new System.Windows.Forms.MenuItem();
		this.menuItemTypeSeparator = new System.Windows.Forms.MenuItem();
		this.menuItemTypeDelete = new System.Windows.Forms.MenuItem();
		this.menuItemTypeRename = new System.Windows.Forms.MenuItem();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.pboxCoPreview = new System.Windows.Forms.PictureBox();
		this.label5 = new System.Windows.Forms.Label();
		this.tabPageViewSfm = new System.Windows.Forms.TabPage();
		this.checkPageSSfmVer11 = new System.Windows.Forms.CheckBox();
		this.comboPageSLang = new System.Windows.Forms.ComboBox();
		this.label23 = new System.Windows.Forms.Label();
		this.buttonUpdateSfm = new System.Windows.Forms.Button();
		this.rtboxSfm = new System.Windows.Forms.RichTextBox();
		this.tabPageLangDefault = new System.Windows.Forms.TabPage();
		this.panelPageTropRoot = new System.Windows.Forms.Panel();
		this.label11 = new System.Windows.Forms.Label();
		this.gboxAttrib = new System.Windows.Forms.GroupBox();
		this.checkPageTItemHidden = new System.Windows.Forms.CheckBox();
		this.label6 = new System.Windows.Forms.Label();
		this.comboPageTItemType = new System.Windows.Forms.ComboBox();
		this.comboPageTItemPltId = new System.Windows.Forms.ComboBox();
		this.label4 = new System.Windows.Forms.Label();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.checkPageTAllLang = new System.Windows.Forms.CheckBox();
		this.checkPageTAllTrop = new System.Windows.Forms.CheckBox();
		this.label24 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.comboPageTTno = new System.Windows.Forms.ComboBox();
		this.tboxPageTName = new System.Windows.Forms.TextBox();
		this.label13 = new System.Windows.Forms.Label();
		this.lviewPageT = new System.Windows.Forms.ListView();
		this.columnPageTNo = new System.Windows.Forms.ColumnHeader();
		this.columnPageTLang = new System.Windows.Forms.ColumnHeader();
		this.columnPageTIcon = new System.Windows.Forms.ColumnHeader();
		this.columnPageTAttr = new System.Windows.Forms.ColumnHeader();
		this.columnPageTName = new System.Windows.Forms.ColumnHeader();
		this.columnPageTDetail = new System.Windows.Forms.ColumnHeader();
		this.label12 = new System.Windows.Forms.Label();
		this.tboxPageTDesc = new System.Windows.Forms.TextBox();
		this.pboxPageTIcon = new System.Windows.Forms.PictureBox();
		this.comboPageTLang = new System.Windows.Forms.ComboBox();
		this.contextMenuLang = new System.Windows.Forms.ContextMenu();
		this.panel1 = new System.Windows.Forms.Panel();
		this.panel2 = new System.Windows.Forms.Panel();
		this.splitter2 = new System.Windows.Forms.Splitter();
		this.mainMenu1 = new System.Windows.Forms.MainMenu();
		this.menuItemFile = new System.Windows.Forms.MenuItem();
		this.menuItemFileNew = new System.Windows.Forms.MenuItem();
		this.menuItemFileSeparator1 = new System.Windows.Forms.MenuItem();
		this.menuItemFileOpen = new System.Windows.Forms.MenuItem();
		this.menuItemFileSave = new System.Windows.Forms.MenuItem();
		this.menuItemFileSaveAs = new System.Windows.Forms.MenuItem();
		this.menuItemFileSaveOld = new System.Windows.Forms.MenuItem();
		this.menuItemFileSeparator2 = new System.Windows.Forms.MenuItem();
		this.menuItemFileOpenDesc = new System.Windows.Forms.MenuItem();
		this.menuItemFileSaveDesc = new System.Windows.Forms.MenuItem();
		this.menuItemFileSaveDescSeparated = new System.Windows.Forms.MenuItem();
		this.menuItemFileSaveDescOld = new System.Windows.Forms.MenuItem();
		this.menuItemFileSeparator3 = new System.Windows.Forms.MenuItem();
		this.menuItemFileOpenSfm = new System.Windows.Forms.MenuItem();
		this.menuItemFileSaveSfm = new System.Windows.Forms.MenuItem();
		this.menuItemFileSeparator4 = new System.Windows.Forms.MenuItem();
		this.menuItemFileImportConfig = new System.Windows.Forms.MenuItem();
		this.menuItemFileExportConfig = new System.Windows.Forms.MenuItem();
		this.menuItemFileImportLang = new System.Windows.Forms.MenuItem();
		this.menuItemFileExportLang = new System.Windows.Forms.MenuItem();
		this.menuItemFileSeparator5 = new System.Windows.Forms.MenuItem();
		this.menuItemFileExit = new System.Windows.Forms.MenuItem();
		this.menuItemEdit = new System.Windows.Forms.MenuItem();
		this.menuItemEditAddTrophy = new System.Windows.Forms.MenuItem();
		this.menuItemEditDelTrophy = new System.Windows.Forms.MenuItem();
		this.menuItemEditDuplicate = new System.Windows.Forms.MenuItem();
		this.menuItemEditSeparator1 = new System.Windows.Forms.MenuItem();
		this.menuItemEditMoveUp = new System.Windows.Forms.MenuItem();
		this.menuItemEditMoveDown = new System.Windows.Forms.MenuItem();
		this.menuItemEditSeparator2 = new System.Windows.Forms.MenuItem();
		this.menuItemEditLang = new System.Windows.Forms.MenuItem();
		this.menuItemEditReorder = new System.Windows.Forms.MenuItem();
		this.menuItemCommand = new System.Windows.Forms.MenuItem();
		this.menuItemCommandCheck = new System.Windows.Forms.MenuItem();
		this.menuItemHelp = new System.Windows.Forms.MenuItem();
		this.menuItemHelpVersion = new System.Windows.Forms.MenuItem();
		this.panelTop.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.tabControlMain.SuspendLayout();
		this.tabPageIcon.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.tabPageViewSfm.SuspendLayout();
		this.tabPageLangDefault.SuspendLayout();
		this.panelPageTropRoot.SuspendLayout();
		this.gboxAttrib.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel2.SuspendLayout();
		this.SuspendLayout();
		//
		// buttonCancel
		//
		this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
		this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonCancel.Location = new System.Drawing.Point(720, 48);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(64, 24);
		this.buttonCancel.TabIndex = 61;
		this.buttonCancel.Text = "Cancel";
		this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
		//
		// buttonOK
		//
		this.buttonOK.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
		this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonOK.Location = new System.Drawing.Point(648, 48);
		this.buttonOK.Name = "buttonOK";
		this.buttonOK.Size = new System.Drawing.Size(64, 24);
		this.buttonOK.TabIndex = 60;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
		//
		// panelTop
		//
		this.panelTop.Controls.Add(this.groupBox2);
		this.panelTop.Controls.Add(this.buttonRootAddDelTrop);
		this.panelTop.Controls.Add(this.buttonRootAddDelLang);
		this.panelTop.Controls.Add(this.buttonCancel);
		this.panelTop.Controls.Add(this.buttonOK);
		this.panelTop.Controls.Add(this.labelRootNumTrops);
		this.panelTop.Controls.Add(this.labelRootTotalPoints);
		this.panelTop.Controls.Add(this.labelRootPlatNo);
		this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelTop.Location = new System.Drawing.Point(0, 0);
		this.panelTop.Name = "panelTop";
		this.panelTop.Size = new System.Drawing.Size(792, 80);
		this.panelTop.TabIndex = 10;
		//
		// groupBox2
		//
		this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.groupBox2.Controls.Add(this.checkForPsp2);
		this.groupBox2.Controls.Add(this.checkForPs3);
		this.groupBox2.Controls.Add(this.checkForDevelopment);
		this.groupBox2.Controls.Add(this.label10);
		this.groupBox2.Controls.Add(this.tboxRootVersion);
		this.groupBox2.Controls.Add(this.label20);
		this.groupBox2.Controls.Add(this.tboxRootCommId);
		this.groupBox2.Controls.Add(this.comboRootParental);
		this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.groupBox2.Location = new System.Drawing.Point(348, 4);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(436, 72);
		this.groupBox2.TabIndex = 10;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = "General Setting";
		//
		// checkForPsp2
		//
		this.checkForPsp2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkForPsp2.Location = new System.Drawing.Point(280, 48);
		this.checkForPsp2.Name = "checkForPsp2";
		this.checkForPsp2.Size = new System.Drawing.Size(72, 20);
		this.checkForPsp2.TabIndex = 53;
		this.checkForPsp2.Text = "For PSP2";
		this.checkForPsp2.Visible = false;
		this.checkForPsp2.CheckedChanged += new System.EventHandler(this.checkForPsp2_CheckedChanged);
		//
		// checkForPs3
		//
		this.checkForPs3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkForPs3.Location = new System.Drawing.Point(200, 48);
		this.checkForPs3.Name = "checkForPs3";
		this.checkForPs3.Size = new System.Drawing.Size(72, 20);
		this.checkForPs3.TabIndex = 52;
		this.checkForPs3.Text = "For PS3";
		this.checkForPs3.Visible = false;
		this.checkForPs3.CheckedChanged += new System.EventHandler(this.checkForPs3_CheckedChanged);
		//
		// checkForDevelopment
		//
		this.checkForDevelopment.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkForDevelopment.Location = new System.Drawing.Point(16, 48);
		this.checkForDevelopment.Name = "checkForDevelopment";
		this.checkForDevelopment.Size = new System.Drawing.Size(140, 20);
		this.checkForDevelopment.TabIndex = 51;
		this.checkForDevelopment.Text = "For Development";
		this.checkForDevelopment.CheckedChanged += new System.EventHandler(this.checkForDevelopment_CheckedChanged);
		//
		// label10
		//
		this.label10.Location = new System.Drawing.Point(8, 20);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(104, 24);
		this.label10.TabIndex = 9;
		this.label10.Text = "NP Comm ID(&I):";
		this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// tboxRootVersion
		//
		this.tboxRootVersion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tboxRootVersion.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.tboxRootVersion.Location = new System.Drawing.Point(380, 20);
		this.tboxRootVersion.MaxLength = 5;
		this.tboxRootVersion.Name = "tboxRootVersion";
		this.tboxRootVersion.Size = new System.Drawing.Size(44, 23);
		this.tboxRootVersion.TabIndex = 12;
		this.tboxRootVersion.Text = "";
		this.tboxRootVersion.TextChanged += new System.EventHandler(this.tboxRootVersion_TextChanged);
		//
		// label20
		//
		this.label20.Location = new System.Drawing.Point(236, 20);
		this.label20.Name = "label20";
		this.label20.Size = new System.Drawing.Size(144, 24);
		this.label20.TabIndex = 11;
		this.label20.Text = "Trophy Set Version(&V):";
		this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// tboxRootCommId
		//
		this.tboxRootCommId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tboxRootCommId.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.tboxRootCommId.Location = new System.Drawing.Point(112, 20);
		this.tboxRootCommId.MaxLength = 12;
		this.tboxRootCommId.Name = "tboxRootCommId";
		this.tboxRootCommId.Size = new System.Drawing.Size(120, 23);
		this.tboxRootCommId.TabIndex = 10;
		this.tboxRootCommId.Text = "";
		this.tboxRootCommId.TextChanged += new System.EventHandler(this.tboxRootCommId_TextChanged);
		//
		// comboRootParental
		//
		this.comboRootParental.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboRootParental.Items.AddRange(new object[] {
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
														  "11"});
		this.comboRootParental.Location = new System.Drawing.Point(372, 44);
		this.comboRootParental.Name = "comboRootParental";
		this.comboRootParental.Size = new System.Drawing.Size(60, 24);
		this.comboRootParental.TabIndex = 20;
		this.comboRootParental.Visible = false;
		this.comboRootParental.SelectedIndexChanged += new System.EventHandler(this.comboRootParental_SelectedIndexChanged);
		//
		// buttonRootAddDelTrop
		//
		this.buttonRootAddDelTrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonRootAddDelTrop.Location = new System.Drawing.Point(8, 44);
		this.buttonRootAddDelTrop.Name = "buttonRootAddDelTrop";
		this.buttonRootAddDelTrop.Size = new System.Drawing.Size(160, 24);
		this.buttonRootAddDelTrop.TabIndex = 40;
		this.buttonRootAddDelTrop.Text = "Add/Delete Trophies(&A)...";
		this.buttonRootAddDelTrop.Click += new System.EventHandler(this.buttonRootAddDelTrop_Click);
		//
		// buttonRootAddDelLang
		//
		this.buttonRootAddDelLang.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonRootAddDelLang.Location = new System.Drawing.Point(172, 44);
		this.buttonRootAddDelLang.Name = "buttonRootAddDelLang";
		this.buttonRootAddDelLang.Size = new System.Drawing.Size(172, 24);
		this.buttonRootAddDelLang.TabIndex = 42;
		this.buttonRootAddDelLang.Text = "Add/Delete Languages(&L)...";
		this.buttonRootAddDelLang.Click += new System.EventHandler(this.buttonRootAddDelLang_Click);
		//
		// labelRootNumTrops
		//
		this.labelRootNumTrops.BackColor = System.Drawing.Color.Blue;
		this.labelRootNumTrops.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelRootNumTrops.ForeColor = System.Drawing.Color.White;
		this.labelRootNumTrops.Location = new System.Drawing.Point(8, 8);
		this.labelRootNumTrops.Name = "labelRootNumTrops";
		this.labelRootNumTrops.Size = new System.Drawing.Size(108, 24);
		this.labelRootNumTrops.TabIndex = 47;
		this.labelRootNumTrops.Text = "999 Trophies";
		this.labelRootNumTrops.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		// labelRootTotalPoints
		//
		this.labelRootTotalPoints.BackColor = System.Drawing.Color.DarkGreen;
		this.labelRootTotalPoints.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelRootTotalPoints.ForeColor = System.Drawing.Color.White;
		this.labelRootTotalPoints.Location = new System.Drawing.Point(124, 8);
		this.labelRootTotalPoints.Name = "labelRootTotalPoints";
		this.labelRootTotalPoints.Size = new System.Drawing.Size(108, 24);
		this.labelRootTotalPoints.TabIndex = 51;
		this.labelRootTotalPoints.Text = "9999 Points";
		this.labelRootTotalPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		// labelRootPlatNo
		//
		this.labelRootPlatNo.BackColor = System.Drawing.Color.Gray;
		this.labelRootPlatNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelRootPlatNo.ForeColor = System.Drawing.Color.White;
		this.labelRootPlatNo.Location = new System.Drawing.Point(240, 8);
		this.labelRootPlatNo.Name = "labelRootPlatNo";
		this.labelRootPlatNo.Size = new System.Drawing.Size(100, 24);
		this.labelRootPlatNo.TabIndex = 49;
		this.labelRootPlatNo.Text = "Platinum";
		this.labelRootPlatNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		// tviewMain
		//
		this.tviewMain.Dock = System.Windows.Forms.DockStyle.Left;
		this.tviewMain.HideSelection = false;
		this.tviewMain.ImageIndex = -1;
		this.tviewMain.Location = new System.Drawing.Point(0, 0);
		this.tviewMain.Name = "tviewMain";
		this.tviewMain.SelectedImageIndex = -1;
		this.tviewMain.Size = new System.Drawing.Size(172, 465);
		this.tviewMain.TabIndex = 11;
		this.tviewMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tviewMain_MouseUp);
		this.tviewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tviewMain_AfterSelect);
		//
		// contextMenuTree
		//
		this.contextMenuTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.menuItemTreeAddTrophy,
																				   this.menuItemTreeDelTrophy,
																				   this.menuItemTreeSeparator1,
																				   this.menuItemTreeReorder,
																				   this.menuItemTreeDuplicate,
																				   this.menuItemTreeSeparator2,
																				   this.menuItemTreeMoveUp,
																				   this.menuItemTreeMoveDown,
																				   this.menuItemTreeSeparator3,
																				   this.menuItemTreeAddGroup,
																				   this.menuItemTreeDelGroup});
		this.contextMenuTree.Popup += new System.EventHandler(this.contextMenuTree_Popup);
		//
		// menuItemTreeAddTrophy
		//
		this.menuItemTreeAddTrophy.Index = 0;
		this.menuItemTreeAddTrophy.Text = "Add Trophy";
		this.menuItemTreeAddTrophy.Click += new System.EventHandler(this.menuItemTreeAddTrophy_Click);
		//
		// menuItemTreeDelTrophy
		//
		this.menuItemTreeDelTrophy.Index = 1;
		this.menuItemTreeDelTrophy.Text = "Delete Trophy";
		this.menuItemTreeDelTrophy.Click += new System.EventHandler(this.menuItemTreeDelTrophy_Click);
		//
		// menuItemTreeSeparator1
		//
		this.menuItemTreeSeparator1.Index = 2;
		this.menuItemTreeSeparator1.Text = "-";
		//
		// menuItemTreeReorder
		//
		this.menuItemTreeReorder.Index = 3;
		this.menuItemTreeReorder.Text = "Reorder/Regroup Trophies ...";
		this.menuItemTreeReorder.Click += new System.EventHandler(this.menuItemTreeReorder_Click);
		//
		// menuItemTreeDuplicate
		//
		this.menuItemTreeDuplicate.Index = 4;
		this.menuItemTreeDuplicate.Text = "Duplicate Trophy";
		this.menuItemTreeDuplicate.Visible = false;
		this.menuItemTreeDuplicate.Click += new System.EventHandler(this.menuItemTreeDuplicate_Click);
		//
		// menuItemTreeSeparator2
		//
		this.menuItemTreeSeparator2.Index = 5;
		this.menuItemTreeSeparator2.Text = "-";
		this.menuItemTreeSeparator2.Visible = false;
		//
		// menuItemTreeMoveUp
		//
		this.menuItemTreeMoveUp.Index = 6;
		this.menuItemTreeMoveUp.Text = "Move up";
		this.menuItemTreeMoveUp.Visible = false;
		this.menuItemTreeMoveUp.Click += new System.EventHandler(this.menuItemTreeMoveUp_Click);
		//
		// menuItemTreeMoveDown
		//
		this.menuItemTreeMoveDown.Index = 7;
		this.menuItemTreeMoveDown.Text = "Move down";
		this.menuItemTreeMoveDown.Visible = false;
		this.menuItemTreeMoveDown.Click += new System.EventHandler(this.menuItemTreeMoveDown_Click);
		//
		// menuItemTreeSeparator3
		//
		this.menuItemTreeSeparator3.Index = 8;
		this.menuItemTreeSeparator3.Text = "-";
		//
		// menuItemTreeAddGroup
		//
		this.menuItemTreeAddGroup.Index = 9;
		this.menuItemTreeAddGroup.Text = "Add Group";
		this.menuItemTreeAddGroup.Click += new System.EventHandler(this.menuItemTreeAddGroup_Click);
		//
		// menuItemTreeDelGroup
		//
		this.menuItemTreeDelGroup.Index = 10;
		this.menuItemTreeDelGroup.Text = "Delete Group";
		this.menuItemTreeDelGroup.Click += new System.EventHandler(this.menuItemTreeDelGroup_Click);
		//
		// tabControlMain
		//
		this.tabControlMain.Controls.Add(this.tabPageIcon);
		this.tabControlMain.Controls.Add(this.tabPageViewSfm);
		this.tabControlMain.Controls.Add(this.tabPageLangDefault);
		this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.tabControlMain.ItemSize = new System.Drawing.Size(110, 24);
		this.tabControlMain.Location = new System.Drawing.Point(0, 0);
		this.tabControlMain.Name = "tabControlMain";
		this.tabControlMain.Padding = new System.Drawing.Point(12, 4);
		this.tabControlMain.SelectedIndex = 0;
		this.tabControlMain.Size = new System.Drawing.Size(617, 465);
		this.tabControlMain.TabIndex = 12;
		this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
		//
		// tabPageIcon
		//
		this.tabPageIcon.AllowDrop = true;
		this.tabPageIcon.Controls.Add(this.lviewCoFiles);
		this.tabPageIcon.Controls.Add(this.groupBox1);
		this.tabPageIcon.Controls.Add(this.label5);
		this.tabPageIcon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.tabPageIcon.Location = new System.Drawing.Point(4, 28);
		this.tabPageIcon.Name = "tabPageIcon";
		this.tabPageIcon.Size = new System.Drawing.Size(609, 433);
		this.tabPageIcon.TabIndex = 3;
		this.tabPageIcon.Text = "Trophy Icons";
		this.tabPageIcon.DragEnter += new System.Windows.Forms.DragEventHandler(this.tabPageIcon_DragEnter);
		this.tabPageIcon.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabPageIcon_DragDrop);
		//
		// lviewCoFiles
		//
		this.lviewCoFiles.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.lviewCoFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					this.columnCoTarget,
																					this.columnCoType,
																					this.columnCoOriginal,
																					this.columnCoOffset,
																					this.columnCoLength});
		this.lviewCoFiles.ContextMenu = this.contextMenuFileType;
		this.lviewCoFiles.FullRowSelect = true;
		this.lviewCoFiles.HideSelection = false;
		this.lviewCoFiles.Location = new System.Drawing.Point(4, 136);
		this.lviewCoFiles.Name = "lviewCoFiles";
		this.lviewCoFiles.Size = new System.Drawing.Size(600, 292);
		this.lviewCoFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
		this.lviewCoFiles.TabIndex = 2;
		this.lviewCoFiles.View = System.Windows.Forms.View.Details;
		this.lviewCoFiles.SelectedIndexChanged += new System.EventHandler(this.lviewCoFiles_SelectedIndexChanged);
		//
		// columnCoTarget
		//
		this.columnCoTarget.Text = "Target File Name";
		this.columnCoTarget.Width = 120;
		//
		// columnCoType
		//
		this.columnCoType.Text = "File Type";
		this.columnCoType.Width = 120;
		//
		// columnCoOriginal
		//
		this.columnCoOriginal.Text = "Original File Name";
		this.columnCoOriginal.Width = 350;
		//
		// columnCoOffset
		//
		this.columnCoOffset.Text = "Offset";
		this.columnCoOffset.Width = 30;
		//
		// columnCoLength
		//
		this.columnCoLength.Text = "Length";
		this.columnCoLength.Width = 30;
		//
		// contextMenuFileType
		//
		this.contextMenuFileType.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemTypeSetIcon,
																							this.menuItemTypeGroupIcon,
																							this.menuItemTypeTrophyIcon,
																							this.menuItemTypeSeparator,
																							this.menuItemTypeDelete,
																							this.menuItemTypeRename});
		this.contextMenuFileType.Popup += new System.EventHandler(this.contextMenuFileType_Popup);
		//
		// menuItemTypeSetIcon
		//
		this.menuItemTypeSetIcon.Index = 0;
		this.menuItemTypeSetIcon.Text = "Trophy Set Icon (ICON0_xx)";
		//
		// menuItemTypeGroupIcon
		//
		this.menuItemTypeGroupIcon.Index = 1;
		this.menuItemTypeGroupIcon.Text = "Group Icon (GRxxx_yy)";
		this.menuItemTypeGroupIcon.Visible = false;
		//
		// menuItemTypeTrophyIcon
		//
		this.menuItemTypeTrophyIcon.Index = 2;
		this.menuItemTypeTrophyIcon.Text = "Trophy Icon (TROPxxx)";
		//
		// menuItemTypeSeparator
		//
		this.menuItemTypeSeparator.Index = 3;
		this.menuItemTypeSeparator.Text = "-";
		//
		// menuItemTypeDelete
		//
		this.menuItemTypeDelete.Index = 4;
		this.menuItemTypeDelete.Text = "Delete...";
		this.menuItemTypeDelete.Click += new System.EventHandler(this.menuItemTypeDelete_Click);
		//
		// menuItemTypeRename
		//
		this.menuItemTypeRename.Index = 5;
		this.menuItemTypeRename.Shortcut = System.Windows.Forms.Shortcut.F2;
		this.menuItemTypeRename.Text = "Rename";
		this.menuItemTypeRename.Visible = false;
		//
		// groupBox1
		//
		this.groupBox1.Controls.Add(this.pboxCoPreview);
		this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.groupBox1.Location = new System.Drawing.Point(424, 8);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(176, 120);
		this.groupBox1.TabIndex = 3;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "Icon Preview";
		//
		// pboxCoPreview
		//
		this.pboxCoPreview.Location = new System.Drawing.Point(8, 24);
		this.pboxCoPreview.Name = "pboxCoPreview";
		this.pboxCoPreview.Size = new System.Drawing.Size(160, 88);
		this.pboxCoPreview.TabIndex = 0;
		this.pboxCoPreview.TabStop = false;
		this.pboxCoPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.pboxCoPreview_Paint);
		//
		// label5
		//
		this.label5.Location = new System.Drawing.Point(16, 20);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(396, 56);
		this.label5.TabIndex = 1;
		this.label5.Text = "Drag and drop Trophy Set Icon / Trophy Icon files here and specify the File Type " +
			"of each file by right click.";
		//
		// tabPageViewSfm
		//
		this.tabPageViewSfm.Controls.Add(this.checkPageSSfmVer11);
		this.tabPageViewSfm.Controls.Add(this.comboPageSLang);
		this.tabPageViewSfm.Controls.Add(this.label23);
		this.tabPageViewSfm.Controls.Add(this.buttonUpdateSfm);
		this.tabPageViewSfm.Controls.Add(this.rtboxSfm);
		this.tabPageViewSfm.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.tabPageViewSfm.Location = new System.Drawing.Point(4, 28);
		this.tabPageViewSfm.Name = "tabPageViewSfm";
		this.tabPageViewSfm.Size = new System.Drawing.Size(609, 433);
		this.tabPageViewSfm.TabIndex = 2;
		this.tabPageViewSfm.Text = "View SFM (debug)";
		//
		// checkPageSSfmVer11
		//
		this.checkPageSSfmVer11.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkPageSSfmVer11.Location = new System.Drawing.Point(296, 8);
		this.checkPageSSfmVer11.Name = "checkPageSSfmVer11";
		this.checkPageSSfmVer11.Size = new System.Drawing.Size(124, 24);
		this.checkPageSSfmVer11.TabIndex = 5;
		this.checkPageSSfmVer11.Text = "SFM Version 1.1";
		this.checkPageSSfmVer11.CheckedChanged += new System.EventHandler(this.checkPageSSfmVer11_CheckedChanged);
		//
		// comboPageSLang
		//
		this.comboPageSLang.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.comboPageSLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboPageSLang.Location = new System.Drawing.Point(512, 8);
		this.comboPageSLang.Name = "comboPageSLang";
		this.comboPageSLang.Size = new System.Drawing.Size(88, 24);
		this.comboPageSLang.TabIndex = 10;
		this.comboPageSLang.SelectedIndexChanged += new System.EventHandler(this.comboPageSLang_SelectedIndexChanged);
		//
		// label23
		//
		this.label23.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.label23.Location = new System.Drawing.Point(432, 8);
		this.label23.Name = "label23";
		this.label23.Size = new System.Drawing.Size(72, 24);
		this.label23.TabIndex = 9;
		this.label23.Text = "Language";
		this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// buttonUpdateSfm
		//
		this.buttonUpdateSfm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.buttonUpdateSfm.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonUpdateSfm.Location = new System.Drawing.Point(12, 8);
		this.buttonUpdateSfm.Name = "buttonUpdateSfm";
		this.buttonUpdateSfm.Size = new System.Drawing.Size(72, 24);
		this.buttonUpdateSfm.TabIndex = 1;
		this.buttonUpdateSfm.Text = "Update";
		this.buttonUpdateSfm.Visible = false;
		this.buttonUpdateSfm.Click += new System.EventHandler(this.buttonUpdateSfm_Click);
		//
		// rtboxSfm
		//
		this.rtboxSfm.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.rtboxSfm.DetectUrls = false;
		this.rtboxSfm.Location = new System.Drawing.Point(4, 36);
		this.rtboxSfm.Name = "rtboxSfm";
		this.rtboxSfm.ReadOnly = true;
		this.rtboxSfm.Size = new System.Drawing.Size(600, 394);
		this.rtboxSfm.TabIndex = 20;
		this.rtboxSfm.Text = "";
		//
		// tabPageLangDefault
		//
		this.tabPageLangDefault.Controls.Add(this.panelPageTropRoot);
		this.tabPageLangDefault.Location = new System.Drawing.Point(4, 28);
		this.tabPageLangDefault.Name = "tabPageLangDefault";
		this.tabPageLangDefault.Size = new System.Drawing.Size(609, 433);
		this.tabPageLangDefault.TabIndex = 0;
		this.tabPageLangDefault.Text = "Default Language";
		//
		// panelPageTropRoot
		//
		this.panelPageTropRoot.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.panelPageTropRoot.Controls.Add(this.label11);
		this.panelPageTropRoot.Controls.Add(this.gboxAttrib);
		this.panelPageTropRoot.Controls.Add(this.groupBox3);
		this.panelPageTropRoot.Controls.Add(this.checkPageTAllLang);
		this.panelPageTropRoot.Controls.Add(this.checkPageTAllTrop);
		this.panelPageTropRoot.Controls.Add(this.label24);
		this.panelPageTropRoot.Controls.Add(this.label8);
		this.panelPageTropRoot.Controls.Add(this.comboPageTTno);
		this.panelPageTropRoot.Controls.Add(this.tboxPageTName);
		this.panelPageTropRoot.Controls.Add(this.label13);
		this.panelPageTropRoot.Controls.Add(this.lviewPageT);
		this.panelPageTropRoot.Controls.Add(this.label12);
		this.panelPageTropRoot.Controls.Add(this.tboxPageTDesc);
		this.panelPageTropRoot.Controls.Add(this.pboxPageTIcon);
		this.panelPageTropRoot.Controls.Add(this.comboPageTLang);
		this.panelPageTropRoot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.panelPageTropRoot.Location = new System.Drawing.Point(0, 0);
		this.panelPageTropRoot.Name = "panelPageTropRoot";
		this.panelPageTropRoot.Size = new System.Drawing.Size(609, 433);
		this.panelPageTropRoot.TabIndex = 62;
		//
		// label11
		//
		this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label11.Location = new System.Drawing.Point(140, 12);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(80, 16);
		this.label11.TabIndex = 56;
		this.label11.Text = "Language:";
		this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.label11.Visible = false;
		//
		// gboxAttrib
		//
		this.gboxAttrib.Controls.Add(this.checkPageTItemHidden);
		this.gboxAttrib.Controls.Add(this.label6);
		this.gboxAttrib.Controls.Add(this.comboPageTItemType);
		this.gboxAttrib.Controls.Add(this.comboPageTItemPltId);
		this.gboxAttrib.Controls.Add(this.label4);
		this.gboxAttrib.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.gboxAttrib.Location = new System.Drawing.Point(8, 52);
		this.gboxAttrib.Name = "gboxAttrib";
		this.gboxAttrib.Size = new System.Drawing.Size(192, 104);
		this.gboxAttrib.TabIndex = 20;
		this.gboxAttrib.TabStop = false;
		this.gboxAttrib.Text = "Trophy Attribute:";
		//
		// checkPageTItemHidden
		//
		this.checkPageTItemHidden.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkPageTItemHidden.Location = new System.Drawing.Point(96, 20);
		this.checkPageTItemHidden.Name = "checkPageTItemHidden";
		this.checkPageTItemHidden.Size = new System.Drawing.Size(84, 20);
		this.checkPageTItemHidden.TabIndex = 24;
		this.checkPageTItemHidden.Text = "Hidden(&H)";
		this.checkPageTItemHidden.CheckedChanged += new System.EventHandler(this.checkPageTItemHidden_CheckedChanged);
		//
		// label6
		//
		this.label6.Location = new System.Drawing.Point(4, 72);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(108, 24);
		this.label6.TabIndex = 49;
		this.label6.Text = "Platinum Link(&P):";
		this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// comboPageTItemType
		//
		this.comboPageTItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboPageTItemType.Items.AddRange(new object[] {
														  "Gold",
														  "Silver",
														  "Bronze",
														  "Platinum"});
		this.comboPageTItemType.Location = new System.Drawing.Point(112, 44);
		this.comboPageTItemType.Name = "comboPageTItemType";
		this.comboPageTItemType.Size = new System.Drawing.Size(72, 24);
		this.comboPageTItemType.TabIndex = 45;
		this.comboPageTItemType.SelectedIndexChanged += new System.EventHandler(this.comboPageTItemType_SelectedIndexChanged);
		//
		// comboPageTItemPltId
		//
		this.comboPageTItemPltId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboPageTItemPltId.Items.AddRange(new object[] {
														  "Unlinked",
														  "Linked"});
		this.comboPageTItemPltId.Location = new System.Drawing.Point(112, 72);
		this.comboPageTItemPltId.Name = "comboPageTItemPltId";
		this.comboPageTItemPltId.Size = new System.Drawing.Size(72, 24);
		this.comboPageTItemPltId.TabIndex = 50;
		this.comboPageTItemPltId.SelectedIndexChanged += new System.EventHandler(this.comboPageTItemPltId_SelectedIndexChanged);
		//
		// label4
		//
		this.label4.Location = new System.Drawing.Point(8, 44);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(104, 24);
		this.label4.TabIndex = 44;
		this.label4.Text = "Grade(&G):";
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// groupBox3
		//
		this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.groupBox3.Location = new System.Drawing.Point(440, 16);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(160, 16);
		this.groupBox3.TabIndex = 30;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "Name/Detail";
		this.groupBox3.Visible = false;
		//
		// checkPageTAllLang
		//
		this.checkPageTAllLang.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.checkPageTAllLang.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkPageTAllLang.Location = new System.Drawing.Point(380, 36);
		this.checkPageTAllLang.Name = "checkPageTAllLang";
		this.checkPageTAllLang.Size = new System.Drawing.Size(144, 16);
		this.checkPageTAllLang.TabIndex = 46;
		this.checkPageTAllLang.Text = "List all languages";
		this.checkPageTAllLang.Visible = false;
		this.checkPageTAllLang.CheckedChanged += new System.EventHandler(this.checkPageTAllLang_CheckedChanged);
		//
		// checkPageTAllTrop
		//
		this.checkPageTAllTrop.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.checkPageTAllTrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.checkPageTAllTrop.Location = new System.Drawing.Point(380, 24);
		this.checkPageTAllTrop.Name = "checkPageTAllTrop";
		this.checkPageTAllTrop.Size = new System.Drawing.Size(120, 16);
		this.checkPageTAllTrop.TabIndex = 45;
		this.checkPageTAllTrop.Text = "List all trophies";
		this.checkPageTAllTrop.Visible = false;
		this.checkPageTAllTrop.CheckedChanged += new System.EventHandler(this.checkPageTAllTrop_CheckedChanged);
		//
		// label24
		//
		this.label24.Location = new System.Drawing.Point(16, 164);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(108, 16);
		this.label24.TabIndex = 57;
		this.label24.Text = "Parameter list:";
		this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// label8
		//
		this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.label8.Location = new System.Drawing.Point(12, 16);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(72, 24);
		this.label8.TabIndex = 9;
		this.label8.Text = "Trophy(&T)";
		this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// comboPageTTno
		//
		this.comboPageTTno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboPageTTno.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.comboPageTTno.Location = new System.Drawing.Point(88, 16);
		this.comboPageTTno.Name = "comboPageTTno";
		this.comboPageTTno.Size = new System.Drawing.Size(88, 24);
		this.comboPageTTno.TabIndex = 10;
		this.comboPageTTno.SelectedIndexChanged += new System.EventHandler(this.comboPageTTno_SelectedIndexChanged);
		//
		// tboxPageTName
		//
		this.tboxPageTName.AcceptsReturn = true;
		this.tboxPageTName.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.tboxPageTName.Location = new System.Drawing.Point(276, 16);
		this.tboxPageTName.MaxLength = 127;
		this.tboxPageTName.Multiline = true;
		this.tboxPageTName.Name = "tboxPageTName";
		this.tboxPageTName.Size = new System.Drawing.Size(328, 40);
		this.tboxPageTName.TabIndex = 25;
		this.tboxPageTName.Text = "";
		this.tboxPageTName.TextChanged += new System.EventHandler(this.tboxPageTName_TextChanged);
		//
		// label13
		//
		this.label13.Location = new System.Drawing.Point(176, 16);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(96, 24);
		this.label13.TabIndex = 24;
		this.label13.Text = "Title/Name(&N):";
		this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// lviewPageT
		//
		this.lviewPageT.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.lviewPageT.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.columnPageTNo,
																				this.columnPageTLang,
																				this.columnPageTIcon,
																				this.columnPageTAttr,
																				this.columnPageTName,
																				this.columnPageTDetail});
		this.lviewPageT.FullRowSelect = true;
		this.lviewPageT.HideSelection = false;
		this.lviewPageT.Location = new System.Drawing.Point(4, 184);
		this.lviewPageT.MultiSelect = false;
		this.lviewPageT.Name = "lviewPageT";
		this.lviewPageT.Size = new System.Drawing.Size(600, 244);
		this.lviewPageT.TabIndex = 40;
		this.lviewPageT.View = System.Windows.Forms.View.Details;
		this.lviewPageT.SelectedIndexChanged += new System.EventHandler(this.lviewPageT_SelectedIndexChanged);
		//
		// columnPageTNo
		//
		this.columnPageTNo.Text = "No";
		this.columnPageTNo.Width = 70;
		//
		// columnPageTLang
		//
		this.columnPageTLang.Text = "Language";
		this.columnPageTLang.Width = 70;
		//
		// columnPageTIcon
		//
		this.columnPageTIcon.Text = "Icon";
		this.columnPageTIcon.Width = 40;
		//
		// columnPageTAttr
		//
		this.columnPageTAttr.Text = "Attr";
		this.columnPageTAttr.Width = 40;
		//
		// columnPageTName
		//
		this.columnPageTName.Text = "Title/Name";
		this.columnPageTName.Width = 140;
		//
		// columnPageTDetail
		//
		this.columnPageTDetail.Text = "Details";
		this.columnPageTDetail.Width = 200;
		//
		// label12
		//
		this.label12.Location = new System.Drawing.Point(196, 64);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(76, 24);
		this.label12.TabIndex = 29;
		this.label12.Text = "Details(&D):";
		this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// tboxPageTDesc
		//
		this.tboxPageTDesc.AcceptsReturn = true;
		this.tboxPageTDesc.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
		this.tboxPageTDesc.Location = new System.Drawing.Point(276, 64);
		this.tboxPageTDesc.MaxLength = 2047;
		this.tboxPageTDesc.Multiline = true;
		this.tboxPageTDesc.Name = "tboxPageTDesc";
		this.tboxPageTDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.tboxPageTDesc.Size = new System.Drawing.Size(328, 112);
		this.tboxPageTDesc.TabIndex = 30;
		this.tboxPageTDesc.Text = "";
		this.tboxPageTDesc.TextChanged += new System.EventHandler(this.tboxPageTDesc_TextChanged);
		//
		// pboxPageTIcon
		//
		this.pboxPageTIcon.Location = new System.Drawing.Point(160, 8);
		this.pboxPageTIcon.Name = "pboxPageTIcon";
		this.pboxPageTIcon.Size = new System.Drawing.Size(40, 22);
		this.pboxPageTIcon.TabIndex = 60;
		this.pboxPageTIcon.TabStop = false;
		this.pboxPageTIcon.Visible = false;
		this.pboxPageTIcon.Paint += new System.Windows.Forms.PaintEventHandler(this.pboxPageTIcon_Paint);
		//
		// comboPageTLang
		//
		this.comboPageTLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboPageTLang.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.comboPageTLang.Location = new System.Drawing.Point(228, 8);
		this.comboPageTLang.Name = "comboPageTLang";
		this.comboPageTLang.Size = new System.Drawing.Size(88, 24);
		this.comboPageTLang.TabIndex = 15;
		this.comboPageTLang.Visible = false;
		this.comboPageTLang.SelectedIndexChanged += new System.EventHandler(this.comboPageTLang_SelectedIndexChanged);
		//
		// contextMenuLang
		//
		this.contextMenuLang.Popup += new System.EventHandler(this.contextMenuLang_Popup);
		//
		// panel1
		//
		this.panel1.Controls.Add(this.panel2);
		this.panel1.Controls.Add(this.splitter2);
		this.panel1.Controls.Add(this.tviewMain);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel1.Location = new System.Drawing.Point(0, 80);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(792, 465);
		this.panel1.TabIndex = 17;
		//
		// panel2
		//
		this.panel2.Controls.Add(this.tabControlMain);
		this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel2.Location = new System.Drawing.Point(175, 0);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(617, 465);
		this.panel2.TabIndex = 15;
		//
		// splitter2
		//
		this.splitter2.Location = new System.Drawing.Point(172, 0);
		this.splitter2.Name = "splitter2";
		this.splitter2.Size = new System.Drawing.Size(3, 465);
		this.splitter2.TabIndex = 12;
		this.splitter2.TabStop = false;
		//
		// mainMenu1
		//
		this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.menuItemFile,
																				this.menuItemEdit,
																				this.menuItemCommand,
																				this.menuItemHelp});
		//
		// menuItemFile
		//
		this.menuItemFile.Index = 0;
		this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.menuItemFileNew,
																				this.menuItemFileSeparator1,
																				this.menuItemFileOpen,
																				this.menuItemFileSave,
																				this.menuItemFileSaveAs,
																				this.menuItemFileSaveOld,
																				this.menuItemFileSeparator2,
																				this.menuItemFileOpenDesc,
																				this.menuItemFileSaveDesc,
																				this.menuItemFileSaveDescSeparated,
																				this.menuItemFileSaveDescOld,
																				this.menuItemFileSeparator3,
																				this.menuItemFileOpenSfm,
																				this.menuItemFileSaveSfm,
																				this.menuItemFileSeparator4,
																				this.menuItemFileImportConfig,
																				this.menuItemFileExportConfig,
																				this.menuItemFileImportLang,
																				this.menuItemFileExportLang,
																				this.menuItemFileSeparator5,
																				this.menuItemFileExit});
		this.menuItemFile.Text = "&File";
		//
		// menuItemFileNew
		//
		this.menuItemFileNew.Index = 0;
		this.menuItemFileNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
		this.menuItemFileNew.Text = "&New Trophy Pack File";
		this.menuItemFileNew.Click += new System.EventHandler(this.menuItemFileNew_Click);
		//
		// menuItemFileSeparator1
		//
		this.menuItemFileSeparator1.Index = 1;
		this.menuItemFileSeparator1.Text = "-";
		//
		// menuItemFileOpen
		//
		this.menuItemFileOpen.Index = 2;
		this.menuItemFileOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
		this.menuItemFileOpen.Text = "&Open Trophy Pack File ...";
		this.menuItemFileOpen.Click += new System.EventHandler(this.menuItemFileOpen_Click);
		//
		// menuItemFileSave
		//
		this.menuItemFileSave.Index = 3;
		this.menuItemFileSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
		this.menuItemFileSave.Text = "&Save Trophy Pack File";
		this.menuItemFileSave.Click += new System.EventHandler(this.menuItemFileSave_Click);
		//
		// menuItemFileSaveAs
		//
		this.menuItemFileSaveAs.Index = 4;
		this.menuItemFileSaveAs.Text = "Save Trophy Pack File as ...";
		this.menuItemFileSaveAs.Click += new System.EventHandler(this.menuItemFileSaveAs_Click);
		//
		// menuItemFileSaveOld
		//
		this.menuItemFileSaveOld.Index = 5;
		this.menuItemFileSaveOld.Text = "Save Trophy Pack File as old format ...";
		this.menuItemFileSaveOld.Click += new System.EventHandler(this.menuItemFileSaveOld_Click);
		//
		// menuItemFileSeparator2
		//
		this.menuItemFileSeparator2.Index = 6;
		this.menuItemFileSeparator2.Text = "-";
		//
		// menuItemFileOpenDesc
		//
		this.menuItemFileOpenDesc.Index = 7;
		this.menuItemFileOpenDesc.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftO;
		this.menuItemFileOpenDesc.Text = "Open Trophy Description File ...";
		this.menuItemFileOpenDesc.Click += new System.EventHandler(this.menuItemFileOpenDesc_Click);
		//
		// menuItemFileSaveDesc
		//
		this.menuItemFileSaveDesc.Index = 8;
		this.menuItemFileSaveDesc.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
		this.menuItemFileSaveDesc.Text = "Save Trophy Description File ...";
		this.menuItemFileSaveDesc.Click += new System.EventHandler(this.menuItemFileSaveDesc_Click);
		//
		// menuItemFileSaveDescSeparated
		//
		this.menuItemFileSaveDescSeparated.Index = 9;
		this.menuItemFileSaveDescSeparated.Text = "Save Trophy Description File (Separated) ,,,";
		this.menuItemFileSaveDescSeparated.Visible = false;
		this.menuItemFileSaveDescSeparated.Click += new System.EventHandler(this.menuItemFileSaveDescSeparated_Click);
		//
		// menuItemFileSaveDescOld
		//
		this.menuItemFileSaveDescOld.Index = 10;
		this.menuItemFileSaveDescOld.Text = "Save Trophy Description File as old format ...";
		this.menuItemFileSaveDescOld.Visible = false;
		this.menuItemFileSaveDescOld.Click += new System.EventHandler(this.menuItemFileSaveDescOld_Click);
		//
		// menuItemFileSeparator3
		//
		this.menuItemFileSeparator3.Index = 11;
		this.menuItemFileSeparator3.Text = "-";
		this.menuItemFileSeparator3.Visible = false;
		//
		// menuItemFileOpenSfm
		//
		this.menuItemFileOpenSfm.Index = 12;
		this.menuItemFileOpenSfm.Text = "Open Trophy SFM file (for debug) ...";
		this.menuItemFileOpenSfm.Visible = false;
		this.menuItemFileOpenSfm.Click += new System.EventHandler(this.menuItemFileOpenSfm_Click);
		//
		// menuItemFileSaveSfm
		//
		this.menuItemFileSaveSfm.Index = 13;
		this.menuItemFileSaveSfm.Text = "Save Trophy SFM file (for debug) ...";
		this.menuItemFileSaveSfm.Visible = false;
		this.menuItemFileSaveSfm.Click += new System.EventHandler(this.menuItemFileSaveSfm_Click);
		//
		// menuItemFileSeparator4
		//
		this.menuItemFileSeparator4.Index = 14;
		this.menuItemFileSeparator4.Text = "-";
		//
		// menuItemFileImportConfig
		//
		this.menuItemFileImportConfig.Index = 15;
		this.menuItemFileImportConfig.Text = "Import Config (Non-Language Information) ...";
		this.menuItemFileImportConfig.Click += new System.EventHandler(this.menuItemFileImportConfig_Click);
		//
		// menuItemFileExportConfig
		//
		this.menuItemFileExportConfig.Index = 16;
		this.menuItemFileExportConfig.Text = "Export Config (Non-Language Information) ...";
		this.menuItemFileExportConfig.Click += new System.EventHandler(this.menuItemFileExportConfig_Click);
		//
		// menuItemFileImportLang
		//
		this.menuItemFileImportLang.Index = 17;
		this.menuItemFileImportLang.Text = "&Import Language Information ...";
		this.menuItemFileImportLang.Click += new System.EventHandler(this.menuItemFileImportLang_Click);
		//
		// menuItemFileExportLang
		//
		this.menuItemFileExportLang.Index = 18;
		this.menuItemFileExportLang.Text = "&Export Language Information ...";
		this.menuItemFileExportLang.Click += new System.EventHandler(this.menuItemFileExportLang_Click);
		//
		// menuItemFileSeparator5
		//
		this.menuItemFileSeparator5.Index = 19;
		this.menuItemFileSeparator5.Text = "-";
		this.menuItemFileSeparator5.Visible = false;
		//
		// menuItemFileExit
		//
		this.menuItemFileExit.Index = 20;
		this.menuItemFileExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
		this.menuItemFileExit.Text = "E&xit";
		this.menuItemFileExit.Visible = false;
		this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
		//
		// menuItemEdit
		//
		this.menuItemEdit.Index = 1;
		this.menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.menuItemEditAddTrophy,
																				this.menuItemEditDelTrophy,
																				this.menuItemEditDuplicate,
																				this.menuItemEditSeparator1,
																				this.menuItemEditMoveUp,
																				this.menuItemEditMoveDown,
																				this.menuItemEditSeparator2,
																				this.menuItemEditLang,
																				this.menuItemEditReorder});
		this.menuItemEdit.Text = "&Edit";
		//
		// menuItemEditAddTrophy
		//
		this.menuItemEditAddTrophy.Enabled = false;
		this.menuItemEditAddTrophy.Index = 0;
		this.menuItemEditAddTrophy.Text = "&Add Trophy";
		this.menuItemEditAddTrophy.Visible = false;
		//
		// menuItemEditDelTrophy
		//
		this.menuItemEditDelTrophy.Enabled = false;
		this.menuItemEditDelTrophy.Index = 1;
		this.menuItemEditDelTrophy.Text = "Delete Trophy";
		this.menuItemEditDelTrophy.Visible = false;
		//
		// menuItemEditDuplicate
		//
		this.menuItemEditDuplicate.Enabled = false;
		this.menuItemEditDuplicate.Index = 2;
		this.menuItemEditDuplicate.Text = "&Duplicate Trophy";
		this.menuItemEditDuplicate.Visible = false;
		//
		// menuItemEditSeparator1
		//
		this.menuItemEditSeparator1.Index = 3;
		this.menuItemEditSeparator1.Text = "-";
		this.menuItemEditSeparator1.Visible = false;
		//
		// menuItemEditMoveUp
		//
		this.menuItemEditMoveUp.Enabled = false;
		this.menuItemEditMoveUp.Index = 4;
		this.menuItemEditMoveUp.Text = "Move &up Trophy";
		this.menuItemEditMoveUp.Visible = false;
		//
		// menuItemEditMoveDown
		//
		this.menuItemEditMoveDown.Enabled = false;
		this.menuItemEditMoveDown.Index = 5;
		this.menuItemEditMoveDown.Text = "Move &down Trophy";
		this.menuItemEditMoveDown.Visible = false;
		//
		// menuItemEditSeparator2
		//
		this.menuItemEditSeparator2.Index = 6;
		this.menuItemEditSeparator2.Text = "-";
		this.menuItemEditSeparator2.Visible = false;
		//
		// menuItemEditLang
		//
		this.menuItemEditLang.Enabled = false;
		this.menuItemEditLang.Index = 7;
		this.menuItemEditLang.Text = "Add/Delete &Language";
		this.menuItemEditLang.Visible = false;
		//
		// menuItemEditReorder
		//
		this.menuItemEditReorder.Index = 8;
		this.menuItemEditReorder.Text = "Reorder Trophies ...";
		this.menuItemEditReorder.Click += new System.EventHandler(this.menuItemEditReorder_Click);
		//
		// menuItemCommand
		//
		this.menuItemCommand.Index = 2;
		this.menuItemCommand.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.menuItemCommandCheck});
		this.menuItemCommand.Text = "&Command";
		//
		// menuItemCommandCheck
		//
		this.menuItemCommandCheck.Index = 0;
		this.menuItemCommandCheck.Text = "Check Trophy Pack File ...";
		this.menuItemCommandCheck.Click += new System.EventHandler(this.menuItemCommandCheck_Click);
		//
		// menuItemHelp
		//
		this.menuItemHelp.Index = 3;
		this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.menuItemHelpVersion});
		this.menuItemHelp.Text = "&Help";
		this.menuItemHelp.Visible = false;
		//
		// menuItemHelpVersion
		//
		this.menuItemHelpVersion.Index = 0;
		this.menuItemHelpVersion.Text = "&Version Information ...";
		this.menuItemHelpVersion.Click += new System.EventHandler(this.menuItemHelpVersion_Click);
		//
		// TrophyFileDialog
		//
		this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
		this.ClientSize = new System.Drawing.Size(792, 545);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.panelTop);
		this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Menu = this.mainMenu1;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(800, 580);
		this.Name = "TrophyFileDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Trophy Pack File Utility";
		this.Closing += new System.ComponentModel.CancelEventHandler(this.TrophyFileDialog_Closing);
		this.panelTop.ResumeLayout(false);
		this.groupBox2.ResumeLayout(false);
		this.tabControlMain.ResumeLayout(false);
		this.tabPageIcon.ResumeLayout(false);
		this.groupBox1.ResumeLayout(false);
		this.tabPageViewSfm.ResumeLayout(false);
		this.tabPageLangDefault.ResumeLayout(false);
		this.panelPageTropRoot.ResumeLayout(false);
		this.gboxAttrib.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	private int GetGroupCount()
	{
		return GetRootNode().Nodes.Count;
	}

	/// <summary>
	/// Sums the child counts of every group. No trophy count is stored anywhere else, so this walks
	/// the tree on each call.
	/// </summary>
	private int GetTrophyCount()
	{
		int num = 0;
		for (int group = 0; group < GetGroupCount(); group++)
			num += GetGroupTrophyCount(group);
		return num;
	}

	private int GetGroupTrophyCount(int group)
	{
		return GetGroupNode(group).Nodes.Count;
	}

	/// <summary>
	/// Converts a flat trophy code (type 3, low byte = index across all groups) into a per-group
	/// code (type 4). Example: with groups of 3 and 5 trophies, flat index 4 gives group 1, index
	/// 1.
	/// </summary>
	private uint ToGroupTrophyItem(uint item)
	{
		// Only type-3 codes are accepted. Any other type is reported, but the conversion still
		// runs on the low byte.
		if ((byte)(item >> 16) != 3) Module.ReportError(0, 0);
		// Only the low byte is read, so a flat index cannot exceed 255.
		int index = (byte)item;
		for (int group = 0; group < GetGroupCount(); group++)
		{
			if (index < GetGroupTrophyCount(group))
			{
				// 1024u << 8 puts type 4 in bits 16-23. The group goes in bits 8-15 and the index
				// in bits 0-7.
				return ((byte)group | 1024u) << 8 | (byte)index;
			}
			// Makes index relative to the next group. Example: with groups of 3 and 5 and index 8,
			// the index becomes 5 after group 0; 5 is not below 5, so the loop ends and 0 is
			// returned.
			index -= GetGroupTrophyCount(group);
		}
		// 0 means the index lies past the last trophy. GetItemNode treats type 0 as "no node".
		return 0;
	}

	/// <summary>
	/// Inverse of ToGroupTrophyItem: adds the trophy counts of all earlier groups to the in-group
	/// index. Example: group 1, index 1, with 3 trophies in group 0, gives flat index 4.
	/// </summary>
	private uint ToGlobalTrophyItem(uint item)
	{
		if ((byte)(item >> 16) != 4) Module.ReportError(0, 0);
		int group = (byte)(item >> 8);
		int index = (byte)item;
		int total = 0;
		// Example: group 2, index 0, with groups of 3 and 5 before it, gives a total of 8 and flat
		// index 8.
		for (int i = 0; i < group; i++) total += GetGroupTrophyCount(i);
		// The sum is cut to a byte, so a flat index above 255 wraps around. 196608u sets type 3.
		return (byte)(total + index) | 196608u;
	}

	/// <summary>
	/// Item codes: bits 16-23 hold the kind (1 root, 2 group, 3 trophy by flat index, 4 trophy by
	/// group and index). Bits 8-15 hold the group, used only by kind 4. Bits 0-7 hold the index.
	/// </summary>
	private TreeNode GetItemNode(uint item)
	{
		byte group = (byte)(item >> 8);
		byte index = (byte)item;
		switch ((byte)(item >> 16))
		{
			case 1: return GetRootNode();
			// For kind 2 the group number sits in the index byte, not in bits 8-15.
			case 2: return GetGroupNode(index);
			// Flat codes are first turned into group-and-index codes, so both trophy encodings
			// reach the same node.
			case 3: item = ToGroupTrophyItem(item);
				return GetTrophyNode((byte)(item >> 8), (byte)item);
			case 4: return GetTrophyNode(group, index);
			default: return null;
		}
	}

	private TreeNode GetRootNode()
	{
		// Assumes the tree always has a root node. With an empty tree, this throws.
		return this.tviewMain.Nodes[0];
	}

	/// <summary>
	/// An index outside the root's children throws from the node collection's indexer.
	/// </summary>
	private TreeNode GetGroupNode(int group)
	{
		return GetRootNode().Nodes[group];
	}

	private TreeNode GetTrophyNode(int index)
	{
		// Builds a type-3 code so the flat index is resolved through the groups.
		return GetItemNode((byte)index | 196608u);
	}

	private TreeNode GetTrophyNode(int group, int index)
	{
		return GetGroupNode(group).Nodes[index];
	}

	private TreeNode GetSelectedNode()
	{
		return this.tviewMain.SelectedNode;
	}

	/// <summary>
	/// Each node's Tag holds its record, put there by NewNode. ClearTreeTags and the delete methods
	/// set it to null, after which this cast yields null.
	/// </summary>
	private RecordBase GetRecord(TreeNode node)
	{
		return (RecordBase)node.Tag;
	}

	private RecordBase GetRecord(uint item)
	{
		return GetRecord(GetItemNode(item));
	}

	/// <summary>
	/// Tag types follow the tree level: GameRecord on the root, Segment on groups and Option on
	/// trophies.
	/// </summary>
	private GameRecord GetGameRecord()
	{
		return (GameRecord)GetRootNode().Tag;
	}

	private Segment GetGroupSegment(int group)
	{
		return (Segment)GetGroupNode(group).Tag;
	}

	private Option GetTrophyOption(int index)
	{
		return (Option)GetTrophyNode(index).Tag;
	}

	private Option GetTrophyOption(int group, int index)
	{
		return (Option)GetTrophyNode(group, index).Tag;
	}

	private RecordBase GetSelectedRecord()
	{
		return GetRecord(GetSelectedNode());
	}

	/// <summary>
	/// Builds an item code from the node's depth in the tree. Depth 0 gives the root code, depth 1
	/// a group code, and depth 2 a type-4 trophy code.
	/// </summary>
	private uint GetItemCode(TreeNode node)
	{
		int index = node.Index;
		// 65536u is kind 1 in bits 16-23.
		if (node.Parent == null) return 65536u;
		node = node.Parent;
		int group = node.Index;
		// 131072u is kind 2, with the group number in the index byte.
		if (node.Parent == null) return (byte)index | 131072u;
		// Example: trophy node 2 in group 1 gives (1 | 1024) << 8 | 2 = 0x40102, which is kind 4,
		// group 1, index 2.
		return ((byte)group | 1024u) << 8 | (byte)index;
	}

	/// <summary>
	/// Needs a selected node, because GetItemCode reads it.
	/// </summary>
	private uint GetSelectedItem()
	{
		return GetItemCode(GetSelectedNode());
	}

	/// <summary>
	/// Maps an item to its row in comboPageTTno. Row 0 is the root, the next GetGroupCount() rows
	/// are the groups, and the rest are trophies in flat order. Example: with 2 groups, flat trophy
	/// 0 is row 3.
	/// </summary>
	private int GetComboIndex(uint item)
	{
		byte index = (byte)item;
		switch ((byte)(item >> 16))
		{
			case 1: return 0;
			case 2: return index + 1;
			// Example: with 2 groups, flat trophy 5 is row 5 + 2 + 1 = 8.
			case 3: return index + GetGroupCount() + 1;
			// Type-4 codes are flattened first, so both trophy encodings land on the same row.
			case 4: index = (byte)ToGlobalTrophyItem(item);
				return index + GetGroupCount() + 1;
			// Assigning -1 to a combo's SelectedIndex clears its selection, so an unknown kind
			// leaves the combo with nothing selected.
			default: return -1;
		}
	}

	private int GetRootComboIndex()
	{
		return GetComboIndex(65536u);
	}

	private int GetGroupComboIndex(int group)
	{
		return GetComboIndex((byte)group | 131072u);
	}

	private int GetTrophyComboIndex(int index)
	{
		return GetComboIndex((byte)index | 196608u);
	}

	/// <summary>
	/// Inverse of GetComboIndex. Trophies always come back as type-3 codes.
	/// </summary>
	private uint GetItemFromComboIndex(int index)
	{
		int groupCount = GetGroupCount();
		if (index == 0) return 65536u;
		index = index - 1;
		if (index < groupCount) return (byte)index | 131072u;
		// Example: with 2 groups, row 4 gives index 3, which is not below 2, so the result is flat
		// trophy 1.
		return (byte)(index - groupCount) | 196608u;
	}

	/// <summary>
	/// Releases each record's resources before dropping the tag. The order goes bottom-up:
	/// trophies, then their group, then the root.
	/// </summary>
	private void ClearTreeTags()
	{
		// The first LoadTree, called from the constructor, runs on an empty tree, so there is
		// nothing to release.
		if (this.tviewMain.Nodes.Count > 0)
		{
			int groupCount = GetGroupCount();
			for (int group = 0; group < groupCount; group++)
			{
				int trophyCount = GetGroupTrophyCount(group);
				for (int index = 0; index < trophyCount; index++)
				{
					((Option)GetTrophyNode(group, index).Tag).ReleaseResources();
					GetTrophyNode(group, index).Tag = null;
				}
				((Segment)GetGroupNode(group).Tag).ReleaseResources();
				GetGroupNode(group).Tag = null;
			}
			((GameRecord)GetRootNode().Tag).ReleaseResources();
			GetRootNode().Tag = null;
		}
	}

	private void DeleteGroup(int group)
	{
		// treeUpdating stops AfterSelect from reacting while nodes are removed.
		SetModified();
		// Both counts are taken before removal, because the combo trimming below needs the totals
		// from before the delete.
		int trophyCount = GetGroupTrophyCount(group);
		int groupCount = GetGroupCount();
		treeUpdating = true;
		TreeNode node = GetGroupNode(group);
		// Children are released and removed one at a time, so no trophy record keeps its resources
		// after its node is gone.
		while (node.Nodes.Count > 0)
		{
			TreeNode child = node.Nodes[0];
			((Option)child.Tag).ReleaseResources();
			child.Tag = null;
			node.Nodes.Remove(child);
		}
		((Segment)node.Tag).ReleaseResources();
		node.Tag = null;
		node.Parent.Nodes.Remove(node);
		treeUpdating = false;
		comboUpdating = true;
		// Combo rows are positional, not tied to records. So the list is trimmed by count: it
		// drops one group row (the last group position) and then as many trailing rows as the
		// deleted group had trophies. The remaining rows are relabelled elsewhere.
		comboPageTTno.Items.RemoveAt(GetGroupComboIndex(groupCount - 1));
		for (int i = 0; i < trophyCount; i++)
		{
			comboPageTTno.Items.RemoveAt(comboPageTTno.Items.Count - 1);
		}
		comboUpdating = false;
		TreeNode next;
		if (group > 0)
			next = GetGroupNode(group - 1);
		else
			next = GetRootNode();
		// Selection moves to the previous group, or to the root if the first group was deleted.
		// This fires AfterSelect now that treeUpdating is false.
		tviewMain.SelectedNode = next;
	}

	/// <summary>
	/// index is the flat trophy index across all groups.
	/// </summary>
	private void DeleteTrophy(int index)
	{
		SetModified();
		treeUpdating = true;
		TreeNode node = GetTrophyNode(index);
		((Option)node.Tag).ReleaseResources();
		node.Tag = null;
		// Removing the node shifts every later trophy's flat index down by one. The combo
		// adjustment below follows that shift.
		node.Parent.Nodes.Remove(node);
		treeUpdating = false;
		// If the combo selection was at or after the removed trophy's row, it shifts back by one
		// so it stays on the same entry before the last row is dropped.
		if (comboPageTTno.SelectedIndex >= index + GetGroupCount() + 1)
		{
			comboPageTTno.SelectedIndex = comboPageTTno.SelectedIndex - 1;
		}
		// Dropping the last row keeps the row count at root + groups + trophies. AfterTreeChanged
		// then relabels the rows.
		comboPageTTno.Items.RemoveAt(comboPageTTno.Items.Count - 1);
	}

	/// <summary>
	/// Gives the selected row's icon the place of file id file: an assigned icon leaves its old
	/// place, an unassigned file is taken from its path; an icon already there is replaced.
	/// </summary>
	private void ChangeImageFileType(int file)
	{
		// Only reached from a File Type entry, and contextMenuFileType_Popup enables those entries
		// only when exactly one row is selected.
		ListViewItem row = lviewCoFiles.SelectedItems[0];
		TrophyPack pack = GetPack();
		long length, offset;
		string path;
		// For a row name that GetIcon does not resolve to an assigned icon, the path is taken from
		// the Original File Name column instead.
		if (pack.GetIcon(Module.FileNameToId(row.Text), out length, out offset, out path))
		{
			pack.SetIcon(Module.FileNameToId(row.Text), 0L, 0L, null);
		}
		else
		{
			// length and offset keep whatever GetIcon wrote, since out parameters are always
			// assigned before the call returns.
			path = row.SubItems[2].Text;
		}
		// The row is removed here because UpdateFileList(0) keeps unassigned rows. The rebuilt
		// list then shows the file under its new id.
		lviewCoFiles.Items.Remove(row);
		pack.SetIcon(file, length, offset, path);
		SetModified();
		UpdateFileList(0);
		InvalidatePreviews();
	}

	private void ChangeLanguageFileType(int file, bool sggflag)
	{
	}

	private bool CanClose()
	{
		if (!IsModified()) return true;
		// Button2 makes No the default, so pressing Enter keeps the data.
		return MessageBox.Show(this, "Data modified, exit without saving?", "Trophy Pack File Utility", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
	}

	private bool IsModified()
	{
		return modified;
	}

	private bool ConfirmDiscard()
	{
		if (!IsModified()) return true;
		return MessageBox.Show(this, "Discard the current setting?", "Trophy Pack File Utility", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
	}

	/// <summary>
	/// Order matters: the tree and combo selections follow currentItem first, and the attribute and
	/// page updates then read that selection.
	/// </summary>
	private void RefreshAll()
	{
		UpdateRootControls();
		SelectCurrentTreeNode();
		SelectCurrentComboItem();
		UpdateNameDetail();
		SelectCurrentTab();
		UpdateAttributes();
		InvalidatePreviews();
		UpdatePageControls();
		// Mode 0 rebuilds both lists from the records, not just their selection.
		UpdateParamList(0);
		UpdateFileList(0);
	}

	private void SelectCurrentTreeNode()
	{
		treeUpdating = true;
		// GetItemNode returns null for an unknown kind, which leaves the tree with no selection.
		tviewMain.SelectedNode = GetItemNode(currentItem);
		treeUpdating = false;
	}

	private void SelectCurrentComboItem()
	{
		comboUpdating = true;
		comboPageTTno.SelectedIndex = GetComboIndex(currentItem);
		comboUpdating = false;
	}

	private void SelectCurrentTab()
	{
		int num = currentLanguage;
		tabUpdating = true;
		// -1 selects the default-language tab. Indices 0-16 select a language tab. Any other
		// value, such as -3 for no language, leaves the tab unchanged.
		if (num == -1)
			tabControlMain.SelectedTab = tabPageLangDefault;
		else if (num >= 0 && num < 17)
			tabControlMain.SelectedTab = languageTabs[num];
		tabUpdating = false;
	}

	private void UpdateAttributes()
	{
		RecordBase record = GetSelectedRecord();
		// Reads the tree's selection, not currentItem, so the tree must be synced first.
		// RefreshAll keeps that order.
		uint item = GetSelectedItem();
		attribUpdating = true;
		int type = (byte)(item >> 16);
		// Root (1) and group (2) items have no trophy attributes. The box is disabled and cleared.
		if (type > 0 && type <= 2)
		{
			gboxAttrib.Enabled = false;
			checkPageTItemHidden.Checked = false;
			comboPageTItemType.SelectedIndex = -1;
			comboPageTItemPltId.SelectedIndex = -1;
		}
		else
		{
			// Trophy items carry an Option record. Its fields hold hidden, grade
			// (combo index) and link.
			Option option = (Option)record;
			gboxAttrib.Enabled = true;
			checkPageTItemHidden.Checked = option.IsHidden;
			comboPageTItemType.SelectedIndex = option.Grade;
			comboPageTItemPltId.SelectedIndex = option.IsLinked ? 1 : 0;
		}
		attribUpdating = false;
	}

	/// <summary>
	/// Only schedules repaints. The Paint handlers read currentItem, currentLanguage and the file
	/// list when they draw.
	/// </summary>
	private void InvalidatePreviews()
	{
		pboxPageTIcon.Invalidate();
		pboxCoPreview.Invalidate();
	}

	private void OnTreeSelected()
	{
		// Skipped when selection changes come from code, such as SelectCurrentTreeNode, so the
		// combo and tree don't update each other in a loop.
		if (!treeUpdating)
		{
			currentItem = GetSelectedItem();
			SelectCurrentComboItem();
			UpdateAttributes();
			InvalidatePreviews();
			UpdatePageControls();
			// With "List all trophies" checked, the rows already include every item and mode 1
			// only moves the highlight. Otherwise the list is rebuilt for the new item.
			UpdateParamList(checkPageTAllTrop.Checked ? 1 : 0);
			UpdateFileList(1);
		}
	}

	private void ApplyRootData()
	{
		// UpdateRootControls sets rootUpdating while it fills these controls, so loading a pack
		// does not mark it modified.
		if (!rootUpdating)
		{
			SetModified();
			GameRecord game = GetGameRecord();
			// ForDevelopment is stored as 1 or 0, not as a bool.
			game.ForDevelopment = checkForDevelopment.Checked ? 1u : 0u;
			game.ForPs3 = checkForPs3.Checked;
			game.ForPsp2 = checkForPsp2.Checked;
			game.CommId = tboxRootCommId.Text;
			game.SetVersion = tboxRootVersion.Text;
			// Any one control's change writes all six settings, not only the one that changed.
			game.ParentalLevel = comboRootParental.SelectedIndex;
		}
	}

	private void OnComboTnoChanged()
	{
		if (!comboUpdating)
		{
			// The combo always yields a type-3 trophy code, while the tree yields type 4.
			// GetComboIndex and GetItemNode accept both.
			currentItem = GetItemFromComboIndex(comboPageTTno.SelectedIndex);
			SelectCurrentTreeNode();
			UpdateAttributes();
			InvalidatePreviews();
			UpdatePageControls();
			UpdateParamList(checkPageTAllTrop.Checked ? 1 : 0);
			UpdateFileList(1);
		}
	}

	private void OnComboLangChanged()
	{
		if (!langComboUpdating)
		{
			// -3 marks "no language selected". ApplyNameDetail reports an error if it sees -3.
			currentLanguage = (comboPageTLang.SelectedIndex < 0) ? -3 : Module.LanguageNameToIndex(comboPageTLang.SelectedItem.ToString());
			SelectCurrentTab();
			InvalidatePreviews();
			UpdatePageControls();
			// This path filters on the "List all languages" box, unlike the tree and tab paths,
			// which use "List all trophies".
			UpdateParamList(checkPageTAllLang.Checked ? 1 : 0);
			UpdateFileList(1);
		}
	}

	private void OnTabChanged()
	{
		// The icon and SFM tabs have no language text. The shared trophy panel is moved back to
		// the default tab, and language import/export is disabled.
		if (tabControlMain.SelectedTab != tabPageIcon && tabControlMain.SelectedTab != tabPageViewSfm)
		{
			menuItemFileImportLang.Enabled = true;
			menuItemFileExportLang.Enabled = true;
			panelPageTropRoot.SuspendLayout();
			// One panel is shared by all language tabs. It is reparented onto whichever tab is
			// shown.
			panelPageTropRoot.Parent = tabControlMain.SelectedTab;
			panelPageTropRoot.ResumeLayout();
			if (!tabUpdating)
			{
				// Language tabs carry the language name as their text, which LanguageNameToIndex
				// maps back to an index.
				currentLanguage = (tabControlMain.SelectedTab == tabPageLangDefault) ? -1 : Module.LanguageNameToIndex(tabControlMain.SelectedTab.Text);
				UpdateNameDetail();
				InvalidatePreviews();
				UpdatePageControls();
				UpdateParamList(checkPageTAllTrop.Checked ? 1 : 0);
				UpdateFileList(1);
			}
		}
		else
		{
			menuItemFileImportLang.Enabled = false;
			menuItemFileExportLang.Enabled = false;
			panelPageTropRoot.SuspendLayout();
			panelPageTropRoot.Parent = tabPageLangDefault;
			panelPageTropRoot.ResumeLayout();
			if (tabControlMain.SelectedTab == tabPageViewSfm) UpdateSfmView();
		}
	}

	private void ApplyNameDetail()
	{
		if (!textUpdating)
		{
			SetModified();
			RecordBase record = GetSelectedRecord();
			int num = currentLanguage;
			if (num == -3)
			{
				Module.ReportError(0, 0);
				return;
			}
			// The default language edits the record's own fields and the tree label. Other
			// languages use the per-language arrays indexed by currentLanguage.
			if (num == -1)
			{
				record.Name = tboxPageTName.Text;
				// Only the default-language name is shown as the tree label.
				GetSelectedNode().Text = record.Name;
				record.Detail = tboxPageTDesc.Text;
			}
			else
			{
				record.Names[num] = tboxPageTName.Text;
				record.Details[num] = tboxPageTDesc.Text;
			}
			// Mode 3 rebuilds the parameter list, so its Name and Details columns show the new
			// text.
			UpdateParamList(3);
		}
	}

	private void OnListAllChanged()
	{
		if (!listCheckUpdating)
		{
			// Mode 2 rebuilds the rows under the new filter.
			UpdateParamList(2);
		}
	}

	private void OnFileListSelected()
	{
		if (!fileListUpdating)
		{
			if (lviewCoFiles.SelectedItems.Count == 1)
			{
				GameRecord game = GetGameRecord();
				ushort fileId = Module.FileNameToId(lviewCoFiles.SelectedItems[0].Text);
				// File ids map to targets. Id 20 is the root with the default language. Ids 21-37
				// are the root for language 0-16. Ids 38-631 are groups, 18 ids each. Ids 632-759
				// are trophies by flat index.
				if (fileId == 20)
				{
					currentItem = 65536u;
					currentLanguage = -1;
				}
				else if (fileId >= 21 && fileId < 38)
				{
					int lang = fileId - 21;
					// If the pack lacks this language, currentItem and currentLanguage stay as
					// they were.
					if (game.HasLanguage(lang))
					{
						currentItem = 65536u;
						currentLanguage = lang;
					}
				}
				else if (fileId >= 38 && fileId < 632)
				{
					int num = fileId - 38;
					// Within a group's block of 18, offset 0 gives lang -1 (default) and offsets
					// 1-17 give languages 0-16. Example: id 60 gives num 22, which is group 1,
					// lang 3.
					int lang = num % 18 - 1;
					if (num / 18 < GetGroupCount() && game.HasLanguage(lang))
					{
						currentItem = (byte)(num / 18) | 131072u;
						currentLanguage = lang;
					}
				}
				else if (fileId >= 632 && fileId < 760 && fileId - 632 < GetTrophyCount())
				{
					// Trophy icons have no language, so currentLanguage is left unchanged.
					// Example: id 635 selects flat trophy 3.
					currentItem = (byte)(fileId - 632) | 196608u;
				}
			}
			// Runs even when no single file is selected, which re-syncs the controls to the
			// unchanged currentItem.
			SelectCurrentTreeNode();
			SelectCurrentComboItem();
			UpdateNameDetail();
			UpdateAttributes();
			InvalidatePreviews();
			UpdatePageControls();
			UpdateParamList(checkPageTAllLang.Checked ? 1 : 0);
		}
	}

	private void menuItemFileNew_Click(object sender, EventArgs e)
	{
		if (ConfirmDiscard())
		{
			ResetData();
			RefreshAll();
			// Cleared after RefreshAll, so UpdateCaption shows the bare title for an unmodified
			// new pack.
			currentFileName = null;
			UpdateCaption();
		}
	}

	private void menuItemFileOpen_Click(object sender, EventArgs e)
	{
		OpenPackFile(null);
	}

	private void menuItemFileSave_Click(object sender, EventArgs e)
	{
		// With no current file the name is null, so SavePackFile asks for one.
		SavePackFile(currentFileName, 257, true);
	}

	private void menuItemFileSaveAs_Click(object sender, EventArgs e)
	{
		SavePackFile(null, 257, true);
	}

	private void menuItemFileSaveOld_Click(object sender, EventArgs e)
	{
		// The old format is written as a copy, so the document stays bound to its current file and
		// stays modified.
		SavePackFile(null, 256, false);
	}

	private void menuItemFileOpenSfm_Click(object sender, EventArgs e)
	{
		OpenSfmFile(2);
	}

	private void menuItemFileSaveSfm_Click(object sender, EventArgs e)
	{
		SaveSfmFile();
	}

	private void menuItemFileImportConfig_Click(object sender, EventArgs e)
	{
		ImportInformation(true);
	}

	private void menuItemFileExportConfig_Click(object sender, EventArgs e)
	{
		ExportInformation(true, 257);
	}

	private void menuItemFileImportLang_Click(object sender, EventArgs e)
	{
		ImportInformation(false);
	}

	private void menuItemFileExportLang_Click(object sender, EventArgs e)
	{
		ExportInformation(false, 257);
	}

	private void menuItemFileOpenDesc_Click(object sender, EventArgs e)
	{
		OpenDescriptionFile(null);
	}

	private void menuItemFileSaveDesc_Click(object sender, EventArgs e)
	{
		SaveDescriptionFile(null, 257);
	}

	private void menuItemFileSaveDescSeparated_Click(object sender, EventArgs e)
	{
		SaveDescriptionFile(null, 257);
	}

	private void menuItemFileSaveDescOld_Click(object sender, EventArgs e)
	{
		SaveDescriptionFile(null, 256);
	}

	private void menuItemCommandCheck_Click(object sender, EventArgs e)
	{
		// A null name asks for a file. Problems are listed, and a no-problems message appears
		// otherwise.
		CheckPackFile(null, true, false);
	}

	private void menuItemHelpVersion_Click(object sender, EventArgs e)
	{
		using (VersionDialog dialog = new VersionDialog())
		{
			dialog.ShowDialog();
		}
	}

	private void menuItemFileExit_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void menuItemEditReorder_Click(object sender, EventArgs e)
	{
		ShowReorderDialog();
	}

	private void buttonOK_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void buttonCancel_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void TrophyFileDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// OK, Cancel and Exit all call Close, so every way out passes through this prompt.
		if (!CanClose()) e.Cancel = true;
	}

	private void contextMenuTree_Popup(object sender, EventArgs e)
	{
		// Reads the tree's selection. tviewMain_MouseUp sets it to the clicked node before showing
		// the menu, and buttonRootAddDelTrop leaves it as the current selection.
		uint item = GetSelectedItem();
		menuItemTreeAddGroup.Enabled = true;
		// Reordering needs at least two groups or two trophies to have any effect.
		if (GetGroupCount() > 1 || GetTrophyCount() > 1)
			menuItemTreeReorder.Enabled = true;
		else
			menuItemTreeReorder.Enabled = false;

		// Add Trophy needs a group or trophy to anchor on, so it is off for the root. Delete Group
		// applies only to a group node.
		switch ((byte)(item >> 16))
		{
			case 1: menuItemTreeDelGroup.Enabled = false;
				menuItemTreeAddTrophy.Enabled = false;
				menuItemTreeDelTrophy.Enabled = false;
				break;
			case 2: menuItemTreeDelGroup.Enabled = true;
				menuItemTreeAddTrophy.Enabled = true;
				menuItemTreeDelTrophy.Enabled = false;
				break;
			case 3:
			case 4: menuItemTreeDelGroup.Enabled = false;
				menuItemTreeAddTrophy.Enabled = true;
				menuItemTreeDelTrophy.Enabled = true;
				break;
		}
	}

	private void menuItemTreeReorder_Click(object sender, EventArgs e)
	{
		ShowReorderDialog();
	}

	private void menuItemTreeDuplicate_Click(object sender, EventArgs e)
	{
		if (contextNode != null)
		{
			int index = contextNode.Index;
			GetTrophyNode(index);
		}
	}

	private void menuItemTreeMoveUp_Click(object sender, EventArgs e)
	{
		if (contextNode != null)
		{
			int index = contextNode.Index;
			GetTrophyNode(index);
		}
	}

	private void menuItemTreeMoveDown_Click(object sender, EventArgs e)
	{
		if (contextNode != null)
		{
			int index = contextNode.Index;
			GetTrophyNode(index);
		}
	}

	private void tviewMain_MouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Right)
		{
			Point point = new Point(e.X, e.Y);
			TreeNode node = tviewMain.GetNodeAt(point);
			if (node != null)
			{
				treeUpdating = true;
				// Temporarily selects the right-clicked node so the popup can read it, and keeps
				// it in contextNode before the menu shows: Mono runs the item's Click inside Show.
				// The selection then goes back to the current item. treeUpdating stops these
				// selection changes from refreshing the page.
				contextNode = node;
				tviewMain.SelectedNode = node;
				contextMenuTree.Show(tviewMain, point);
				treeUpdating = false;
				// Puts the selection back on currentItem. A command run from the menu has already
				// moved currentItem where it needs to be.
				SelectCurrentTreeNode();
			}
		}
	}

	private void tviewMain_AfterSelect(object sender, TreeViewEventArgs e)
	{
		OnTreeSelected();
	}

	private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnTabChanged();
	}

	private void tboxRootCommId_TextChanged(object sender, EventArgs e)
	{
		ApplyRootData();
	}

	private void tboxRootVersion_TextChanged(object sender, EventArgs e)
	{
		ApplyRootData();
	}

	private void checkForDevelopment_CheckedChanged(object sender, EventArgs e)
	{
		ApplyRootData();
	}

	private void checkForPs3_CheckedChanged(object sender, EventArgs e)
	{
		ApplyRootData();
	}

	private void checkForPsp2_CheckedChanged(object sender, EventArgs e)
	{
		ApplyRootData();
	}

	private void comboRootParental_SelectedIndexChanged(object sender, EventArgs e)
	{
		ApplyRootData();
	}

	private void checkPageTItemHidden_CheckedChanged(object sender, EventArgs e)
	{
		ApplyAttributes();
	}

	private void comboPageTItemType_SelectedIndexChanged(object sender, EventArgs e)
	{
		ApplyAttributes();
	}

	private void comboPageTItemPltId_SelectedIndexChanged(object sender, EventArgs e)
	{
		ApplyAttributes();
	}

	private void tboxPageTName_TextChanged(object sender, EventArgs e)
	{
		ApplyNameDetail();
	}

	private void tboxPageTDesc_TextChanged(object sender, EventArgs e)
	{
		ApplyNameDetail();
	}

	private void buttonRootAddDelLang_Click(object sender, EventArgs e)
	{
		Size size = buttonRootAddDelLang.Size;
		// Pops the language menu up at the button's centre.
		Point point = new Point(size.Width / 2, size.Height / 2);
		contextMenuLang.Show(buttonRootAddDelLang, point);
	}

	private void comboPageTTno_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnComboTnoChanged();
	}

	private void comboPageTLang_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnComboLangChanged();
	}

	private void contextMenuLang_Popup(object sender, EventArgs e)
	{
		GameRecord game = GetGameRecord();
		// Assumes contextMenuLang holds at least 17 items, one per language index.
		for (int i = 0; i < 17; i++)
		{
			contextMenuLang.MenuItems[i].Checked = game.HasLanguage(i);
		}
	}

	private void checkPageTAllTrop_CheckedChanged(object sender, EventArgs e)
	{
		OnListAllChanged();
	}

	private void checkPageTAllLang_CheckedChanged(object sender, EventArgs e)
	{
		OnListAllChanged();
	}

	private void lviewPageT_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnParamListSelected();
	}

	private void buttonUpdateSfm_Click(object sender, EventArgs e)
	{
		UpdateSfmView();
	}

	private void comboPageSLang_SelectedIndexChanged(object sender, EventArgs e)
	{
		UpdateSfmView();
	}

	private void checkPageSSfmVer11_CheckedChanged(object sender, EventArgs e)
	{
		UpdateSfmView();
	}

	private void menuItemTypeDelete_Click(object sender, EventArgs e)
	{
		if (lviewCoFiles.SelectedItems.Count > 0)
		{
			if (MessageBox.Show(this, "Do you really delete the selected file(s)?", "Deleting files", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				SetModified();
				// Runs backwards because each pass removes an item from the list view, which
				// shrinks SelectedItems.
				for (int i = lviewCoFiles.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem listItem = lviewCoFiles.SelectedItems[i];
					ushort fileId = Module.FileNameToId(listItem.Text);
					GameRecord game = GetGameRecord();
					// File ids decode as in OnFileListSelected. Each case clears the length,
					// offset and path of the matching icon slot.
					if (fileId == 20)
					{
						game.IconLength = 0L;
						game.IconOffset = 0L;
						game.IconPath = null;
					}
					else if (fileId >= 21 && fileId < 38)
					{
						int lang = fileId - 21;
						if (game.HasLanguage(lang))
						{
							game.IconLengths[lang] = 0L;
							game.IconOffsets[lang] = 0L;
							game.IconPaths[lang] = null;
						}
					}
					else if (fileId >= 38 && fileId < 632)
					{
						int num = fileId - 38;
						int group = num / 18;
						int lang = num % 18 - 1;
						// Group icon ids beyond the current group count are only removed from the
						// list. No record is changed for them.
						if (group < GetGroupCount() && game.HasLanguage(lang))
						{
							Segment segment = GetGroupSegment(group);
							// lang -1 is the group's default-language icon, stored in the
							// segment's own fields instead of the per-language arrays.
							if (lang < 0)
							{
								segment.IconLength = 0L;
								segment.IconOffset = 0L;
								segment.IconPath = null;
							}
							else
							{
								segment.IconLengths[lang] = 0L;
								segment.IconOffsets[lang] = 0L;
								segment.IconPaths[lang] = null;
							}
						}
					}
					else if (fileId >= 632 && fileId < 760)
					{
						// The trophy is addressed by its flat index across all groups.
						int trophy = fileId - 632;
						if (trophy < GetTrophyCount())
						{
							Option option = GetTrophyOption(trophy);
							option.IconLength = 0L;
							option.IconOffset = 0L;
							option.IconPath = null;
						}
					}
					// The row goes even when no record slot matched, so unassigned files simply
					// leave the list.
					lviewCoFiles.Items.Remove(listItem);
				}
			}
		}
	}

	private void tabPageIcon_DragEnter(object sender, DragEventArgs e)
	{
		// Accepts any drag. The drop handler ignores data that carries no file list.
		e.Effect = DragDropEffects.Move;
	}

	private void lviewCoFiles_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnFileListSelected();
	}

	private void SetModified()
	{
		// Only the first change updates the caption, because later edits don't alter it.
		if (!modified)
		{
			modified = true;
			UpdateCaption();
		}
	}

	private void UpdateCaption()
	{
		// Examples: a bound, modified a.tpak gives "a.tpak * - Trophy Pack File Utility"; a new,
		// unmodified pack gives the bare title; a new, modified pack gives "Untitled * - Trophy
		// Pack File Utility".
		string name = (currentFileName != null) ? Path.GetFileName(currentFileName) : (modified ? "Untitled" : null);
		Text = (name == null) ? "Trophy Pack File Utility" : name + (modified ? " *" : "") + " - Trophy Pack File Utility";
	}

	/// <summary>
	/// A new pack: the trophy set alone, in the default language only.
	/// </summary>
	private void ResetData()
	{
		LoadPack(new TrophyPack());
	}

	/// <summary>
	/// Makes pack the document, unmodified, on the trophy set in the default language.
	/// </summary>
	private void LoadPack(TrophyPack pack)
	{
		currentItem = 65536u;
		currentLanguage = -1;
		// Selecting the default tab before LoadTree rebuilds the tabs moves off any language tab
		// that UpdateLanguageTabs may remove.
		SelectCurrentTab();
		LoadTree(pack);
		lviewCoFiles.Items.Clear();
		lviewPageT.Items.Clear();
		rtboxSfm.Text = "";
		// Reset last, so the new pack starts unmodified whatever the steps above did.
		modified = false;
	}

	/// <summary>
	/// Rebuilds the tree, the Trophy combo's rows and the language tabs from the pack's records.
	/// </summary>
	private void LoadTree(TrophyPack pack)
	{
		// The old records are released first, because their nodes are about to be discarded.
		ClearTreeTags();
		// treeUpdating keeps AfterSelect from reacting, and BeginUpdate limits redrawing while the
		// nodes are rebuilt.
		treeUpdating = true;
		tviewMain.BeginUpdate();
		tviewMain.Nodes.Clear();
		TreeNode root = NewNode(pack.Game);
		for (int group = 0; group < pack.Groups.Count; group++)
		{
			TreeNode node = NewNode(pack.Groups[group]);
			foreach (Option option in pack.Trophies[group])
			{
				node.Nodes.Add(NewNode(option));
			}
			root.Nodes.Add(node);
		}
		tviewMain.Nodes.Add(root);
		tviewMain.ExpandAll();
		tviewMain.EndUpdate();
		treeUpdating = false;
		comboUpdating = true;
		comboPageTTno.Items.Clear();
		// Adds one blank row per record. UpdateParamList pairs records[i] with combo row i, so
		// both follow the order root, groups, trophies. RelabelComboRows then names the rows.
		for (int i = pack.GetRecords().Count; i > 0; i--)
		{
			comboPageTTno.Items.Add("");
		}
		comboUpdating = false;
		RelabelComboRows();
		// The tabs follow the languages of the new root record.
		UpdateLanguageTabs();
	}

	private TreeNode NewNode(RecordBase record)
	{
		TreeNode node = new TreeNode(record.Name);
		node.Tag = record;
		return node;
	}

	/// <summary>
	/// The records of the tree as a pack (the same record objects).
	/// </summary>
	private TrophyPack GetPack()
	{
		TrophyPack pack = new TrophyPack();
		pack.Game = GetGameRecord();
		foreach (TreeNode group in GetRootNode().Nodes)
		{
			List<Option> trophies = new List<Option>();
			foreach (TreeNode trophy in group.Nodes)
			{
				trophies.Add((Option)trophy.Tag);
			}
			// Groups and trophy lists are added in the same tree order, so pack.Trophies[g]
			// belongs to pack.Groups[g].
			pack.Groups.Add((Segment)group.Tag);
			pack.Trophies.Add(trophies);
		}
		return pack;
	}

	/// <summary>
	/// The Trophy combo's rows are positional: each is labelled after its place.
	/// </summary>
	private void RelabelComboRows()
	{
		comboUpdating = true;
		for (int i = 0; i < comboPageTTno.Items.Count; i++)
		{
			// Each row's label is derived from its position alone. comboUpdating keeps the
			// assignment from reaching OnComboTnoChanged.
			comboPageTTno.Items[i] = GetItemLabel(GetItemFromComboIndex(i));
		}
		comboUpdating = false;
	}

	private string GetItemLabel(uint item)
	{
		switch ((byte)(item >> 16))
		{
			case 1: return "Set";
			// Example: group 4 gives "GR004".
			case 2: return "GR" + ((byte)item).ToString("000");
			// Trophies are numbered by flat index whatever their encoding. With 2 groups, row 5
			// gives "002".
			default: return (GetComboIndex(item) - GetGroupCount() - 1).ToString("000");
		}
	}

	/// <summary>
	/// The file id of item's icon in language lang; a trophy's icon has no language.
	/// </summary>
	private int GetFileId(uint item, int lang)
	{
		// Example: group 1 in language 3 gives offset 4 and id 38 + 18 + 4 = 60. The root in the
		// default language gives 20.
		int offset = (lang < 0) ? 0 : 1 + lang;
		switch ((byte)(item >> 16))
		{
			case 1: return 20 + offset;
			case 2: return 38 + 18 * (byte)item + offset;
			// The language offset is not added for trophies, so flat trophy 5 gives 637 in every
			// language.
			default: return 632 + GetComboIndex(item) - GetGroupCount() - 1;
		}
	}

	/// <summary>
	/// Shows the tab of each language of the pack, in language order after the default tab. The
	/// caller has moved off a tab that goes.
	/// </summary>
	private void UpdateLanguageTabs()
	{
		GameRecord game = GetGameRecord();
		// index marks where the next shown language tab goes, so the tabs end up in language order
		// right after the default tab.
		int index = tabControlMain.TabPages.IndexOf(tabPageLangDefault) + 1;
		tabUpdating = true;
		for (int i = 0; i < 17; i++)
		{
			bool shown = tabControlMain.TabPages.Contains(languageTabs[i]);
			if (game.HasLanguage(i))
			{
				if (!shown)
				{
					tabControlMain.TabPages.Insert(index, languageTabs[i]);
				}
				// Moves on for every language the pack has, whether its tab was just inserted or
				// was already there.
				index++;
			}
			else if (shown)
			{
				tabControlMain.TabPages.Remove(languageTabs[i]);
			}
		}
		tabUpdating = false;
	}

	/// <summary>
	/// A language menu item adds its language and tab to the pack, or drops the language with its
	/// texts and icons.
	/// </summary>
	private void menuItemLang_Click(object sender, EventArgs e)
	{
		// A menu item's position equals its language index, because the constructor adds the items
		// in order.
		int lang = ((MenuItem)sender).Index;
		GameRecord game = GetGameRecord();
		bool on = !game.HasLanguage(lang);
		if (!on)
		{
			// GetPack shares the tree's records, so this clears the language's texts and icons in
			// the document itself.
			GetPack().ClearLanguage(lang);
			// Falls back to the default language, so SelectCurrentTab leaves the tab before
			// UpdateLanguageTabs removes it.
			if (currentLanguage == lang) currentLanguage = -1;
		}
		game.SetLanguage(lang, on);
		SelectCurrentTab();
		UpdateLanguageTabs();
		SetModified();
		RefreshAll();
	}

	/// <summary>
	/// The settings of the trophy set, and its counters: trophies, points by grade, the platinum
	/// trophy.
	/// </summary>
	private void UpdateRootControls()
	{
		GameRecord game = GetGameRecord();
		rootUpdating = true;
		tboxRootCommId.Text = game.CommId;
		tboxRootVersion.Text = game.SetVersion;
		comboRootParental.SelectedIndex = game.ParentalLevel;
		checkForDevelopment.Checked = game.ForDevelopment != 0;
		checkForPs3.Checked = game.ForPs3;
		checkForPsp2.Checked = game.ForPsp2;
		rootUpdating = false;
		List<Option> trophies = GetPack().GetTrophies();
		int points = 0;
		int platinum = -1;
		for (int n = 0; n < trophies.Count; n++)
		{
			// Grade indexes GradePoints, and the platinum is the first grade-3 trophy by flat
			// index. Example: grades 3, 0 and 2 give 180 + 90 + 15 = 285 points and "Platinum
			// 000".
			points += GradePoints[trophies[n].Grade];
			if (trophies[n].Grade == 3 && platinum < 0) platinum = n;
		}
		labelRootNumTrops.Text = trophies.Count + " Trophies";
		labelRootTotalPoints.Text = points + " Points";
		labelRootPlatNo.Text = (platinum < 0) ? "No Platinum" : "Platinum " + platinum.ToString("000");
	}

	/// <summary>
	/// The name and detail of the selected item in the current language; the boxes are disabled
	/// for a language that is not in the pack.
	/// </summary>
	private void UpdateNameDetail()
	{
		RecordBase record = GetSelectedRecord();
		int lang = currentLanguage;
		textUpdating = true;
		// -1 reads the record's own fields and 0-16 the per-language arrays. Any other value, such
		// as -3, shows empty text.
		tboxPageTName.Text = (lang == -1) ? record.Name : ((lang >= 0) ? record.Names[lang] : "");
		tboxPageTDesc.Text = (lang == -1) ? record.Detail : ((lang >= 0) ? record.Details[lang] : "");
		tboxPageTName.Enabled = tboxPageTDesc.Enabled = GetGameRecord().HasLanguage(lang);
		textUpdating = false;
	}

	/// <summary>
	/// Brings the name and detail boxes in line with the current item and language.
	/// </summary>
	private void UpdatePageControls()
	{
		UpdateNameDetail();
	}

	/// <summary>
	/// The parameter list: a row per item and language, for the current item (every item with
	/// "List all trophies") in the current language (every language with "List all languages").
	/// Mode 1 only selects the current row; the others (0 all, 2 filter, 3 text) rebuild the rows.
	/// </summary>
	private void UpdateParamList(int mode)
	{
		// current is a combo row, which is also the record index used below, so the two compare
		// directly.
		int current = GetComboIndex(currentItem);
		paramListUpdating = true;
		if (mode != 1)
		{
			TrophyPack pack = GetPack();
			List<RecordBase> records = pack.GetRecords();
			lviewPageT.BeginUpdate();
			lviewPageT.Items.Clear();
			for (int index = 0; index < records.Count; index++)
			{
				for (int lang = -1; lang < 17; lang++)
				{
					// lang starts at -1 so the default language is a candidate. With "List all
					// languages" off, only rows in currentLanguage are added.
					if ((checkPageTAllTrop.Checked || index == current) && (checkPageTAllLang.Checked ? pack.Game.HasLanguage(lang) : lang == currentLanguage))
					{
						uint item = GetItemFromComboIndex(index);
						RecordBase record = records[index];
						Option option = record as Option;
						ListViewItem row = new ListViewItem(GetItemLabel(item));
						row.SubItems.Add((lang < 0) ? "Default" : Module.LanguageNames[lang]);
						row.SubItems.Add(pack.HasIcon(GetFileId(item, lang)) ? "Yes" : "");
						// Attr column: the grade's first letter, then H and L flags. Example: a
						// hidden, linked silver trophy gives "S H L".
						row.SubItems.Add((option == null) ? "" : comboPageTItemType.Items[option.Grade].ToString().Substring(0, 1) + (option.IsHidden ? " H" : "") + (option.IsLinked ? " L" : ""));
						row.SubItems.Add(((lang < 0) ? record.Name : record.Names[lang]) ?? "");
						row.SubItems.Add(((lang < 0) ? record.Detail : record.Details[lang]) ?? "");
						// The tag keeps the row's combo index and language, which
						// OnParamListSelected reads back.
						row.Tag = new int[] { index, lang };
						lviewPageT.Items.Add(row);
					}
				}
			}
			lviewPageT.EndUpdate();
		}
		foreach (ListViewItem row in lviewPageT.Items)
		{
			int[] key = (int[])row.Tag;
			// The highlight is set in every mode. paramListUpdating keeps it from firing
			// OnParamListSelected.
			row.Selected = key[0] == current && key[1] == currentLanguage;
		}
		paramListUpdating = false;
	}

	private void OnParamListSelected()
	{
		// MultiSelect is off, so at most one row is selected. An empty selection is ignored.
		if (!paramListUpdating && lviewPageT.SelectedItems.Count == 1)
		{
			int[] key = (int[])lviewPageT.SelectedItems[0].Tag;
			currentItem = GetItemFromComboIndex(key[0]);
			currentLanguage = key[1];
			SelectCurrentTreeNode();
			SelectCurrentComboItem();
			SelectCurrentTab();
			UpdateAttributes();
			InvalidatePreviews();
			UpdatePageControls();
			// The parameter list is not rebuilt here, because its selection already matches.
			UpdateFileList(1);
		}
	}

	private void ApplyAttributes()
	{
		if (!attribUpdating)
		{
			SetModified();
			// Only a trophy can reach this, because UpdateAttributes disables the attribute box
			// for the root and groups.
			Option option = (Option)GetSelectedRecord();
			option.IsHidden = checkPageTItemHidden.Checked;
			option.Grade = comboPageTItemType.SelectedIndex;
			option.IsLinked = comboPageTItemPltId.SelectedIndex == 1;
			// A grade change alters the point total and the platinum label, so the root counters
			// are redone.
			UpdateRootControls();
			UpdateParamList(3);
		}
	}

	/// <summary>
	/// The Trophy Icons list: mode 0 rebuilds the rows of the records' icons (rows of unassigned
	/// files stay); every mode then selects the row of the current item and language.
	/// </summary>
	private void UpdateFileList(int mode)
	{
		fileListUpdating = true;
		if (mode == 0)
		{
			TrophyPack pack = GetPack();
			lviewCoFiles.BeginUpdate();
			for (int i = lviewCoFiles.Items.Count - 1; i >= 0; i--)
			{
				// Rows whose name converts to ushort.MaxValue stay. All other rows are removed and
				// rebuilt from the records below.
				if (Module.FileNameToId(lviewCoFiles.Items[i].Text) != ushort.MaxValue) lviewCoFiles.Items.RemoveAt(i);
			}
			// Ids 20-759 cover the root, group and trophy icon slots, decoded as in
			// OnFileListSelected.
			for (int id = 20; id < 760; id++)
			{
				long length, offset;
				string path;
				if (pack.GetIcon(id, out length, out offset, out path))
				{
					// The offset and length columns are filled only for icons that have no file
					// path.
					AddFileRow(Module.FileIdToName(id), (id < 38) ? "Trophy Set Icon" : ((id < 632) ? "Group Icon" : "Trophy Icon"), path, (path == null) ? offset.ToString() : "", (path == null) ? length.ToString() : "");
				}
			}
			lviewCoFiles.EndUpdate();
		}
		// For a trophy the language does not change the id, so the same row is chosen on every
		// language tab.
		int current = GetFileId(currentItem, currentLanguage);
		foreach (ListViewItem row in lviewCoFiles.Items)
		{
			row.Selected = Module.FileNameToId(row.Text) == current;
		}
		fileListUpdating = false;
	}

	private void AddFileRow(string target, string type, string path, string offset, string length)
	{
		ListViewItem row = new ListViewItem(target);
		row.SubItems.Add(type);
		row.SubItems.Add(path ?? "");
		row.SubItems.Add(offset);
		row.SubItems.Add(length);
		lviewCoFiles.Items.Add(row);
	}

	/// <summary>
	/// Dropped files named after an icon (ICON0, TROP001.png, ...) take that place; the others
	/// are listed unassigned ("-") until their File Type is set.
	/// </summary>
	private void tabPageIcon_DragDrop(object sender, DragEventArgs e)
	{
		string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
		if (files != null)
		{
			TrophyPack pack = GetPack();
			SetModified();
			foreach (string file in files)
			{
				// SetIcon's result decides the outcome: false means the file name matched no icon
				// slot.
				if (!pack.SetIcon(Module.FileNameToId(Path.GetFileNameWithoutExtension(file)), 0L, 0L, file))
				{
					AddFileRow("-", "", file, "", "");
				}
			}
			UpdateFileList(0);
			InvalidatePreviews();
		}
	}

	/// <summary>
	/// Builds the File Type entries: the trophy set icon per language of the pack, and the icon
	/// of each trophy.
	/// </summary>
	private void contextMenuFileType_Popup(object sender, EventArgs e)
	{
		int count = lviewCoFiles.SelectedItems.Count;
		GameRecord game = GetGameRecord();
		menuItemTypeSetIcon.MenuItems.Clear();
		menuItemTypeTrophyIcon.MenuItems.Clear();
		// lang -1 adds the default icon, then one entry follows for each language the pack has.
		for (int lang = -1; lang < 17; lang++)
		{
			if (game.HasLanguage(lang))
			{
				AddTypeItem(menuItemTypeSetIcon, GetFileId(65536u, lang), (lang < 0) ? "Default" : Module.LanguageNames[lang]);
			}
		}
		for (int n = 0; n < GetTrophyCount(); n++)
		{
			AddTypeItem(menuItemTypeTrophyIcon, 632 + n, GetTrophyOption(n).Name);
		}
		// Assigning a type moves a single file, so it needs exactly one selected row. Delete works
		// on any non-empty selection.
		menuItemTypeSetIcon.Enabled = count == 1;
		menuItemTypeTrophyIcon.Enabled = count == 1 && GetTrophyCount() > 0;
		menuItemTypeDelete.Enabled = count > 0;
	}

	private void AddTypeItem(MenuItem parent, int id, string text)
	{
		MenuItem item = new MenuItem(Module.FileIdToName(id) + "  " + text, new EventHandler(menuItemTypeFile_Click));
		// The tag carries the file id to menuItemTypeFile_Click.
		item.Tag = id;
		parent.MenuItems.Add(item);
	}

	private void menuItemTypeFile_Click(object sender, EventArgs e)
	{
		ChangeImageFileType((int)((MenuItem)sender).Tag);
	}

	/// <summary>
	/// Draws the icon of the selected row, or of the current item and language, to fit the box.
	/// </summary>
	private void pboxCoPreview_Paint(object sender, PaintEventArgs e)
	{
		// A single selected file row wins over the current item and language.
		int id = (lviewCoFiles.SelectedItems.Count == 1) ? Module.FileNameToId(lviewCoFiles.SelectedItems[0].Text) : GetFileId(currentItem, currentLanguage);
		TrophyPack pack = GetPack();
		string file = currentFileName;
		long length, offset;
		string path;
		if (pack.GetIcon(id, out length, out offset, out path))
		{
			// GetImage gets a key built from everything that locates the icon, and a delegate that
			// reads the icon through TrophyPack.ReadIcon.
			Image image = pack.GetIconRecord(id).GetImage(id + "|" + path + "|" + offset + "|" + length + "|" + file, delegate { return TrophyPack.ReadIcon(file, length, offset, path); });
			if (image != null)
			{
				// Scales uniformly to fit. Example: a 320x176 image in the 160x88 box gives
				// min(0.5, 0.5) = 0.5.
				float scale = Math.Min((float)pboxCoPreview.Width / image.Width, (float)pboxCoPreview.Height / image.Height);
				e.Graphics.DrawImage(image, 0f, 0f, image.Width * scale, image.Height * scale);
			}
		}
	}

	private void pboxPageTIcon_Paint(object sender, PaintEventArgs e)
	{
	}

	private void buttonRootAddDelTrop_Click(object sender, EventArgs e)
	{
		Size size = buttonRootAddDelTrop.Size;
		// The menu acts on the current selection. Showing it from the button bypasses the node
		// pick in tviewMain_MouseUp.
		contextNode = tviewMain.SelectedNode;
		contextMenuTree.Show(buttonRootAddDelTrop, new Point(size.Width / 2, size.Height / 2));
	}

	private void menuItemTreeAddGroup_Click(object sender, EventArgs e)
	{
		if (GetGroupCount() >= 33)
		{
			ShowWarning("Add Group", "A trophy pack holds at most 33 groups.");
			return;
		}
		TreeNode node = NewNode(new Segment());
		treeUpdating = true;
		GetRootNode().Nodes.Add(node);
		treeUpdating = false;
		comboUpdating = true;
		// The new group's row goes right after the existing group rows, which is its combo
		// position. Trophy rows keep their order behind it.
		comboPageTTno.Items.Insert(GetGroupComboIndex(GetGroupCount() - 1), "");
		comboUpdating = false;
		// The new group becomes current, so RefreshAll selects it.
		currentItem = GetItemCode(node);
		AfterTreeChanged();
	}

	/// <summary>
	/// A new trophy goes after the clicked trophy, or at the end of the clicked group.
	/// </summary>
	private void menuItemTreeAddTrophy_Click(object sender, EventArgs e)
	{
		if (GetTrophyCount() >= 128)
		{
			ShowWarning("Add Trophy", "A trophy pack holds at most 128 trophies.");
			return;
		}
		// contextMenuTree_Popup disables Add Trophy for the root, so contextNode has a parent. A
		// node whose grandparent is null is a group. Otherwise it is a trophy, and its parent is
		// the group.
		TreeNode group = (contextNode.Parent.Parent == null) ? contextNode : contextNode.Parent;
		TreeNode node = NewNode(new Option());
		treeUpdating = true;
		group.Nodes.Insert((group == contextNode) ? group.Nodes.Count : contextNode.Index + 1, node);
		treeUpdating = false;
		comboUpdating = true;
		// One row is appended for the new trophy. Rows are positional, so AfterTreeChanged
		// relabels them.
		comboPageTTno.Items.Add("");
		comboUpdating = false;
		// A type-4 code, which the combo and tree helpers accept alongside type 3.
		currentItem = GetItemCode(node);
		AfterTreeChanged();
	}

	private void menuItemTreeDelTrophy_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(this, "Do you really delete the trophy?", "Deleting trophy", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
		{
			DeleteNode(contextNode);
		}
	}

	private void menuItemTreeDelGroup_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(this, "Do you really delete the group and its trophies?", "Deleting group", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
		{
			DeleteNode(contextNode);
		}
	}

	/// <summary>
	/// Deletes the group or trophy of node and keeps the Trophy combo and the tree in step.
	/// </summary>
	private void DeleteNode(TreeNode node)
	{
		// A group's parent is the root, whose own parent is null.
		if (node.Parent.Parent == null)
		{
			DeleteGroup(node.Index);
			// DeleteGroup selected the group before, or the root.
			currentItem = GetSelectedItem();
		}
		else
		{
			// The trophy's type-4 code is flattened to the index DeleteTrophy expects.
			DeleteTrophy((byte)ToGlobalTrophyItem(GetItemCode(node)));
			// DeleteTrophy kept the Trophy combo's selection on the same entry.
			currentItem = GetItemFromComboIndex(comboPageTTno.SelectedIndex);
		}
		AfterTreeChanged();
	}

	private void AfterTreeChanged()
	{
		SetModified();
		// Relabels before RefreshAll reads the combo and selects a row.
		RelabelComboRows();
		GetRootNode().ExpandAll();
		RefreshAll();
	}

	/// <summary>
	/// Reorder/Regroup: the trophies keep their records, so texts and icons move with them.
	/// </summary>
	private void ShowReorderDialog()
	{
		TrophyPack pack = GetPack();
		using (ReorderDialog dialog = new ReorderDialog(pack.Groups, pack.Trophies))
		{
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				// Only the trophy lists come back from the dialog. The group records stay as they
				// were.
				pack.Trophies = dialog.GetTrophies();
				// Back to the root, because old item codes may not match the new layout.
				currentItem = 65536u;
				LoadTree(pack);
				SetModified();
				RefreshAll();
			}
		}
	}

	/// <summary>
	/// Asks for a file of the kind to open (save: to write), starting in the last folder; null
	/// when cancelled.
	/// </summary>
	private string AskFileName(bool save, string kind, string extension)
	{
		FileDialog dialog = save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
		// Example: kind "Trophy Pack File" with extension tpak gives "Trophy Pack File
		// (*.tpak)|*.tpak|All Files (*.*)|*.*".
		dialog.Filter = kind + " (*." + extension + ")|*." + extension + "|All Files (*.*)|*.*";
		dialog.DefaultExt = extension;
		dialog.InitialDirectory = lastDirectory;
		if (dialog.ShowDialog(this) != DialogResult.OK)
		{
			return null;
		}
		// Remembered, so the next dialog opens in the same folder.
		lastDirectory = Path.GetDirectoryName(dialog.FileName);
		return dialog.FileName;
	}

	private bool OpenPackFile(string name)
	{
		// Asks before showing the file dialog, so declining leaves the document untouched.
		if (!ConfirmDiscard()) return false;
		if (name == null) name = AskFileName(false, "Trophy Pack File", "tpak");
		if (name == null) return false;
		TrophyPack pack;
		try
		{
			pack = TrophyPack.Open(name);
		}
		catch (Exception ex)
		{
			ShowError("Open Trophy Pack File", "Cannot open " + name + ":\n" + ex.Message);
			return false;
		}
		// LoadPack clears the modified flag. The name is set after it, so UpdateCaption shows the
		// new file.
		LoadPack(pack);
		currentFileName = name;
		RefreshAll();
		UpdateCaption();
		return true;
	}

	/// <summary>
	/// Writes the pack in format 257 (1.1) or 256 (1.0: no groups); a null name asks for one.
	/// asCurrent makes the written file the document's file; otherwise it is a copy.
	/// </summary>
	private bool SavePackFile(string name, int version, bool asCurrent)
	{
		if (name == null) name = AskFileName(true, "Trophy Pack File", "tpak");
		if (name == null) return false;
		try
		{
			GetPack().Save(name, version, currentFileName, asCurrent);
		}
		catch (Exception ex)
		{
			ShowError("Save Trophy Pack File", "Cannot write " + name + ":\n" + ex.Message);
			return false;
		}
		if (asCurrent)
		{
			currentFileName = name;
			modified = false;
			UpdateCaption();
			UpdateFileList(0);
			InvalidatePreviews();
		}
		return true;
	}

	/// <summary>
	/// A description file (the whole pack, icons as file paths) becomes a new, unsaved pack.
	/// </summary>
	private void OpenDescriptionFile(string name)
	{
		if (!ConfirmDiscard()) return;
		if (name == null) name = AskFileName(false, "Trophy Description File", "xml");
		if (name == null) return;
		TrophyPack pack = new TrophyPack();
		try
		{
			pack.ReadXml(File.ReadAllText(name), true, true);
		}
		catch (Exception ex)
		{
			ShowError("Open Trophy Description File", "Cannot open " + name + ":\n" + ex.Message);
			return;
		}
		LoadPack(pack);
		// Not bound to the XML file, so Save asks for a pack file name.
		currentFileName = null;
		// Marked modified, so New, Open or closing asks before the pack is discarded.
		SetModified();
		RefreshAll();
	}

	private void SaveDescriptionFile(string name, int version)
	{
		WriteXmlFile(name, "Trophy Description File", GetPack().ToXml(version, true, TrophyPack.AllLanguages));
	}

	/// <summary>
	/// Exports the config (settings, structure, attributes, icon paths) or the current language's
	/// texts.
	/// </summary>
	private void ExportInformation(bool config, int version)
	{
		// A config export passes NoText. A language export writes only the texts of
		// currentLanguage.
		WriteXmlFile(null, config ? "Trophy Config File" : "Trophy Language File", GetPack().ToXml(version, config, config ? TrophyPack.NoText : currentLanguage));
	}

	private void WriteXmlFile(string name, string kind, string xml)
	{
		if (name == null) name = AskFileName(true, kind, "xml");
		if (name == null) return;
		try
		{
			File.WriteAllText(name, xml);
		}
		catch (Exception ex)
		{
			ShowError("Save " + kind, "Cannot write " + name + ":\n" + ex.Message);
		}
	}

	/// <summary>
	/// Imports a config (settings, structure, attributes, icon paths; the records keep their
	/// texts by position) or the texts of a language file.
	/// </summary>
	private void ImportInformation(bool config)
	{
		string kind = config ? "Trophy Config File" : "Trophy Language File";
		string name = AskFileName(false, kind, "xml");
		if (name == null) return;
		TrophyPack pack = GetPack();
		try
		{
			pack.ReadXml(File.ReadAllText(name), config, !config);
		}
		catch (Exception ex)
		{
			ShowError("Import " + kind, "Cannot import " + name + ":\n" + ex.Message);
			return;
		}
		// A config can change the structure, so the selection returns to the root in the default
		// language. A language import keeps the current place.
		if (config)
		{
			currentItem = 65536u;
			currentLanguage = -1;
			SelectCurrentTab();
		}
		// Rebuilds the tree from the imported pack, since its groups and trophies may differ.
		LoadTree(pack);
		SetModified();
		RefreshAll();
	}

	/// <summary>
	/// Checks a pack file (null: asks for one). With report its problems are listed, and "no
	/// problems" is told unless quiet. True when there is none.
	/// </summary>
	private bool CheckPackFile(string name, bool report, bool quiet)
	{
		if (name == null) name = AskFileName(false, "Trophy Pack File", "tpak");
		if (name == null) return false;
		List<string> messages;
		try
		{
			// An open failure becomes a single message, so it is reported like any check problem.
			messages = TrophyPack.Open(name).Check();
		}
		catch (Exception ex)
		{
			messages = new List<string>();
			messages.Add("Cannot open " + name + ": " + ex.Message);
		}
		if (report && messages.Count > 0)
		{
			using (ErrorDispDialog dialog = new ErrorDispDialog(messages.ToArray(), false))
			{
				dialog.ShowDialog(this);
			}
		}
		else if (report && !quiet)
		{
			ShowInformation("Check Trophy Pack File", name + ": no problems found.");
		}
		return messages.Count == 0;
	}

	private void UpdateSfmView()
	{
		// Row 0 is Default, so SelectedIndex - 1 gives -1 for default or a language index. The
		// checkbox picks format 257 or 256.
		rtboxSfm.Text = GetPack().ToXml(checkPageSSfmVer11.Checked ? 257 : 256, true, comboPageSLang.SelectedIndex - 1);
	}

	// The SFM file items are hidden and nothing shows them.
	private void OpenSfmFile(int kind)
	{
	}

	private void SaveSfmFile()
	{
	}
}
