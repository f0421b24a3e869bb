/*
 * Runs a caller-supplied body on a background thread once Start is called, and holds what that
 * body reports. It keeps a status string, a done/total progress pair and a growing log, all
 * guarded by one lock so the worker and a polling reader can share them. Completion is published
 * through IsDone and Succeeded, and an unmanaged NativeSession block holds the abort flag that
 * IsAbortRequested reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// A long operation (build, burn, ...) running on a worker thread. Its body reports progress,
/// status and log lines here; ProgressDialog polls them. The NativeSession it owns carries the
/// abort flag that Module.AbortOperation sets.
/// </summary>
public unsafe class DiscOperation
{
	public const int Info = 0;
	public const int Warning = 1;
	public const int Error = 2;

	public class LogEntry
	{
		public DateTime Time;
		public int Level;
		public string Message;
	}

	private readonly object sync = new object();
	private readonly List<LogEntry> log = new List<LogEntry>();
	private readonly Action<DiscOperation> body;
	private readonly NativeSession* session;
	private long done;
	private long total;
	private string status = "";
	private volatile bool isDone;
	private volatile bool succeeded;

	public readonly string Name;
	public DateTime StartTime;
	public DateTime EndTime;

	public DiscOperation(string name, Action<DiscOperation> body)
	{
		this.Name = name;
		this.body = body;
		// The session is allocated outside the managed heap and cleared by the next line, so
		// AbortRequested starts at 0; the finalizer frees it, so a pointer taken from Session is
		// usable only while this object is reachable.
		this.session = (NativeSession*)Marshal.AllocHGlobal(sizeof(NativeSession));
		*this.session = new NativeSession();
	}

	~DiscOperation()
	{
		Marshal.FreeHGlobal((IntPtr)this.session);
	}

	public NativeSession* Session
	{
		get { return this.session; }
	}

	public bool IsAbortRequested
	{
		get { return Volatile.Read(ref this.session->AbortRequested) != 0; }
	}

	public bool IsDone
	{
		get { return this.isDone; }
	}

	public bool Succeeded
	{
		get { return this.succeeded; }
	}

	public string Status
	{
		get { lock (this.sync) { return this.status; } }
		set { lock (this.sync) { this.status = value ?? ""; } }
	}

	public void Start()
	{
		this.StartTime = DateTime.Now;
		Thread thread = new Thread(this.Run);
		thread.IsBackground = true;
		thread.Start();
	}

	private void Run()
	{
		bool ok = false;
		try
		{
			this.body(this);
			// A body that returns normally still counts as failed when an abort was requested
			// meanwhile.
			ok = !this.IsAbortRequested;
		}
		catch (Exception ex)
		{
			// An OperationCanceledException adds no log line of its own, while any other exception
			// logs its message; either way ok stays false.
			if (!(ex is OperationCanceledException))
			{
				this.Log(Error, ex.Message);
			}
		}
		if (this.IsAbortRequested)
		{
			this.Log(Error, "Aborted by the user.");
		}
		this.EndTime = DateTime.Now;
		this.Status = this.Name + (ok ? " finished." : " failed.");
		this.succeeded = ok;
		// isDone is written last, so a poller that sees IsDone true also finds Succeeded, EndTime
		// and the final Status set.
		this.isDone = true;
	}

	public void Log(int level, string message)
	{
		LogEntry entry = new LogEntry();
		entry.Time = DateTime.Now;
		entry.Level = level;
		entry.Message = message;
		lock (this.sync)
		{
			this.log.Add(entry);
		}
	}

	/// <summary>
	/// The log entries from index <paramref name="first"/> on.
	/// </summary>
	public LogEntry[] GetLog(int first)
	{
		lock (this.sync)
		{
			// first must lie between 0 and the current count, or GetRange throws; passing the
			// count already read returns only the newer entries.
			return this.log.GetRange(first, this.log.Count - first).ToArray();
		}
	}

	public void SetProgress(long done, long total)
	{
		lock (this.sync)
		{
			this.done = done;
			this.total = total;
		}
	}

	public void GetProgress(out long done, out long total)
	{
		lock (this.sync)
		{
			done = this.done;
			total = this.total;
		}
	}
}
