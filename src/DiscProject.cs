/*
 * Holds a disc project in memory and round-trips it through one XML document: volume settings,
 * content flags, counts and setups, a directory tree under Root, and a flat Layout of the files in
 * placement order. AddEntry and RemoveEntry keep the tree and Layout in step, so each file sits in
 * both and directories sit only in the tree. Allocate turns Layout into sector extents, and
 * UsedSectors, LayerOf and PastCapacity read those extents, so they reflect the layout only as of
 * the last Allocate call. Load checks the XML, rebuilds the tree and Layout, and ends by calling
 * Allocate.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

/// <summary>
/// The project the main window edits: the Volume-tab values, the content flags and counts, the
/// content setups, the file tree and the layout order. Saved as one XML file.
/// </summary>
public class DiscProject
{
	public const int SectorSize = 2048;

	/// <summary>
	/// Sectors 0-15 are the system area, 16 the primary volume descriptor and 17 the set
	/// terminator; file data starts after them. Path tables and directories follow the files.
	/// </summary>
	public const long FirstFileLsn = 18;

	/// <summary>
	/// The most packages, video items or content items a project holds.
	/// </summary>
	public const int MaxItemCount = 16;

	/// <summary>
	/// Index into DiscTypeInfo.All; Load rejects values outside it, while the DiscTypeInfo property
	/// indexes with it unchecked.
	/// </summary>
	public int DiscType;
	public string TitleId = "";
	public string DiscVersion = "";
	public DateTime DiscDate = DateTime.Today;
	public string Copyright = "";
	public string Producer = "";
	public bool RegionRestricted;
	public string Region = "";
	/// <summary>
	/// The licence areas ticked on the Volume tab, by name ("ALL LA ..."); set before a build.
	/// </summary>
	public string LicenseAreas = "";
	public string VolumeId = "";
	public DateTime VolumeTimestamp = DateTime.Now;
	public int FsType;
	public uint FlagsA;
	public uint FlagsB;
	/// <summary>
	/// Each of the three counts must be 1 to MaxItemCount for Load to accept the file.
	/// </summary>
	public int PackageCount = 1;
	public int VideoCount = 1;
	public int ContentCount = 1;
	public readonly Dictionary<string, ContentSetup> Setups = new Dictionary<string, ContentSetup>();
	public readonly DiscEntry Root = new DiscEntry();
	/// <summary>
	/// Files only, in the order Allocate places them; Load requires it to list each file of the
	/// tree exactly once.
	/// </summary>
	public readonly List<DiscEntry> Layout = new List<DiscEntry>();

	public DiscProject()
	{
		// Root has no Parent, and RemoveEntry reads entry.Parent, so RemoveEntry is not meant for
		// Root.
		this.Root.Name = "";
		this.Root.IsDirectory = true;
	}

	public DiscTypeInfo DiscTypeInfo
	{
		get { return DiscTypeInfo.All[this.DiscType]; }
	}

	public static long SectorsOf(long bytes)
	{
		// Rounds up to whole sectors: 0 bytes gives 0, 2048 gives 1, 2049 gives 2.
		return (bytes + SectorSize - 1) / SectorSize;
	}

	/// <summary>
	/// Gives every file its start LSN and sector count: locked files keep their start LSN, the
	/// others follow each other in layout order from FirstFileLsn, skipping the locked extents.
	/// A reserved size larger than the file widens its extent.
	/// </summary>
	public void Allocate()
	{
		List<DiscEntry> locked = new List<DiscEntry>();
		foreach (DiscEntry file in this.Layout)
		{
			// A file takes the larger of its length and ReservedSize; for example, a 5000-byte
			// file with ReservedSize 10000 takes SectorsOf(10000) = 5 sectors rather than 3.
			file.Sectors = SectorsOf(Math.Max(file.Length, file.ReservedSize));
			// A locked file with a negative FixedLsn is not pinned and is placed like any other
			// file.
			if (file.AddressLocked && file.FixedLsn >= 0)
			{
				file.StartLsn = file.FixedLsn;
				locked.Add(file);
			}
		}
		// Example: A (3 sectors), B locked at 20 with 4 sectors, then C (5 sectors). A would take
		// 18-20 and overlap B's 20-23, so next jumps to 24; A gets 24-26 and C gets 27-31, leaving
		// 18-19 unused.
		long next = FirstFileLsn;
		foreach (DiscEntry file in this.Layout)
		{
			if (locked.Contains(file))
			{
				continue;
			}
			bool moved = true;
			// Repeats until a full pass moves nothing, because jumping past one locked extent can
			// land inside another one listed earlier.
			while (moved)
			{
				moved = false;
				foreach (DiscEntry fixedFile in locked)
				{
					// Half-open overlap test between [next, next + size) and the locked extent; a
					// zero-sector file counts as one sector here, so it is never placed inside a
					// locked extent, yet it does not advance next.
					if (next < fixedFile.StartLsn + fixedFile.Sectors && fixedFile.StartLsn < next + Math.Max(file.Sectors, 1))
					{
						next = fixedFile.StartLsn + fixedFile.Sectors;
						moved = true;
					}
				}
			}
			file.StartLsn = next;
			next += file.Sectors;
		}
	}

	/// <summary>
	/// The first sector after every file's extent.
	/// </summary>
	public long UsedSectors()
	{
		// Starts at FirstFileLsn, so an empty layout gives 18; StartLsn and Sectors are those set
		// by the last Allocate.
		long end = FirstFileLsn;
		foreach (DiscEntry file in this.Layout)
		{
			end = Math.Max(end, file.StartLsn + file.Sectors);
		}
		return end;
	}

	/// <summary>
	/// 0 for a file that starts in Layer 0, 1 for Layer 1.
	/// </summary>
	public int LayerOf(DiscEntry file)
	{
		// Example: on the two-layer BD type with 12219392 sectors per layer, StartLsn 12219391
		// gives 0 and 12219392 gives 1; a file crossing the boundary counts as Layer 0.
		return (file.StartLsn < this.DiscTypeInfo.Layer0Sectors) ? 0 : 1;
	}

	/// <summary>
	/// True when the file's extent ends past the disc type's capacity (both layers).
	/// </summary>
	public bool PastCapacity(DiscEntry file)
	{
		// Compares the end of the extent, so a file ending exactly at TotalSectors still fits.
		return file.StartLsn + file.Sectors > this.DiscTypeInfo.TotalSectors;
	}

	public DiscEntry AddEntry(DiscEntry parent, string name, bool isDirectory)
	{
		DiscEntry entry = new DiscEntry();
		entry.Name = name;
		entry.IsDirectory = isDirectory;
		entry.Parent = parent;
		parent.Children.Add(entry);
		if (!isDirectory)
		{
			// New files go to the end of the layout; directories never enter it.
			this.Layout.Add(entry);
		}
		return entry;
	}

	public void RemoveEntry(DiscEntry entry)
	{
		entry.Parent.Children.Remove(entry);
		if (entry.IsDirectory)
		{
			// Removing a directory drops from Layout each file that AllFiles returns for it; the
			// detached subtree keeps its children.
			foreach (DiscEntry file in entry.AllFiles())
			{
				this.Layout.Remove(file);
			}
		}
		else
		{
			this.Layout.Remove(entry);
		}
	}

	public DiscEntry FindEntry(string discPath)
	{
		DiscEntry entry = this.Root;
		// Empty parts are dropped, so "" and "/" give Root and "a//b" matches "a/b"; a part that
		// is not found gives null.
		foreach (string part in discPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
		{
			entry = entry.FindChild(part);
			if (entry == null)
			{
				return null;
			}
		}
		return entry;
	}

	public ContentSetup GetSetup(string kind)
	{
		ContentSetup setup;
		// Returns null when no setup is stored for kind, because TryGetValue leaves the out value
		// at its default.
		this.Setups.TryGetValue(kind, out setup);
		return setup;
	}

	public void Save(string path)
	{
		XmlDocument doc = new XmlDocument();
		XmlElement top = doc.CreateElement("DiscProject");
		doc.AppendChild(top);
		top.SetAttribute("version", "1");
		XmlElement volume = doc.CreateElement("Volume");
		top.AppendChild(volume);
		volume.SetAttribute("DiscType", this.DiscType.ToString(CultureInfo.InvariantCulture));
		volume.SetAttribute("TitleId", this.TitleId);
		volume.SetAttribute("DiscVersion", this.DiscVersion);
		// Dates use the invariant sortable "s" form, which Load's invariant DateTime.Parse reads
		// back; fractions of a second are not kept.
		volume.SetAttribute("DiscDate", this.DiscDate.ToString("s", CultureInfo.InvariantCulture));
		volume.SetAttribute("Copyright", this.Copyright);
		volume.SetAttribute("Producer", this.Producer);
		volume.SetAttribute("RegionRestricted", this.RegionRestricted ? "1" : "0");
		volume.SetAttribute("Region", this.Region);
		volume.SetAttribute("VolumeId", this.VolumeId);
		volume.SetAttribute("VolumeTimestamp", this.VolumeTimestamp.ToString("s", CultureInfo.InvariantCulture));
		volume.SetAttribute("FsType", this.FsType.ToString(CultureInfo.InvariantCulture));
		XmlElement content = doc.CreateElement("Content");
		top.AppendChild(content);
		content.SetAttribute("FlagsA", this.FlagsA.ToString(CultureInfo.InvariantCulture));
		content.SetAttribute("FlagsB", this.FlagsB.ToString(CultureInfo.InvariantCulture));
		content.SetAttribute("PackageCount", this.PackageCount.ToString(CultureInfo.InvariantCulture));
		content.SetAttribute("VideoCount", this.VideoCount.ToString(CultureInfo.InvariantCulture));
		content.SetAttribute("ContentCount", this.ContentCount.ToString(CultureInfo.InvariantCulture));
		foreach (KeyValuePair<string, ContentSetup> pair in this.Setups)
		{
			XmlElement setup = doc.CreateElement("Setup");
			content.AppendChild(setup);
			setup.SetAttribute("Kind", pair.Key);
			pair.Value.WriteXml(setup);
		}
		XmlElement tree = doc.CreateElement("Tree");
		top.AppendChild(tree);
		// Tree and Layout are stored apart: the tree carries each file's data, while Layout holds
		// only its disc path, which Load resolves through FindEntry.
		this.WriteEntries(tree, this.Root);
		XmlElement layout = doc.CreateElement("Layout");
		top.AppendChild(layout);
		foreach (DiscEntry file in this.Layout)
		{
			XmlElement item = doc.CreateElement("Item");
			layout.AppendChild(item);
			item.SetAttribute("Path", file.DiscPath);
		}
		doc.Save(path);
	}

	private void WriteEntries(XmlElement parent, DiscEntry dir)
	{
		foreach (DiscEntry entry in dir.Children)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(entry.IsDirectory ? "Dir" : "File");
			parent.AppendChild(element);
			element.SetAttribute("Name", entry.Name);
			if (entry.IsDirectory)
			{
				// A directory recurses into its own element and gets only a Name; the file
				// attributes are written for File elements only.
				this.WriteEntries(element, entry);
				continue;
			}
			element.SetAttribute("HostPath", entry.HostPath);
			element.SetAttribute("Length", entry.Length.ToString(CultureInfo.InvariantCulture));
			element.SetAttribute("LastModified", entry.LastModified.ToString("s", CultureInfo.InvariantCulture));
			element.SetAttribute("Encrypted", entry.Encrypted ? "1" : "0");
			element.SetAttribute("AddressLocked", entry.AddressLocked ? "1" : "0");
			element.SetAttribute("ReservedSize", entry.ReservedSize.ToString(CultureInfo.InvariantCulture));
			element.SetAttribute("FixedLsn", entry.FixedLsn.ToString(CultureInfo.InvariantCulture));
		}
	}

	/// <summary>
	/// Reads a project file; throws InvalidDataException when the file is not a project.
	/// </summary>
	public static DiscProject Load(string path)
	{
		XmlDocument doc = new XmlDocument();
		doc.Load(path);
		XmlElement top = doc.DocumentElement;
		// A missing version attribute reads as "" and is rejected like any other version.
		if (top.Name != "DiscProject" || top.GetAttribute("version") != "1")
		{
			throw new InvalidDataException("Not a disc project file.");
		}
		DiscProject project = new DiscProject();
		XmlElement volume = Child(top, "Volume");
		project.DiscType = int.Parse(volume.GetAttribute("DiscType"), CultureInfo.InvariantCulture);
		// Checked here, before anything reads DiscTypeInfo, whose index into All is unchecked.
		if (project.DiscType < 0 || project.DiscType >= DiscTypeInfo.All.Length)
		{
			throw new InvalidDataException("Unknown disc type.");
		}
		project.TitleId = volume.GetAttribute("TitleId");
		project.DiscVersion = volume.GetAttribute("DiscVersion");
		project.DiscDate = DateTime.Parse(volume.GetAttribute("DiscDate"), CultureInfo.InvariantCulture);
		project.Copyright = volume.GetAttribute("Copyright");
		project.Producer = volume.GetAttribute("Producer");
		project.RegionRestricted = volume.GetAttribute("RegionRestricted") == "1";
		project.Region = volume.GetAttribute("Region");
		project.VolumeId = volume.GetAttribute("VolumeId");
		project.VolumeTimestamp = DateTime.Parse(volume.GetAttribute("VolumeTimestamp"), CultureInfo.InvariantCulture);
		project.FsType = int.Parse(volume.GetAttribute("FsType"), CultureInfo.InvariantCulture);
		// Only file system type 0 is accepted.
		if (project.FsType != 0)
		{
			throw new InvalidDataException("Unknown file system type.");
		}
		XmlElement content = Child(top, "Content");
		project.FlagsA = uint.Parse(content.GetAttribute("FlagsA"), CultureInfo.InvariantCulture);
		project.FlagsB = uint.Parse(content.GetAttribute("FlagsB"), CultureInfo.InvariantCulture);
		project.PackageCount = int.Parse(content.GetAttribute("PackageCount"), CultureInfo.InvariantCulture);
		project.VideoCount = int.Parse(content.GetAttribute("VideoCount"), CultureInfo.InvariantCulture);
		project.ContentCount = int.Parse(content.GetAttribute("ContentCount"), CultureInfo.InvariantCulture);
		// Each count must be 1 to 16 (MaxItemCount); a 0 or a 17 rejects the whole file.
		foreach (int count in new int[] { project.PackageCount, project.VideoCount, project.ContentCount })
		{
			if (count < 1 || count > MaxItemCount)
			{
				throw new InvalidDataException("A content count is out of range.");
			}
		}
		// GetElementsByTagName searches all descendants of Content; when a Kind repeats, the last
		// setup read is kept.
		foreach (XmlElement setup in content.GetElementsByTagName("Setup"))
		{
			ContentSetup value = new ContentSetup();
			value.ReadXml(setup);
			project.Setups[setup.GetAttribute("Kind")] = value;
		}
		project.ReadEntries(Child(top, "Tree"), project.Root);
		foreach (XmlElement item in Child(top, "Layout").GetElementsByTagName("Item"))
		{
			DiscEntry file = project.FindEntry(item.GetAttribute("Path"));
			// Rejects unknown paths, directories and any file that is listed twice.
			if (file == null || file.IsDirectory || project.Layout.Contains(file))
			{
				throw new InvalidDataException("Broken layout entry: " + item.GetAttribute("Path"));
			}
			project.Layout.Add(file);
		}
		// Duplicates and non-files are already rejected, so equal counts mean every file of the
		// tree is listed exactly once.
		if (project.Layout.Count != new List<DiscEntry>(project.Root.AllFiles()).Count)
		{
			throw new InvalidDataException("The layout does not list every file.");
		}
		// Extents are not stored in the file, so they are recomputed from the loaded layout.
		project.Allocate();
		return project;
	}

	private void ReadEntries(XmlElement element, DiscEntry dir)
	{
		foreach (XmlNode node in element.ChildNodes)
		{
			XmlElement child = node as XmlElement;
			// Whitespace, comments and other non-element nodes are skipped.
			if (child == null)
			{
				continue;
			}
			DiscEntry entry = new DiscEntry();
			entry.Name = child.GetAttribute("Name");
			// Any element not named Dir is read as a file, so it must carry every file attribute;
			// a missing numeric one reads as "" and makes long.Parse throw FormatException.
			entry.IsDirectory = child.Name == "Dir";
			entry.Parent = dir;
			dir.Children.Add(entry);
			if (entry.IsDirectory)
			{
				this.ReadEntries(child, entry);
				continue;
			}
			entry.HostPath = child.GetAttribute("HostPath");
			entry.Length = long.Parse(child.GetAttribute("Length"), CultureInfo.InvariantCulture);
			entry.LastModified = DateTime.Parse(child.GetAttribute("LastModified"), CultureInfo.InvariantCulture);
			entry.Encrypted = child.GetAttribute("Encrypted") == "1";
			entry.AddressLocked = child.GetAttribute("AddressLocked") == "1";
			entry.ReservedSize = long.Parse(child.GetAttribute("ReservedSize"), CultureInfo.InvariantCulture);
			entry.FixedLsn = long.Parse(child.GetAttribute("FixedLsn"), CultureInfo.InvariantCulture);
		}
	}

	private static XmlElement Child(XmlElement parent, string name)
	{
		// The indexer returns the first child element with that name or null, and a null is turned
		// into InvalidDataException.
		XmlElement child = parent[name];
		if (child == null)
		{
			throw new InvalidDataException("Missing element " + name + ".");
		}
		return child;
	}
}
