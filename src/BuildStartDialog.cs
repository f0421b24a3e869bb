/*
 * Collects how a build should be output: as an ISO file that may then be burned to an optical
 * drive, as an emulator image file, or as an image written to a slot on an emulator HDD. The
 * selected tab decides which text boxes the public getters read once the dialog has closed. A
 * native DiscContext is allocated in the constructor and passed to drive enumeration, tray moves
 * and the HDD tree fill. The driveIds array is indexed by combo position and passed by ref to each
 * drive scan. Once a drive is chosen, a one-second timer refreshes the inserted-media label. Both
 * native blocks are released in Cleanup when the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class BuildStartDialog : AbstractForm
{
    private Button buttonOK;
    private Button buttonCancel;
    private CheckBox checkCompare;
    private Label labelCurMediaType;
    private Label label3;
    private Button buttonEject;
    private Button buttonLoad;
    private Button buttonRescan;
    private ComboBox comboDriveList;
    private Label label2;
    private Label labelReqMediaType;
    private CheckBox checkBurn;
    private GroupBox groupBurn;
    private Timer timer;
    private Label label4;
    private ImageList imageListIcon;
    private TabControl tabControlMain;
    private TabPage tabPageIso;
    private TabPage tabPageEmu;
    private TabPage tabPageEmuHdd;
    private TreeView treeViewEmuHdd;
    private TextBox tboxEmuHdd;
    private Label label5;
    private Button buttonRescanEmuHdd;
    private Label label6;
    private Label label7;
    private TextBox tboxFileNameIso;
    private Button buttonSelectFileIso;
    private Button buttonSelectFileEmu;
    private TextBox tboxFileNameEmu;
    private TextBox tboxMemoEmuHdd;
    private Button buttonEraseImageEmuHdd;
    private CheckBox checkDefaultEmuHdd;
    private Label label8;
    private TextBox tboxMemoEmu;
    private CheckBox checkDisableMp;
    private Button buttonUtilEmuHdd;
    private CheckBox checkEnableSync;
    private Label label1;
    /// <summary>
    /// Unmanaged block allocated in the constructor and freed in Cleanup; it is null after the
    /// dialog closes, so nothing that passes it may run after that.
    /// </summary>
    private unsafe DiscContext* discContext;
    /// <summary>
    /// Native array of drive ids in the same order as the comboDriveList items; freed with
    /// Module.FreeMemory in Cleanup.
    /// </summary>
    private unsafe int* driveIds;
    private bool skipEmuHddScan;
    private System.ComponentModel.IContainer components;

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // components owns the timer and imageListIcon, which InitializeComponent creates on it, so
        // both are released here.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wired to TextChanged on both file boxes, and also called by OnTabSelectedIndexChanged for
    /// the ISO and emulator tabs.
    /// </summary>
    private void OnFileNameTextChanged(object sender, EventArgs e)
    {
        // Build stays disabled until the file box of the current output has a name; the HDD tab
        // falls into the emulator-file check here.
        buttonOK.Enabled = this.IsIsoTabSelected() ? tboxFileNameIso.Text.Length > 0 : tboxFileNameEmu.Text.Length > 0;
    }

    private void OnBurnCheckedChanged(object sender, EventArgs e)
    {
        this.UpdateBurnGroup();
    }

    private void OnRescanClick(object sender, EventArgs e)
    {
        this.ScanDrives();
    }

    private void OnLoadClick(object sender, EventArgs e)
    {
        this.MoveTray(true);
    }

    private void OnEjectClick(object sender, EventArgs e)
    {
        this.MoveTray(false);
    }

    private void OnDriveSelectedIndexChanged(object sender, EventArgs e)
    {
        this.UpdateDriveInfo();
    }

    private void OnTimerTick(object sender, EventArgs e)
    {
        this.CheckMedia();
    }

    private void OnHddUtilityClick(object sender, EventArgs e)
    {
        using (var dialog = new HddUtilDialog(1u))
        {
            dialog.ShowDialog();
        }
        // Rescan after the utility closes, since it may have changed the images on the HDD.
        this.ScanEmuHdd();
    }

    private void OnRescanEmuHddClick(object sender, EventArgs e)
    {
        this.ScanEmuHdd();
    }

    private void OnDialogClosed(object sender, EventArgs e)
    {
        // Cleanup runs on close so the native disc context and drive list are released with the
        // dialog.
        this.Cleanup();
    }

    public string GetImagePath()
    {
        if (this.IsIsoTabSelected())
        {
            // The ISO tab returns the file box path whether or not burning is checked.
            return tboxFileNameIso.Text;
        }
        else if (this.IsEmuHddTabSelected())
        {
            // The image path is the text before the first ':' in tboxEmuHdd; only separators[0] is
            // set, the rest of the array stays '\0' so text is also split at any NUL.
            var separators = new char[Module.ImagePathSeparatorLength];
            separators[0] = ':';
            return tboxEmuHdd.Text.Split(separators)[0];
        }
        else
        {
            return tboxFileNameEmu.Text;
        }
    }

    public bool IsIsoTabSelected()
    {
        // Tab index 0 is "For Disc (*.iso)"; these index checks must follow any reordering of
        // tabPageIso, tabPageEmu and tabPageEmuHdd.
        return (tabControlMain.SelectedIndex == 0);
    }

    public bool IsEmuHddTabSelected()
    {
        // Index 1 is the emulator-file tab, which the other getters reach through their else
        // branches.
        return (tabControlMain.SelectedIndex == 2);
    }

    public int GetEmuHddImageNumber()
    {
        // The slot number is parsed from the same tboxEmuHdd text that GetImagePath splits.
        if (this.IsEmuHddTabSelected())
        {
            var separators = new char[Module.ImageNumberSeparatorLength];
            separators[0] = ':';
            // Expects tboxEmuHdd text with a ':' followed by five leading characters, then a
            // number; e.g. "disk:Image12" gives "Image12", Substring(5) gives "12", returns 12.
            // With no ':' or a shorter tail this throws.
            return Convert.ToInt32(tboxEmuHdd.Text.Split(separators)[1].Substring(5));
        }
        else
        {
            // -1 means no HDD slot applies because another tab is selected.
            return -1;
        }
    }

    public bool IsDefaultImageChecked()
    {
        // Starts checked in the designer.
        return this.checkDefaultEmuHdd.Checked;
    }

    public bool IsBurnChecked()
    {
        // Reports the box whatever tab is selected, so the caller should pair it with
        // IsIsoTabSelected.
        return checkBurn.Checked;
    }

    public bool IsVerifyChecked()
    {
        // Starts checked in the designer, and it is read even when burning is off.
        return checkCompare.Checked;
    }

    public bool IsDisableMultiProcessorChecked()
    {
        return this.checkDisableMp.Checked;
    }

    public bool IsEnableSyncChecked()
    {
        return this.checkEnableSync.Checked;
    }

    private void UpdateBurnGroup()
    {
        if (checkBurn.Checked)
        {
            groupBurn.Enabled = true;
            // Load and Eject stay disabled until a drive is chosen; the rescan below refills the
            // drive list.
            buttonLoad.Enabled = false;
            buttonEject.Enabled = false;
            this.ScanDrives();
        }
        else
        {
            groupBurn.Enabled = false;
            // Clearing the selection leaves MoveTray with nothing to act on while burning is off.
            comboDriveList.SelectedIndex = -1;
        }
    }

    unsafe private void MoveTray(bool load)
    {
        var index = comboDriveList.SelectedIndex;
        if (index >= 0)
        {
            // driveIds is indexed by combo position, so it must stay in step with comboDriveList
            // as filled by EnumerateDrives; -1 (no drive chosen) does nothing.
            Module.MoveDriveTray(this.discContext, this.driveIds[index], true, load);
        }
    }

    unsafe private void ScanDrives()
    {
        // Passed by ref so the call can replace the array while it refills the combo; MoveTray and
        // CheckMedia index the array by combo position.
        Module.EnumerateDrives(this.discContext, ref this.driveIds, comboDriveList);
    }

    unsafe private void ScanEmuHdd()
    {
        // While skipEmuHddScan is set the tree is left as is.
        if (!this.skipEmuHddScan)
        {
            // OnEmuHddTreeAfterSelect expects each child node to carry an int slot in Tag and each
            // parent node to carry the HDD name in Name.
            HddUtilDialog.FillImageTree(this.discContext, treeViewEmuHdd, 0, 1);
        }
    }

    /// <summary>
    /// Creates the layout and wires every event handler; the timer starts disabled and only
    /// UpdateDriveInfo turns it on.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        var resources = new System.Resources.ResourceManager(typeof(BuildStartDialog));
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.tboxFileNameIso = new System.Windows.Forms.TextBox();
        this.buttonSelectFileIso = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.groupBurn = new System.Windows.Forms.GroupBox();
        this.checkCompare = new System.Windows.Forms.CheckBox();
        this.labelCurMediaType = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.buttonEject = new System.Windows.Forms.Button();
        this.buttonLoad = new System.Windows.Forms.Button();
        this.buttonRescan = new System.Windows.Forms.Button();
        this.comboDriveList = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.labelReqMediaType = new System.Windows.Forms.Label();
        this.checkBurn = new System.Windows.Forms.CheckBox();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.label6 = new System.Windows.Forms.Label();
        this.tabControlMain = new System.Windows.Forms.TabControl();
        this.tabPageIso = new System.Windows.Forms.TabPage();
        this.tabPageEmu = new System.Windows.Forms.TabPage();
        this.buttonSelectFileEmu = new System.Windows.Forms.Button();
        this.tboxFileNameEmu = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.tboxMemoEmu = new System.Windows.Forms.TextBox();
        this.tabPageEmuHdd = new System.Windows.Forms.TabPage();
        this.buttonUtilEmuHdd = new System.Windows.Forms.Button();
        this.buttonRescanEmuHdd = new System.Windows.Forms.Button();
        this.tboxMemoEmuHdd = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.buttonEraseImageEmuHdd = new System.Windows.Forms.Button();
        this.tboxEmuHdd = new System.Windows.Forms.TextBox();
        this.checkDefaultEmuHdd = new System.Windows.Forms.CheckBox();
        this.label4 = new System.Windows.Forms.Label();
        this.treeViewEmuHdd = new System.Windows.Forms.TreeView();
        this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
        this.checkDisableMp = new System.Windows.Forms.CheckBox();
        this.checkEnableSync = new System.Windows.Forms.CheckBox();
        this.groupBurn.SuspendLayout();
        this.tabControlMain.SuspendLayout();
        this.tabPageIso.SuspendLayout();
        this.tabPageEmu.SuspendLayout();
        this.tabPageEmuHdd.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonOK
        // 
        this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonOK.Enabled = false;
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(444, 376);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(75, 24);
        this.buttonOK.TabIndex = 30;
        this.buttonOK.Text = "Build";
        // 
        // buttonCancel
        // 
        this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(536, 376);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 24);
        this.buttonCancel.TabIndex = 31;
        this.buttonCancel.Text = "Cancel";
        // 
        // tboxFileNameIso
        // 
        this.tboxFileNameIso.Location = new System.Drawing.Point(120, 16);
        this.tboxFileNameIso.Name = "tboxFileNameIso";
        this.tboxFileNameIso.ReadOnly = true;
        this.tboxFileNameIso.Size = new System.Drawing.Size(404, 23);
        this.tboxFileNameIso.TabIndex = 4;
        this.tboxFileNameIso.Text = "";
        this.tboxFileNameIso.TextChanged += new System.EventHandler(this.OnFileNameTextChanged);
        // 
        // buttonSelectFileIso
        // 
        this.buttonSelectFileIso.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSelectFileIso.Location = new System.Drawing.Point(532, 16);
        this.buttonSelectFileIso.Name = "buttonSelectFileIso";
        this.buttonSelectFileIso.Size = new System.Drawing.Size(64, 24);
        this.buttonSelectFileIso.TabIndex = 5;
        this.buttonSelectFileIso.Text = "Select ...";
        this.buttonSelectFileIso.Click += new System.EventHandler(this.OnSelectFileClick);
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(8, 8);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(612, 36);
        this.label1.TabIndex = 6;
        this.label1.Text = "Select \"For Disc\" to make a disc. Select \"For BD Emulator\" to make an image file" +
" for BD Emulator of Reference Tool. Select \"For BD Emulator HDD (direct)\" to writ" +
"e an image to an Emulator HDD directly.";
        // 
        // groupBurn
        // 
        this.groupBurn.Controls.Add(this.checkCompare);
        this.groupBurn.Controls.Add(this.labelCurMediaType);
        this.groupBurn.Controls.Add(this.label3);
        this.groupBurn.Controls.Add(this.buttonEject);
        this.groupBurn.Controls.Add(this.buttonLoad);
        this.groupBurn.Controls.Add(this.buttonRescan);
        this.groupBurn.Controls.Add(this.comboDriveList);
        this.groupBurn.Controls.Add(this.label2);
        this.groupBurn.Controls.Add(this.labelReqMediaType);
        this.groupBurn.Enabled = false;
        this.groupBurn.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.groupBurn.Location = new System.Drawing.Point(4, 52);
        this.groupBurn.Name = "groupBurn";
        this.groupBurn.Size = new System.Drawing.Size(596, 152);
        this.groupBurn.TabIndex = 18;
        this.groupBurn.TabStop = false;
        // 
        // checkCompare
        // 
        this.checkCompare.Checked = true;
        this.checkCompare.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkCompare.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkCompare.Location = new System.Drawing.Point(20, 120);
        this.checkCompare.Name = "checkCompare";
        this.checkCompare.Size = new System.Drawing.Size(476, 20);
        this.checkCompare.TabIndex = 20;
        this.checkCompare.Text = "Verify after Burn (This option is strongly recommended for BD media)";
        // 
        // labelCurMediaType
        // 
        this.labelCurMediaType.Location = new System.Drawing.Point(152, 88);
        this.labelCurMediaType.Name = "labelCurMediaType";
        this.labelCurMediaType.Size = new System.Drawing.Size(428, 24);
        this.labelCurMediaType.TabIndex = 19;
        this.labelCurMediaType.Text = "DVD+R DL, Erasable, Not Blank";
        this.labelCurMediaType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(8, 88);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(140, 24);
        this.label3.TabIndex = 15;
        this.label3.Text = "Inserted Media Type :";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // buttonEject
        // 
        this.buttonEject.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonEject.Location = new System.Drawing.Point(476, 24);
        this.buttonEject.Name = "buttonEject";
        this.buttonEject.Size = new System.Drawing.Size(44, 24);
        this.buttonEject.TabIndex = 2;
        this.buttonEject.Text = "Eject";
        this.buttonEject.Click += new System.EventHandler(this.OnEjectClick);
        // 
        // buttonLoad
        // 
        this.buttonLoad.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonLoad.Location = new System.Drawing.Point(424, 24);
        this.buttonLoad.Name = "buttonLoad";
        this.buttonLoad.Size = new System.Drawing.Size(44, 24);
        this.buttonLoad.TabIndex = 1;
        this.buttonLoad.Text = "Load";
        this.buttonLoad.Click += new System.EventHandler(this.OnLoadClick);
        // 
        // buttonRescan
        // 
        this.buttonRescan.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonRescan.Location = new System.Drawing.Point(528, 24);
        this.buttonRescan.Name = "buttonRescan";
        this.buttonRescan.Size = new System.Drawing.Size(60, 24);
        this.buttonRescan.TabIndex = 3;
        this.buttonRescan.Text = "Rescan";
        this.buttonRescan.Click += new System.EventHandler(this.OnRescanClick);
        // 
        // comboDriveList
        // 
        this.comboDriveList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.comboDriveList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboDriveList.Location = new System.Drawing.Point(12, 24);
        this.comboDriveList.Name = "comboDriveList";
        this.comboDriveList.Size = new System.Drawing.Size(404, 24);
        this.comboDriveList.TabIndex = 0;
        this.comboDriveList.SelectedIndexChanged += new System.EventHandler(this.OnDriveSelectedIndexChanged);
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(8, 56);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(140, 24);
        this.label2.TabIndex = 14;
        this.label2.Text = "Required Media Type :";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // labelReqMediaType
        // 
        this.labelReqMediaType.Location = new System.Drawing.Point(152, 56);
        this.labelReqMediaType.Name = "labelReqMediaType";
        this.labelReqMediaType.Size = new System.Drawing.Size(428, 24);
        this.labelReqMediaType.TabIndex = 18;
        this.labelReqMediaType.Text = "DVD-R SL / DVD+R SL / BD-R SL / BD-RE SL";
        this.labelReqMediaType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // checkBurn
        // 
        this.checkBurn.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkBurn.Location = new System.Drawing.Point(20, 48);
        this.checkBurn.Name = "checkBurn";
        this.checkBurn.Size = new System.Drawing.Size(116, 24);
        this.checkBurn.TabIndex = 19;
        this.checkBurn.Text = "Burn after Build";
        this.checkBurn.CheckedChanged += new System.EventHandler(this.OnBurnCheckedChanged);
        // 
        // timer
        // 
        this.timer.Interval = 1000;
        this.timer.Tick += new EventHandler(this.OnTimerTick);
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(8, 16);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(108, 24);
        this.label6.TabIndex = 20;
        this.label6.Text = "ISO Image File :";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tabControlMain
        // 
        this.tabControlMain.Controls.Add(this.tabPageIso);
        this.tabControlMain.Controls.Add(this.tabPageEmu);
        this.tabControlMain.Controls.Add(this.tabPageEmuHdd);
        this.tabControlMain.ItemSize = new System.Drawing.Size(91, 20);
        this.tabControlMain.Location = new System.Drawing.Point(4, 52);
        this.tabControlMain.Name = "tabControlMain";
        this.tabControlMain.SelectedIndex = 0;
        this.tabControlMain.Size = new System.Drawing.Size(616, 280);
        this.tabControlMain.TabIndex = 10;
        this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.OnTabSelectedIndexChanged);
        // 
        // tabPageIso
        // 
        this.tabPageIso.Controls.Add(this.checkBurn);
        this.tabPageIso.Controls.Add(this.buttonSelectFileIso);
        this.tabPageIso.Controls.Add(this.groupBurn);
        this.tabPageIso.Controls.Add(this.label6);
        this.tabPageIso.Controls.Add(this.tboxFileNameIso);
        this.tabPageIso.Location = new System.Drawing.Point(4, 24);
        this.tabPageIso.Name = "tabPageIso";
        this.tabPageIso.Size = new System.Drawing.Size(608, 252);
        this.tabPageIso.TabIndex = 0;
        this.tabPageIso.Text = "For Disc (*.iso)";
        // 
        // tabPageEmu
        // 
        this.tabPageEmu.Controls.Add(this.buttonSelectFileEmu);
        this.tabPageEmu.Controls.Add(this.tboxFileNameEmu);
        this.tabPageEmu.Controls.Add(this.label7);
        this.tabPageEmu.Controls.Add(this.label8);
        this.tabPageEmu.Controls.Add(this.tboxMemoEmu);
        this.tabPageEmu.Location = new System.Drawing.Point(4, 24);
        this.tabPageEmu.Name = "tabPageEmu";
        this.tabPageEmu.Size = new System.Drawing.Size(608, 252);
        this.tabPageEmu.TabIndex = 1;
        this.tabPageEmu.Text = "For BD Emulator (*.emu)";
        // 
        // buttonSelectFileEmu
        // 
        this.buttonSelectFileEmu.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSelectFileEmu.Location = new System.Drawing.Point(532, 16);
        this.buttonSelectFileEmu.Name = "buttonSelectFileEmu";
        this.buttonSelectFileEmu.Size = new System.Drawing.Size(64, 24);
        this.buttonSelectFileEmu.TabIndex = 6;
        this.buttonSelectFileEmu.Text = "Select ...";
        this.buttonSelectFileEmu.Click += new System.EventHandler(this.OnSelectFileClick);
        // 
        // tboxFileNameEmu
        // 
        this.tboxFileNameEmu.Location = new System.Drawing.Point(148, 16);
        this.tboxFileNameEmu.Name = "tboxFileNameEmu";
        this.tboxFileNameEmu.ReadOnly = true;
        this.tboxFileNameEmu.Size = new System.Drawing.Size(376, 23);
        this.tboxFileNameEmu.TabIndex = 5;
        this.tboxFileNameEmu.Text = "";
        this.tboxFileNameEmu.TextChanged += new System.EventHandler(this.OnFileNameTextChanged);
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(8, 16);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(136, 24);
        this.label7.TabIndex = 21;
        this.label7.Text = "Emulator Image File :";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(8, 48);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(136, 24);
        this.label8.TabIndex = 7;
        this.label8.Text = "Memorandum :";
        this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tboxMemoEmu
        // 
        this.tboxMemoEmu.Location = new System.Drawing.Point(148, 48);
        this.tboxMemoEmu.MaxLength = 32;
        this.tboxMemoEmu.Name = "tboxMemoEmu";
        this.tboxMemoEmu.Size = new System.Drawing.Size(252, 23);
        this.tboxMemoEmu.TabIndex = 7;
        this.tboxMemoEmu.Text = "";
        // 
        // tabPageEmuHdd
        // 
        this.tabPageEmuHdd.Controls.Add(this.buttonUtilEmuHdd);
        this.tabPageEmuHdd.Controls.Add(this.buttonRescanEmuHdd);
        this.tabPageEmuHdd.Controls.Add(this.tboxMemoEmuHdd);
        this.tabPageEmuHdd.Controls.Add(this.label5);
        this.tabPageEmuHdd.Controls.Add(this.buttonEraseImageEmuHdd);
        this.tabPageEmuHdd.Controls.Add(this.tboxEmuHdd);
        this.tabPageEmuHdd.Controls.Add(this.checkDefaultEmuHdd);
        this.tabPageEmuHdd.Controls.Add(this.label4);
        this.tabPageEmuHdd.Controls.Add(this.treeViewEmuHdd);
        this.tabPageEmuHdd.Location = new System.Drawing.Point(4, 24);
        this.tabPageEmuHdd.Name = "tabPageEmuHdd";
        this.tabPageEmuHdd.Size = new System.Drawing.Size(608, 252);
        this.tabPageEmuHdd.TabIndex = 2;
        this.tabPageEmuHdd.Text = "For BD Emulator HDD (direct)";
        // 
        // buttonUtilEmuHdd
        // 
        this.buttonUtilEmuHdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonUtilEmuHdd.ForeColor = SystemColors.ControlText;
        this.buttonUtilEmuHdd.Location = new System.Drawing.Point(420, 48);
        this.buttonUtilEmuHdd.Name = "buttonUtilEmuHdd";
        this.buttonUtilEmuHdd.Size = new System.Drawing.Size(100, 24);
        this.buttonUtilEmuHdd.TabIndex = 2;
        this.buttonUtilEmuHdd.Text = "HDD Utility ...";
        this.buttonUtilEmuHdd.Click += new System.EventHandler(this.OnHddUtilityClick);
        // 
        // buttonRescanEmuHdd
        // 
        this.buttonRescanEmuHdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonRescanEmuHdd.Location = new System.Drawing.Point(536, 48);
        this.buttonRescanEmuHdd.Name = "buttonRescanEmuHdd";
        this.buttonRescanEmuHdd.Size = new System.Drawing.Size(60, 24);
        this.buttonRescanEmuHdd.TabIndex = 3;
        this.buttonRescanEmuHdd.Text = "Rescan";
        this.buttonRescanEmuHdd.Click += new System.EventHandler(this.OnRescanEmuHddClick);
        // 
        // tboxMemoEmuHdd
        // 
        this.tboxMemoEmuHdd.Location = new System.Drawing.Point(148, 48);
        this.tboxMemoEmuHdd.MaxLength = 32;
        this.tboxMemoEmuHdd.Name = "tboxMemoEmuHdd";
        this.tboxMemoEmuHdd.Size = new System.Drawing.Size(252, 23);
        this.tboxMemoEmuHdd.TabIndex = 1;
        this.tboxMemoEmuHdd.Text = "";
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(8, 48);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(136, 24);
        this.label5.TabIndex = 5;
        this.label5.Text = "Memorandum :";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // buttonEraseImageEmuHdd
        // 
        this.buttonEraseImageEmuHdd.Enabled = false;
        this.buttonEraseImageEmuHdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonEraseImageEmuHdd.Location = new System.Drawing.Point(496, 16);
        this.buttonEraseImageEmuHdd.Name = "buttonEraseImageEmuHdd";
        this.buttonEraseImageEmuHdd.Size = new System.Drawing.Size(100, 24);
        this.buttonEraseImageEmuHdd.TabIndex = 2;
        this.buttonEraseImageEmuHdd.Text = "Erase image ...";
        this.buttonEraseImageEmuHdd.Visible = false;
        this.buttonEraseImageEmuHdd.Click += new System.EventHandler(this.OnEraseImageClick);
        // 
        // tboxEmuHdd
        // 
        this.tboxEmuHdd.Location = new System.Drawing.Point(148, 16);
        this.tboxEmuHdd.Name = "tboxEmuHdd";
        this.tboxEmuHdd.ReadOnly = true;
        this.tboxEmuHdd.Size = new System.Drawing.Size(252, 23);
        this.tboxEmuHdd.TabIndex = 0;
        this.tboxEmuHdd.Text = "";
        // 
        // checkDefaultEmuHdd
        // 
        this.checkDefaultEmuHdd.Checked = true;
        this.checkDefaultEmuHdd.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkDefaultEmuHdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkDefaultEmuHdd.Location = new System.Drawing.Point(24, 224);
        this.checkDefaultEmuHdd.Name = "checkDefaultEmuHdd";
        this.checkDefaultEmuHdd.Size = new System.Drawing.Size(368, 24);
        this.checkDefaultEmuHdd.TabIndex = 5;
        this.checkDefaultEmuHdd.Text = "Set the selected image as default when writing is finished";
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(8, 16);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(136, 24);
        this.label4.TabIndex = 1;
        this.label4.Text = "BD Emulator Image :";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // treeViewEmuHdd
        // 
        this.treeViewEmuHdd.HideSelection = false;
        this.treeViewEmuHdd.ImageList = this.imageListIcon;
        this.treeViewEmuHdd.Location = new System.Drawing.Point(12, 80);
        this.treeViewEmuHdd.Name = "treeViewEmuHdd";
        this.treeViewEmuHdd.Size = new System.Drawing.Size(584, 136);
        this.treeViewEmuHdd.TabIndex = 4;
        this.treeViewEmuHdd.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnEmuHddTreeAfterSelect);
        // 
        // imageListIcon
        // 
        this.imageListIcon.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageListIcon.ImageSize = new System.Drawing.Size(16, 16);
        this.imageListIcon.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListIcon.ImageStream");
        this.imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // checkDisableMp
        // 
        this.checkDisableMp.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkDisableMp.Location = new System.Drawing.Point(32, 376);
        this.checkDisableMp.Name = "checkDisableMp";
        this.checkDisableMp.Size = new System.Drawing.Size(228, 24);
        this.checkDisableMp.TabIndex = 32;
        this.checkDisableMp.Text = "Disable Multi Processor option";
        this.checkDisableMp.Visible = false;
        // 
        // checkEnableSync
        // 
        this.checkEnableSync.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.checkEnableSync.Location = new System.Drawing.Point(32, 344);
        this.checkEnableSync.Name = "checkEnableSync";
        this.checkEnableSync.Size = new System.Drawing.Size(248, 24);
        this.checkEnableSync.TabIndex = 20;
        this.checkEnableSync.Text = "Enable File Synchronization function";
        // 
        // BuildStartDialog
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
        this.ClientSize = new System.Drawing.Size(626, 407);
        this.Controls.Add(this.checkDisableMp);
        this.Controls.Add(this.tabControlMain);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.checkEnableSync);
        this.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "BuildStartDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Select Output Image Format";
        this.Closed += new System.EventHandler(this.OnDialogClosed);
        this.groupBurn.ResumeLayout(false);
        this.tabControlMain.ResumeLayout(false);
        this.tabPageIso.ResumeLayout(false);
        this.tabPageEmu.ResumeLayout(false);
        this.tabPageEmuHdd.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private void OnSelectFileClick(object sender, EventArgs e)
    {
        // Any sender other than the ISO button is handled as the emulator button.
        var iso = (sender == buttonSelectFileIso);
        var box = iso ? tboxFileNameIso : tboxFileNameEmu;
        using (var dialog = new SaveFileDialog())
        {
            dialog.Filter = iso ? "Disc Image (*.iso)|*.iso" : "BD Emulator Image (*.emu)|*.emu";
            dialog.DefaultExt = iso ? "iso" : "emu";
            // Prefills the save dialog with the current path, so reopening it starts where the
            // user left off.
            dialog.FileName = box.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Setting Text raises OnFileNameTextChanged, which enables Build once a name is
                // present.
                box.Text = dialog.FileName;
            }
        }
    }

    private void OnTabSelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.IsEmuHddTabSelected())
        {
            this.ScanEmuHdd();
            // The HDD tab has no file box; Build depends on whether a slot is shown in tboxEmuHdd.
            buttonOK.Enabled = tboxEmuHdd.Text.Length > 0;
        }
        else
        {
            this.OnFileNameTextChanged(sender, e);
        }
    }

    unsafe private void Cleanup()
    {
        // Stopped first so that no later tick can call CheckMedia and read driveIds after the
        // array is freed.
        timer.Stop();
        Module.FreeMemory(this.driveIds);
        this.driveIds = null;
        // Set to null after freeing so that no field keeps a pointer to released memory.
        Marshal.FreeHGlobal((IntPtr)this.discContext);
        this.discContext = null;
    }

    public unsafe BuildStartDialog()
    {
        this.InitializeComponent();
        // AllocHGlobal leaves the block uninitialized, so the next statement writes a default
        // DiscContext into it before any call uses the context.
        this.discContext = (DiscContext*)Marshal.AllocHGlobal(sizeof(DiscContext));
        *this.discContext = new DiscContext();
        // Clears the designer's sample media text until a drive is chosen.
        labelCurMediaType.Text = "";
    }

    /// <summary>
    /// The memo of the emulator image (file or HDD slot), up to 32 characters.
    /// </summary>
    public string GetMemo()
    {
        return this.IsEmuHddTabSelected() ? tboxMemoEmuHdd.Text : tboxMemoEmu.Text;
    }

    private void OnEraseImageClick(object sender, EventArgs e)
    {
    }

    private void OnEmuHddTreeAfterSelect(object sender, TreeViewEventArgs e)
    {
        // A slot node gives "<hdd>:ImageNN" as GetImagePath and GetEmuHddImageNumber read it, and
        // the memo of the image it holds; the HDD node gives no target.
        if (e.Node.Parent != null)
        {
            // The cast throws if a child node's Tag is not an int.
            var slot = (int)e.Node.Tag;
            tboxEmuHdd.Text = e.Node.Parent.Name + ":" + e.Node.Name;
            // An unused slot gets an empty memo, so text left from a previous selection does not
            // carry over.
            tboxMemoEmuHdd.Text = EmulatorHdd.IsUsed(slot) ? EmulatorHdd.ReadMemo(slot) : "";
        }
        else
        {
            tboxEmuHdd.Text = "";
        }
        // Selecting the HDD node itself clears the target and disables Build.
        buttonOK.Enabled = tboxEmuHdd.Text.Length > 0;
    }

    private void UpdateDriveInfo()
    {
        // The inserted media is checked every second while a drive is chosen.
        var chosen = comboDriveList.SelectedIndex >= 0;
        buttonLoad.Enabled = chosen;
        buttonEject.Enabled = chosen;
        timer.Enabled = chosen;
        // Refreshes the label at once instead of waiting a second for the first tick; with no
        // drive chosen this clears it.
        this.CheckMedia();
    }

    unsafe private void CheckMedia()
    {
        var index = comboDriveList.SelectedIndex;
        // driveIds[index] maps the combo position to the id of the drive to query.
        labelCurMediaType.Text = (index >= 0) ? OpticalDrive.Get(this.driveIds[index]).DescribeMedium() : "";
    }

    public string GetDriveName()
    {
        // The drive chosen for "Burn after Build" (its item is "<name> <kind>"), or "".
        return comboDriveList.Text.Split(' ')[0];
    }
}
