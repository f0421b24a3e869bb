public partial class MainForm : AbstractForm
{
    /// <summary>
    /// Holds the six top-level menus File, Edit, View, Command, Help and Debug, and becomes the
    /// form's Menu. Each child's Index must equal its position in the AddRange array, or the menu
    /// order and the Index values disagree.
    /// </summary>
    private System.Windows.Forms.MainMenu mainMenu;
    private System.Windows.Forms.MenuItem fileMenu;
    private System.Windows.Forms.MenuItem newProjectItem;
    /// <summary>
    /// A MenuItem whose Text is "-" draws as a separator line. None of the separator items gets a
    /// Click handler.
    /// </summary>
    private System.Windows.Forms.MenuItem fileSeparator1;
    private System.Windows.Forms.MenuItem openProjectItem;
    private System.Windows.Forms.MenuItem saveProjectItem;
    private System.Windows.Forms.MenuItem saveAsItem;
    private System.Windows.Forms.MenuItem fileSeparator2;
    private System.Windows.Forms.MenuItem exitItem;
    /// <summary>
    /// Undo, Cut, Copy, Paste and Delete start disabled even though their Ctrl+Z/X/C/V and Del
    /// shortcuts are registered. A disabled item does not run its shortcut, so these keys do
    /// nothing until code enables the item.
    /// </summary>
    private System.Windows.Forms.MenuItem editMenu;
    private System.Windows.Forms.MenuItem undoItem;
    private System.Windows.Forms.MenuItem editSeparator1;
    private System.Windows.Forms.MenuItem cutItem;
    private System.Windows.Forms.MenuItem copyItem;
    private System.Windows.Forms.MenuItem pasteItem;
    private System.Windows.Forms.MenuItem deleteItem;
    private System.Windows.Forms.MenuItem editSeparator2;
    private System.Windows.Forms.MenuItem renameCommandItem;
    private System.Windows.Forms.MenuItem editSeparator3;
    private System.Windows.Forms.MenuItem selectAllItem;
    private System.Windows.Forms.MenuItem editSeparator4;
    private System.Windows.Forms.MenuItem addMandatoryFilesItem;
    private System.Windows.Forms.MenuItem editSeparator5;
    private System.Windows.Forms.MenuItem addLicenseInfoItem;
    private System.Windows.Forms.MenuItem viewMenu;
    /// <summary>
    /// Starts with Checked true, which matches the status bar being visible when the form opens.
    /// </summary>
    private System.Windows.Forms.MenuItem statusBarItem;
    private System.Windows.Forms.MenuItem viewSeparator1;
    private System.Windows.Forms.MenuItem viewVolumeItem;
    private System.Windows.Forms.MenuItem viewDirectoryItem;
    private System.Windows.Forms.MenuItem viewLayoutItem;
    private System.Windows.Forms.MenuItem viewSeparator2;
    private System.Windows.Forms.MenuItem showLogItem;
    private System.Windows.Forms.MenuItem viewSeparator3;
    private System.Windows.Forms.MenuItem expandDirectoriesItem;
    private System.Windows.Forms.MenuItem refreshViewItem;
    private System.Windows.Forms.MenuItem viewSeparator4;
    /// <summary>
    /// Bound to F5 but starts disabled, so F5 does nothing until the item is enabled.
    /// </summary>
    private System.Windows.Forms.MenuItem updateAllFilesItem;
    /// <summary>
    /// Holds forty-two entries with Index values from 0 to 41. Many of the separators and commands
    /// start hidden, so inserting an entry means renumbering every Index after it.
    /// </summary>
    private System.Windows.Forms.MenuItem commandMenu;
    private System.Windows.Forms.MenuItem discBootGameItem;
    /// <summary>
    /// A hidden, disabled parent of six items labelled L00 to L05. All six share
    /// OnBootGameAreaClick, so that handler can only tell which one was clicked from its sender
    /// argument.
    /// </summary>
    private System.Windows.Forms.MenuItem discBootGameAreaItem;
    private System.Windows.Forms.MenuItem bootGameL00Item;
    private System.Windows.Forms.MenuItem bootGameL01Item;
    private System.Windows.Forms.MenuItem bootGameL02Item;
    private System.Windows.Forms.MenuItem bootGameL03Item;
    private System.Windows.Forms.MenuItem bootGameL04Item;
    private System.Windows.Forms.MenuItem bootGameL05Item;
    private System.Windows.Forms.MenuItem installPackagesItem;
    private System.Windows.Forms.MenuItem videoItemsItem;
    private System.Windows.Forms.MenuItem themeItemsItem;
    private System.Windows.Forms.MenuItem extraContentsItem;
    private System.Windows.Forms.MenuItem updaterContentItem;
    private System.Windows.Forms.MenuItem movieContentItem;
    private System.Windows.Forms.MenuItem commandSeparator1;
    private System.Windows.Forms.MenuItem setupGameItem;
    /// <summary>
    /// Works like the boot-game submenu: its six children share OnSetupGameAreaClick. Unlike there,
    /// each child also starts disabled, so enabling the parent alone still leaves every entry
    /// greyed out.
    /// </summary>
    private System.Windows.Forms.MenuItem setupGameAreaItem;
    private System.Windows.Forms.MenuItem setupGameL00Item;
    private System.Windows.Forms.MenuItem setupGameL01Item;
    private System.Windows.Forms.MenuItem setupGameL02Item;
    private System.Windows.Forms.MenuItem setupGameL03Item;
    private System.Windows.Forms.MenuItem setupGameL04Item;
    private System.Windows.Forms.MenuItem setupGameL05Item;
    private System.Windows.Forms.MenuItem setupPackageRootItem;
    private System.Windows.Forms.MenuItem setupPackageItem;
    private System.Windows.Forms.MenuItem setupVideoRootItem;
    private System.Windows.Forms.MenuItem setupVideoItemItem;
    private System.Windows.Forms.MenuItem setupThemeRootItem;
    private System.Windows.Forms.MenuItem setupThemeItemsItem;
    private System.Windows.Forms.MenuItem setupContentRootItem;
    private System.Windows.Forms.MenuItem setupContentItemsItem;
    private System.Windows.Forms.MenuItem setupUpdaterFilesItem;
    private System.Windows.Forms.MenuItem setupMovieFilesItem;
    private System.Windows.Forms.MenuItem commandSeparator2;
    private System.Windows.Forms.MenuItem syncImageItem;
    private System.Windows.Forms.MenuItem commandSeparator3;
    private System.Windows.Forms.MenuItem buildImageItem;
    private System.Windows.Forms.MenuItem commandSeparator4;
    private System.Windows.Forms.MenuItem showImageInfoItem;
    private System.Windows.Forms.MenuItem commandSeparator5;
    private System.Windows.Forms.MenuItem burnImageItem;
    private System.Windows.Forms.MenuItem commandSeparator6;
    private System.Windows.Forms.MenuItem compareDiscImageItem;
    private System.Windows.Forms.MenuItem commandSeparator7;
    private System.Windows.Forms.MenuItem showDiscInfoItem;
    private System.Windows.Forms.MenuItem commandSeparator8;
    private System.Windows.Forms.MenuItem extractImageItem;
    private System.Windows.Forms.MenuItem commandSeparator9;
    private System.Windows.Forms.MenuItem restoreProjectItem;
    private System.Windows.Forms.MenuItem commandSeparator10;
    private System.Windows.Forms.MenuItem compareDiscProjectItem;
    private System.Windows.Forms.MenuItem compareImageProjectItem;
    private System.Windows.Forms.MenuItem commandSeparator11;
    private System.Windows.Forms.MenuItem emulatorUtilityItem;
    private System.Windows.Forms.MenuItem helpMenu;
    private System.Windows.Forms.MenuItem versionInfoItem;
    /// <summary>
    /// Starts hidden. It carries the Debug1 and Dump Tree commands.
    /// </summary>
    private System.Windows.Forms.MenuItem debugMenu;
    private System.Windows.Forms.MenuItem debugItem;
    private System.Windows.Forms.MenuItem dumpTreeItem;
    /// <summary>
    /// A StatusBar docks to the bottom by default. It is added to the form's Controls last, so it
    /// is docked first, panelTop takes the top next, and mainTabs fills whatever space remains.
    /// </summary>
    private System.Windows.Forms.StatusBar statusBar;
    /// <summary>
    /// Fixed at 56 pixels tall, which is why mainTabs starts at y 56. Its buttons are anchored
    /// Top|Right, so they stay at the right edge when the form is widened.
    /// </summary>
    private System.Windows.Forms.Panel panelTop;
    private System.Windows.Forms.Label labelCapacityL1;
    private System.Windows.Forms.Label labelCapacityL0;
    /// <summary>
    /// A 264x40 framed box behind the L0 and L1 labels. Those two labels are 256x16 and are stacked
    /// inside it at y 12 and y 28. They were added to panelTop before this label, so they draw in
    /// front of it.
    /// </summary>
    private System.Windows.Forms.Label labelCapacityBase;
    private System.Windows.Forms.Button buttonShowDisc;
    private System.Windows.Forms.Button buttonExtractImage;
    private System.Windows.Forms.Button buttonBurn;
    private System.Windows.Forms.Button buttonShowImage;
    private System.Windows.Forms.Button buttonGenImg;
    private System.Windows.Forms.Label labelDiscType;
    /// <summary>
    /// This and the other three "Alt" buttons keep Name strings ending in an underscore, such as
    /// "buttonGenImg_". Their images are read from resource keys built on those names. All four
    /// start hidden and reuse the click handlers of the full-size buttons.
    /// </summary>
    private System.Windows.Forms.Button buttonCompareImageAlt;
    private System.Windows.Forms.Button buttonShowImageAlt;
    private System.Windows.Forms.Button buttonBurnAlt;
    private System.Windows.Forms.Button buttonGenImgAlt;
    private System.Windows.Forms.Button buttonRestoreProject;
    private System.Windows.Forms.Button buttonCompareDiscProject;
    private System.Windows.Forms.Button buttonSyncImageWithProject;
    private System.Windows.Forms.Label labelDiscName;
    private System.Windows.Forms.Button buttonCompareDiscImage;
    /// <summary>
    /// Its Name is "tabControl", not the field name. Tabs use a fixed 110x26 size, and each page
    /// picks its icon from imageListView with ImageIndex 0, 1 or 2, in the order Volume, Directory,
    /// Layout. Switching pages raises OnViewTabChanged.
    /// </summary>
    private System.Windows.Forms.TabControl mainTabs;
    private System.Windows.Forms.TabPage tabPage1;
    /// <summary>
    /// Every content check box in this group has AutoCheck false, so a click does not toggle it by
    /// itself. The item's own Click handler decides, and any change of Checked then reaches the
    /// shared OnContentCheckChanged.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Button buttonSetupExtraNewRoot;
    private System.Windows.Forms.CheckBox checkExtraNew;
    /// <summary>
    /// Starts disabled. A disabled Panel also disables its check box and both buttons, whatever
    /// their own Enabled values are.
    /// </summary>
    private System.Windows.Forms.Panel panelAutoPkg;
    private System.Windows.Forms.Button buttonSetupAutoPkgItem;
    private System.Windows.Forms.Button buttonSetupAutoPkgRoot;
    private System.Windows.Forms.CheckBox checkAutoPkg;
    private System.Windows.Forms.Panel panelHtml;
    private System.Windows.Forms.CheckBox checkHtml;
    private System.Windows.Forms.CheckBox checkLicDat;
    private System.Windows.Forms.Panel panelContentTheme;
    private System.Windows.Forms.Button buttonSetupContentThemeItem;
    private System.Windows.Forms.Button buttonSetupContentThemeRoot;
    private System.Windows.Forms.CheckBox checkContentTheme;
    private System.Windows.Forms.Panel panelContentVideo;
    private System.Windows.Forms.Button buttonSetupContentVideoItem;
    /// <summary>
    /// A DropDownList with no items at this point. OnVideoCountChanged can only fire after items
    /// are added and one is selected. comboNumPkg and comboNumExtraNew are set up the same way.
    /// </summary>
    private System.Windows.Forms.ComboBox comboNumContentVideo;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button buttonSetupContentVideoRoot;
    private System.Windows.Forms.CheckBox checkContentVideo;
    /// <summary>
    /// Hidden and only 100x12 pixels, with AutoScroll on. It has no child controls here.
    /// </summary>
    private System.Windows.Forms.Panel panelContentTree;
    private System.Windows.Forms.Button buttonSetupUpdater;
    private System.Windows.Forms.Button buttonSetupMovie;
    private System.Windows.Forms.CheckBox checkUpdater;
    private System.Windows.Forms.CheckBox checkMovie;
    private System.Windows.Forms.TextBox tboxContentPriority;
    private System.Windows.Forms.Label labelContentPriority;
    private System.Windows.Forms.Button buttonSetupPkgRoot;
    private System.Windows.Forms.Panel panelTrop;
    private System.Windows.Forms.CheckBox checkTrop;
    private System.Windows.Forms.Button buttonSetupGame;
    private System.Windows.Forms.Panel panelPkg;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.ComboBox comboNumPkg;
    /// <summary>
    /// Right-clicking this button opens packageMenu. That menu has no items here, so its Popup
    /// handler is where entries can be filled in.
    /// </summary>
    private System.Windows.Forms.Button buttonSetupPkgItem;
    private System.Windows.Forms.ContextMenu packageMenu;
    private System.Windows.Forms.CheckBox checkGame;
    private System.Windows.Forms.CheckBox checkPkg;
    /// <summary>
    /// Unlike the neighbouring panels, it starts enabled. Its setup button is still disabled on its
    /// own.
    /// </summary>
    private System.Windows.Forms.Panel panelGameC00;
    private System.Windows.Forms.Button buttonSetupGameC00;
    private System.Windows.Forms.CheckBox checkGameC00;
    private System.Windows.Forms.Panel panelExtraNew;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.ComboBox comboNumExtraNew;
    private System.Windows.Forms.Button buttonSetupExtraNewItem;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox checkVoucher;
    private System.Windows.Forms.Label labelOutputType;
    private System.Windows.Forms.ComboBox comboOutputType;
    private System.Windows.Forms.Label labelExtraKey;
    private System.Windows.Forms.TextBox tboxExtraKey;
    /// <summary>
    /// The custom format quotes its '-' and ':' separators, so they stay literal whatever the
    /// culture. Values are limited to 2005-01-01 through 2099-12-31, and setting Value outside that
    /// range throws ArgumentOutOfRangeException.
    /// </summary>
    private System.Windows.Forms.DateTimePicker datetimeFs;
    private System.Windows.Forms.Label label9;
    /// <summary>
    /// Starts disabled and shows up to 11 entries before scrolling. Selecting an entry raises
    /// OnFsTypeChanged.
    /// </summary>
    private System.Windows.Forms.ComboBox comboFsType;
    private System.Windows.Forms.Label label8;
    /// <summary>
    /// Typed text is forced to upper case, capped at 32 characters, and entered with the IME
    /// disabled.
    /// </summary>
    private System.Windows.Forms.TextBox tboxVolName;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.CheckBox checkRegion;
    /// <summary>
    /// Read-only, so only code can change the region text. buttonSetupRegion sits beside it.
    /// </summary>
    private System.Windows.Forms.TextBox tboxRegion;
    private System.Windows.Forms.Button buttonSetupRegion;
    /// <summary>
    /// Capped at 5 characters with the IME off. Each edit raises OnDiscVersionChanged.
    /// </summary>
    private System.Windows.Forms.TextBox tboxDiscVersion;
    private System.Windows.Forms.Label label13;
    /// <summary>
    /// Starts hidden. All nine check boxes inside it start checked, and each one is wired to
    /// OnLicenseAreaChanged.
    /// </summary>
    private System.Windows.Forms.Panel panelLicenseArea;
    private System.Windows.Forms.CheckBox checkLicenseAu;
    private System.Windows.Forms.CheckBox checkLicenseRs;
    private System.Windows.Forms.Label labelLicenseArea;
    private System.Windows.Forms.CheckBox checkLicenseAs;
    /// <summary>
    /// Checked is set before the CheckedChanged handler is attached, so no change event fires
    /// during setup. The same order holds for every preset check box in this form.
    /// </summary>
    private System.Windows.Forms.CheckBox checkLicenseAll;
    private System.Windows.Forms.CheckBox checkLicenseCh;
    private System.Windows.Forms.CheckBox checkLicenseJp;
    private System.Windows.Forms.CheckBox checkLicenseUc;
    private System.Windows.Forms.CheckBox checkLicenseEu;
    private System.Windows.Forms.CheckBox checkLicenseLa;
    /// <summary>
    /// Shows the date only and, unlike datetimeFs, has no MinDate or MaxDate set.
    /// </summary>
    private System.Windows.Forms.DateTimePicker datetimeMdi;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.ComboBox comboDiscType;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox tboxProducer;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox tboxCopyright;
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// The second Title ID part takes up to 5 characters and is not forced to upper case. It shares
    /// OnTitleIdChanged with the first part, so that handler runs after an edit to either box.
    /// </summary>
    private System.Windows.Forms.TextBox tboxDiscName2;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// The first Title ID part is forced to upper case and capped at 4 characters.
    /// </summary>
    private System.Windows.Forms.TextBox tboxDiscName1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button buttonSetupTrophy;
    private System.Windows.Forms.TabPage tabPage2;
    /// <summary>
    /// HideSelection is false, so the selected rows stay highlighted when focus moves to the tree.
    /// LabelEdit allows in-place renaming through the Before and After label-edit events. AllowDrop
    /// lets files be dropped onto it.
    /// </summary>
    private System.Windows.Forms.ListView listViewDir;
    private System.Windows.Forms.ColumnHeader columnFileName;
    private System.Windows.Forms.ColumnHeader columnLength;
    private System.Windows.Forms.ColumnHeader columnLastModified;
    private System.Windows.Forms.ColumnHeader columnSectors;
    private System.Windows.Forms.ColumnHeader columnStartLsn;
    private System.Windows.Forms.ColumnHeader columnEndLsn;
    /// <summary>
    /// Shared by this list and all four layout lists. Encrypted and plain share
    /// OnEncryptionMenuClick, and locked and unlocked share OnAddressLockMenuClick, so each handler
    /// must check its sender.
    /// </summary>
    private System.Windows.Forms.ContextMenu listContextMenu;
    private System.Windows.Forms.MenuItem newDirectoryItem;
    private System.Windows.Forms.MenuItem contextSeparator1;
    private System.Windows.Forms.MenuItem encryptedItem;
    private System.Windows.Forms.MenuItem plainItem;
    private System.Windows.Forms.MenuItem contextSeparator2;
    private System.Windows.Forms.MenuItem addressLockedItem;
    private System.Windows.Forms.MenuItem addressUnlockedItem;
    private System.Windows.Forms.MenuItem contextSeparator3;
    private System.Windows.Forms.MenuItem moveSectorItem;
    private System.Windows.Forms.MenuItem reserveSizeItem;
    private System.Windows.Forms.MenuItem contextSeparator4;
    private System.Windows.Forms.MenuItem contextRenameItem;
    private System.Windows.Forms.MenuItem contextDeleteItem;
    private System.Windows.Forms.MenuItem contextSeparator5;
    private System.Windows.Forms.MenuItem importItem;
    private System.Windows.Forms.MenuItem exportFileItem;
    /// <summary>
    /// 16x16 icons with 32-bit colour, loaded from the resource stream. They are shared by the
    /// directory list, the tree and the four layout lists, so changing an image index affects all
    /// of them.
    /// </summary>
    private System.Windows.Forms.ImageList imageListFiles;
    /// <summary>
    /// Added between the list and the tree. Because the last-added control docks first, the tree
    /// takes the left edge, the splitter sits against it, and the list fills the rest.
    /// </summary>
    private System.Windows.Forms.Splitter splitter1;
    /// <summary>
    /// Its Name is "treeViewDir". With PathSeparator set to "/", a node's FullPath joins the node
    /// texts with slashes, for example "A/B/C".
    /// </summary>
    private System.Windows.Forms.TreeView navTree;
    private System.Windows.Forms.TabPage tabPage3;
    /// <summary>
    /// The split-view and split-layer check boxes each have their own CheckedChanged handler.
    /// Neither one changes the other here.
    /// </summary>
    private System.Windows.Forms.CheckBox checkLayoutSplitLayer;
    private System.Windows.Forms.CheckBox checkLayoutSplitView;
    private System.Windows.Forms.Panel panelLayout;
    private System.Windows.Forms.Panel panelLayoutLeft;
    private System.Windows.Forms.GroupBox gboxLayoutLeft;
    private System.Windows.Forms.Panel panelLayoutLeft2;
    /// <summary>
    /// Its Name is "listViewLayout". It is the only layout list given column headers here; the
    /// other three are created with none.
    /// </summary>
    private System.Windows.Forms.ListView topList;
    private System.Windows.Forms.ColumnHeader layoutColumnFileName;
    private System.Windows.Forms.ColumnHeader layoutColumnStartLsn;
    private System.Windows.Forms.ColumnHeader layoutColumnEndLsn;
    private System.Windows.Forms.ColumnHeader layoutColumnLength;
    private System.Windows.Forms.ColumnHeader layoutColumnOriginalPath;
    private System.Windows.Forms.Splitter splitter2;
    /// <summary>
    /// Hidden and docked below splitter2 at 148 pixels high. bottomSubList mirrors it in the
    /// right-hand panel.
    /// </summary>
    private System.Windows.Forms.ListView topSubList;
    private System.Windows.Forms.Splitter splitterLayoutV;
    /// <summary>
    /// Starts hidden and docked to the right, so at first only the left group, titled "Files in
    /// Layer0 and Layer1", is visible.
    /// </summary>
    private System.Windows.Forms.Panel panelLayoutRight;
    private System.Windows.Forms.GroupBox gboxLayoutRight;
    private System.Windows.Forms.Panel panelLayoutRight2;
    private System.Windows.Forms.ListView bottomList;
    private System.Windows.Forms.Splitter splitter3;
    private System.Windows.Forms.ListView bottomSubList;
    /// <summary>
    /// Both the plain-file and encrypted-file filters start checked and share
    /// OnShowFileCheckChanged.
    /// </summary>
    private System.Windows.Forms.CheckBox checkShowPlainFile;
    private System.Windows.Forms.CheckBox checkShowEncryptFile;
    /// <summary>
    /// Holds the 24x24 tab icons used by mainTabs.
    /// </summary>
    private System.Windows.Forms.ImageList imageListView;
    private System.Windows.Forms.ToolTip toolTip;
    /// <summary>
    /// This menu, extraMenu and regionMenu get Popup handlers but no items, and none of them is
    /// attached to a control here.
    /// </summary>
    private System.Windows.Forms.ContextMenu videoItemMenu;
    private System.Windows.Forms.ContextMenu extraMenu;
    private System.Windows.Forms.ContextMenu regionMenu;

    /// <summary>
    /// Designer layout; control Name strings and resource keys like "buttonGenImg_.Image" must
    /// match the .resx entries.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
        this.mainMenu = new System.Windows.Forms.MainMenu();
        this.fileMenu = new System.Windows.Forms.MenuItem();
        this.newProjectItem = new System.Windows.Forms.MenuItem();
        this.fileSeparator1 = new System.Windows.Forms.MenuItem();
        this.openProjectItem = new System.Windows.Forms.MenuItem();
        this.saveProjectItem = new System.Windows.Forms.MenuItem();
        this.saveAsItem = new System.Windows.Forms.MenuItem();
        this.fileSeparator2 = new System.Windows.Forms.MenuItem();
        this.exitItem = new System.Windows.Forms.MenuItem();
        this.editMenu = new System.Windows.Forms.MenuItem();
        this.undoItem = new System.Windows.Forms.MenuItem();
        this.editSeparator1 = new System.Windows.Forms.MenuItem();
        this.cutItem = new System.Windows.Forms.MenuItem();
        this.copyItem = new System.Windows.Forms.MenuItem();
        this.pasteItem = new System.Windows.Forms.MenuItem();
        this.deleteItem = new System.Windows.Forms.MenuItem();
        this.editSeparator2 = new System.Windows.Forms.MenuItem();
        this.renameCommandItem = new System.Windows.Forms.MenuItem();
        this.editSeparator3 = new System.Windows.Forms.MenuItem();
        this.selectAllItem = new System.Windows.Forms.MenuItem();
        this.editSeparator4 = new System.Windows.Forms.MenuItem();
        this.addMandatoryFilesItem = new System.Windows.Forms.MenuItem();
        this.editSeparator5 = new System.Windows.Forms.MenuItem();
        this.addLicenseInfoItem = new System.Windows.Forms.MenuItem();
        this.viewMenu = new System.Windows.Forms.MenuItem();
        this.statusBarItem = new System.Windows.Forms.MenuItem();
        this.viewSeparator1 = new System.Windows.Forms.MenuItem();
        this.viewVolumeItem = new System.Windows.Forms.MenuItem();
        this.viewDirectoryItem = new System.Windows.Forms.MenuItem();
        this.viewLayoutItem = new System.Windows.Forms.MenuItem();
        this.viewSeparator2 = new System.Windows.Forms.MenuItem();
        this.showLogItem = new System.Windows.Forms.MenuItem();
        this.viewSeparator3 = new System.Windows.Forms.MenuItem();
        this.expandDirectoriesItem = new System.Windows.Forms.MenuItem();
        this.refreshViewItem = new System.Windows.Forms.MenuItem();
        this.viewSeparator4 = new System.Windows.Forms.MenuItem();
        this.updateAllFilesItem = new System.Windows.Forms.MenuItem();
        this.commandMenu = new System.Windows.Forms.MenuItem();
        this.discBootGameItem = new System.Windows.Forms.MenuItem();
        this.discBootGameAreaItem = new System.Windows.Forms.MenuItem();
        this.bootGameL00Item = new System.Windows.Forms.MenuItem();
        this.bootGameL01Item = new System.Windows.Forms.MenuItem();
        this.bootGameL02Item = new System.Windows.Forms.MenuItem();
        this.bootGameL03Item = new System.Windows.Forms.MenuItem();
        this.bootGameL04Item = new System.Windows.Forms.MenuItem();
        this.bootGameL05Item = new System.Windows.Forms.MenuItem();
        this.installPackagesItem = new System.Windows.Forms.MenuItem();
        this.videoItemsItem = new System.Windows.Forms.MenuItem();
        this.themeItemsItem = new System.Windows.Forms.MenuItem();
        this.extraContentsItem = new System.Windows.Forms.MenuItem();
        this.updaterContentItem = new System.Windows.Forms.MenuItem();
        this.movieContentItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator1 = new System.Windows.Forms.MenuItem();
        this.setupGameItem = new System.Windows.Forms.MenuItem();
        this.setupGameAreaItem = new System.Windows.Forms.MenuItem();
        this.setupGameL00Item = new System.Windows.Forms.MenuItem();
        this.setupGameL01Item = new System.Windows.Forms.MenuItem();
        this.setupGameL02Item = new System.Windows.Forms.MenuItem();
        this.setupGameL03Item = new System.Windows.Forms.MenuItem();
        this.setupGameL04Item = new System.Windows.Forms.MenuItem();
        this.setupGameL05Item = new System.Windows.Forms.MenuItem();
        this.setupPackageRootItem = new System.Windows.Forms.MenuItem();
        this.setupPackageItem = new System.Windows.Forms.MenuItem();
        this.setupVideoRootItem = new System.Windows.Forms.MenuItem();
        this.setupVideoItemItem = new System.Windows.Forms.MenuItem();
        this.setupThemeRootItem = new System.Windows.Forms.MenuItem();
        this.setupThemeItemsItem = new System.Windows.Forms.MenuItem();
        this.setupContentRootItem = new System.Windows.Forms.MenuItem();
        this.setupContentItemsItem = new System.Windows.Forms.MenuItem();
        this.setupUpdaterFilesItem = new System.Windows.Forms.MenuItem();
        this.setupMovieFilesItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator2 = new System.Windows.Forms.MenuItem();
        this.syncImageItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator3 = new System.Windows.Forms.MenuItem();
        this.buildImageItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator4 = new System.Windows.Forms.MenuItem();
        this.showImageInfoItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator5 = new System.Windows.Forms.MenuItem();
        this.burnImageItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator6 = new System.Windows.Forms.MenuItem();
        this.compareDiscImageItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator7 = new System.Windows.Forms.MenuItem();
        this.showDiscInfoItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator8 = new System.Windows.Forms.MenuItem();
        this.extractImageItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator9 = new System.Windows.Forms.MenuItem();
        this.restoreProjectItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator10 = new System.Windows.Forms.MenuItem();
        this.compareDiscProjectItem = new System.Windows.Forms.MenuItem();
        this.compareImageProjectItem = new System.Windows.Forms.MenuItem();
        this.commandSeparator11 = new System.Windows.Forms.MenuItem();
        this.emulatorUtilityItem = new System.Windows.Forms.MenuItem();
        this.helpMenu = new System.Windows.Forms.MenuItem();
        this.versionInfoItem = new System.Windows.Forms.MenuItem();
        this.debugMenu = new System.Windows.Forms.MenuItem();
        this.debugItem = new System.Windows.Forms.MenuItem();
        this.dumpTreeItem = new System.Windows.Forms.MenuItem();
        this.statusBar = new System.Windows.Forms.StatusBar();
        this.panelTop = new System.Windows.Forms.Panel();
        this.labelCapacityL1 = new System.Windows.Forms.Label();
        this.labelCapacityL0 = new System.Windows.Forms.Label();
        this.labelCapacityBase = new System.Windows.Forms.Label();
        this.buttonShowDisc = new System.Windows.Forms.Button();
        this.buttonExtractImage = new System.Windows.Forms.Button();
        this.buttonBurn = new System.Windows.Forms.Button();
        this.buttonShowImage = new System.Windows.Forms.Button();
        this.buttonGenImg = new System.Windows.Forms.Button();
        this.labelDiscType = new System.Windows.Forms.Label();
        this.buttonCompareImageAlt = new System.Windows.Forms.Button();
        this.buttonShowImageAlt = new System.Windows.Forms.Button();
        this.buttonBurnAlt = new System.Windows.Forms.Button();
        this.buttonGenImgAlt = new System.Windows.Forms.Button();
        this.buttonRestoreProject = new System.Windows.Forms.Button();
        this.buttonCompareDiscProject = new System.Windows.Forms.Button();
        this.buttonSyncImageWithProject = new System.Windows.Forms.Button();
        this.labelDiscName = new System.Windows.Forms.Label();
        this.buttonCompareDiscImage = new System.Windows.Forms.Button();
        this.mainTabs = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.buttonSetupExtraNewRoot = new System.Windows.Forms.Button();
        this.checkExtraNew = new System.Windows.Forms.CheckBox();
        this.panelAutoPkg = new System.Windows.Forms.Panel();
        this.buttonSetupAutoPkgItem = new System.Windows.Forms.Button();
        this.buttonSetupAutoPkgRoot = new System.Windows.Forms.Button();
        this.checkAutoPkg = new System.Windows.Forms.CheckBox();
        this.panelHtml = new System.Windows.Forms.Panel();
        this.checkHtml = new System.Windows.Forms.CheckBox();
        this.checkLicDat = new System.Windows.Forms.CheckBox();
        this.panelContentTheme = new System.Windows.Forms.Panel();
        this.buttonSetupContentThemeItem = new System.Windows.Forms.Button();
        this.buttonSetupContentThemeRoot = new System.Windows.Forms.Button();
        this.checkContentTheme = new System.Windows.Forms.CheckBox();
        this.panelContentVideo = new System.Windows.Forms.Panel();
        this.buttonSetupContentVideoItem = new System.Windows.Forms.Button();
        this.comboNumContentVideo = new System.Windows.Forms.ComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.buttonSetupContentVideoRoot = new System.Windows.Forms.Button();
        this.checkContentVideo = new System.Windows.Forms.CheckBox();
        this.panelContentTree = new System.Windows.Forms.Panel();
        this.buttonSetupUpdater = new System.Windows.Forms.Button();
        this.buttonSetupMovie = new System.Windows.Forms.Button();
        this.checkUpdater = new System.Windows.Forms.CheckBox();
        this.checkMovie = new System.Windows.Forms.CheckBox();
        this.tboxContentPriority = new System.Windows.Forms.TextBox();
        this.labelContentPriority = new System.Windows.Forms.Label();
        this.buttonSetupPkgRoot = new System.Windows.Forms.Button();
        this.panelTrop = new System.Windows.Forms.Panel();
        this.checkTrop = new System.Windows.Forms.CheckBox();
        this.buttonSetupGame = new System.Windows.Forms.Button();
        this.panelPkg = new System.Windows.Forms.Panel();
        this.label11 = new System.Windows.Forms.Label();
        this.comboNumPkg = new System.Windows.Forms.ComboBox();
        this.buttonSetupPkgItem = new System.Windows.Forms.Button();
        this.packageMenu = new System.Windows.Forms.ContextMenu();
        this.checkGame = new System.Windows.Forms.CheckBox();
        this.checkPkg = new System.Windows.Forms.CheckBox();
        this.panelGameC00 = new System.Windows.Forms.Panel();
        this.buttonSetupGameC00 = new System.Windows.Forms.Button();
        this.checkGameC00 = new System.Windows.Forms.CheckBox();
        this.panelExtraNew = new System.Windows.Forms.Panel();
        this.label12 = new System.Windows.Forms.Label();
        this.comboNumExtraNew = new System.Windows.Forms.ComboBox();
        this.buttonSetupExtraNewItem = new System.Windows.Forms.Button();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.checkVoucher = new System.Windows.Forms.CheckBox();
        this.labelOutputType = new System.Windows.Forms.Label();
        this.comboOutputType = new System.Windows.Forms.ComboBox();
        this.labelExtraKey = new System.Windows.Forms.Label();
        this.tboxExtraKey = new System.Windows.Forms.TextBox();
        this.datetimeFs = new System.Windows.Forms.DateTimePicker();
        this.label9 = new System.Windows.Forms.Label();
        this.comboFsType = new System.Windows.Forms.ComboBox();
        this.label8 = new System.Windows.Forms.Label();
        this.tboxVolName = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label14 = new System.Windows.Forms.Label();
        this.checkRegion = new System.Windows.Forms.CheckBox();
        this.tboxRegion = new System.Windows.Forms.TextBox();
        this.buttonSetupRegion = new System.Windows.Forms.Button();
        this.tboxDiscVersion = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.panelLicenseArea = new System.Windows.Forms.Panel();
        this.checkLicenseAu = new System.Windows.Forms.CheckBox();
        this.checkLicenseRs = new System.Windows.Forms.CheckBox();
        this.labelLicenseArea = new System.Windows.Forms.Label();
        this.checkLicenseAs = new System.Windows.Forms.CheckBox();
        this.checkLicenseAll = new System.Windows.Forms.CheckBox();
        this.checkLicenseCh = new System.Windows.Forms.CheckBox();
        this.checkLicenseJp = new System.Windows.Forms.CheckBox();
        this.checkLicenseUc = new System.Windows.Forms.CheckBox();
        this.checkLicenseEu = new System.Windows.Forms.CheckBox();
        this.checkLicenseLa = new System.Windows.Forms.CheckBox();
        this.datetimeMdi = new System.Windows.Forms.DateTimePicker();
        this.label10 = new System.Windows.Forms.Label();
        this.comboDiscType = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.tboxProducer = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.tboxCopyright = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.tboxDiscName2 = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.tboxDiscName1 = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.buttonSetupTrophy = new System.Windows.Forms.Button();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.listViewDir = new System.Windows.Forms.ListView();
        this.columnFileName = new System.Windows.Forms.ColumnHeader();
        this.columnLength = new System.Windows.Forms.ColumnHeader();
        this.columnLastModified = new System.Windows.Forms.ColumnHeader();
        this.columnSectors = new System.Windows.Forms.ColumnHeader();
        this.columnStartLsn = new System.Windows.Forms.ColumnHeader();
        this.columnEndLsn = new System.Windows.Forms.ColumnHeader();
        this.listContextMenu = new System.Windows.Forms.ContextMenu();
        this.newDirectoryItem = new System.Windows.Forms.MenuItem();
        this.contextSeparator1 = new System.Windows.Forms.MenuItem();
        this.encryptedItem = new System.Windows.Forms.MenuItem();
        this.plainItem = new System.Windows.Forms.MenuItem();
        this.contextSeparator2 = new System.Windows.Forms.MenuItem();
        this.addressLockedItem = new System.Windows.Forms.MenuItem();
        this.addressUnlockedItem = new System.Windows.Forms.MenuItem();
        this.contextSeparator3 = new System.Windows.Forms.MenuItem();
        this.moveSectorItem = new System.Windows.Forms.MenuItem();
        this.reserveSizeItem = new System.Windows.Forms.MenuItem();
        this.contextSeparator4 = new System.Windows.Forms.MenuItem();
        this.contextRenameItem = new System.Windows.Forms.MenuItem();
        this.contextDeleteItem = new System.Windows.Forms.MenuItem();
        this.contextSeparator5 = new System.Windows.Forms.MenuItem();
        this.importItem = new System.Windows.Forms.MenuItem();
        this.exportFileItem = new System.Windows.Forms.MenuItem();
        this.imageListFiles = new System.Windows.Forms.ImageList(this.components);
        this.splitter1 = new System.Windows.Forms.Splitter();
        this.navTree = new System.Windows.Forms.TreeView();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.checkLayoutSplitLayer = new System.Windows.Forms.CheckBox();
        this.checkLayoutSplitView = new System.Windows.Forms.CheckBox();
        this.panelLayout = new System.Windows.Forms.Panel();
        this.panelLayoutLeft = new System.Windows.Forms.Panel();
        this.gboxLayoutLeft = new System.Windows.Forms.GroupBox();
        this.panelLayoutLeft2 = new System.Windows.Forms.Panel();
        this.topList = new System.Windows.Forms.ListView();
        this.layoutColumnFileName = new System.Windows.Forms.ColumnHeader();
        this.layoutColumnStartLsn = new System.Windows.Forms.ColumnHeader();
        this.layoutColumnEndLsn = new System.Windows.Forms.ColumnHeader();
        this.layoutColumnLength = new System.Windows.Forms.ColumnHeader();
        this.layoutColumnOriginalPath = new System.Windows.Forms.ColumnHeader();
        this.splitter2 = new System.Windows.Forms.Splitter();
        this.topSubList = new System.Windows.Forms.ListView();
        this.splitterLayoutV = new System.Windows.Forms.Splitter();
        this.panelLayoutRight = new System.Windows.Forms.Panel();
        this.gboxLayoutRight = new System.Windows.Forms.GroupBox();
        this.panelLayoutRight2 = new System.Windows.Forms.Panel();
        this.bottomList = new System.Windows.Forms.ListView();
        this.splitter3 = new System.Windows.Forms.Splitter();
        this.bottomSubList = new System.Windows.Forms.ListView();
        this.checkShowPlainFile = new System.Windows.Forms.CheckBox();
        this.checkShowEncryptFile = new System.Windows.Forms.CheckBox();
        this.imageListView = new System.Windows.Forms.ImageList(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.videoItemMenu = new System.Windows.Forms.ContextMenu();
        this.extraMenu = new System.Windows.Forms.ContextMenu();
        this.regionMenu = new System.Windows.Forms.ContextMenu();
        this.panelTop.SuspendLayout();
        this.mainTabs.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.panelAutoPkg.SuspendLayout();
        this.panelHtml.SuspendLayout();
        this.panelContentTheme.SuspendLayout();
        this.panelContentVideo.SuspendLayout();
        this.panelTrop.SuspendLayout();
        this.panelPkg.SuspendLayout();
        this.panelGameC00.SuspendLayout();
        this.panelExtraNew.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.panelLicenseArea.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.panelLayout.SuspendLayout();
        this.panelLayoutLeft.SuspendLayout();
        this.gboxLayoutLeft.SuspendLayout();
        this.panelLayoutLeft2.SuspendLayout();
        this.panelLayoutRight.SuspendLayout();
        this.gboxLayoutRight.SuspendLayout();
        this.panelLayoutRight2.SuspendLayout();
        this.SuspendLayout();
        // mainMenu
        this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.commandMenu,
            this.helpMenu,
            this.debugMenu});
        // fileMenu
        this.fileMenu.Index = 0;
        this.fileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.newProjectItem,
            this.fileSeparator1,
            this.openProjectItem,
            this.saveProjectItem,
            this.saveAsItem,
            this.fileSeparator2,
            this.exitItem});
        this.fileMenu.Text = "&File";
        this.newProjectItem.Index = 0;
        this.newProjectItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
        this.newProjectItem.Text = "&New Project...";
        this.newProjectItem.Click += new System.EventHandler(this.OnNewProjectClick);
        this.fileSeparator1.Index = 1;
        this.fileSeparator1.Text = "-";
        this.openProjectItem.Index = 2;
        this.openProjectItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
        this.openProjectItem.Text = "&Open Project...";
        this.openProjectItem.Click += new System.EventHandler(this.OnOpenProjectClick);
        this.saveProjectItem.Index = 3;
        this.saveProjectItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
        this.saveProjectItem.Text = "&Save Project";
        this.saveProjectItem.Click += new System.EventHandler(this.OnSaveClick);
        this.saveAsItem.Index = 4;
        this.saveAsItem.Text = "Save &as...";
        this.saveAsItem.Click += new System.EventHandler(this.OnSaveAsClick);
        this.fileSeparator2.Index = 5;
        this.fileSeparator2.Text = "-";
        this.exitItem.Index = 6;
        this.exitItem.Shortcut = System.Windows.Forms.Shortcut.AltF4;
        this.exitItem.Text = "E&xit";
        this.exitItem.Click += new System.EventHandler(this.OnExitClick);
        // editMenu
        this.editMenu.Index = 1;
        this.editMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.undoItem,
            this.editSeparator1,
            this.cutItem,
            this.copyItem,
            this.pasteItem,
            this.deleteItem,
            this.editSeparator2,
            this.renameCommandItem,
            this.editSeparator3,
            this.selectAllItem,
            this.editSeparator4,
            this.addMandatoryFilesItem,
            this.editSeparator5,
            this.addLicenseInfoItem});
        this.editMenu.Text = "&Edit";
        this.undoItem.Enabled = false;
        this.undoItem.Index = 0;
        this.undoItem.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
        this.undoItem.Text = "&Undo";
        this.undoItem.Click += new System.EventHandler(this.OnEditUndoClick);
        this.editSeparator1.Index = 1;
        this.editSeparator1.Text = "-";
        this.cutItem.Enabled = false;
        this.cutItem.Index = 2;
        this.cutItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
        this.cutItem.Text = "Cu&t";
        this.cutItem.Click += new System.EventHandler(this.OnEditCutClick);
        this.copyItem.Enabled = false;
        this.copyItem.Index = 3;
        this.copyItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
        this.copyItem.Text = "&Copy";
        this.copyItem.Click += new System.EventHandler(this.OnEditCopyClick);
        this.pasteItem.Enabled = false;
        this.pasteItem.Index = 4;
        this.pasteItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
        this.pasteItem.Text = "&Paste";
        this.pasteItem.Click += new System.EventHandler(this.OnEditPasteClick);
        this.deleteItem.Enabled = false;
        this.deleteItem.Index = 5;
        this.deleteItem.Shortcut = System.Windows.Forms.Shortcut.Del;
        this.deleteItem.Text = "&Delete";
        this.deleteItem.Click += new System.EventHandler(this.OnEditDeleteClick);
        this.editSeparator2.Index = 6;
        this.editSeparator2.Text = "-";
        this.renameCommandItem.Index = 7;
        this.renameCommandItem.Shortcut = System.Windows.Forms.Shortcut.F2;
        this.renameCommandItem.Text = "&Rename";
        this.renameCommandItem.Click += new System.EventHandler(this.OnBeginEditClick);
        this.editSeparator3.Index = 8;
        this.editSeparator3.Text = "-";
        this.selectAllItem.Index = 9;
        this.selectAllItem.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
        this.selectAllItem.Text = "Select &All";
        this.selectAllItem.Click += new System.EventHandler(this.OnSelectAllClick);
        this.editSeparator4.Index = 10;
        this.editSeparator4.Text = "-";
        this.editSeparator4.Visible = false;
        this.addMandatoryFilesItem.Enabled = false;
        this.addMandatoryFilesItem.Index = 11;
        this.addMandatoryFilesItem.Text = "Add mandatory files for Game Disc";
        this.addMandatoryFilesItem.Visible = false;
        this.editSeparator5.Index = 12;
        this.editSeparator5.Text = "-";
        this.addLicenseInfoItem.Index = 13;
        this.addLicenseInfoItem.Text = "Add License Information File";
        this.addLicenseInfoItem.Click += new System.EventHandler(this.OnAddLicenseInfoClick);
        // viewMenu
        this.viewMenu.Index = 2;
        this.viewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.statusBarItem,
            this.viewSeparator1,
            this.viewVolumeItem,
            this.viewDirectoryItem,
            this.viewLayoutItem,
            this.viewSeparator2,
            this.showLogItem,
            this.viewSeparator3,
            this.expandDirectoriesItem,
            this.refreshViewItem,
            this.viewSeparator4,
            this.updateAllFilesItem});
        this.viewMenu.Text = "&View";
        this.statusBarItem.Checked = true;
        this.statusBarItem.Index = 0;
        this.statusBarItem.Text = "Status Bar";
        this.statusBarItem.Click += new System.EventHandler(this.OnStatusBarClick);
        this.viewSeparator1.Index = 1;
        this.viewSeparator1.Text = "-";
        this.viewVolumeItem.Index = 2;
        this.viewVolumeItem.Text = "Volume";
        this.viewVolumeItem.Click += new System.EventHandler(this.OnViewVolumeClick);
        this.viewDirectoryItem.Index = 3;
        this.viewDirectoryItem.Text = "Directory";
        this.viewDirectoryItem.Click += new System.EventHandler(this.OnViewDirectoryClick);
        this.viewLayoutItem.Index = 4;
        this.viewLayoutItem.Text = "Layout";
        this.viewLayoutItem.Click += new System.EventHandler(this.OnViewLayoutClick);
        this.viewSeparator2.Index = 5;
        this.viewSeparator2.Text = "-";
        this.showLogItem.Index = 6;
        this.showLogItem.Text = "Show Log ...";
        this.showLogItem.Click += new System.EventHandler(this.OnShowLogClick);
        this.viewSeparator3.Index = 7;
        this.viewSeparator3.Text = "-";
        this.expandDirectoriesItem.Index = 8;
        this.expandDirectoriesItem.Text = "Expand Directories";
        this.expandDirectoriesItem.Click += new System.EventHandler(this.OnExpandDirectoriesClick);
        this.refreshViewItem.Index = 9;
        this.refreshViewItem.Text = "Refresh View";
        this.refreshViewItem.Click += new System.EventHandler(this.OnRefreshViewClick);
        this.viewSeparator4.Index = 10;
        this.viewSeparator4.Text = "-";
        this.updateAllFilesItem.Enabled = false;
        this.updateAllFilesItem.Index = 11;
        this.updateAllFilesItem.Shortcut = System.Windows.Forms.Shortcut.F5;
        this.updateAllFilesItem.Text = "Update All Files";
        this.updateAllFilesItem.Click += new System.EventHandler(this.OnUpdateAllFilesClick);
        // commandMenu
        this.commandMenu.Index = 3;
        this.commandMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.discBootGameItem,
            this.discBootGameAreaItem,
            this.installPackagesItem,
            this.videoItemsItem,
            this.themeItemsItem,
            this.extraContentsItem,
            this.updaterContentItem,
            this.movieContentItem,
            this.commandSeparator1,
            this.setupGameItem,
            this.setupGameAreaItem,
            this.setupPackageRootItem,
            this.setupPackageItem,
            this.setupVideoRootItem,
            this.setupVideoItemItem,
            this.setupThemeRootItem,
            this.setupThemeItemsItem,
            this.setupContentRootItem,
            this.setupContentItemsItem,
            this.setupUpdaterFilesItem,
            this.setupMovieFilesItem,
            this.commandSeparator2,
            this.syncImageItem,
            this.commandSeparator3,
            this.buildImageItem,
            this.commandSeparator4,
            this.showImageInfoItem,
            this.commandSeparator5,
            this.burnImageItem,
            this.commandSeparator6,
            this.compareDiscImageItem,
            this.commandSeparator7,
            this.showDiscInfoItem,
            this.commandSeparator8,
            this.extractImageItem,
            this.commandSeparator9,
            this.restoreProjectItem,
            this.commandSeparator10,
            this.compareDiscProjectItem,
            this.compareImageProjectItem,
            this.commandSeparator11,
            this.emulatorUtilityItem});
        this.commandMenu.Text = "&Command";
        this.discBootGameItem.Index = 0;
        this.discBootGameItem.Text = "Disc Boot Game";
        this.discBootGameItem.Click += new System.EventHandler(this.OnDiscBootGameClick);
        this.discBootGameAreaItem.Enabled = false;
        this.discBootGameAreaItem.Index = 1;
        this.discBootGameAreaItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.bootGameL00Item,
            this.bootGameL01Item,
            this.bootGameL02Item,
            this.bootGameL03Item,
            this.bootGameL04Item,
            this.bootGameL05Item});
        this.discBootGameAreaItem.Text = "Disc Boot Game (License Area specific)";
        this.discBootGameAreaItem.Visible = false;
        this.bootGameL00Item.Index = 0;
        this.bootGameL00Item.Text = "L00";
        this.bootGameL00Item.Click += new System.EventHandler(this.OnBootGameAreaClick);
        this.bootGameL01Item.Index = 1;
        this.bootGameL01Item.Text = "L01";
        this.bootGameL01Item.Click += new System.EventHandler(this.OnBootGameAreaClick);
        this.bootGameL02Item.Index = 2;
        this.bootGameL02Item.Text = "L02";
        this.bootGameL02Item.Click += new System.EventHandler(this.OnBootGameAreaClick);
        this.bootGameL03Item.Index = 3;
        this.bootGameL03Item.Text = "L03";
        this.bootGameL03Item.Click += new System.EventHandler(this.OnBootGameAreaClick);
        this.bootGameL04Item.Index = 4;
        this.bootGameL04Item.Text = "L04";
        this.bootGameL04Item.Click += new System.EventHandler(this.OnBootGameAreaClick);
        this.bootGameL05Item.Index = 5;
        this.bootGameL05Item.Text = "L05";
        this.bootGameL05Item.Click += new System.EventHandler(this.OnBootGameAreaClick);
        this.installPackagesItem.Index = 2;
        this.installPackagesItem.Text = "Install Packages";
        this.installPackagesItem.Click += new System.EventHandler(this.OnInstallPackagesClick);
        this.videoItemsItem.Index = 3;
        this.videoItemsItem.Text = "Video Items (unencrypted)";
        this.videoItemsItem.Click += new System.EventHandler(this.OnVideoItemsClick);
        this.themeItemsItem.Index = 4;
        this.themeItemsItem.Text = "Theme Items (unencrypted)";
        this.themeItemsItem.Click += new System.EventHandler(this.OnThemeItemsClick);
        this.extraContentsItem.Index = 5;
        this.extraContentsItem.Text = "Extra Contents (new format)";
        this.extraContentsItem.Click += new System.EventHandler(this.OnExtraContentsClick);
        this.updaterContentItem.Index = 6;
        this.updaterContentItem.Text = "Updater Content";
        this.updaterContentItem.Visible = false;
        this.updaterContentItem.Click += new System.EventHandler(this.OnUpdaterContentClick);
        this.movieContentItem.Index = 7;
        this.movieContentItem.Text = "Movie Content";
        this.movieContentItem.Visible = false;
        this.movieContentItem.Click += new System.EventHandler(this.OnMovieContentClick);
        this.commandSeparator1.Index = 8;
        this.commandSeparator1.Text = "-";
        this.setupGameItem.Enabled = false;
        this.setupGameItem.Index = 9;
        this.setupGameItem.Text = "Setup Game ...";
        this.setupGameItem.Click += new System.EventHandler(this.OnSetupGameClick);
        this.setupGameAreaItem.Enabled = false;
        this.setupGameAreaItem.Index = 10;
        this.setupGameAreaItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.setupGameL00Item,
            this.setupGameL01Item,
            this.setupGameL02Item,
            this.setupGameL03Item,
            this.setupGameL04Item,
            this.setupGameL05Item});
        this.setupGameAreaItem.Text = "Setup Game (License Area specific)";
        this.setupGameAreaItem.Visible = false;
        this.setupGameL00Item.Enabled = false;
        this.setupGameL00Item.Index = 0;
        this.setupGameL00Item.Text = "L00 ...";
        this.setupGameL00Item.Click += new System.EventHandler(this.OnSetupGameAreaClick);
        this.setupGameL01Item.Enabled = false;
        this.setupGameL01Item.Index = 1;
        this.setupGameL01Item.Text = "L01 ...";
        this.setupGameL01Item.Click += new System.EventHandler(this.OnSetupGameAreaClick);
        this.setupGameL02Item.Enabled = false;
        this.setupGameL02Item.Index = 2;
        this.setupGameL02Item.Text = "L02 ...";
        this.setupGameL02Item.Click += new System.EventHandler(this.OnSetupGameAreaClick);
        this.setupGameL03Item.Enabled = false;
        this.setupGameL03Item.Index = 3;
        this.setupGameL03Item.Text = "L03 ...";
        this.setupGameL03Item.Click += new System.EventHandler(this.OnSetupGameAreaClick);
        this.setupGameL04Item.Enabled = false;
        this.setupGameL04Item.Index = 4;
        this.setupGameL04Item.Text = "L04 ...";
        this.setupGameL04Item.Click += new System.EventHandler(this.OnSetupGameAreaClick);
        this.setupGameL05Item.Enabled = false;
        this.setupGameL05Item.Index = 5;
        this.setupGameL05Item.Text = "L05 ...";
        this.setupGameL05Item.Click += new System.EventHandler(this.OnSetupGameAreaClick);
        this.setupPackageRootItem.Enabled = false;
        this.setupPackageRootItem.Index = 11;
        this.setupPackageRootItem.Text = "Setup Package Root ...";
        this.setupPackageRootItem.Click += new System.EventHandler(this.OnSetupPackageRootClick);
        this.setupPackageItem.Enabled = false;
        this.setupPackageItem.Index = 12;
        this.setupPackageItem.Text = "Setup Package";
        this.setupVideoRootItem.Enabled = false;
        this.setupVideoRootItem.Index = 13;
        this.setupVideoRootItem.Text = "Setup Video Root ...";
        this.setupVideoRootItem.Click += new System.EventHandler(this.OnSetupVideoRootClick);
        this.setupVideoItemItem.Enabled = false;
        this.setupVideoItemItem.Index = 14;
        this.setupVideoItemItem.Text = "Setup Video Item";
        this.setupThemeRootItem.Enabled = false;
        this.setupThemeRootItem.Index = 15;
        this.setupThemeRootItem.Text = "Setup Theme Root ...";
        this.setupThemeRootItem.Click += new System.EventHandler(this.OnSetupThemeRootClick);
        this.setupThemeItemsItem.Enabled = false;
        this.setupThemeItemsItem.Index = 16;
        this.setupThemeItemsItem.Text = "Setup Theme Items ...";
        this.setupThemeItemsItem.Click += new System.EventHandler(this.OnSetupThemeItemsClick);
        this.setupContentRootItem.Enabled = false;
        this.setupContentRootItem.Index = 17;
        this.setupContentRootItem.Text = "Setup Content Root ...";
        this.setupContentRootItem.Click += new System.EventHandler(this.OnSetupContentRootClick);
        this.setupContentItemsItem.Enabled = false;
        this.setupContentItemsItem.Index = 18;
        this.setupContentItemsItem.Text = "Setup Content Items ...";
        this.setupContentItemsItem.Click += new System.EventHandler(this.OnSetupContentItemsClick);
        this.setupUpdaterFilesItem.Enabled = false;
        this.setupUpdaterFilesItem.Index = 19;
        this.setupUpdaterFilesItem.Text = "Setup Updater Files ...";
        this.setupUpdaterFilesItem.Visible = false;
        this.setupUpdaterFilesItem.Click += new System.EventHandler(this.OnSetupUpdaterFilesClick);
        this.setupMovieFilesItem.Enabled = false;
        this.setupMovieFilesItem.Index = 20;
        this.setupMovieFilesItem.Text = "Setup Movie Files ...";
        this.setupMovieFilesItem.Visible = false;
        this.setupMovieFilesItem.Click += new System.EventHandler(this.OnSetupMovieFilesClick);
        this.commandSeparator2.Index = 21;
        this.commandSeparator2.Text = "-";
        this.commandSeparator2.Visible = false;
        this.syncImageItem.Index = 22;
        this.syncImageItem.Text = "Synchronize Image with the Project ...";
        this.syncImageItem.Visible = false;
        this.syncImageItem.Click += new System.EventHandler(this.OnSyncImageClick);
        this.commandSeparator3.Index = 23;
        this.commandSeparator3.Text = "-";
        this.buildImageItem.Index = 24;
        this.buildImageItem.Text = "Build Disc Image ...";
        this.buildImageItem.Click += new System.EventHandler(this.OnBuildImageClick);
        this.commandSeparator4.Index = 25;
        this.commandSeparator4.Text = "-";
        this.showImageInfoItem.Index = 26;
        this.showImageInfoItem.Text = "Show Disc Image Information ...";
        this.showImageInfoItem.Click += new System.EventHandler(this.OnShowImageInfoClick);
        this.commandSeparator5.Index = 27;
        this.commandSeparator5.Text = "-";
        this.burnImageItem.Index = 28;
        this.burnImageItem.Text = "Burn Image to Recordable Disc ...";
        this.burnImageItem.Click += new System.EventHandler(this.OnBurnImageClick);
        this.commandSeparator6.Index = 29;
        this.commandSeparator6.Text = "-";
        this.commandSeparator6.Visible = false;
        this.compareDiscImageItem.Enabled = false;
        this.compareDiscImageItem.Index = 30;
        this.compareDiscImageItem.Text = "Compare Disc with Image File ...";
        this.compareDiscImageItem.Visible = false;
        this.compareDiscImageItem.Click += new System.EventHandler(this.OnCompareDiscImageClick);
        this.commandSeparator7.Index = 31;
        this.commandSeparator7.Text = "-";
        this.commandSeparator7.Visible = false;
        this.showDiscInfoItem.Enabled = false;
        this.showDiscInfoItem.Index = 32;
        this.showDiscInfoItem.Text = "Show Info of Disc ...";
        this.showDiscInfoItem.Visible = false;
        this.showDiscInfoItem.Click += new System.EventHandler(this.OnShowDiscInfoClick);
        this.commandSeparator8.Index = 33;
        this.commandSeparator8.Text = "-";
        this.commandSeparator8.Visible = false;
        this.extractImageItem.Enabled = false;
        this.extractImageItem.Index = 34;
        this.extractImageItem.Text = "Extract Image File from Disc ...";
        this.extractImageItem.Visible = false;
        this.extractImageItem.Click += new System.EventHandler(this.OnExtractImageClick);
        this.commandSeparator9.Index = 35;
        this.commandSeparator9.Text = "-";
        this.commandSeparator9.Visible = false;
        this.restoreProjectItem.Index = 36;
        this.restoreProjectItem.Text = "Restore Project from Image File ...";
        this.restoreProjectItem.Visible = false;
        this.restoreProjectItem.Click += new System.EventHandler(this.OnRestoreProjectClick);
        this.commandSeparator10.Index = 37;
        this.commandSeparator10.Text = "-";
        this.commandSeparator10.Visible = false;
        this.compareDiscProjectItem.Enabled = false;
        this.compareDiscProjectItem.Index = 38;
        this.compareDiscProjectItem.Text = "Compare Disc with current project ...";
        this.compareDiscProjectItem.Visible = false;
        this.compareDiscProjectItem.Click += new System.EventHandler(this.OnCompareDiscProjectClick);
        this.compareImageProjectItem.Enabled = false;
        this.compareImageProjectItem.Index = 39;
        this.compareImageProjectItem.Text = "Compare Image with current project ...";
        this.compareImageProjectItem.Visible = false;
        this.compareImageProjectItem.Click += new System.EventHandler(this.OnCompareImageProjectClick);
        this.commandSeparator11.Index = 40;
        this.commandSeparator11.Text = "-";
        this.emulatorUtilityItem.Index = 41;
        this.emulatorUtilityItem.Text = "BD Emulator HDD Utility ...";
        this.emulatorUtilityItem.Click += new System.EventHandler(this.OnEmulatorUtilityClick);
        // helpMenu
        this.helpMenu.Index = 4;
        this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.versionInfoItem});
        this.helpMenu.Text = "&Help";
        this.versionInfoItem.Index = 0;
        this.versionInfoItem.Text = "Version information...";
        this.versionInfoItem.Click += new System.EventHandler(this.OnVersionInfoClick);
        // debugMenu
        this.debugMenu.Index = 5;
        this.debugMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.debugItem,
            this.dumpTreeItem});
        this.debugMenu.Text = "Debug";
        this.debugMenu.Visible = false;
        this.debugItem.Index = 0;
        this.debugItem.Text = "Debug1";
        this.debugItem.Click += new System.EventHandler(this.OnDebugClick);
        this.dumpTreeItem.Index = 1;
        this.dumpTreeItem.Text = "Dump Tree";
        this.dumpTreeItem.Click += new System.EventHandler(this.OnDumpTreeClick);
        // statusBar
        this.statusBar.Location = new System.Drawing.Point(0, 611);
        this.statusBar.Name = "statusBar";
        this.statusBar.Size = new System.Drawing.Size(848, 22);
        this.statusBar.TabIndex = 0;
        this.statusBar.Text = "status";
        // panelTop
        this.panelTop.Controls.Add(this.labelCapacityL1);
        this.panelTop.Controls.Add(this.labelCapacityL0);
        this.panelTop.Controls.Add(this.labelCapacityBase);
        this.panelTop.Controls.Add(this.buttonShowDisc);
        this.panelTop.Controls.Add(this.buttonExtractImage);
        this.panelTop.Controls.Add(this.buttonBurn);
        this.panelTop.Controls.Add(this.buttonShowImage);
        this.panelTop.Controls.Add(this.buttonGenImg);
        this.panelTop.Controls.Add(this.labelDiscType);
        this.panelTop.Controls.Add(this.buttonCompareImageAlt);
        this.panelTop.Controls.Add(this.buttonShowImageAlt);
        this.panelTop.Controls.Add(this.buttonBurnAlt);
        this.panelTop.Controls.Add(this.buttonGenImgAlt);
        this.panelTop.Controls.Add(this.buttonRestoreProject);
        this.panelTop.Controls.Add(this.buttonCompareDiscProject);
        this.panelTop.Controls.Add(this.buttonSyncImageWithProject);
        this.panelTop.Controls.Add(this.labelDiscName);
        this.panelTop.Controls.Add(this.buttonCompareDiscImage);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = "panelTop";
        this.panelTop.Size = new System.Drawing.Size(848, 56);
        this.panelTop.TabIndex = 1;
        // labelCapacityL1
        this.labelCapacityL1.ForeColor = System.Drawing.Color.DarkGreen;
        this.labelCapacityL1.Location = new System.Drawing.Point(164, 28);
        this.labelCapacityL1.Name = "labelCapacityL1";
        this.labelCapacityL1.Size = new System.Drawing.Size(256, 16);
        this.labelCapacityL1.TabIndex = 17;
        this.labelCapacityL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // labelCapacityL0
        this.labelCapacityL0.ForeColor = System.Drawing.Color.DarkBlue;
        this.labelCapacityL0.Location = new System.Drawing.Point(164, 12);
        this.labelCapacityL0.Name = "labelCapacityL0";
        this.labelCapacityL0.Size = new System.Drawing.Size(256, 16);
        this.labelCapacityL0.TabIndex = 16;
        this.labelCapacityL0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // labelCapacityBase
        this.labelCapacityBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelCapacityBase.Location = new System.Drawing.Point(160, 8);
        this.labelCapacityBase.Name = "labelCapacityBase";
        this.labelCapacityBase.Size = new System.Drawing.Size(264, 40);
        this.labelCapacityBase.TabIndex = 5;
        this.labelCapacityBase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // buttonShowDisc
        this.buttonShowDisc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonShowDisc.BackColor = System.Drawing.SystemColors.Control;
        this.buttonShowDisc.Enabled = false;
        this.buttonShowDisc.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonShowDisc.Image = (System.Drawing.Image)resources.GetObject("buttonShowDisc.Image");
        this.buttonShowDisc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonShowDisc.Location = new System.Drawing.Point(512, 4);
        this.buttonShowDisc.Name = "buttonShowDisc";
        this.buttonShowDisc.Size = new System.Drawing.Size(48, 48);
        this.buttonShowDisc.TabIndex = 10;
        this.buttonShowDisc.Text = "Show";
        this.buttonShowDisc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonShowDisc, "Show Info of Disc");
        this.buttonShowDisc.Visible = false;
        this.buttonShowDisc.Click += new System.EventHandler(this.OnShowDiscInfoButtonClick);
        // buttonExtractImage
        this.buttonExtractImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonExtractImage.BackColor = System.Drawing.SystemColors.Control;
        this.buttonExtractImage.Enabled = false;
        this.buttonExtractImage.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonExtractImage.Image = (System.Drawing.Image)resources.GetObject("buttonExtractImage.Image");
        this.buttonExtractImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonExtractImage.Location = new System.Drawing.Point(528, 4);
        this.buttonExtractImage.Name = "buttonExtractImage";
        this.buttonExtractImage.Size = new System.Drawing.Size(48, 48);
        this.buttonExtractImage.TabIndex = 11;
        this.buttonExtractImage.Text = "Extract";
        this.buttonExtractImage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonExtractImage, "Extract Image File from Disc");
        this.buttonExtractImage.Visible = false;
        this.buttonExtractImage.Click += new System.EventHandler(this.OnExtractImageButtonClick);
        // buttonBurn
        this.buttonBurn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonBurn.BackColor = System.Drawing.SystemColors.Control;
        this.buttonBurn.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonBurn.Image = (System.Drawing.Image)resources.GetObject("buttonBurn.Image");
        this.buttonBurn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonBurn.Location = new System.Drawing.Point(792, 4);
        this.buttonBurn.Name = "buttonBurn";
        this.buttonBurn.Size = new System.Drawing.Size(48, 48);
        this.buttonBurn.TabIndex = 8;
        this.buttonBurn.Text = "Burn";
        this.buttonBurn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonBurn, "Burn Image to Recordable Disc");
        this.buttonBurn.Click += new System.EventHandler(this.OnBurnImageButtonClick);
        // buttonShowImage
        this.buttonShowImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonShowImage.BackColor = System.Drawing.SystemColors.Control;
        this.buttonShowImage.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonShowImage.Image = (System.Drawing.Image)resources.GetObject("buttonShowImage.Image");
        this.buttonShowImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonShowImage.Location = new System.Drawing.Point(736, 4);
        this.buttonShowImage.Name = "buttonShowImage";
        this.buttonShowImage.Size = new System.Drawing.Size(48, 48);
        this.buttonShowImage.TabIndex = 7;
        this.buttonShowImage.Text = "Show";
        this.buttonShowImage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonShowImage, "Show Disc Image Information");
        this.buttonShowImage.Click += new System.EventHandler(this.OnShowImageInfoButtonClick);
        // buttonGenImg
        this.buttonGenImg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonGenImg.BackColor = System.Drawing.SystemColors.Control;
        this.buttonGenImg.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonGenImg.Image = (System.Drawing.Image)resources.GetObject("buttonGenImg.Image");
        this.buttonGenImg.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonGenImg.Location = new System.Drawing.Point(680, 4);
        this.buttonGenImg.Name = "buttonGenImg";
        this.buttonGenImg.Size = new System.Drawing.Size(48, 48);
        this.buttonGenImg.TabIndex = 6;
        this.buttonGenImg.Text = "Build";
        this.buttonGenImg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonGenImg, "Build Disc Image");
        this.buttonGenImg.Click += new System.EventHandler(this.OnBuildImageButtonClick);
        // labelDiscType
        this.labelDiscType.BackColor = System.Drawing.SystemColors.Control;
        this.labelDiscType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelDiscType.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.labelDiscType.ForeColor = System.Drawing.SystemColors.ControlText;
        this.labelDiscType.Location = new System.Drawing.Point(8, 8);
        this.labelDiscType.Name = "labelDiscType";
        this.labelDiscType.Size = new System.Drawing.Size(144, 40);
        this.labelDiscType.TabIndex = 4;
        this.labelDiscType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // buttonCompareImageAlt
        this.buttonCompareImageAlt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonCompareImageAlt.Enabled = false;
        this.buttonCompareImageAlt.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonCompareImageAlt.Image = (System.Drawing.Image)resources.GetObject("buttonCompareImage_.Image");
        this.buttonCompareImageAlt.Location = new System.Drawing.Point(320, 16);
        this.buttonCompareImageAlt.Name = "buttonCompareImage_";
        this.buttonCompareImageAlt.Size = new System.Drawing.Size(16, 32);
        this.buttonCompareImageAlt.TabIndex = 2;
        this.toolTip.SetToolTip(this.buttonCompareImageAlt, "Compare Image with current project");
        this.buttonCompareImageAlt.Visible = false;
        this.buttonCompareImageAlt.Click += new System.EventHandler(this.OnCompareDiscImageButtonClick);
        // buttonShowImageAlt
        this.buttonShowImageAlt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonShowImageAlt.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonShowImageAlt.Image = (System.Drawing.Image)resources.GetObject("buttonShowImage_.Image");
        this.buttonShowImageAlt.Location = new System.Drawing.Point(308, 16);
        this.buttonShowImageAlt.Name = "buttonShowImage_";
        this.buttonShowImageAlt.Size = new System.Drawing.Size(20, 32);
        this.buttonShowImageAlt.TabIndex = 1;
        this.toolTip.SetToolTip(this.buttonShowImageAlt, "Show Image Info");
        this.buttonShowImageAlt.Visible = false;
        this.buttonShowImageAlt.Click += new System.EventHandler(this.OnShowImageInfoButtonClick);
        // buttonBurnAlt
        this.buttonBurnAlt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonBurnAlt.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonBurnAlt.Image = (System.Drawing.Image)resources.GetObject("buttonBurn_.Image");
        this.buttonBurnAlt.Location = new System.Drawing.Point(328, 4);
        this.buttonBurnAlt.Name = "buttonBurn_";
        this.buttonBurnAlt.Size = new System.Drawing.Size(12, 32);
        this.buttonBurnAlt.TabIndex = 3;
        this.toolTip.SetToolTip(this.buttonBurnAlt, "Burn Image to Recordable Disc");
        this.buttonBurnAlt.Visible = false;
        this.buttonBurnAlt.Click += new System.EventHandler(this.OnBurnImageButtonClick);
        // buttonGenImgAlt
        this.buttonGenImgAlt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonGenImgAlt.BackColor = System.Drawing.SystemColors.Control;
        this.buttonGenImgAlt.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonGenImgAlt.Image = (System.Drawing.Image)resources.GetObject("buttonGenImg_.Image");
        this.buttonGenImgAlt.Location = new System.Drawing.Point(304, 4);
        this.buttonGenImgAlt.Name = "buttonGenImg_";
        this.buttonGenImgAlt.Size = new System.Drawing.Size(12, 28);
        this.buttonGenImgAlt.TabIndex = 0;
        this.toolTip.SetToolTip(this.buttonGenImgAlt, "Build Disc Image");
        this.buttonGenImgAlt.Visible = false;
        this.buttonGenImgAlt.Click += new System.EventHandler(this.OnBuildImageButtonClick);
        // buttonRestoreProject
        this.buttonRestoreProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonRestoreProject.BackColor = System.Drawing.SystemColors.Control;
        this.buttonRestoreProject.Enabled = false;
        this.buttonRestoreProject.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonRestoreProject.Image = (System.Drawing.Image)resources.GetObject("buttonRestoreProject.Image");
        this.buttonRestoreProject.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonRestoreProject.Location = new System.Drawing.Point(544, 4);
        this.buttonRestoreProject.Name = "buttonRestoreProject";
        this.buttonRestoreProject.Size = new System.Drawing.Size(48, 48);
        this.buttonRestoreProject.TabIndex = 12;
        this.buttonRestoreProject.Text = "Restor.";
        this.buttonRestoreProject.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonRestoreProject, "Restore project from Image File");
        this.buttonRestoreProject.Visible = false;
        this.buttonRestoreProject.Click += new System.EventHandler(this.OnRestoreProjectButtonClick);
        // buttonCompareDiscProject
        this.buttonCompareDiscProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonCompareDiscProject.BackColor = System.Drawing.SystemColors.Control;
        this.buttonCompareDiscProject.Enabled = false;
        this.buttonCompareDiscProject.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonCompareDiscProject.Image = (System.Drawing.Image)resources.GetObject("buttonCompareDiscProject.Image");
        this.buttonCompareDiscProject.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonCompareDiscProject.Location = new System.Drawing.Point(560, 4);
        this.buttonCompareDiscProject.Name = "buttonCompareDiscProject";
        this.buttonCompareDiscProject.Size = new System.Drawing.Size(48, 48);
        this.buttonCompareDiscProject.TabIndex = 13;
        this.buttonCompareDiscProject.Text = "Comp.";
        this.buttonCompareDiscProject.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonCompareDiscProject, "Compare Disc with current project");
        this.buttonCompareDiscProject.Visible = false;
        this.buttonCompareDiscProject.Click += new System.EventHandler(this.OnCompareDiscProjectButtonClick);
        // buttonSyncImageWithProject
        this.buttonSyncImageWithProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonSyncImageWithProject.BackColor = System.Drawing.SystemColors.Control;
        this.buttonSyncImageWithProject.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonSyncImageWithProject.Image = (System.Drawing.Image)resources.GetObject("buttonSyncImageWithProject.Image");
        this.buttonSyncImageWithProject.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonSyncImageWithProject.Location = new System.Drawing.Point(624, 4);
        this.buttonSyncImageWithProject.Name = "buttonSyncImageWithProject";
        this.buttonSyncImageWithProject.Size = new System.Drawing.Size(48, 48);
        this.buttonSyncImageWithProject.TabIndex = 5;
        this.buttonSyncImageWithProject.Text = "Sync";
        this.buttonSyncImageWithProject.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonSyncImageWithProject, "Synchronize Image with the Project");
        this.buttonSyncImageWithProject.Visible = false;
        this.buttonSyncImageWithProject.Click += new System.EventHandler(this.OnSyncImageButtonClick);
        // labelDiscName
        this.labelDiscName.BackColor = System.Drawing.Color.DimGray;
        this.labelDiscName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.labelDiscName.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.labelDiscName.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.labelDiscName.Location = new System.Drawing.Point(4, 28);
        this.labelDiscName.Name = "labelDiscName";
        this.labelDiscName.Size = new System.Drawing.Size(96, 24);
        this.labelDiscName.TabIndex = 15;
        this.labelDiscName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.labelDiscName.Visible = false;
        // buttonCompareDiscImage
        this.buttonCompareDiscImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonCompareDiscImage.BackColor = System.Drawing.SystemColors.Control;
        this.buttonCompareDiscImage.Enabled = false;
        this.buttonCompareDiscImage.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.buttonCompareDiscImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.buttonCompareDiscImage.Location = new System.Drawing.Point(588, 4);
        this.buttonCompareDiscImage.Name = "buttonCompareDiscImage";
        this.buttonCompareDiscImage.Size = new System.Drawing.Size(48, 48);
        this.buttonCompareDiscImage.TabIndex = 9;
        this.buttonCompareDiscImage.Text = "Comp.";
        this.buttonCompareDiscImage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.toolTip.SetToolTip(this.buttonCompareDiscImage, "Compare Disc with Image File");
        this.buttonCompareDiscImage.Visible = false;
        this.buttonCompareDiscImage.Click += new System.EventHandler(this.OnCompareDiscImageButtonClick);
        // mainTabs
        this.mainTabs.Controls.Add(this.tabPage1);
        this.mainTabs.Controls.Add(this.tabPage2);
        this.mainTabs.Controls.Add(this.tabPage3);
        this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabs.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.mainTabs.ImageList = this.imageListView;
        this.mainTabs.ItemSize = new System.Drawing.Size(110, 26);
        this.mainTabs.Location = new System.Drawing.Point(0, 56);
        this.mainTabs.Name = "tabControl";
        this.mainTabs.Padding = new System.Drawing.Point(5, 3);
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.Size = new System.Drawing.Size(848, 555);
        this.mainTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.mainTabs.TabIndex = 2;
        this.mainTabs.SelectedIndexChanged += new System.EventHandler(this.OnViewTabChanged);
        // tabPage1
        this.tabPage1.Controls.Add(this.groupBox3);
        this.tabPage1.Controls.Add(this.groupBox2);
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.ImageIndex = 0;
        this.tabPage1.Location = new System.Drawing.Point(4, 30);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(840, 521);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "Volume";
        // groupBox3
        this.groupBox3.Controls.Add(this.buttonSetupExtraNewRoot);
        this.groupBox3.Controls.Add(this.checkExtraNew);
        this.groupBox3.Controls.Add(this.panelAutoPkg);
        this.groupBox3.Controls.Add(this.panelHtml);
        this.groupBox3.Controls.Add(this.checkLicDat);
        this.groupBox3.Controls.Add(this.panelContentTheme);
        this.groupBox3.Controls.Add(this.buttonSetupContentThemeRoot);
        this.groupBox3.Controls.Add(this.checkContentTheme);
        this.groupBox3.Controls.Add(this.panelContentVideo);
        this.groupBox3.Controls.Add(this.buttonSetupContentVideoRoot);
        this.groupBox3.Controls.Add(this.checkContentVideo);
        this.groupBox3.Controls.Add(this.panelContentTree);
        this.groupBox3.Controls.Add(this.buttonSetupUpdater);
        this.groupBox3.Controls.Add(this.buttonSetupMovie);
        this.groupBox3.Controls.Add(this.checkUpdater);
        this.groupBox3.Controls.Add(this.checkMovie);
        this.groupBox3.Controls.Add(this.tboxContentPriority);
        this.groupBox3.Controls.Add(this.labelContentPriority);
        this.groupBox3.Controls.Add(this.buttonSetupPkgRoot);
        this.groupBox3.Controls.Add(this.panelTrop);
        this.groupBox3.Controls.Add(this.buttonSetupGame);
        this.groupBox3.Controls.Add(this.panelPkg);
        this.groupBox3.Controls.Add(this.checkGame);
        this.groupBox3.Controls.Add(this.checkPkg);
        this.groupBox3.Controls.Add(this.panelGameC00);
        this.groupBox3.Controls.Add(this.panelExtraNew);
        this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.groupBox3.Location = new System.Drawing.Point(368, 8);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(464, 480);
        this.groupBox3.TabIndex = 2;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Disc Content";
        // buttonSetupExtraNewRoot
        this.buttonSetupExtraNewRoot.Enabled = false;
        this.buttonSetupExtraNewRoot.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupExtraNewRoot.Location = new System.Drawing.Point(316, 364);
        this.buttonSetupExtraNewRoot.Name = "buttonSetupExtraNewRoot";
        this.buttonSetupExtraNewRoot.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupExtraNewRoot.TabIndex = 51;
        this.buttonSetupExtraNewRoot.Text = "Setup Content Root ...";
        this.buttonSetupExtraNewRoot.Click += new System.EventHandler(this.OnSetupContentRootButtonClick);
        // checkExtraNew
        this.checkExtraNew.AutoCheck = false;
        this.checkExtraNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkExtraNew.Location = new System.Drawing.Point(12, 364);
        this.checkExtraNew.Name = "checkExtraNew";
        this.checkExtraNew.Size = new System.Drawing.Size(196, 24);
        this.checkExtraNew.TabIndex = 50;
        this.checkExtraNew.Text = "Extra Contents (new format)";
        this.checkExtraNew.Click += new System.EventHandler(this.OnExtraNewCheckClick);
        this.checkExtraNew.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelAutoPkg
        this.panelAutoPkg.Controls.Add(this.buttonSetupAutoPkgItem);
        this.panelAutoPkg.Controls.Add(this.buttonSetupAutoPkgRoot);
        this.panelAutoPkg.Controls.Add(this.checkAutoPkg);
        this.panelAutoPkg.Enabled = false;
        this.panelAutoPkg.Location = new System.Drawing.Point(12, 136);
        this.panelAutoPkg.Name = "panelAutoPkg";
        this.panelAutoPkg.Size = new System.Drawing.Size(444, 28);
        this.panelAutoPkg.TabIndex = 15;
        // buttonSetupAutoPkgItem
        this.buttonSetupAutoPkgItem.Enabled = false;
        this.buttonSetupAutoPkgItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupAutoPkgItem.Location = new System.Drawing.Point(304, 0);
        this.buttonSetupAutoPkgItem.Name = "buttonSetupAutoPkgItem";
        this.buttonSetupAutoPkgItem.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupAutoPkgItem.TabIndex = 45;
        this.buttonSetupAutoPkgItem.Text = "Setup Patch Files ...";
        this.buttonSetupAutoPkgItem.Click += new System.EventHandler(this.OnSetupPatchFilesButtonClick);
        // buttonSetupAutoPkgRoot
        this.buttonSetupAutoPkgRoot.Enabled = false;
        this.buttonSetupAutoPkgRoot.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupAutoPkgRoot.Location = new System.Drawing.Point(156, 0);
        this.buttonSetupAutoPkgRoot.Name = "buttonSetupAutoPkgRoot";
        this.buttonSetupAutoPkgRoot.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupAutoPkgRoot.TabIndex = 44;
        this.buttonSetupAutoPkgRoot.Text = "Setup Patch Param ...";
        this.buttonSetupAutoPkgRoot.Click += new System.EventHandler(this.OnSetupPatchParamButtonClick);
        // checkAutoPkg
        this.checkAutoPkg.AutoCheck = false;
        this.checkAutoPkg.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkAutoPkg.Location = new System.Drawing.Point(20, 0);
        this.checkAutoPkg.Name = "checkAutoPkg";
        this.checkAutoPkg.Size = new System.Drawing.Size(132, 28);
        this.checkAutoPkg.TabIndex = 43;
        this.checkAutoPkg.Text = "Patches for Disc Boot Game";
        this.checkAutoPkg.Click += new System.EventHandler(this.OnAutoPkgCheckClick);
        this.checkAutoPkg.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelHtml
        this.panelHtml.Controls.Add(this.checkHtml);
        this.panelHtml.Enabled = false;
        this.panelHtml.Location = new System.Drawing.Point(12, 108);
        this.panelHtml.Name = "panelHtml";
        this.panelHtml.Size = new System.Drawing.Size(444, 24);
        this.panelHtml.TabIndex = 14;
        // checkHtml
        this.checkHtml.AutoCheck = false;
        this.checkHtml.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkHtml.Location = new System.Drawing.Point(20, 0);
        this.checkHtml.Name = "checkHtml";
        this.checkHtml.Size = new System.Drawing.Size(272, 24);
        this.checkHtml.TabIndex = 43;
        this.checkHtml.Text = "Web content";
        this.checkHtml.Click += new System.EventHandler(this.OnHtmlCheckClick);
        this.checkHtml.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // checkLicDat
        this.checkLicDat.AutoCheck = false;
        this.checkLicDat.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicDat.Location = new System.Drawing.Point(200, 452);
        this.checkLicDat.Name = "checkLicDat";
        this.checkLicDat.Size = new System.Drawing.Size(144, 24);
        this.checkLicDat.TabIndex = 19;
        this.checkLicDat.Text = "License Information";
        this.checkLicDat.Visible = false;
        this.checkLicDat.Click += new System.EventHandler(this.OnLicDatCheckClick);
        this.checkLicDat.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelContentTheme
        this.panelContentTheme.Controls.Add(this.buttonSetupContentThemeItem);
        this.panelContentTheme.Enabled = false;
        this.panelContentTheme.Location = new System.Drawing.Point(12, 328);
        this.panelContentTheme.Name = "panelContentTheme";
        this.panelContentTheme.Size = new System.Drawing.Size(444, 24);
        this.panelContentTheme.TabIndex = 42;
        // buttonSetupContentThemeItem
        this.buttonSetupContentThemeItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupContentThemeItem.Location = new System.Drawing.Point(304, 0);
        this.buttonSetupContentThemeItem.Name = "buttonSetupContentThemeItem";
        this.buttonSetupContentThemeItem.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupContentThemeItem.TabIndex = 2;
        this.buttonSetupContentThemeItem.Text = "Setup Theme Items ...";
        this.buttonSetupContentThemeItem.Click += new System.EventHandler(this.OnSetupThemeItemsButtonClick);
        // buttonSetupContentThemeRoot
        this.buttonSetupContentThemeRoot.Enabled = false;
        this.buttonSetupContentThemeRoot.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupContentThemeRoot.Location = new System.Drawing.Point(316, 300);
        this.buttonSetupContentThemeRoot.Name = "buttonSetupContentThemeRoot";
        this.buttonSetupContentThemeRoot.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupContentThemeRoot.TabIndex = 41;
        this.buttonSetupContentThemeRoot.Text = "Setup Theme Root ...";
        this.buttonSetupContentThemeRoot.Click += new System.EventHandler(this.OnSetupThemeRootButtonClick);
        // checkContentTheme
        this.checkContentTheme.AutoCheck = false;
        this.checkContentTheme.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkContentTheme.Location = new System.Drawing.Point(12, 300);
        this.checkContentTheme.Name = "checkContentTheme";
        this.checkContentTheme.Size = new System.Drawing.Size(292, 24);
        this.checkContentTheme.TabIndex = 40;
        this.checkContentTheme.Text = "Theme Items (unencrypted)";
        this.checkContentTheme.Click += new System.EventHandler(this.OnContentThemeCheckClick);
        this.checkContentTheme.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelContentVideo
        this.panelContentVideo.Controls.Add(this.buttonSetupContentVideoItem);
        this.panelContentVideo.Controls.Add(this.comboNumContentVideo);
        this.panelContentVideo.Controls.Add(this.label6);
        this.panelContentVideo.Enabled = false;
        this.panelContentVideo.Location = new System.Drawing.Point(12, 264);
        this.panelContentVideo.Name = "panelContentVideo";
        this.panelContentVideo.Size = new System.Drawing.Size(444, 24);
        this.panelContentVideo.TabIndex = 32;
        // buttonSetupContentVideoItem
        this.buttonSetupContentVideoItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupContentVideoItem.Location = new System.Drawing.Point(304, 0);
        this.buttonSetupContentVideoItem.Name = "buttonSetupContentVideoItem";
        this.buttonSetupContentVideoItem.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupContentVideoItem.TabIndex = 2;
        this.buttonSetupContentVideoItem.Text = "Setup Video Item ...";
        this.buttonSetupContentVideoItem.Click += new System.EventHandler(this.OnSetupVideoItemButtonClick);
        // comboNumContentVideo
        this.comboNumContentVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboNumContentVideo.Location = new System.Drawing.Point(188, 0);
        this.comboNumContentVideo.Name = "comboNumContentVideo";
        this.comboNumContentVideo.Size = new System.Drawing.Size(48, 24);
        this.comboNumContentVideo.TabIndex = 1;
        this.comboNumContentVideo.SelectedIndexChanged += new System.EventHandler(this.OnVideoCountChanged);
        // label6
        this.label6.Location = new System.Drawing.Point(20, 0);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(156, 24);
        this.label6.TabIndex = 0;
        this.label6.Text = "Number of Video Items:";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // buttonSetupContentVideoRoot
        this.buttonSetupContentVideoRoot.Enabled = false;
        this.buttonSetupContentVideoRoot.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupContentVideoRoot.Location = new System.Drawing.Point(316, 236);
        this.buttonSetupContentVideoRoot.Name = "buttonSetupContentVideoRoot";
        this.buttonSetupContentVideoRoot.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupContentVideoRoot.TabIndex = 31;
        this.buttonSetupContentVideoRoot.Text = "Setup Video Root ...";
        this.buttonSetupContentVideoRoot.Click += new System.EventHandler(this.OnSetupVideoRootButtonClick);
        // checkContentVideo
        this.checkContentVideo.AutoCheck = false;
        this.checkContentVideo.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkContentVideo.Location = new System.Drawing.Point(12, 236);
        this.checkContentVideo.Name = "checkContentVideo";
        this.checkContentVideo.Size = new System.Drawing.Size(292, 24);
        this.checkContentVideo.TabIndex = 30;
        this.checkContentVideo.Text = "Video Items (unencrypted)";
        this.checkContentVideo.Click += new System.EventHandler(this.OnContentVideoCheckClick);
        this.checkContentVideo.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelContentTree
        this.panelContentTree.AutoScroll = true;
        this.panelContentTree.Location = new System.Drawing.Point(352, 452);
        this.panelContentTree.Name = "panelContentTree";
        this.panelContentTree.Size = new System.Drawing.Size(100, 12);
        this.panelContentTree.TabIndex = 2;
        this.panelContentTree.Visible = false;
        // buttonSetupUpdater
        this.buttonSetupUpdater.Enabled = false;
        this.buttonSetupUpdater.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupUpdater.Location = new System.Drawing.Point(136, 428);
        this.buttonSetupUpdater.Name = "buttonSetupUpdater";
        this.buttonSetupUpdater.Size = new System.Drawing.Size(64, 24);
        this.buttonSetupUpdater.TabIndex = 101;
        this.buttonSetupUpdater.Text = "Setup ...";
        this.buttonSetupUpdater.Visible = false;
        this.buttonSetupUpdater.Click += new System.EventHandler(this.OnSetupUpdaterFilesButtonClick);
        // buttonSetupMovie
        this.buttonSetupMovie.Enabled = false;
        this.buttonSetupMovie.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupMovie.Location = new System.Drawing.Point(392, 428);
        this.buttonSetupMovie.Name = "buttonSetupMovie";
        this.buttonSetupMovie.Size = new System.Drawing.Size(64, 24);
        this.buttonSetupMovie.TabIndex = 111;
        this.buttonSetupMovie.Text = "Setup ...";
        this.buttonSetupMovie.Visible = false;
        this.buttonSetupMovie.Click += new System.EventHandler(this.OnSetupMovieFilesButtonClick);
        // checkUpdater
        this.checkUpdater.AutoCheck = false;
        this.checkUpdater.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkUpdater.Location = new System.Drawing.Point(12, 428);
        this.checkUpdater.Name = "checkUpdater";
        this.checkUpdater.Size = new System.Drawing.Size(112, 24);
        this.checkUpdater.TabIndex = 100;
        this.checkUpdater.Text = "Updater";
        this.checkUpdater.Visible = false;
        this.checkUpdater.Click += new System.EventHandler(this.OnUpdaterCheckClick);
        this.checkUpdater.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // checkMovie
        this.checkMovie.AutoCheck = false;
        this.checkMovie.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkMovie.Location = new System.Drawing.Point(212, 428);
        this.checkMovie.Name = "checkMovie";
        this.checkMovie.Size = new System.Drawing.Size(176, 24);
        this.checkMovie.TabIndex = 110;
        this.checkMovie.Text = "Movie (BDMV compatible)";
        this.checkMovie.Visible = false;
        this.checkMovie.Click += new System.EventHandler(this.OnMovieCheckClick);
        this.checkMovie.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // tboxContentPriority
        this.tboxContentPriority.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxContentPriority.Location = new System.Drawing.Point(132, 452);
        this.tboxContentPriority.MaxLength = 16;
        this.tboxContentPriority.Name = "tboxContentPriority";
        this.tboxContentPriority.Size = new System.Drawing.Size(56, 23);
        this.tboxContentPriority.TabIndex = 1;
        this.tboxContentPriority.Text = "";
        this.tboxContentPriority.Visible = false;
        this.tboxContentPriority.TextChanged += new System.EventHandler(this.OnContentPriorityChanged);
        // labelContentPriority
        this.labelContentPriority.Location = new System.Drawing.Point(12, 452);
        this.labelContentPriority.Name = "labelContentPriority";
        this.labelContentPriority.Size = new System.Drawing.Size(112, 20);
        this.labelContentPriority.TabIndex = 40;
        this.labelContentPriority.Text = "Content Priority:";
        this.labelContentPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.labelContentPriority.Visible = false;
        // buttonSetupPkgRoot
        this.buttonSetupPkgRoot.Enabled = false;
        this.buttonSetupPkgRoot.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupPkgRoot.Location = new System.Drawing.Point(316, 172);
        this.buttonSetupPkgRoot.Name = "buttonSetupPkgRoot";
        this.buttonSetupPkgRoot.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupPkgRoot.TabIndex = 21;
        this.buttonSetupPkgRoot.Text = "Setup Package Root ...";
        this.buttonSetupPkgRoot.Click += new System.EventHandler(this.OnSetupPackageRootButtonClick);
        // panelTrop
        this.panelTrop.Controls.Add(this.checkTrop);
        this.panelTrop.Enabled = false;
        this.panelTrop.Location = new System.Drawing.Point(12, 80);
        this.panelTrop.Name = "panelTrop";
        this.panelTrop.Size = new System.Drawing.Size(444, 24);
        this.panelTrop.TabIndex = 13;
        // checkTrop
        this.checkTrop.AutoCheck = false;
        this.checkTrop.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkTrop.Location = new System.Drawing.Point(20, 0);
        this.checkTrop.Name = "checkTrop";
        this.checkTrop.Size = new System.Drawing.Size(272, 24);
        this.checkTrop.TabIndex = 43;
        this.checkTrop.Text = "Trophy";
        this.checkTrop.Click += new System.EventHandler(this.OnTropCheckClick);
        this.checkTrop.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // buttonSetupGame
        this.buttonSetupGame.Enabled = false;
        this.buttonSetupGame.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupGame.Location = new System.Drawing.Point(316, 24);
        this.buttonSetupGame.Name = "buttonSetupGame";
        this.buttonSetupGame.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupGame.TabIndex = 11;
        this.buttonSetupGame.Text = "Setup Game ...";
        this.buttonSetupGame.Click += new System.EventHandler(this.OnSetupGameButtonClick);
        // panelPkg
        this.panelPkg.Controls.Add(this.label11);
        this.panelPkg.Controls.Add(this.comboNumPkg);
        this.panelPkg.Controls.Add(this.buttonSetupPkgItem);
        this.panelPkg.Enabled = false;
        this.panelPkg.Location = new System.Drawing.Point(12, 200);
        this.panelPkg.Name = "panelPkg";
        this.panelPkg.Size = new System.Drawing.Size(444, 24);
        this.panelPkg.TabIndex = 22;
        // label11
        this.label11.Location = new System.Drawing.Point(20, 0);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(144, 24);
        this.label11.TabIndex = 42;
        this.label11.Text = "Number of Packages:";
        this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // comboNumPkg
        this.comboNumPkg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboNumPkg.Location = new System.Drawing.Point(188, 0);
        this.comboNumPkg.Name = "comboNumPkg";
        this.comboNumPkg.Size = new System.Drawing.Size(48, 24);
        this.comboNumPkg.TabIndex = 1;
        this.comboNumPkg.SelectedIndexChanged += new System.EventHandler(this.OnPackageCountChanged);
        // buttonSetupPkgItem
        this.buttonSetupPkgItem.ContextMenu = this.packageMenu;
        this.buttonSetupPkgItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupPkgItem.Location = new System.Drawing.Point(304, 0);
        this.buttonSetupPkgItem.Name = "buttonSetupPkgItem";
        this.buttonSetupPkgItem.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupPkgItem.TabIndex = 3;
        this.buttonSetupPkgItem.Text = "Setup Package ...";
        this.buttonSetupPkgItem.Click += new System.EventHandler(this.OnSetupPackageButtonClick);
        // packageMenu
        this.packageMenu.Popup += new System.EventHandler(this.OnPackageMenuPopup);
        // checkGame
        this.checkGame.AutoCheck = false;
        this.checkGame.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkGame.Location = new System.Drawing.Point(12, 24);
        this.checkGame.Name = "checkGame";
        this.checkGame.Size = new System.Drawing.Size(292, 24);
        this.checkGame.TabIndex = 10;
        this.checkGame.Text = "Disc Boot Game";
        this.checkGame.Click += new System.EventHandler(this.OnGameCheckClick);
        this.checkGame.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // checkPkg
        this.checkPkg.AutoCheck = false;
        this.checkPkg.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkPkg.Location = new System.Drawing.Point(12, 172);
        this.checkPkg.Name = "checkPkg";
        this.checkPkg.Size = new System.Drawing.Size(292, 24);
        this.checkPkg.TabIndex = 20;
        this.checkPkg.Text = "Install Packages";
        this.checkPkg.Click += new System.EventHandler(this.OnPkgCheckClick);
        this.checkPkg.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelGameC00
        this.panelGameC00.Controls.Add(this.buttonSetupGameC00);
        this.panelGameC00.Controls.Add(this.checkGameC00);
        this.panelGameC00.Location = new System.Drawing.Point(12, 52);
        this.panelGameC00.Name = "panelGameC00";
        this.panelGameC00.Size = new System.Drawing.Size(444, 24);
        this.panelGameC00.TabIndex = 12;
        // buttonSetupGameC00
        this.buttonSetupGameC00.Enabled = false;
        this.buttonSetupGameC00.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupGameC00.Location = new System.Drawing.Point(304, 0);
        this.buttonSetupGameC00.Name = "buttonSetupGameC00";
        this.buttonSetupGameC00.Size = new System.Drawing.Size(140, 24);
        this.buttonSetupGameC00.TabIndex = 2;
        this.buttonSetupGameC00.Text = "Setup Game (C00) ...";
        this.buttonSetupGameC00.Click += new System.EventHandler(this.OnSetupGameC00ButtonClick);
        // checkGameC00
        this.checkGameC00.AutoCheck = false;
        this.checkGameC00.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkGameC00.Location = new System.Drawing.Point(20, 0);
        this.checkGameC00.Name = "checkGameC00";
        this.checkGameC00.Size = new System.Drawing.Size(284, 24);
        this.checkGameC00.TabIndex = 1;
        this.checkGameC00.Text = "Change the setting after Game Purchase(C00)";
        this.checkGameC00.Click += new System.EventHandler(this.OnGameC00CheckClick);
        this.checkGameC00.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // panelExtraNew
        this.panelExtraNew.Controls.Add(this.label12);
        this.panelExtraNew.Controls.Add(this.comboNumExtraNew);
        this.panelExtraNew.Controls.Add(this.buttonSetupExtraNewItem);
        this.panelExtraNew.Enabled = false;
        this.panelExtraNew.Location = new System.Drawing.Point(12, 392);
        this.panelExtraNew.Name = "panelExtraNew";
        this.panelExtraNew.Size = new System.Drawing.Size(444, 24);
        this.panelExtraNew.TabIndex = 52;
        // label12
        this.label12.Location = new System.Drawing.Point(20, 0);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(164, 24);
        this.label12.TabIndex = 66;
        this.label12.Text = "Number of Content Items:";
        this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // comboNumExtraNew
        this.comboNumExtraNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboNumExtraNew.Location = new System.Drawing.Point(188, 0);
        this.comboNumExtraNew.Name = "comboNumExtraNew";
        this.comboNumExtraNew.Size = new System.Drawing.Size(48, 24);
        this.comboNumExtraNew.TabIndex = 65;
        this.comboNumExtraNew.SelectedIndexChanged += new System.EventHandler(this.OnContentCountChanged);
        // buttonSetupExtraNewItem
        this.buttonSetupExtraNewItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupExtraNewItem.Location = new System.Drawing.Point(300, 0);
        this.buttonSetupExtraNewItem.Name = "buttonSetupExtraNewItem";
        this.buttonSetupExtraNewItem.Size = new System.Drawing.Size(144, 24);
        this.buttonSetupExtraNewItem.TabIndex = 64;
        this.buttonSetupExtraNewItem.Text = "Setup Content Items ...";
        this.buttonSetupExtraNewItem.Click += new System.EventHandler(this.OnSetupContentItemsButtonClick);
        // groupBox2
        this.groupBox2.Controls.Add(this.checkVoucher);
        this.groupBox2.Controls.Add(this.labelOutputType);
        this.groupBox2.Controls.Add(this.comboOutputType);
        this.groupBox2.Controls.Add(this.labelExtraKey);
        this.groupBox2.Controls.Add(this.tboxExtraKey);
        this.groupBox2.Controls.Add(this.datetimeFs);
        this.groupBox2.Controls.Add(this.label9);
        this.groupBox2.Controls.Add(this.comboFsType);
        this.groupBox2.Controls.Add(this.label8);
        this.groupBox2.Controls.Add(this.tboxVolName);
        this.groupBox2.Controls.Add(this.label7);
        this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.groupBox2.Location = new System.Drawing.Point(8, 296);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(352, 192);
        this.groupBox2.TabIndex = 3;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "File System Information";
        // checkVoucher
        this.checkVoucher.AutoCheck = false;
        this.checkVoucher.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkVoucher.Location = new System.Drawing.Point(12, 152);
        this.checkVoucher.Name = "checkVoucher";
        this.checkVoucher.Size = new System.Drawing.Size(140, 20);
        this.checkVoucher.TabIndex = 19;
        this.checkVoucher.Text = "PSP Voucher Disc";
        this.checkVoucher.Visible = false;
        this.checkVoucher.Click += new System.EventHandler(this.OnVoucherCheckClick);
        this.checkVoucher.CheckedChanged += new System.EventHandler(this.OnContentCheckChanged);
        // labelOutputType
        this.labelOutputType.Location = new System.Drawing.Point(4, 120);
        this.labelOutputType.Name = "labelOutputType";
        this.labelOutputType.Size = new System.Drawing.Size(132, 20);
        this.labelOutputType.TabIndex = 18;
        this.labelOutputType.Text = "Output Image Type:";
        this.labelOutputType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.labelOutputType.Visible = false;
        // comboOutputType
        this.comboOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboOutputType.Location = new System.Drawing.Point(144, 120);
        this.comboOutputType.Name = "comboOutputType";
        this.comboOutputType.Size = new System.Drawing.Size(200, 24);
        this.comboOutputType.TabIndex = 4;
        this.comboOutputType.Visible = false;
        this.comboOutputType.SelectedIndexChanged += new System.EventHandler(this.OnOutputTypeChanged);
        // labelExtraKey
        this.labelExtraKey.Location = new System.Drawing.Point(280, 20);
        this.labelExtraKey.Name = "labelExtraKey";
        this.labelExtraKey.Size = new System.Drawing.Size(64, 20);
        this.labelExtraKey.TabIndex = 16;
        this.labelExtraKey.Text = "Extra Key:";
        this.labelExtraKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.labelExtraKey.Visible = false;
        // tboxExtraKey
        this.tboxExtraKey.Location = new System.Drawing.Point(312, 44);
        this.tboxExtraKey.Name = "tboxExtraKey";
        this.tboxExtraKey.Size = new System.Drawing.Size(32, 23);
        this.tboxExtraKey.TabIndex = 5;
        this.tboxExtraKey.Text = "";
        this.tboxExtraKey.Visible = false;
        this.tboxExtraKey.TextChanged += new System.EventHandler(this.OnExtraKeyChanged);
        // datetimeFs
        this.datetimeFs.CustomFormat = "yyyy'-'MM'-'dd HH':'mm':'ss";
        this.datetimeFs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.datetimeFs.Location = new System.Drawing.Point(144, 56);
        this.datetimeFs.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
        this.datetimeFs.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
        this.datetimeFs.Name = "datetimeFs";
        this.datetimeFs.Size = new System.Drawing.Size(176, 23);
        this.datetimeFs.TabIndex = 2;
        this.datetimeFs.ValueChanged += new System.EventHandler(this.OnVolumeTimestampChanged);
        // label9
        this.label9.Location = new System.Drawing.Point(12, 88);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(124, 20);
        this.label9.TabIndex = 9;
        this.label9.Text = "File System Type:";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // comboFsType
        this.comboFsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboFsType.Enabled = false;
        this.comboFsType.Location = new System.Drawing.Point(144, 88);
        this.comboFsType.MaxDropDownItems = 11;
        this.comboFsType.Name = "comboFsType";
        this.comboFsType.Size = new System.Drawing.Size(200, 24);
        this.comboFsType.TabIndex = 3;
        this.comboFsType.SelectedIndexChanged += new System.EventHandler(this.OnFsTypeChanged);
        // label8
        this.label8.Location = new System.Drawing.Point(12, 56);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(124, 20);
        this.label8.TabIndex = 6;
        this.label8.Text = "Volume Timestamp:";
        this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // tboxVolName
        this.tboxVolName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tboxVolName.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxVolName.Location = new System.Drawing.Point(144, 24);
        this.tboxVolName.MaxLength = 32;
        this.tboxVolName.Name = "tboxVolName";
        this.tboxVolName.Size = new System.Drawing.Size(176, 23);
        this.tboxVolName.TabIndex = 1;
        this.tboxVolName.Text = "";
        this.tboxVolName.TextChanged += new System.EventHandler(this.OnVolumeIdChanged);
        // label7
        this.label7.Location = new System.Drawing.Point(12, 24);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(124, 20);
        this.label7.TabIndex = 4;
        this.label7.Text = "Volume ID:";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // groupBox1
        this.groupBox1.Controls.Add(this.label14);
        this.groupBox1.Controls.Add(this.checkRegion);
        this.groupBox1.Controls.Add(this.tboxRegion);
        this.groupBox1.Controls.Add(this.buttonSetupRegion);
        this.groupBox1.Controls.Add(this.tboxDiscVersion);
        this.groupBox1.Controls.Add(this.label13);
        this.groupBox1.Controls.Add(this.panelLicenseArea);
        this.groupBox1.Controls.Add(this.datetimeMdi);
        this.groupBox1.Controls.Add(this.label10);
        this.groupBox1.Controls.Add(this.comboDiscType);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.tboxProducer);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.tboxCopyright);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.tboxDiscName2);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.tboxDiscName1);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.buttonSetupTrophy);
        this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.groupBox1.Location = new System.Drawing.Point(8, 8);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(352, 280);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Master Disc Information";
        // label14
        this.label14.Location = new System.Drawing.Point(12, 216);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(52, 20);
        this.label14.TabIndex = 47;
        this.label14.Text = "Region:";
        this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // checkRegion
        this.checkRegion.AutoCheck = false;
        this.checkRegion.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkRegion.Location = new System.Drawing.Point(72, 216);
        this.checkRegion.Name = "checkRegion";
        this.checkRegion.Size = new System.Drawing.Size(124, 20);
        this.checkRegion.TabIndex = 44;
        this.checkRegion.Text = "Region Restriction";
        this.checkRegion.Click += new System.EventHandler(this.OnRegionCheckClick);
        // tboxRegion
        this.tboxRegion.Location = new System.Drawing.Point(132, 236);
        this.tboxRegion.Name = "tboxRegion";
        this.tboxRegion.ReadOnly = true;
        this.tboxRegion.Size = new System.Drawing.Size(108, 23);
        this.tboxRegion.TabIndex = 45;
        this.tboxRegion.Text = "";
        // buttonSetupRegion
        this.buttonSetupRegion.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupRegion.Location = new System.Drawing.Point(244, 236);
        this.buttonSetupRegion.Name = "buttonSetupRegion";
        this.buttonSetupRegion.Size = new System.Drawing.Size(104, 24);
        this.buttonSetupRegion.TabIndex = 46;
        this.buttonSetupRegion.Text = "Setup Region ...";
        this.buttonSetupRegion.Click += new System.EventHandler(this.OnSetupRegionButtonClick);
        // tboxDiscVersion
        this.tboxDiscVersion.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxDiscVersion.Location = new System.Drawing.Point(108, 88);
        this.tboxDiscVersion.MaxLength = 5;
        this.tboxDiscVersion.Name = "tboxDiscVersion";
        this.tboxDiscVersion.Size = new System.Drawing.Size(48, 23);
        this.tboxDiscVersion.TabIndex = 5;
        this.tboxDiscVersion.Text = "";
        this.tboxDiscVersion.TextChanged += new System.EventHandler(this.OnDiscVersionChanged);
        // label13
        this.label13.Location = new System.Drawing.Point(12, 88);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(88, 20);
        this.label13.TabIndex = 42;
        this.label13.Text = "Disc Version:";
        this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // panelLicenseArea
        this.panelLicenseArea.Controls.Add(this.checkLicenseAu);
        this.panelLicenseArea.Controls.Add(this.checkLicenseRs);
        this.panelLicenseArea.Controls.Add(this.labelLicenseArea);
        this.panelLicenseArea.Controls.Add(this.checkLicenseAs);
        this.panelLicenseArea.Controls.Add(this.checkLicenseAll);
        this.panelLicenseArea.Controls.Add(this.checkLicenseCh);
        this.panelLicenseArea.Controls.Add(this.checkLicenseJp);
        this.panelLicenseArea.Controls.Add(this.checkLicenseUc);
        this.panelLicenseArea.Controls.Add(this.checkLicenseEu);
        this.panelLicenseArea.Controls.Add(this.checkLicenseLa);
        this.panelLicenseArea.Location = new System.Drawing.Point(12, 272);
        this.panelLicenseArea.Name = "panelLicenseArea";
        this.panelLicenseArea.Size = new System.Drawing.Size(148, 12);
        this.panelLicenseArea.TabIndex = 39;
        this.panelLicenseArea.Visible = false;
        // checkLicenseAu
        this.checkLicenseAu.Checked = true;
        this.checkLicenseAu.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseAu.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseAu.Location = new System.Drawing.Point(152, 20);
        this.checkLicenseAu.Name = "checkLicenseAu";
        this.checkLicenseAu.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseAu.TabIndex = 35;
        this.checkLicenseAu.Text = "AU";
        this.checkLicenseAu.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseRs
        this.checkLicenseRs.Checked = true;
        this.checkLicenseRs.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseRs.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseRs.Location = new System.Drawing.Point(232, 0);
        this.checkLicenseRs.Name = "checkLicenseRs";
        this.checkLicenseRs.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseRs.TabIndex = 33;
        this.checkLicenseRs.Text = "RS";
        this.checkLicenseRs.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // labelLicenseArea
        this.labelLicenseArea.Location = new System.Drawing.Point(0, 0);
        this.labelLicenseArea.Name = "labelLicenseArea";
        this.labelLicenseArea.Size = new System.Drawing.Size(88, 20);
        this.labelLicenseArea.TabIndex = 8;
        this.labelLicenseArea.Text = "License Area:";
        this.labelLicenseArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // checkLicenseAs
        this.checkLicenseAs.Checked = true;
        this.checkLicenseAs.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseAs.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseAs.Location = new System.Drawing.Point(272, 0);
        this.checkLicenseAs.Name = "checkLicenseAs";
        this.checkLicenseAs.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseAs.TabIndex = 34;
        this.checkLicenseAs.Text = "AS";
        this.checkLicenseAs.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseAll
        this.checkLicenseAll.Checked = true;
        this.checkLicenseAll.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseAll.Location = new System.Drawing.Point(96, 0);
        this.checkLicenseAll.Name = "checkLicenseAll";
        this.checkLicenseAll.Size = new System.Drawing.Size(48, 20);
        this.checkLicenseAll.TabIndex = 27;
        this.checkLicenseAll.Text = "ALL";
        this.checkLicenseAll.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseCh
        this.checkLicenseCh.Checked = true;
        this.checkLicenseCh.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseCh.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseCh.Location = new System.Drawing.Point(192, 0);
        this.checkLicenseCh.Name = "checkLicenseCh";
        this.checkLicenseCh.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseCh.TabIndex = 32;
        this.checkLicenseCh.Text = "CH";
        this.checkLicenseCh.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseJp
        this.checkLicenseJp.Checked = true;
        this.checkLicenseJp.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseJp.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseJp.Location = new System.Drawing.Point(272, 20);
        this.checkLicenseJp.Name = "checkLicenseJp";
        this.checkLicenseJp.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseJp.TabIndex = 38;
        this.checkLicenseJp.Text = "JP";
        this.checkLicenseJp.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseUc
        this.checkLicenseUc.Checked = true;
        this.checkLicenseUc.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseUc.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseUc.Location = new System.Drawing.Point(232, 20);
        this.checkLicenseUc.Name = "checkLicenseUc";
        this.checkLicenseUc.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseUc.TabIndex = 37;
        this.checkLicenseUc.Text = "UC";
        this.checkLicenseUc.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseEu
        this.checkLicenseEu.Checked = true;
        this.checkLicenseEu.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseEu.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseEu.Location = new System.Drawing.Point(192, 20);
        this.checkLicenseEu.Name = "checkLicenseEu";
        this.checkLicenseEu.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseEu.TabIndex = 36;
        this.checkLicenseEu.Text = "EU";
        this.checkLicenseEu.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // checkLicenseLa
        this.checkLicenseLa.Checked = true;
        this.checkLicenseLa.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkLicenseLa.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLicenseLa.Location = new System.Drawing.Point(152, 0);
        this.checkLicenseLa.Name = "checkLicenseLa";
        this.checkLicenseLa.Size = new System.Drawing.Size(40, 20);
        this.checkLicenseLa.TabIndex = 31;
        this.checkLicenseLa.Text = "LA";
        this.checkLicenseLa.CheckedChanged += new System.EventHandler(this.OnLicenseAreaChanged);
        // datetimeMdi
        this.datetimeMdi.CustomFormat = "yyyy'-'MM'-'dd";
        this.datetimeMdi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.datetimeMdi.Location = new System.Drawing.Point(108, 120);
        this.datetimeMdi.Name = "datetimeMdi";
        this.datetimeMdi.Size = new System.Drawing.Size(104, 23);
        this.datetimeMdi.TabIndex = 30;
        this.datetimeMdi.ValueChanged += new System.EventHandler(this.OnDiscDateChanged);
        // label10
        this.label10.Location = new System.Drawing.Point(12, 120);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(88, 20);
        this.label10.TabIndex = 12;
        this.label10.Text = "Disc Date:";
        this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // comboDiscType
        this.comboDiscType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboDiscType.Location = new System.Drawing.Point(108, 24);
        this.comboDiscType.Name = "comboDiscType";
        this.comboDiscType.Size = new System.Drawing.Size(232, 24);
        this.comboDiscType.TabIndex = 1;
        this.comboDiscType.SelectedIndexChanged += new System.EventHandler(this.OnDiscTypeChanged);
        // label1
        this.label1.Location = new System.Drawing.Point(12, 24);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(88, 20);
        this.label1.TabIndex = 10;
        this.label1.Text = "Disc Type:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // tboxProducer
        this.tboxProducer.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxProducer.Location = new System.Drawing.Point(132, 184);
        this.tboxProducer.MaxLength = 32;
        this.tboxProducer.Name = "tboxProducer";
        this.tboxProducer.Size = new System.Drawing.Size(176, 23);
        this.tboxProducer.TabIndex = 32;
        this.tboxProducer.Text = "";
        this.tboxProducer.TextChanged += new System.EventHandler(this.OnProducerChanged);
        // label5
        this.label5.Location = new System.Drawing.Point(12, 184);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(112, 20);
        this.label5.TabIndex = 6;
        this.label5.Text = "Producer Name:";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // tboxCopyright
        this.tboxCopyright.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxCopyright.Location = new System.Drawing.Point(132, 152);
        this.tboxCopyright.MaxLength = 32;
        this.tboxCopyright.Name = "tboxCopyright";
        this.tboxCopyright.Size = new System.Drawing.Size(176, 23);
        this.tboxCopyright.TabIndex = 31;
        this.tboxCopyright.Text = "";
        this.tboxCopyright.TextChanged += new System.EventHandler(this.OnCopyrightChanged);
        // label4
        this.label4.Location = new System.Drawing.Point(12, 152);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(112, 20);
        this.label4.TabIndex = 4;
        this.label4.Text = "Copyright Holder:";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // tboxDiscName2
        this.tboxDiscName2.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxDiscName2.Location = new System.Drawing.Point(176, 56);
        this.tboxDiscName2.MaxLength = 5;
        this.tboxDiscName2.Name = "tboxDiscName2";
        this.tboxDiscName2.Size = new System.Drawing.Size(56, 23);
        this.tboxDiscName2.TabIndex = 3;
        this.tboxDiscName2.Text = "";
        this.tboxDiscName2.TextChanged += new System.EventHandler(this.OnTitleIdChanged);
        // label3
        this.label3.Location = new System.Drawing.Point(160, 56);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(12, 20);
        this.label3.TabIndex = 2;
        this.label3.Text = "-";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // tboxDiscName1
        this.tboxDiscName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tboxDiscName1.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.tboxDiscName1.Location = new System.Drawing.Point(108, 56);
        this.tboxDiscName1.MaxLength = 4;
        this.tboxDiscName1.Name = "tboxDiscName1";
        this.tboxDiscName1.Size = new System.Drawing.Size(48, 23);
        this.tboxDiscName1.TabIndex = 2;
        this.tboxDiscName1.Text = "";
        this.tboxDiscName1.TextChanged += new System.EventHandler(this.OnTitleIdChanged);
        // label2
        this.label2.Location = new System.Drawing.Point(12, 56);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(88, 20);
        this.label2.TabIndex = 0;
        this.label2.Text = "Title ID:";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // buttonSetupTrophy
        this.buttonSetupTrophy.Enabled = false;
        this.buttonSetupTrophy.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSetupTrophy.Location = new System.Drawing.Point(184, 88);
        this.buttonSetupTrophy.Name = "buttonSetupTrophy";
        this.buttonSetupTrophy.Size = new System.Drawing.Size(156, 20);
        this.buttonSetupTrophy.TabIndex = 12;
        this.buttonSetupTrophy.Text = "Setup Trophy (debug) ...";
        this.buttonSetupTrophy.Visible = false;
        this.buttonSetupTrophy.Click += new System.EventHandler(this.OnSetupTrophyButtonClick);
        // tabPage2
        this.tabPage2.Controls.Add(this.listViewDir);
        this.tabPage2.Controls.Add(this.splitter1);
        this.tabPage2.Controls.Add(this.navTree);
        this.tabPage2.ImageIndex = 1;
        this.tabPage2.Location = new System.Drawing.Point(4, 30);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Size = new System.Drawing.Size(840, 521);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Directory";
        // listViewDir
        this.listViewDir.AllowDrop = true;
        this.listViewDir.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnFileName,
            this.columnLength,
            this.columnLastModified,
            this.columnSectors,
            this.columnStartLsn,
            this.columnEndLsn});
        this.listViewDir.ContextMenu = this.listContextMenu;
        this.listViewDir.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listViewDir.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.listViewDir.HideSelection = false;
        this.listViewDir.LabelEdit = true;
        this.listViewDir.Location = new System.Drawing.Point(195, 0);
        this.listViewDir.Name = "listViewDir";
        this.listViewDir.Size = new System.Drawing.Size(645, 521);
        this.listViewDir.SmallImageList = this.imageListFiles;
        this.listViewDir.TabIndex = 2;
        this.listViewDir.View = System.Windows.Forms.View.Details;
        this.listViewDir.ItemActivate += new System.EventHandler(this.OnDirListItemActivate);
        this.listViewDir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDirListKeyPress);
        this.listViewDir.DoubleClick += new System.EventHandler(this.OnDirListDoubleClick);
        this.listViewDir.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDirListDragOver);
        this.listViewDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDirListDragDrop);
        this.listViewDir.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.OnAfterLabelEdit);
        this.listViewDir.Leave += new System.EventHandler(this.OnDirListLeave);
        this.listViewDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDirListDragEnter);
        this.listViewDir.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.OnBeforeLabelEdit);
        this.listViewDir.Enter += new System.EventHandler(this.OnDirListEnter);
        // columns
        this.columnFileName.Text = "File Name";
        this.columnFileName.Width = 180;
        this.columnLength.Text = "Length";
        this.columnLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.columnLength.Width = 75;
        this.columnLastModified.Text = "Last Modified";
        this.columnLastModified.Width = 150;
        this.columnSectors.Text = "Sectors";
        this.columnSectors.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.columnSectors.Width = 75;
        this.columnStartLsn.Text = "Start LSN";
        this.columnStartLsn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.columnStartLsn.Width = 75;
        this.columnEndLsn.Text = "End LSN";
        this.columnEndLsn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.columnEndLsn.Width = 75;
        // listContextMenu
        this.listContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.newDirectoryItem,
            this.contextSeparator1,
            this.encryptedItem,
            this.plainItem,
            this.contextSeparator2,
            this.addressLockedItem,
            this.addressUnlockedItem,
            this.contextSeparator3,
            this.moveSectorItem,
            this.reserveSizeItem,
            this.contextSeparator4,
            this.contextRenameItem,
            this.contextDeleteItem,
            this.contextSeparator5,
            this.importItem,
            this.exportFileItem});
        this.listContextMenu.Popup += new System.EventHandler(this.OnListContextMenuPopup);
        this.newDirectoryItem.Enabled = false;
        this.newDirectoryItem.Index = 0;
        this.newDirectoryItem.Text = "New Directory";
        this.newDirectoryItem.Click += new System.EventHandler(this.OnNewDirectoryClick);
        this.contextSeparator1.Index = 1;
        this.contextSeparator1.Text = "-";
        this.encryptedItem.Index = 2;
        this.encryptedItem.Text = "File is encrypted";
        this.encryptedItem.Click += new System.EventHandler(this.OnEncryptionMenuClick);
        this.plainItem.Index = 3;
        this.plainItem.Text = "File is plain";
        this.plainItem.Click += new System.EventHandler(this.OnEncryptionMenuClick);
        this.contextSeparator2.Index = 4;
        this.contextSeparator2.Text = "-";
        this.addressLockedItem.Index = 5;
        this.addressLockedItem.Text = "File Address is locked";
        this.addressLockedItem.Click += new System.EventHandler(this.OnAddressLockMenuClick);
        this.addressUnlockedItem.Index = 6;
        this.addressUnlockedItem.Text = "File Address is unlocked";
        this.addressUnlockedItem.Click += new System.EventHandler(this.OnAddressLockMenuClick);
        this.contextSeparator3.Index = 7;
        this.contextSeparator3.Text = "-";
        this.moveSectorItem.Index = 8;
        this.moveSectorItem.Text = "Move Sector...";
        this.moveSectorItem.Click += new System.EventHandler(this.OnMoveSectorClick);
        this.reserveSizeItem.Index = 9;
        this.reserveSizeItem.Text = "Reserve File size...";
        this.reserveSizeItem.Click += new System.EventHandler(this.OnReserveSizeClick);
        this.contextSeparator4.Index = 10;
        this.contextSeparator4.Text = "-";
        this.contextRenameItem.Enabled = false;
        this.contextRenameItem.Index = 11;
        this.contextRenameItem.Text = "Rename...";
        this.contextRenameItem.Click += new System.EventHandler(this.OnListContextBeginEdit);
        this.contextDeleteItem.Enabled = false;
        this.contextDeleteItem.Index = 12;
        this.contextDeleteItem.Text = "Delete...";
        this.contextDeleteItem.Click += new System.EventHandler(this.OnContextDeleteClick);
        this.contextSeparator5.Index = 13;
        this.contextSeparator5.Text = "-";
        this.importItem.Index = 14;
        this.importItem.Text = "Import Files/Directories...";
        this.importItem.Visible = false;
        this.exportFileItem.Enabled = false;
        this.exportFileItem.Index = 15;
        this.exportFileItem.Text = "Export File...";
        this.exportFileItem.Click += new System.EventHandler(this.OnExportFileClick);
        // imageListFiles
        this.imageListFiles.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageListFiles.ImageSize = new System.Drawing.Size(16, 16);
        this.imageListFiles.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListFiles.ImageStream");
        this.imageListFiles.TransparentColor = System.Drawing.Color.Transparent;
        // splitter1
        this.splitter1.Location = new System.Drawing.Point(192, 0);
        this.splitter1.Name = "splitter1";
        this.splitter1.Size = new System.Drawing.Size(3, 521);
        this.splitter1.TabIndex = 1;
        this.splitter1.TabStop = false;
        // navTree
        this.navTree.AllowDrop = true;
        this.navTree.Dock = System.Windows.Forms.DockStyle.Left;
        this.navTree.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.navTree.HotTracking = true;
        this.navTree.ImageIndex = 1;
        this.navTree.ImageList = this.imageListFiles;
        this.navTree.Location = new System.Drawing.Point(0, 0);
        this.navTree.Name = "treeViewDir";
        this.navTree.PathSeparator = "/";
        this.navTree.SelectedImageIndex = 1;
        this.navTree.ShowRootLines = false;
        this.navTree.Size = new System.Drawing.Size(192, 521);
        this.navTree.TabIndex = 0;
        this.navTree.DragOver += new System.Windows.Forms.DragEventHandler(this.OnNavTreeDragOver);
        this.navTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterSelect);
        this.navTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnNavTreeDragEnter);
        this.navTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnNavTreeDragDrop);
        // tabPage3
        this.tabPage3.Controls.Add(this.checkLayoutSplitLayer);
        this.tabPage3.Controls.Add(this.checkLayoutSplitView);
        this.tabPage3.Controls.Add(this.panelLayout);
        this.tabPage3.Controls.Add(this.checkShowPlainFile);
        this.tabPage3.Controls.Add(this.checkShowEncryptFile);
        this.tabPage3.ImageIndex = 2;
        this.tabPage3.Location = new System.Drawing.Point(4, 30);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Size = new System.Drawing.Size(840, 521);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "Layout";
        // checkLayoutSplitLayer
        this.checkLayoutSplitLayer.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLayoutSplitLayer.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.checkLayoutSplitLayer.Location = new System.Drawing.Point(476, 8);
        this.checkLayoutSplitLayer.Name = "checkLayoutSplitLayer";
        this.checkLayoutSplitLayer.Size = new System.Drawing.Size(152, 16);
        this.checkLayoutSplitLayer.TabIndex = 5;
        this.checkLayoutSplitLayer.Text = "Split per layer";
        this.checkLayoutSplitLayer.CheckedChanged += new System.EventHandler(this.OnSplitLayerCheckChanged);
        // checkLayoutSplitView
        this.checkLayoutSplitView.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkLayoutSplitView.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.checkLayoutSplitView.Location = new System.Drawing.Point(364, 8);
        this.checkLayoutSplitView.Name = "checkLayoutSplitView";
        this.checkLayoutSplitView.Size = new System.Drawing.Size(96, 16);
        this.checkLayoutSplitView.TabIndex = 4;
        this.checkLayoutSplitView.Text = "Split view";
        this.checkLayoutSplitView.CheckedChanged += new System.EventHandler(this.OnSplitCheckChanged);
        // panelLayout
        this.panelLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panelLayout.Controls.Add(this.panelLayoutLeft);
        this.panelLayout.Controls.Add(this.splitterLayoutV);
        this.panelLayout.Controls.Add(this.panelLayoutRight);
        this.panelLayout.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.panelLayout.Location = new System.Drawing.Point(0, 32);
        this.panelLayout.Name = "panelLayout";
        this.panelLayout.Size = new System.Drawing.Size(840, 487);
        this.panelLayout.TabIndex = 10;
        // panelLayoutLeft
        this.panelLayoutLeft.Controls.Add(this.gboxLayoutLeft);
        this.panelLayoutLeft.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelLayoutLeft.Location = new System.Drawing.Point(0, 0);
        this.panelLayoutLeft.Name = "panelLayoutLeft";
        this.panelLayoutLeft.Size = new System.Drawing.Size(421, 487);
        this.panelLayoutLeft.TabIndex = 5;
        // gboxLayoutLeft
        this.gboxLayoutLeft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gboxLayoutLeft.Controls.Add(this.panelLayoutLeft2);
        this.gboxLayoutLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.gboxLayoutLeft.Location = new System.Drawing.Point(4, 4);
        this.gboxLayoutLeft.Name = "gboxLayoutLeft";
        this.gboxLayoutLeft.Size = new System.Drawing.Size(416, 483);
        this.gboxLayoutLeft.TabIndex = 1;
        this.gboxLayoutLeft.TabStop = false;
        this.gboxLayoutLeft.Text = "Files in Layer0 and Layer1";
        // panelLayoutLeft2
        this.panelLayoutLeft2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panelLayoutLeft2.Controls.Add(this.topList);
        this.panelLayoutLeft2.Controls.Add(this.splitter2);
        this.panelLayoutLeft2.Controls.Add(this.topSubList);
        this.panelLayoutLeft2.Location = new System.Drawing.Point(4, 24);
        this.panelLayoutLeft2.Name = "panelLayoutLeft2";
        this.panelLayoutLeft2.Size = new System.Drawing.Size(408, 456);
        this.panelLayoutLeft2.TabIndex = 0;
        // topList
        this.topList.AllowDrop = true;
        this.topList.AutoArrange = false;
        this.topList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.layoutColumnFileName,
            this.layoutColumnStartLsn,
            this.layoutColumnEndLsn,
            this.layoutColumnLength,
            this.layoutColumnOriginalPath});
        this.topList.ContextMenu = this.listContextMenu;
        this.topList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.topList.FullRowSelect = true;
        this.topList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.topList.Location = new System.Drawing.Point(0, 0);
        this.topList.Name = "listViewLayout";
        this.topList.Size = new System.Drawing.Size(408, 305);
        this.topList.SmallImageList = this.imageListFiles;
        this.topList.TabIndex = 2;
        this.topList.View = System.Windows.Forms.View.Details;
        this.topList.DragOver += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragOver);
        this.topList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragDrop);
        this.topList.Leave += new System.EventHandler(this.OnLayoutListLeave);
        this.topList.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragEnter);
        this.topList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnLayoutListItemDrag);
        this.topList.DragLeave += new System.EventHandler(this.OnLayoutListDragLeave);
        this.topList.Enter += new System.EventHandler(this.OnLayoutListEnter);
        // layout columns
        this.layoutColumnFileName.Text = "File Name";
        this.layoutColumnFileName.Width = 230;
        this.layoutColumnStartLsn.Text = "Start LSN";
        this.layoutColumnStartLsn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.layoutColumnStartLsn.Width = 75;
        this.layoutColumnEndLsn.Text = "End LSN";
        this.layoutColumnEndLsn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.layoutColumnEndLsn.Width = 75;
        this.layoutColumnLength.Text = "Length";
        this.layoutColumnLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.layoutColumnLength.Width = 75;
        this.layoutColumnOriginalPath.Text = "Original Path";
        this.layoutColumnOriginalPath.Width = 380;
        // splitter2
        this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.splitter2.Location = new System.Drawing.Point(0, 305);
        this.splitter2.Name = "splitter2";
        this.splitter2.Size = new System.Drawing.Size(408, 3);
        this.splitter2.TabIndex = 5;
        this.splitter2.TabStop = false;
        // topSubList
        this.topSubList.AllowDrop = true;
        this.topSubList.AutoArrange = false;
        this.topSubList.ContextMenu = this.listContextMenu;
        this.topSubList.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.topSubList.FullRowSelect = true;
        this.topSubList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.topSubList.Location = new System.Drawing.Point(0, 308);
        this.topSubList.Name = "listViewLayout2";
        this.topSubList.Size = new System.Drawing.Size(408, 148);
        this.topSubList.SmallImageList = this.imageListFiles;
        this.topSubList.TabIndex = 4;
        this.topSubList.View = System.Windows.Forms.View.Details;
        this.topSubList.Visible = false;
        this.topSubList.DragOver += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragOver);
        this.topSubList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragDrop);
        this.topSubList.Leave += new System.EventHandler(this.OnLayoutListLeave);
        this.topSubList.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragEnter);
        this.topSubList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnLayoutListItemDrag);
        this.topSubList.DragLeave += new System.EventHandler(this.OnLayoutListDragLeave);
        this.topSubList.Enter += new System.EventHandler(this.OnLayoutListEnter);
        // splitterLayoutV
        this.splitterLayoutV.Dock = System.Windows.Forms.DockStyle.Right;
        this.splitterLayoutV.Location = new System.Drawing.Point(421, 0);
        this.splitterLayoutV.Name = "splitterLayoutV";
        this.splitterLayoutV.Size = new System.Drawing.Size(3, 487);
        this.splitterLayoutV.TabIndex = 7;
        this.splitterLayoutV.TabStop = false;
        // panelLayoutRight
        this.panelLayoutRight.Controls.Add(this.gboxLayoutRight);
        this.panelLayoutRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelLayoutRight.Location = new System.Drawing.Point(424, 0);
        this.panelLayoutRight.Name = "panelLayoutRight";
        this.panelLayoutRight.Size = new System.Drawing.Size(416, 487);
        this.panelLayoutRight.TabIndex = 6;
        this.panelLayoutRight.Visible = false;
        // gboxLayoutRight
        this.gboxLayoutRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gboxLayoutRight.Controls.Add(this.panelLayoutRight2);
        this.gboxLayoutRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.gboxLayoutRight.Location = new System.Drawing.Point(4, 4);
        this.gboxLayoutRight.Name = "gboxLayoutRight";
        this.gboxLayoutRight.Size = new System.Drawing.Size(408, 483);
        this.gboxLayoutRight.TabIndex = 3;
        this.gboxLayoutRight.TabStop = false;
        this.gboxLayoutRight.Text = "Files in Layer1";
        // panelLayoutRight2
        this.panelLayoutRight2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panelLayoutRight2.Controls.Add(this.bottomList);
        this.panelLayoutRight2.Controls.Add(this.splitter3);
        this.panelLayoutRight2.Controls.Add(this.bottomSubList);
        this.panelLayoutRight2.Location = new System.Drawing.Point(4, 24);
        this.panelLayoutRight2.Name = "panelLayoutRight2";
        this.panelLayoutRight2.Size = new System.Drawing.Size(400, 456);
        this.panelLayoutRight2.TabIndex = 0;
        // bottomList
        this.bottomList.AllowDrop = true;
        this.bottomList.AutoArrange = false;
        this.bottomList.ContextMenu = this.listContextMenu;
        this.bottomList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bottomList.FullRowSelect = true;
        this.bottomList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.bottomList.Location = new System.Drawing.Point(0, 0);
        this.bottomList.Name = "listViewLayout3";
        this.bottomList.Size = new System.Drawing.Size(400, 305);
        this.bottomList.SmallImageList = this.imageListFiles;
        this.bottomList.TabIndex = 0;
        this.bottomList.View = System.Windows.Forms.View.Details;
        this.bottomList.DragOver += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragOver);
        this.bottomList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragDrop);
        this.bottomList.Leave += new System.EventHandler(this.OnLayoutListLeave);
        this.bottomList.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragEnter);
        this.bottomList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnLayoutListItemDrag);
        this.bottomList.DragLeave += new System.EventHandler(this.OnLayoutListDragLeave);
        this.bottomList.Enter += new System.EventHandler(this.OnLayoutListEnter);
        // splitter3
        this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.splitter3.Location = new System.Drawing.Point(0, 305);
        this.splitter3.Name = "splitter3";
        this.splitter3.Size = new System.Drawing.Size(400, 3);
        this.splitter3.TabIndex = 2;
        this.splitter3.TabStop = false;
        // bottomSubList
        this.bottomSubList.AllowDrop = true;
        this.bottomSubList.AutoArrange = false;
        this.bottomSubList.ContextMenu = this.listContextMenu;
        this.bottomSubList.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomSubList.FullRowSelect = true;
        this.bottomSubList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.bottomSubList.Location = new System.Drawing.Point(0, 308);
        this.bottomSubList.Name = "listViewLayout4";
        this.bottomSubList.Size = new System.Drawing.Size(400, 148);
        this.bottomSubList.SmallImageList = this.imageListFiles;
        this.bottomSubList.TabIndex = 1;
        this.bottomSubList.View = System.Windows.Forms.View.Details;
        this.bottomSubList.Visible = false;
        this.bottomSubList.DragOver += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragOver);
        this.bottomSubList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragDrop);
        this.bottomSubList.Leave += new System.EventHandler(this.OnLayoutListLeave);
        this.bottomSubList.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnLayoutListDragEnter);
        this.bottomSubList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnLayoutListItemDrag);
        this.bottomSubList.DragLeave += new System.EventHandler(this.OnLayoutListDragLeave);
        this.bottomSubList.Enter += new System.EventHandler(this.OnLayoutListEnter);
        // checkShowPlainFile
        this.checkShowPlainFile.Checked = true;
        this.checkShowPlainFile.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkShowPlainFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkShowPlainFile.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.checkShowPlainFile.Location = new System.Drawing.Point(184, 8);
        this.checkShowPlainFile.Name = "checkShowPlainFile";
        this.checkShowPlainFile.Size = new System.Drawing.Size(152, 16);
        this.checkShowPlainFile.TabIndex = 1;
        this.checkShowPlainFile.Text = "Show Plain File";
        this.checkShowPlainFile.CheckedChanged += new System.EventHandler(this.OnShowFileCheckChanged);
        // checkShowEncryptFile
        this.checkShowEncryptFile.Checked = true;
        this.checkShowEncryptFile.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkShowEncryptFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkShowEncryptFile.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.checkShowEncryptFile.Location = new System.Drawing.Point(16, 8);
        this.checkShowEncryptFile.Name = "checkShowEncryptFile";
        this.checkShowEncryptFile.Size = new System.Drawing.Size(152, 16);
        this.checkShowEncryptFile.TabIndex = 0;
        this.checkShowEncryptFile.Text = "Show Encrypted File";
        this.checkShowEncryptFile.CheckedChanged += new System.EventHandler(this.OnShowFileCheckChanged);
        // imageListView
        this.imageListView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageListView.ImageSize = new System.Drawing.Size(24, 24);
        this.imageListView.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListView.ImageStream");
        this.imageListView.TransparentColor = System.Drawing.Color.Transparent;
        // context menus
        this.videoItemMenu.Popup += new System.EventHandler(this.OnVideoItemMenuPopup);
        this.extraMenu.Popup += new System.EventHandler(this.OnExtraMenuPopup);
        this.regionMenu.Popup += new System.EventHandler(this.OnRegionMenuPopup);
        // MainForm
        this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
        this.ClientSize = new System.Drawing.Size(848, 633);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.panelTop);
        this.Controls.Add(this.statusBar);
        this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.Menu = this.mainMenu;
        this.MinimumSize = new System.Drawing.Size(856, 660);
        this.Name = "Form1";
        this.Closing += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
        this.panelTop.ResumeLayout(false);
        this.mainTabs.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.groupBox3.ResumeLayout(false);
        this.panelAutoPkg.ResumeLayout(false);
        this.panelHtml.ResumeLayout(false);
        this.panelContentTheme.ResumeLayout(false);
        this.panelContentVideo.ResumeLayout(false);
        this.panelTrop.ResumeLayout(false);
        this.panelPkg.ResumeLayout(false);
        this.panelGameC00.ResumeLayout(false);
        this.panelExtraNew.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.panelLicenseArea.ResumeLayout(false);
        this.tabPage2.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.panelLayout.ResumeLayout(false);
        this.panelLayoutLeft.ResumeLayout(false);
        this.gboxLayoutLeft.ResumeLayout(false);
        this.panelLayoutLeft2.ResumeLayout(false);
        this.panelLayoutRight.ResumeLayout(false);
        this.gboxLayoutRight.ResumeLayout(false);
        this.panelLayoutRight2.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
