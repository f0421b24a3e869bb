// Stand-in for the optical drives (burners and readers), which this machine does not have.
// Setting: DISCTOOL_DRIVES, default ~/.disctool/drives. That folder holds "burners" and "readers";
// each subfolder of those is one drive, named after its folder. A drive holds at most one medium:
// "medium.type" names its media type (e.g. "BD-R SL"), "medium.iso" is what is written on it (none:
// blank). "tray.open" marks an open tray. Without the folder, burner BD0 with a blank BD-RE SL and
// an empty reader BD1 are made.
using System;
using System.Collections.Generic;
using System.IO;

public class OpticalDrive
{
	public const int SectorSize = DiscProject.SectorSize;

	// media type -> capacity in sectors; recordable types only, the rest can only be read.
	private static readonly Dictionary<string, long> Capacities = new Dictionary<string, long>
	{
		{ "DVD-R SL", 2298496 }, { "DVD+R SL", 2295104 }, { "DVD-R DL", 4171712 }, { "DVD+R DL", 4173824 },
		{ "DVD-RW", 2298496 }, { "DVD+RW", 2295104 },
		{ "BD-R SL", 12219392 }, { "BD-R DL", 24438784 }, { "BD-RE SL", 12219392 }, { "BD-RE DL", 24438784 },
	};

	public readonly string Name;
	public readonly string Folder;
	public readonly bool CanBurn;

	private OpticalDrive(string folder, bool canBurn)
	{
		this.Folder = folder;
		this.Name = Path.GetFileName(folder);
		this.CanBurn = canBurn;
	}

	public static string Root
	{
		get
		{
			string root = Environment.GetEnvironmentVariable("DISCTOOL_DRIVES");
			if (string.IsNullOrEmpty(root))
			{
				root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".disctool", "drives");
			}
			if (!Directory.Exists(root))
			{
				Directory.CreateDirectory(Path.Combine(root, "burners", "BD0"));
				File.WriteAllText(Path.Combine(root, "burners", "BD0", "medium.type"), "BD-RE SL");
				Directory.CreateDirectory(Path.Combine(root, "readers", "BD1"));
			}
			return root;
		}
	}

	/// <summary>
	/// Every drive, burners first, each group by name; a drive's id is its index here.
	/// </summary>
	public static List<OpticalDrive> All()
	{
		List<OpticalDrive> drives = new List<OpticalDrive>();
		string root = Root;
		foreach (string kind in new string[] { "burners", "readers" })
		{
			string folder = Path.Combine(root, kind);
			if (Directory.Exists(folder))
			{
				string[] names = Directory.GetDirectories(folder);
				Array.Sort(names, StringComparer.Ordinal);
				foreach (string name in names)
				{
					drives.Add(new OpticalDrive(name, kind == "burners"));
				}
			}
		}
		return drives;
	}

	public static OpticalDrive Get(int id)
	{
		return All()[id];
	}

	public static OpticalDrive Find(string name)
	{
		foreach (OpticalDrive drive in All())
		{
			if (drive.Name == name)
			{
				return drive;
			}
		}
		return null;
	}

	private string TypeFile
	{
		get { return Path.Combine(this.Folder, "medium.type"); }
	}

	private string ImageFile
	{
		get { return Path.Combine(this.Folder, "medium.iso"); }
	}

	public bool IsTrayOpen
	{
		get { return File.Exists(Path.Combine(this.Folder, "tray.open")); }
	}

	public void MoveTray(bool load)
	{
		string marker = Path.Combine(this.Folder, "tray.open");
		if (load)
		{
			File.Delete(marker);
		}
		else
		{
			File.WriteAllText(marker, "");
		}
	}

	/// <summary>
	/// The inserted medium's type, or null with no medium (or an open tray).
	/// </summary>
	public string MediaType
	{
		get { return (this.IsTrayOpen || !File.Exists(this.TypeFile)) ? null : File.ReadAllText(this.TypeFile).Trim(); }
	}

	public bool IsBlank
	{
		get { return !File.Exists(this.ImageFile); }
	}

	public static bool IsErasable(string mediaType)
	{
		return mediaType.EndsWith("RW") || mediaType.StartsWith("BD-RE");
	}

	/// <summary>
	/// The media check: "Tray Open", "No Media" or "type[, Erasable], Blank|Not Blank".
	/// </summary>
	public string DescribeMedium()
	{
		if (this.IsTrayOpen)
		{
			return "Tray Open";
		}
		string type = this.MediaType;
		if (type == null)
		{
			return "No Media";
		}
		return type + (IsErasable(type) ? ", Erasable" : "") + (this.IsBlank ? ", Blank" : ", Not Blank");
	}

	/// <summary>
	/// Writes the image file onto the medium; progress gets (bytes written, total bytes) and may
	/// return false to stop.
	/// </summary>
	public void Burn(string imagePath, Func<long, long, bool> progress)
	{
		string type = this.MediaType;
		if (!this.CanBurn)
		{
			throw new IOException(this.Name + " cannot write discs.");
		}
		if (type == null)
		{
			throw new IOException(this.Name + ": " + this.DescribeMedium() + ".");
		}
		if (!Capacities.ContainsKey(type))
		{
			throw new IOException(this.Name + ": " + type + " is not a recordable medium.");
		}
		if (!this.IsBlank && !IsErasable(type))
		{
			throw new IOException(this.Name + ": the " + type + " medium is not blank.");
		}
		using (FileStream source = File.OpenRead(imagePath))
		{
			long sectors = (source.Length + SectorSize - 1) / SectorSize;
			if (sectors > Capacities[type])
			{
				throw new IOException(string.Format("{0}: the image ({1} sectors) exceeds the {2} capacity ({3} sectors).", this.Name, sectors, type, Capacities[type]));
			}
			using (FileStream target = File.Create(this.ImageFile))
			{
				byte[] buffer = new byte[SectorSize * 512];
				int count;
				while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
				{
					target.Write(buffer, 0, count);
					if (!progress(target.Position, source.Length))
					{
						return;
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads the medium: its ISO image.
	/// </summary>
	public Stream OpenRead()
	{
		if (this.MediaType == null || this.IsBlank)
		{
			throw new IOException(this.Name + ": " + this.DescribeMedium() + ".");
		}
		return File.OpenRead(this.ImageFile);
	}
}
