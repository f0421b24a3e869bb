/*
 * Follows a DiscOperation by polling it every 200 ms from timerUpdate, which the constructor
 * starts. Each tick updates the progress bar, percent, status line and remaining time, and appends
 * new log entries to logEntries and the list view. The first tick that sees the operation finished
 * stops the timer, enables Close, Save log and the filter, and shows the coloured result panel.
 * logEntries holds every entry; the list view shows a filtered subset that is rebuilt when the
 * filter changes, while SaveLog writes them all.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

public partial class ProgressDialog : AbstractForm {
	protected unsafe NativeSession* nativeSession;
	protected unsafe NativeBuffer* nativeBuffer;
	protected int detailHeight;
	protected int progressStep;
	protected bool isCancelled;
	protected string statusText;
	protected bool isDone;
	protected ArrayList logEntries;
	protected DateTime startTime;
	private DiscOperation operation;
	private ProgressBar progbarProgress;
	private Button buttonAbort;
	private Label labelProgress;
	private Button buttonSaveLog;
	private Button buttonClose;
	private Timer timerUpdate;
	private Label labelPercent;
	private CheckBox cboxDetail;
	private RichTextBox rtboxProgress;
	private Panel panelResult;
	private ListView lviewLog;
	private ColumnHeader columnTimestamp;
	private ColumnHeader columnLevel;
	private System.Windows.Forms.ColumnHeader columnMessage;
	private ComboBox comboLogFilter;
	private Label labelFilter;
	private GroupBox groupDetailLog;
	private Label labelRemTime;
	private System.ComponentModel.IContainer components;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		this.progbarProgress = new System.Windows.Forms.ProgressBar();
		this.buttonAbort = new System.Windows.Forms.Button();
		this.labelProgress = new System.Windows.Forms.Label();
		this.buttonSaveLog = new System.Windows.Forms.Button();
		this.buttonClose = new System.Windows.Forms.Button();
		this.timerUpdate = new System.Windows.Forms.Timer(components);
		this.labelPercent = new System.Windows.Forms.Label();
		this.cboxDetail = new System.Windows.Forms.CheckBox();
		this.rtboxProgress = new System.Windows.Forms.RichTextBox();
		panelResult = new System.Windows.Forms.Panel();
		lviewLog = new System.Windows.Forms.ListView();
		columnTimestamp = new System.Windows.Forms.ColumnHeader();
		columnLevel = new System.Windows.Forms.ColumnHeader();
		columnMessage = new System.Windows.Forms.ColumnHeader();
		comboLogFilter = new System.Windows.Forms.ComboBox();
		labelFilter = new System.Windows.Forms.Label();
		groupDetailLog = new System.Windows.Forms.GroupBox();
		labelRemTime = new System.Windows.Forms.Label();
		groupDetailLog.SuspendLayout();
		base.SuspendLayout();
		this.progbarProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.progbarProgress.Location = new System.Drawing.Point(52, 36);
		this.progbarProgress.Name = "progbarProgress";
		this.progbarProgress.Size = new System.Drawing.Size(572, 16);
		this.progbarProgress.TabIndex = 0;
		this.buttonAbort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonAbort.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonAbort.Location = new System.Drawing.Point(448, 64);
		this.buttonAbort.Name = "buttonAbort";
		this.buttonAbort.Size = new System.Drawing.Size(76, 24);
		this.buttonAbort.TabIndex = 1;
		this.buttonAbort.Text = "Abort";
		this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
		this.labelProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.labelProgress.Location = new System.Drawing.Point(8, 8);
		this.labelProgress.Name = "labelProgress";
		this.labelProgress.Size = new System.Drawing.Size(592, 20);
		this.labelProgress.TabIndex = 2;
		this.buttonSaveLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonSaveLog.Enabled = false;
		this.buttonSaveLog.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSaveLog.Location = new System.Drawing.Point(356, 64);
		this.buttonSaveLog.Name = "buttonSaveLog";
		this.buttonSaveLog.Size = new System.Drawing.Size(76, 24);
		this.buttonSaveLog.TabIndex = 4;
		this.buttonSaveLog.Text = "Save log...";
		this.buttonSaveLog.Click += new System.EventHandler(this.buttonSaveLog_Click);
		this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonClose.Enabled = false;
		this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonClose.Location = new System.Drawing.Point(540, 64);
		this.buttonClose.Name = "buttonClose";
		this.buttonClose.Size = new System.Drawing.Size(76, 24);
		this.buttonClose.TabIndex = 5;
		this.buttonClose.Text = "Close";
		this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
		this.timerUpdate.Interval = 200;
		this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
		this.labelPercent.Location = new System.Drawing.Point(8, 36);
		this.labelPercent.Name = "labelPercent";
		this.labelPercent.Size = new System.Drawing.Size(40, 16);
		this.labelPercent.TabIndex = 6;
		this.labelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cboxDetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.cboxDetail.Location = new System.Drawing.Point(212, 64);
		this.cboxDetail.Name = "cboxDetail";
		this.cboxDetail.Size = new System.Drawing.Size(128, 20);
		this.cboxDetail.TabIndex = 7;
		this.cboxDetail.Text = "Show detailed log";
		this.cboxDetail.Visible = false;
		this.cboxDetail.CheckedChanged += new System.EventHandler(this.cboxDetail_CheckedChanged);
		this.rtboxProgress.DetectUrls = false;
		this.rtboxProgress.Location = new System.Drawing.Point(128, 64);
		this.rtboxProgress.Name = "rtboxProgress";
		this.rtboxProgress.ReadOnly = true;
		this.rtboxProgress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
		this.rtboxProgress.Size = new System.Drawing.Size(80, 16);
		this.rtboxProgress.TabIndex = 8;
		this.rtboxProgress.Text = "";
		this.rtboxProgress.Visible = false;
		panelResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		panelResult.BackColor = System.Drawing.Color.LightGreen;
		panelResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		panelResult.Location = new System.Drawing.Point(604, 8);
		panelResult.Name = "panelResult";
		panelResult.Size = new System.Drawing.Size(20, 20);
		panelResult.TabIndex = 9;
		panelResult.Visible = false;
		lviewLog.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		lviewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnTimestamp, this.columnLevel, this.columnMessage});
		lviewLog.FullRowSelect = true;
		lviewLog.Location = new System.Drawing.Point(8, 48);
		lviewLog.MultiSelect = false;
		lviewLog.Name = "lviewLog";
		lviewLog.Size = new System.Drawing.Size(608, 156);
		lviewLog.TabIndex = 10;
		lviewLog.View = System.Windows.Forms.View.Details;
		this.columnTimestamp.Text = "Timestamp";
		this.columnTimestamp.Width = 128;
		this.columnLevel.Text = "Level";
		this.columnLevel.Width = 72;
		this.columnMessage.Text = "Log Message";
		this.columnMessage.Width = 400;
		comboLogFilter.DropDownStyle = ComboBoxStyle.DropDownList;
		comboLogFilter.Enabled = false;
		comboLogFilter.Items.AddRange(new object[] {"Display all messages", "Display Info and higher", "Display Warn and higher", "Display Error only"});
		comboLogFilter.Location = new Point(56, 20);
		comboLogFilter.Name = "comboLogFilter";
		comboLogFilter.Size = new System.Drawing.Size(148, 24);
		comboLogFilter.TabIndex = 8;
		comboLogFilter.SelectedIndexChanged += this.comboLogFilter_SelectedIndexChanged;
		labelFilter.Location = new Point(12, 20);
		labelFilter.Name = "label1";
		labelFilter.Size = new System.Drawing.Size(40, 24);
		labelFilter.TabIndex = 12;
		labelFilter.Text = "Filter";
		labelFilter.TextAlign = ContentAlignment.MiddleRight;
		groupDetailLog.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		groupDetailLog.Controls.Add(labelFilter);
		groupDetailLog.Controls.Add(comboLogFilter);
		groupDetailLog.Controls.Add(lviewLog);
		groupDetailLog.FlatStyle = System.Windows.Forms.FlatStyle.System;
		groupDetailLog.Location = new System.Drawing.Point(4, 92);
		groupDetailLog.Name = "groupBox1";
		groupDetailLog.Size = new System.Drawing.Size(624, 212);
		groupDetailLog.TabIndex = 13;
		groupDetailLog.TabStop = false;
		groupDetailLog.Text = "Detailed Log";
		labelRemTime.Location = new System.Drawing.Point(8, 64);
		labelRemTime.Name = "labelRemTime";
		labelRemTime.Size = new System.Drawing.Size(148, 16);
		labelRemTime.TabIndex = 14;
		labelRemTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		base.AcceptButton = this.buttonClose;
		this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
		base.CancelButton = this.buttonClose;
		base.ClientSize = new System.Drawing.Size(632, 312);
		base.ControlBox = false;
		base.Controls.Add(labelRemTime);
		base.Controls.Add(groupDetailLog);
		base.Controls.Add(panelResult);
		base.Controls.Add(this.rtboxProgress);
		base.Controls.Add(this.cboxDetail);
		base.Controls.Add(this.labelPercent);
		base.Controls.Add(this.buttonClose);
		base.Controls.Add(this.labelProgress);
		base.Controls.Add(this.buttonAbort);
		base.Controls.Add(this.progbarProgress);
		base.Controls.Add(this.buttonSaveLog);
		this.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.MinimumSize = new System.Drawing.Size(640, 320);
		base.Name = "ProgressDialog";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Progress Dialog";
		groupDetailLog.ResumeLayout(false);
		base.ResumeLayout(false);
	}
	/// <summary>
	/// Follows an operation the caller has started (or one that has finished, to show its log).
	/// </summary>
	public unsafe ProgressDialog(DiscOperation operation)
	{
		this.InitializeComponent();
		this.operation = operation;
		this.nativeSession = operation.Session;
		this.logEntries = new ArrayList();
		this.startTime = operation.StartTime;
		this.Text = operation.Name;
		this.statusText = "";
		// Started last, because each tick reads operation, statusText and logEntries, which must
		// be set first.
		this.timerUpdate.Start();
	}
	private void buttonClose_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	private unsafe void buttonAbort_Click(object sender, EventArgs e)
	{
		// Disabled first so repeated clicks cannot send a second abort for the same session.
		this.buttonAbort.Enabled = false;
		Module.AbortOperation(nativeSession);
	}
	private void cboxDetail_CheckedChanged(object sender, EventArgs e)
	{
		this.ShowDetail(this.cboxDetail.Checked);
	}
	private void ShowDetail(bool show)
	{
		if (show)
		{
			// Grows the form by the box height, which a later hide takes off again.
			detailHeight = this.rtboxProgress.Height;
			// detailHeight keeps the amount added here so that hiding takes off exactly the same
			// amount.
			base.Height = base.Height + detailHeight;
			this.rtboxProgress.Visible = true;
			this.rtboxProgress.Focus();
			this.rtboxProgress.ScrollToCaret();
		}
		else
		{
			this.rtboxProgress.Visible = false;
			base.Height = base.Height - detailHeight;
		}
	}
	/// <summary>
	/// Disposes the components container with the form; finalization is skipped.
	/// </summary>
	public void Dispose2()
	{
		GC.SuppressFinalize(this);
		Dispose(true);
	}

	private void timerUpdate_Tick(object sender, EventArgs e)
	{
		bool finished = this.operation.IsDone;
		long done;
		long total;
		this.operation.GetProgress(out done, out total);
		// Example: done 250 of total 1000 gives 25. With total 0 it is 100 once finished, else 0.
		// Min caps it at 100, the progress bar's default maximum, which Value may not exceed.
		int percent = (total > 0) ? (int)Math.Min(100L, done * 100L / total) : (finished ? 100 : 0);
		this.progbarProgress.Value = percent;
		this.labelPercent.Text = percent + "%";
		// Only a changed status is written to the label.
		if (this.statusText != this.operation.Status)
		{
			this.statusText = this.operation.Status;
			this.labelProgress.Text = this.statusText;
		}
		// The count already held is passed to GetLog; every returned entry is kept in logEntries
		// whatever filter is active.
		foreach (DiscOperation.LogEntry entry in this.operation.GetLog(this.logEntries.Count))
		{
			this.logEntries.Add(entry);
			this.AddLogItem(entry);
		}
		TimeSpan elapsed = DateTime.Now - this.startTime;
		if (!finished)
		{
			// Scales the elapsed time by the share still to do. Example: 60 s elapsed with 250 of
			// 1000 done gives 60 × 750 / 250 = 180 s, shown as 00:03:00.
			this.labelRemTime.Text = (done > 0 && total > 0) ? "Remaining: " + TimeText(TimeSpan.FromTicks((long)(elapsed.Ticks * (double)(total - done) / done))) : "Remaining: --:--:--";
			return;
		}
		// With the timer stopped, this finishing block runs once.
		this.timerUpdate.Stop();
		this.isDone = true;
		this.isCancelled = this.operation.IsAbortRequested;
		this.labelRemTime.Text = "Elapsed: " + TimeText(this.operation.EndTime - this.startTime);
		this.buttonAbort.Enabled = false;
		this.buttonClose.Enabled = true;
		this.buttonSaveLog.Enabled = true;
		this.comboLogFilter.Enabled = true;
		// Raises SelectedIndexChanged, which rebuilds the list from logEntries with all messages.
		this.comboLogFilter.SelectedIndex = 0;
		this.panelResult.BackColor = this.operation.Succeeded ? Color.LightGreen : Color.Red;
		this.panelResult.Visible = true;
		this.buttonClose.Focus();
	}

	private static string TimeText(TimeSpan time)
	{
		// TotalHours keeps durations past a day from wrapping; 26 h 5 min 9 s shows as 26:05:09.
		return string.Format("{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
	}

	private static readonly string[] LevelNames = new string[] { "Info", "Warning", "Error" };

	private void AddLogItem(DiscOperation.LogEntry entry)
	{
		// The minimum level is SelectedIndex − 1. Index 0 gives −1 and shows all, 1 shows Info and
		// up (0), 2 shows Warning and up (1), and 3 shows Error (2) only. Before any selection the
		// index is −1, so the threshold −2 lets every entry through.
		if (entry.Level < this.comboLogFilter.SelectedIndex - 1)
		{
			return;
		}
		ListViewItem item = new ListViewItem(entry.Time.ToString("yyyy-MM-dd HH:mm:ss"));
		item.SubItems.Add(LevelNames[entry.Level]);
		item.SubItems.Add(entry.Message);
		this.lviewLog.Items.Add(item);
		item.EnsureVisible();
	}

	private void comboLogFilter_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Suppresses repainting while the list is cleared and refilled.
		this.lviewLog.BeginUpdate();
		this.lviewLog.Items.Clear();
		foreach (DiscOperation.LogEntry entry in this.logEntries)
		{
			this.AddLogItem(entry);
		}
		this.lviewLog.EndUpdate();
	}

	private void buttonSaveLog_Click(object sender, EventArgs e)
	{
		SaveFileDialog dialog = new SaveFileDialog();
		dialog.Filter = "Log File (*.log)|*.log|Text File (*.txt)|*.txt";
		if (dialog.ShowDialog(this) != DialogResult.OK)
		{
			return;
		}
		this.SaveLog(dialog.FileName);
	}

	private void SaveLog(string path)
	{
		// Replaces any existing file. It writes every entry as tab-separated time, level and
		// message, ignoring the filter, and the using block closes the file even if a write
		// throws.
		using (System.IO.StreamWriter writer = new System.IO.StreamWriter(path))
		{
			foreach (DiscOperation.LogEntry entry in this.logEntries)
			{
				writer.WriteLine(entry.Time.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + LevelNames[entry.Level] + "\t" + entry.Message);
			}
		}
	}
}
