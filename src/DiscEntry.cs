using System;
using System.Collections.Generic;

/// <summary>
/// A file or directory of the disc. Files point at their host file; StartLsn and Sectors are set
/// by DiscProject.Allocate.
/// </summary>
public class DiscEntry
{
	public string Name;
	public bool IsDirectory;
	public string HostPath;
	public long Length;
	public DateTime LastModified;
	public bool Encrypted;
	public bool AddressLocked;
	public long ReservedSize;
	public long FixedLsn = -1;
	public DiscEntry Parent;
	public readonly List<DiscEntry> Children = new List<DiscEntry>();

	public long StartLsn;
	public long Sectors;

	public long EndLsn
	{
		get { return (this.Sectors == 0) ? this.StartLsn : this.StartLsn + this.Sectors - 1; }
	}

	/// <summary>
	/// The path on the disc, "/" for the root, "/DIR/FILE" below it.
	/// </summary>
	public string DiscPath
	{
		get
		{
			if (this.Parent == null)
			{
				return "/";
			}
			string parent = this.Parent.DiscPath;
			return (parent == "/") ? "/" + this.Name : parent + "/" + this.Name;
		}
	}

	public DiscEntry FindChild(string name)
	{
		foreach (DiscEntry child in this.Children)
		{
			if (string.Equals(child.Name, name, StringComparison.OrdinalIgnoreCase))
			{
				return child;
			}
		}
		return null;
	}

	/// <summary>
	/// Every file below this entry, depth first, in tree order.
	/// </summary>
	public IEnumerable<DiscEntry> AllFiles()
	{
		foreach (DiscEntry child in this.Children)
		{
			if (child.IsDirectory)
			{
				foreach (DiscEntry file in child.AllFiles())
				{
					yield return file;
				}
			}
			else
			{
				yield return child;
			}
		}
	}
}
