/*
 * Builds disc images from a project and reads existing images back to inspect, verify, copy or
 * extract files from them. Build hands the output stream to the nested Writer, which adds the
 * enabled content setups to a private copy of the project, lets it allocate file LSNs, places the
 * path tables and directories after the files and then writes every sector in ascending order.
 * Read parses one image into the public fields and Files and keeps its stream factory and
 * descriptor, so Verify, Save and ReadFile can reopen it later. Read-side sector positions are
 * shifted by baseOffset, which is nonzero only for emulator images.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// The disc image, written from a project and read back here. An ISO image (*.iso) is ISO 9660:
/// sectors 0-15 (system area) list the encrypted sector ranges, 16 is the primary volume
/// descriptor with the master disc information, 17 the terminator, then every file at its layout
/// LSN (DiscProject.Allocate), then the path tables and the directories. An emulator image
/// (*.emu) is the same bytes behind a header: magic and a 32-character memo.
/// </summary>
public class DiscImage
{
	private const int Sector = DiscProject.SectorSize;
	/// <summary>
	/// Unit for bulk reads and writes: buffers hold at most 64 sectors, and extents are processed
	/// in chunks of that size, the last one shorter.
	/// </summary>
	private const int ChunkSectors = 64;
	public const int MemoLength = 32;
	/// <summary>
	/// 8 magic bytes plus 32 UTF-16 characters at 2 bytes each, so 8 + 64 = 72 bytes come before
	/// sector 0 of an emulator image.
	/// </summary>
	public const int EmuHeaderSize = 8 + MemoLength * 2;
	public const string SystemFileName = "SYSTEM.BIN";
	private static readonly byte[] EmuMagic = Encoding.ASCII.GetBytes("DISCEMU1");
	private static readonly byte[] RangesMagic = Encoding.ASCII.GetBytes("ENCRANGE");
	/// <summary>
	/// The system area is 16 sectors; after the 8-byte magic and the 4-byte count, each range takes
	/// two 32-bit LSNs. With 2048-byte sectors that is (32768 - 12) / 8 = 4094 ranges.
	/// </summary>
	private const int MaxRanges = (16 * Sector - 12) / 8;

	// The master disc information in the application-use area (PVD bytes 883-1394): offset, length.
	private const int AppUse = 883;
	/// <summary>
	/// Each field is {offset from AppUse, length in bytes}; the seven fields follow each other
	/// without gaps and fill the first 128 bytes of the area.
	/// </summary>
	private static readonly int[] TitleIdField = { 0, 16 };
	private static readonly int[] DiscVersionField = { 16, 8 };
	private static readonly int[] DiscTypeField = { 24, 32 };
	private static readonly int[] DiscDateField = { 56, 8 };
	private static readonly int[] RegionRestrictedField = { 64, 1 };
	private static readonly int[] RegionField = { 65, 31 };
	private static readonly int[] LicenseAreasField = { 96, 32 };

	/// <summary>
	/// The directory of the image each content setup goes into, by setup kind; the numbered kinds
	/// ("pkg1", "video2", ...) are keyed by their prefix and take their number.
	/// </summary>
	private static readonly string[,] SetupDirectories =
	{
		{ "game", "SETUP/GAME" },
		{ "c00", "SETUP/GAME/C00" },
		{ "patch", "SETUP/PATCH" },
		{ "patchfiles", "SETUP/PATCH/FILES" },
		{ "pkgroot", "SETUP/PACKAGE" },
		{ "pkg", "SETUP/PACKAGE/PKG{0:00}" },
		{ "videoroot", "SETUP/VIDEO" },
		{ "video", "SETUP/VIDEO/ITEM{0:00}" },
		{ "themeroot", "SETUP/THEME" },
		{ "themeitems", "SETUP/THEME/ITEMS" },
		{ "contentroot", "SETUP/CONTENT" },
		{ "content", "SETUP/CONTENT/ITEM{0:00}" },
	};

	/// <summary>
	/// One entry of the tree as read from the image: a slash-separated path without the ";1"
	/// suffix, plus the extent's first LSN and byte length from its directory record.
	/// </summary>
	public class FileRecord
	{
		public string Path;
		public bool IsDirectory;
		public long Lsn;
		public long Length;
	}

	private string imagePath;
	/// <summary>
	/// Opens a fresh stream on the image each time it is called; Read, Verify, Save and ReadFile
	/// each call it and dispose of what they get.
	/// </summary>
	private Func<Stream> open;
	/// <summary>
	/// Byte offset of sector 0: zero for an ISO image, EmuHeaderSize for an emulator image. ReadRaw
	/// adds it to every sector position.
	/// </summary>
	private long baseOffset;
	/// <summary>
	/// The primary volume descriptor sector, kept so Verify can take the root record and the
	/// path-table fields from it again.
	/// </summary>
	private byte[] pvd;

	public bool IsEmulatorImage;
	public string Memo = "";
	public long VolumeSectors;
	public string VolumeId;
	public string Publisher;
	public string Copyright;
	public DateTime VolumeTimestamp;
	public string TitleId;
	public string DiscVersion;
	public string DiscType;
	public DateTime DiscDate;
	public bool RegionRestricted;
	public string Region;
	public string LicenseAreas;
	/// <summary>
	/// Zero means no terminator was found; a real one is never at LSN 0, because the search starts
	/// at 17.
	/// </summary>
	public long TerminatorLsn;
	public bool Joliet;
	public bool Udf1;
	public bool Udf2;
	/// <summary>
	/// Inclusive {first, last} LSN pairs, as listed in the system area.
	/// </summary>
	public readonly List<long[]> EncryptedRanges = new List<long[]>();
	/// <summary>
	/// Every file and directory below the root, each directory before its contents; the root itself
	/// and the "." and ".." records are not listed.
	/// </summary>
	public readonly List<FileRecord> Files = new List<FileRecord>();

	/// <summary>
	/// The setup kinds whose content flag is on (FlagsA 1 game, 8 C00, 64 patch,
	/// 2 packages; FlagsB 1 video, 8 theme, 16 extra contents).
	/// </summary>
	public static List<string> EnabledSetupKinds(DiscProject project)
	{
		// Kinds are appended in a fixed order, which is the order AddSetups creates their
		// directories in.
		List<string> kinds = new List<string>();
		if ((project.FlagsA & 1u) != 0)
		{
			kinds.Add("game");
		}
		if ((project.FlagsA & 8u) != 0)
		{
			kinds.Add("c00");
		}
		if ((project.FlagsA & 64u) != 0)
		{
			// The patch flag enables two kinds: the patch directory and its FILES subdirectory.
			kinds.Add("patch");
			kinds.Add("patchfiles");
		}
		if ((project.FlagsA & 2u) != 0)
		{
			// For example, a PackageCount of 2 adds "pkgroot", "pkg1" and "pkg2".
			AddNumbered(kinds, "pkg", project.PackageCount);
		}
		if ((project.FlagsB & 1u) != 0)
		{
			AddNumbered(kinds, "video", project.VideoCount);
		}
		if ((project.FlagsB & 8u) != 0)
		{
			kinds.Add("themeroot");
			kinds.Add("themeitems");
		}
		if ((project.FlagsB & 16u) != 0)
		{
			AddNumbered(kinds, "content", project.ContentCount);
		}
		return kinds;
	}

	private static void AddNumbered(List<string> kinds, string prefix, int count)
	{
		// The root kind is added even when count is zero or negative and the loop adds nothing.
		kinds.Add(prefix + "root");
		for (int i = 1; i <= count; i++)
		{
			kinds.Add(prefix + i.ToString(CultureInfo.InvariantCulture));
		}
	}

	public static string SetupDirectory(string kind)
	{
		// Only trailing digits are trimmed: "pkg3" gives the prefix "pkg", "c00" gives "c", and
		// "pkgroot" stays as it is.
		string prefix = kind.TrimEnd("0123456789".ToCharArray());
		for (int i = 0; i < SetupDirectories.GetLength(0); i++)
		{
			// An exact match is tested first, so unnumbered kinds such as "c00" and "videoroot"
			// never reach the numbered branch.
			if (SetupDirectories[i, 0] == kind)
			{
				return SetupDirectories[i, 1];
			}
			// Requiring prefix != kind keeps a kind without a number from being formatted. "pkg3"
			// matches the "pkg" row and becomes "SETUP/PACKAGE/PKG03"; numbers above 99 keep all
			// their digits, as in "PKG100".
			if (SetupDirectories[i, 0] == prefix && prefix != kind)
			{
				return string.Format(CultureInfo.InvariantCulture, SetupDirectories[i, 1], int.Parse(kind.Substring(prefix.Length), CultureInfo.InvariantCulture));
			}
		}
		throw new ArgumentException("Unknown setup kind " + kind);
	}

	/// <summary>
	/// The host files a setup puts on the disc besides its system file, with their names there:
	/// its content information files and its extra file.
	/// </summary>
	public static List<ContentFile> HostFiles(ContentSetup setup)
	{
		// A new list that holds the same ContentFile objects, so adding the extra entry leaves the
		// setup's own list unchanged.
		List<ContentFile> files = new List<ContentFile>(setup.ContentFiles);
		if (setup.ExtraFile != null)
		{
			ContentFile extra = new ContentFile();
			extra.Path = setup.ExtraFile;
			// The extra file goes on the disc under its host file name.
			extra.Name = Path.GetFileName(setup.ExtraFile);
			files.Add(extra);
		}
		return files;
	}

	/// <summary>
	/// Writes the image file (ISO, or emulator image with its memo); a failed or aborted build
	/// leaves no file behind.
	/// </summary>
	public static void Build(DiscProject project, string path, bool emulator, string memo, DiscOperation operation)
	{
		CreateFile(path, emulator, memo, operation, delegate(Stream stream)
		{
			if (emulator)
			{
				// The header comes first, so every ISO sector after it sits EmuHeaderSize bytes
				// further in; that is the baseOffset Read later detects.
				WriteEmulatorHeader(stream, memo);
			}
			new Writer(project, stream, operation).Write();
		});
	}

	private static void CreateFile(string path, bool emulator, string memo, DiscOperation operation, Action<Stream> write)
	{
		operation.Log(DiscOperation.Info, "Output: " + path + (emulator ? " (BD emulator image, memo \"" + memo + "\")" : " (ISO image)"));
		try
		{
			// FileMode.Create replaces any existing file at the path.
			using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
			{
				write(stream);
			}
		}
		catch
		{
			// Runs for any exception, including the OperationCanceledException thrown on abort;
			// the using block has already closed the stream by then, and the exception is rethrown
			// unchanged.
			File.Delete(path);
			throw;
		}
		operation.Log(DiscOperation.Info, "Image written: " + path + ", " + new FileInfo(path).Length.ToString("N0", CultureInfo.InvariantCulture) + " bytes.");
	}

	private static void WriteEmulatorHeader(Stream output, string memo)
	{
		byte[] header = new byte[EmuHeaderSize];
		EmuMagic.CopyTo(header, 0);
		memo = memo ?? "";
		// The memo is cut to 32 characters and stored as UTF-16 right after the magic; unused memo
		// bytes stay zero, and Read trims them off.
		Encoding.Unicode.GetBytes(memo, 0, Math.Min(memo.Length, MemoLength), header, EmuMagic.Length);
		output.Write(header, 0, header.Length);
	}

	/// <summary>
	/// Lays out and writes one image: a copy of the project plus the enabled content setups, so
	/// the open project is left as it is.
	/// </summary>
	private sealed class Writer
	{
		/// <summary>
		/// A private copy of the project; setup directories and files are added to it, never to the
		/// caller's project.
		/// </summary>
		private readonly DiscProject image;
		private readonly Stream output;
		private readonly DiscOperation operation;
		/// <summary>
		/// Contents of files that exist only in memory (the setup system files); every other file
		/// is read from its HostPath.
		/// </summary>
		private readonly Dictionary<DiscEntry, byte[]> data = new Dictionary<DiscEntry, byte[]>();
		/// <summary>
		/// Directories in path-table order, root first; a directory's number in the path table is
		/// its index here plus one.
		/// </summary>
		private readonly List<DiscEntry> dirs = new List<DiscEntry>();
		/// <summary>
		/// Filled in LayOut with each directory's first LSN and its byte size, which is always a
		/// whole number of sectors.
		/// </summary>
		private readonly Dictionary<DiscEntry, long> dirLsn = new Dictionary<DiscEntry, long>();
		private readonly Dictionary<DiscEntry, long> dirSize = new Dictionary<DiscEntry, long>();
		/// <summary>
		/// Inclusive LSN ranges of the encrypted files, sorted by first LSN before they go into the
		/// system area.
		/// </summary>
		private readonly List<long[]> ranges = new List<long[]>();
		private long pathTableSize;
		private long lPathLsn;
		private long mPathLsn;
		private long volumeSectors;
		/// <summary>
		/// Sectors written so far, which is also the LSN of the next sector to write; the gap up to
		/// each file's StartLsn is measured from it.
		/// </summary>
		private long written;

		public Writer(DiscProject project, Stream output, DiscOperation operation)
		{
			// The project is copied by saving it to a temporary file and loading it back; the
			// temporary file is deleted even when Save or Load throws.
			string temp = Path.GetTempFileName();
			try
			{
				project.Save(temp);
				this.image = DiscProject.Load(temp);
			}
			finally
			{
				File.Delete(temp);
			}
			this.image.LicenseAreas = project.LicenseAreas;
			this.output = output;
			this.operation = operation;
		}

		public void Write()
		{
			// The order is required: setups must be in the tree before Allocate assigns LSNs, and
			// LayOut needs those LSNs to place the path tables and directories and to find
			// volumeSectors, which the descriptor and the progress reports use.
			this.AddSetups();
			this.image.Allocate();
			this.LayOut();
			this.operation.Log(DiscOperation.Info, string.Format(CultureInfo.InvariantCulture, "{0} files, {1} directories, {2} sectors.", this.image.Layout.Count, this.dirs.Count, this.volumeSectors));
			// Sectors are written strictly in sequence (0-15 system area, 16 primary volume
			// descriptor, 17 terminator), so each writer must emit exactly its share of sectors.
			this.WriteSystemArea();
			this.WriteSector(this.PrimaryVolumeDescriptor());
			byte[] terminator = new byte[Sector];
			// Volume descriptor set terminator: type 255, the standard identifier and version 1,
			// the rest zero.
			terminator[0] = 255;
			Encoding.ASCII.GetBytes("CD001").CopyTo(terminator, 1);
			terminator[6] = 1;
			this.WriteSector(terminator);
			List<DiscEntry> files = new List<DiscEntry>(this.image.Layout);
			// Writing in LSN order lets the stream only move forward, with the gap before each
			// file filled with zeros.
			files.Sort(delegate(DiscEntry a, DiscEntry b) { return a.StartLsn.CompareTo(b.StartLsn); });
			foreach (DiscEntry file in files)
			{
				// Empty files have an LSN in their directory record but no sectors to write.
				if (file.Sectors == 0)
				{
					continue;
				}
				// A file starting below what has already been written would need a backward seek,
				// so it is reported as an overlap instead.
				if (file.StartLsn < this.written)
				{
					throw new InvalidDataException(file.DiscPath + " overlaps another file at LSN " + file.StartLsn + ".");
				}
				this.WriteZeros(file.StartLsn - this.written);
				this.operation.Status = "Writing " + file.DiscPath;
				this.operation.Log(DiscOperation.Info, string.Format(CultureInfo.InvariantCulture, "LSN {0}-{1}: {2} ({3} bytes){4}", file.StartLsn, file.EndLsn, file.DiscPath, file.Length, file.Encrypted ? ", encrypted" : ""));
				this.WriteFile(file);
			}
			this.operation.Status = "Writing the directories";
			// Zeros up to the LSN LayOut chose for the L path table, then the L and M tables and
			// every directory in dirs order, matching the LSNs LayOut assigned.
			this.WriteZeros(this.lPathLsn - this.written);
			this.WritePadded(this.PathTable(true));
			this.WritePadded(this.PathTable(false));
			foreach (DiscEntry dir in this.dirs)
			{
				this.WritePadded(this.Directory(dir));
			}
		}

		private void AddSetups()
		{
			foreach (string kind in EnabledSetupKinds(this.image))
			{
				ContentSetup setup = this.image.GetSetup(kind);
				if (setup == null)
				{
					continue;
				}
				DiscEntry dir = this.image.Root;
				// Walks the setup's path one part at a time, reusing existing directories (matched
				// case-insensitively by FindChild) and creating missing ones.
				foreach (string part in SetupDirectory(kind).Split('/'))
				{
					DiscEntry child = dir.FindChild(part);
					if (child != null && !child.IsDirectory)
					{
						// A file that already holds one of the path's names stops the build
						// instead of being replaced.
						throw new InvalidDataException(child.DiscPath + " is a file; the setup directory cannot be made.");
					}
					dir = child ?? this.image.AddEntry(dir, part, true);
				}
				if (setup.SystemFile != null)
				{
					// The system file's bytes are kept in data for WriteFile, and the file takes
					// the volume timestamp as its date.
					DiscEntry file = this.AddFile(dir, SystemFileName);
					file.Length = setup.SystemFile.Length;
					file.LastModified = this.image.VolumeTimestamp;
					this.data[file] = setup.SystemFile;
				}
				foreach (ContentFile hostFile in HostFiles(setup))
				{
					// Length and date come from the host file as it is now; WriteFile later fails
					// if the file has become shorter.
					FileInfo info = new FileInfo(hostFile.Path);
					DiscEntry file = this.AddFile(dir, hostFile.Name);
					file.HostPath = hostFile.Path;
					file.Length = info.Length;
					file.LastModified = info.LastWriteTime;
				}
				this.operation.Log(DiscOperation.Info, "Content setup " + kind + " -> /" + SetupDirectory(kind));
			}
		}

		private DiscEntry AddFile(DiscEntry dir, string name)
		{
			// Names are compared case-insensitively, so a second file differing only in case is
			// rejected as well.
			if (dir.FindChild(name) != null)
			{
				throw new InvalidDataException(dir.FindChild(name).DiscPath + " is on the disc twice.");
			}
			return this.image.AddEntry(dir, name, false);
		}

		/// <summary>
		/// Directory numbers in path-table order, the encrypted ranges, and the sectors of the
		/// path tables and directories after the file data.
		/// </summary>
		private void LayOut()
		{
			// Breadth-first walk: the list grows while it is iterated, so each directory's
			// subdirectories are appended in sorted order after every directory of the level
			// before. Parents thus get lower numbers than their children, as the path table needs.
			this.dirs.Add(this.image.Root);
			for (int i = 0; i < this.dirs.Count; i++)
			{
				foreach (DiscEntry child in Sorted(this.dirs[i]))
				{
					if (child.IsDirectory)
					{
						this.dirs.Add(child);
					}
				}
			}
			// One range per encrypted file that has data, from its StartLsn to its EndLsn
			// inclusive.
			foreach (DiscEntry file in this.image.Layout)
			{
				if (file.Encrypted && file.Sectors > 0)
				{
					this.ranges.Add(new long[] { file.StartLsn, file.EndLsn });
				}
			}
			// The system area has room for at most MaxRanges pairs.
			if (this.ranges.Count > MaxRanges)
			{
				throw new InvalidDataException("Too many encrypted files (at most " + MaxRanges + ").");
			}
			this.ranges.Sort(delegate(long[] a, long[] b) { return a[0].CompareTo(b[0]); });
			foreach (DiscEntry dir in this.dirs)
			{
				// Each path-table record is 8 bytes plus the identifier padded to even length: the
				// root's single zero byte gives 10, "GAME" gives 12 and "C00" gives 12.
				this.pathTableSize += 8 + Padded(Identifier(dir).Length);
			}
			long pathTableSectors = DiscProject.SectorsOf(this.pathTableSize);
			// The path tables start at the LSN UsedSectors returns; the M table follows the L
			// table, each taking the same whole number of sectors.
			this.lPathLsn = this.image.UsedSectors();
			this.mPathLsn = this.lPathLsn + pathTableSectors;
			long next = this.mPathLsn + pathTableSectors;
			foreach (DiscEntry dir in this.dirs)
			{
				this.dirLsn[dir] = next;
				// Directory(dir) is built here only for its length: directories not yet placed get
				// LSN 0 and size 0 in their records, which does not change record lengths, and
				// Write rebuilds each directory once all values are known. The length is a whole
				// number of sectors, so the division is exact.
				this.dirSize[dir] = this.Directory(dir).Length;
				next += this.dirSize[dir] / Sector;
			}
			// One past the last directory sector; this is the volume size the descriptor records.
			this.volumeSectors = next;
		}

		private static List<DiscEntry> Sorted(DiscEntry dir)
		{
			List<DiscEntry> children = new List<DiscEntry>(dir.Children);
			// Ordinal order of the recorded identifiers, so files sort by their name with ";1"
			// appended.
			children.Sort(delegate(DiscEntry a, DiscEntry b) { return string.CompareOrdinal(IdentifierText(a), IdentifierText(b)); });
			return children;
		}

		private static string IdentifierText(DiscEntry entry)
		{
			return entry.IsDirectory ? entry.Name : entry.Name + ";1";
		}

		private static byte[] Identifier(DiscEntry entry)
		{
			// The root's identifier is a single zero byte; other names are UTF-8, and files carry
			// the ";1" version suffix.
			return (entry.Parent == null) ? new byte[1] : Encoding.UTF8.GetBytes(IdentifierText(entry));
		}

		private static int Padded(int length)
		{
			// Rounds odd lengths up to even: 5 becomes 6, 4 stays 4.
			return length + (length & 1);
		}

		private byte[] PathTable(bool littleEndian)
		{
			byte[] table = new byte[this.pathTableSize];
			int at = 0;
			foreach (DiscEntry dir in this.dirs)
			{
				byte[] name = Identifier(dir);
				// Parent numbers are 1-based indexes into dirs, and the root names itself, number
				// 1, as its parent; a directory whose parent is dirs[2] gets 3.
				int parent = (dir.Parent == null) ? 1 : this.dirs.IndexOf(dir.Parent) + 1;
				// Record layout: byte 0 the identifier length, byte 1 left zero, bytes 2-5 the
				// directory's LSN, 6-7 the parent number, then the identifier and a pad byte when
				// its length is odd.
				table[at] = (byte)name.Length;
				Put32(table, at + 2, this.dirLsn[dir], littleEndian);
				Put16(table, at + 6, parent, littleEndian);
				name.CopyTo(table, at + 8);
				at += 8 + Padded(name.Length);
			}
			return table;
		}

		/// <summary>
		/// The directory's records ("." and ".." first, then the children by name), none crossing
		/// a sector boundary.
		/// </summary>
		private byte[] Directory(DiscEntry dir)
		{
			List<byte[]> records = new List<byte[]>();
			records.Add(this.Record(dir, new byte[] { 0 }));
			// The root's ".." record points at the root itself.
			records.Add(this.Record(dir.Parent ?? dir, new byte[] { 1 }));
			foreach (DiscEntry child in Sorted(dir))
			{
				records.Add(this.Record(child, Identifier(child)));
			}
			MemoryStream stream = new MemoryStream();
			foreach (byte[] record in records)
			{
				// A record that would cross a sector boundary starts at the next sector instead,
				// leaving zeros behind; with 2048-byte sectors, 2040 bytes used and a 34-byte
				// record, the stream is first extended to 2048.
				if (stream.Length % Sector + record.Length > Sector)
				{
					stream.SetLength((stream.Length / Sector + 1) * Sector);
					stream.Position = stream.Length;
				}
				stream.Write(record, 0, record.Length);
			}
			// The total is rounded up to whole sectors, so a directory's size is always a multiple
			// of Sector.
			stream.SetLength(DiscProject.SectorsOf(stream.Length) * Sector);
			return stream.ToArray();
		}

		private byte[] Record(DiscEntry entry, byte[] name)
		{
			// 33 fixed bytes, the name, and one pad byte when the name length is even, keeping
			// every record even: a 1-byte name gives 34, "A;1" gives 36, a 4-byte name gives 38.
			byte[] record = new byte[33 + Padded(name.Length + 1) - 1];
			record[0] = (byte)record.Length;
			long size;
			// Directories take their LSN from LayOut, or 0 while LayOut has not placed them yet;
			// files take their allocated StartLsn. Both-endian means 4 little-endian bytes, then 4
			// big-endian ones.
			Put32Both(record, 2, entry.IsDirectory ? (this.dirLsn.ContainsKey(entry) ? this.dirLsn[entry] : 0) : entry.StartLsn);
			this.dirSize.TryGetValue(entry, out size);
			// For a directory, the sector-rounded byte size, or 0 before it is known; for a file,
			// its exact byte length.
			Put32Both(record, 10, entry.IsDirectory ? size : entry.Length);
			DateTime time = entry.IsDirectory ? this.image.VolumeTimestamp : entry.LastModified;
			// Recording time as years since 1900, month, day, hour, minute and second; byte 24,
			// the time zone offset, is left 0. Only years 1900 to 2155 fit the byte as they are;
			// the cast keeps the low 8 bits of any other year.
			record[18] = (byte)(time.Year - 1900);
			record[19] = (byte)time.Month;
			record[20] = (byte)time.Day;
			record[21] = (byte)time.Hour;
			record[22] = (byte)time.Minute;
			record[23] = (byte)time.Second;
			// Flag 2 marks a directory; files have no flags set.
			record[25] = (byte)(entry.IsDirectory ? 2 : 0);
			// Volume sequence number 1 in both byte orders.
			Put16(record, 28, 1, true);
			Put16(record, 30, 1, false);
			record[32] = (byte)name.Length;
			name.CopyTo(record, 33);
			return record;
		}

		private void WriteSystemArea()
		{
			// The whole 16-sector system area: zeros apart from the magic at byte 0, the range
			// count at byte 8, and each range's first and last LSN at 12 + 8i and 16 + 8i, all
			// little-endian. Read parses the same layout.
			byte[] area = new byte[16 * Sector];
			RangesMagic.CopyTo(area, 0);
			Put32(area, 8, this.ranges.Count, true);
			for (int i = 0; i < this.ranges.Count; i++)
			{
				Put32(area, 12 + i * 8, this.ranges[i][0], true);
				Put32(area, 16 + i * 8, this.ranges[i][1], true);
			}
			this.WritePadded(area);
		}

		private byte[] PrimaryVolumeDescriptor()
		{
			DiscProject p = this.image;
			byte[] pvd = new byte[Sector];
			// Type 1, the standard identifier and version 1 mark the primary volume descriptor;
			// Read rejects an image without them.
			pvd[0] = 1;
			Encoding.ASCII.GetBytes("CD001").CopyTo(pvd, 1);
			pvd[6] = 1;
			PutText(pvd, 8, 32, "");
			PutText(pvd, 40, 32, p.VolumeId);
			Put32Both(pvd, 80, this.volumeSectors);
			// Volume set size 1, volume sequence number 1 and the logical block size, each written
			// little-endian and then big-endian.
			Put16(pvd, 120, 1, true);
			Put16(pvd, 122, 1, false);
			Put16(pvd, 124, 1, true);
			Put16(pvd, 126, 1, false);
			Put16(pvd, 128, Sector, true);
			Put16(pvd, 130, Sector, false);
			// Path table size in bytes, then the L table's LSN little-endian and the M table's LSN
			// big-endian.
			Put32Both(pvd, 132, this.pathTableSize);
			Put32(pvd, 140, this.lPathLsn, true);
			Put32(pvd, 148, this.mPathLsn, false);
			// The root's 34-byte directory record takes its LSN and size from LayOut, so the
			// descriptor can only be built after LayOut.
			this.Record(p.Root, new byte[] { 0 }).CopyTo(pvd, 156);
			PutText(pvd, 190, 128, "");
			PutText(pvd, 318, 128, p.Producer);
			PutText(pvd, 446, 128, "");
			PutText(pvd, 574, 128, "DISC TOOL");
			PutText(pvd, 702, 37, p.Copyright);
			PutText(pvd, 739, 37, "");
			PutText(pvd, 776, 37, "");
			// Creation and modification times; the expiration and effective times below are all
			// '0' digits with a zero offset byte.
			PutDate(pvd, 813, p.VolumeTimestamp);
			PutDate(pvd, 830, p.VolumeTimestamp);
			PutText(pvd, 847, 16, "0000000000000000");
			PutText(pvd, 864, 16, "0000000000000000");
			// File structure version 1; the master disc information fields follow in the
			// application-use area.
			pvd[881] = 1;
			PutField(pvd, TitleIdField, p.TitleId);
			PutField(pvd, DiscVersionField, p.DiscVersion);
			PutField(pvd, DiscTypeField, p.DiscTypeInfo.Name);
			PutField(pvd, DiscDateField, p.DiscDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
			PutField(pvd, RegionRestrictedField, p.RegionRestricted ? "1" : "0");
			PutField(pvd, RegionField, p.Region);
			PutField(pvd, LicenseAreasField, p.LicenseAreas);
			return pvd;
		}

		private void WriteFile(DiscEntry file)
		{
			byte[] buffer = new byte[ChunkSectors * Sector];
			byte[] bytes;
			this.data.TryGetValue(file, out bytes);
			// System files come from memory and all others from their host file; either stream is
			// disposed when the file is done.
			Stream source = (bytes != null) ? (Stream)new MemoryStream(bytes) : File.OpenRead(file.HostPath);
			using (source)
			{
				long left = file.Length;
				// A file of 100 sectors at LSN 1000 is written as sectors 1000-1063 and then
				// 1064-1099.
				for (long lsn = file.StartLsn; lsn < file.StartLsn + file.Sectors; lsn += ChunkSectors)
				{
					int count = (int)Math.Min(ChunkSectors, file.StartLsn + file.Sectors - lsn);
					// Clearing first zero-fills the tail of the last sector beyond the file's
					// length.
					Array.Clear(buffer, 0, buffer.Length);
					// Only the bytes still owed are read, so a host file longer than Length
					// contributes just its first Length bytes.
					int want = (int)Math.Min(left, count * Sector);
					for (int got = 0, n; got < want; got += n)
					{
						n = source.Read(buffer, got, want - got);
						if (n == 0)
						{
							throw new InvalidDataException(file.HostPath + " is shorter than the project says (" + file.Length + " bytes).");
						}
					}
					left -= want;
					if (file.Encrypted)
					{
						// Encryption covers the whole chunk, given its sector count and first LSN.
						DiscCipher.EncryptSectors(buffer, 0, count, lsn);
					}
					this.output.Write(buffer, 0, count * Sector);
					this.Advance(count);
				}
			}
		}

		private void WriteSector(byte[] sector)
		{
			this.output.Write(sector, 0, Sector);
			this.Advance(1);
		}

		private void WritePadded(byte[] bytes)
		{
			// Pads with zeros up to a sector boundary: with 2048-byte sectors, 3000 bytes take 2
			// sectors and 1096 zero bytes.
			long sectors = DiscProject.SectorsOf(bytes.Length);
			this.output.Write(bytes, 0, bytes.Length);
			this.output.Write(new byte[sectors * Sector - bytes.Length], 0, (int)(sectors * Sector - bytes.Length));
			this.Advance(sectors);
		}

		private void WriteZeros(long sectors)
		{
			byte[] zeros = new byte[ChunkSectors * Sector];
			// A count of zero or below writes nothing.
			while (sectors > 0)
			{
				int count = (int)Math.Min(sectors, ChunkSectors);
				this.output.Write(zeros, 0, count * Sector);
				this.Advance(count);
				sectors -= count;
			}
		}

		private void Advance(long sectors)
		{
			// Every write path passes through here, keeping written equal to the sectors actually
			// written. An abort request throws after the current chunk, and CreateFile then
			// deletes the partial file.
			this.written += sectors;
			this.operation.SetProgress(this.written, this.volumeSectors);
			if (this.operation.IsAbortRequested)
			{
				throw new OperationCanceledException();
			}
		}
	}

	private static void Put16(byte[] buffer, int at, long value, bool littleEndian)
	{
		// Writes the low 16 bits; for 0x0800, little-endian gives 00 08 and big-endian gives 08
		// 00.
		buffer[at + (littleEndian ? 0 : 1)] = (byte)value;
		buffer[at + (littleEndian ? 1 : 0)] = (byte)(value >> 8);
	}

	private static void Put32(byte[] buffer, int at, long value, bool littleEndian)
	{
		// Byte i from the least significant end goes to position i (little-endian) or 3 - i
		// (big-endian): 0x12345678 gives 78 56 34 12 or 12 34 56 78. Bits above 32 are dropped.
		for (int i = 0; i < 4; i++)
		{
			buffer[at + (littleEndian ? i : 3 - i)] = (byte)(value >> (8 * i));
		}
	}

	private static void Put32Both(byte[] buffer, int at, long value)
	{
		// Eight bytes with the little-endian half first, which is the half Get32 reads at the
		// field's offset.
		Put32(buffer, at, value, true);
		Put32(buffer, at + 4, value, false);
	}

	private static void PutText(byte[] buffer, int at, int length, string text)
	{
		// UTF-8 bytes cut to length bytes and padded with spaces; a null text counts as empty.
		byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
		for (int i = 0; i < length; i++)
		{
			buffer[at + i] = (i < bytes.Length) ? bytes[i] : (byte)' ';
		}
	}

	private static void PutField(byte[] pvd, int[] field, string text)
	{
		PutText(pvd, AppUse + field[0], field[1], text);
	}

	private static void PutDate(byte[] buffer, int at, DateTime time)
	{
		// 14 date and time digits, "00" hundredths, then a zero time zone offset byte: 17 bytes in
		// all.
		PutText(buffer, at, 16, time.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + "00");
		buffer[at + 16] = 0;
	}

	/// <summary>
	/// Reads an ISO or emulator image: the master disc information, the encrypted ranges and
	/// the directory tree.
	/// </summary>
	public static DiscImage Read(string path)
	{
		// Each call of the delegate opens the file again.
		return Read(path, delegate { return File.OpenRead(path); });
	}

	/// <summary>
	/// Reads the image that <paramref name="open"/> gives (a file, or the medium in a drive),
	/// named <paramref name="name"/> in messages.
	/// </summary>
	public static DiscImage Read(string name, Func<Stream> open)
	{
		DiscImage image = new DiscImage();
		image.imagePath = name;
		image.open = open;
		using (Stream stream = open())
		{
			byte[] header = new byte[EmuHeaderSize];
			// For an ISO image these bytes are simply the start of the system area; ReadRaw seeks
			// to each sector itself afterwards.
			stream.Read(header, 0, header.Length);
			if (Encoding.ASCII.GetString(header, 0, EmuMagic.Length) == Encoding.ASCII.GetString(EmuMagic))
			{
				image.IsEmulatorImage = true;
				// The memo is the 64 bytes after the magic, decoded as UTF-16 with the zero
				// padding removed.
				image.Memo = Encoding.Unicode.GetString(header, EmuMagic.Length, MemoLength * 2).TrimEnd('\0');
				image.baseOffset = EmuHeaderSize;
			}
			byte[] pvd = image.pvd = image.ReadRaw(stream, 16, 1);
			if (pvd[0] != 1 || Encoding.ASCII.GetString(pvd, 1, 5) != "CD001")
			{
				throw new InvalidDataException(name + " is not an ISO 9660 image.");
			}
			// Get32 reads the first 4 bytes of a both-endian field.
			image.VolumeSectors = Get32(pvd, 80);
			image.VolumeId = GetText(pvd, 40, 32);
			image.Publisher = GetText(pvd, 318, 128);
			image.Copyright = GetText(pvd, 702, 37);
			// Only the 14 date and time digits are parsed; a field that does not parse yields
			// DateTime's default value.
			image.VolumeTimestamp = GetDate(GetText(pvd, 813, 14), "yyyyMMddHHmmss");
			image.TitleId = GetField(pvd, TitleIdField);
			image.DiscVersion = GetField(pvd, DiscVersionField);
			image.DiscType = GetField(pvd, DiscTypeField);
			image.DiscDate = GetDate(GetField(pvd, DiscDateField), "yyyyMMdd");
			image.RegionRestricted = GetField(pvd, RegionRestrictedField) == "1";
			image.Region = GetField(pvd, RegionField);
			image.LicenseAreas = GetField(pvd, LicenseAreasField);
			byte[] area = image.ReadRaw(stream, 0, 16);
			// Encrypted ranges are read only when the system area starts with the magic; otherwise
			// the list stays empty.
			if (Encoding.ASCII.GetString(area, 0, RangesMagic.Length) == Encoding.ASCII.GetString(RangesMagic))
			{
				long count = Get32(area, 8);
				for (int i = 0; i < count; i++)
				{
					image.EncryptedRanges.Add(new long[] { Get32(area, 12 + i * 8), Get32(area, 16 + i * 8) });
				}
			}
			// Descriptors 17 to 31 are scanned until one lacks "CD001" or the terminator (type
			// 255) is found. A supplementary descriptor (type 2) whose escape sequence begins with
			// "%/" marks Joliet.
			for (long lsn = 17; lsn < 32 && image.TerminatorLsn == 0; lsn++)
			{
				byte[] descriptor = image.ReadRaw(stream, lsn, 1);
				if (Encoding.ASCII.GetString(descriptor, 1, 5) != "CD001")
				{
					break;
				}
				image.TerminatorLsn = (descriptor[0] == 255) ? lsn : 0;
				image.Joliet |= descriptor[0] == 2 && descriptor[88] == '%' && descriptor[89] == '/';
			}
			// Up to seven sectors after the terminator, none past the volume's end, are checked
			// for the NSR02 and NSR03 identifiers that mark UDF; without a terminator nothing is
			// checked.
			for (long lsn = image.TerminatorLsn + 1; image.TerminatorLsn > 0 && lsn < Math.Min(image.TerminatorLsn + 8, image.VolumeSectors); lsn++)
			{
				string id = Encoding.ASCII.GetString(image.ReadRaw(stream, lsn, 1), 1, 5);
				image.Udf1 |= id == "NSR02";
				image.Udf2 |= id == "NSR03";
			}
			// The root directory record sits at byte 156 of the descriptor, with its extent LSN at
			// +2 and its data length at +10.
			image.ReadDirectory(stream, "", Get32(pvd, 156 + 2), Get32(pvd, 156 + 10));
		}
		return image;
	}

	/// <summary>
	/// Verify Image: the image's size, descriptor set, path tables and encrypted ranges, and
	/// every file's and directory's extent, each file read through. Problems are logged as
	/// errors and fail the operation.
	/// </summary>
	public void Verify(DiscOperation operation)
	{
		int problems = 0;
		long imageSectors;
		using (Stream stream = this.open())
		{
			// Whole sectors after the header; a trailing partial sector is not counted, so an
			// emulator file of 72 + 10 × Sector + 5 bytes gives 10.
			imageSectors = (stream.Length - this.baseOffset) / Sector;
		}
		operation.Log(DiscOperation.Info, string.Format(CultureInfo.InvariantCulture, "{0}: {1} sectors, the volume {2}.", Path.GetFileName(this.imagePath), imageSectors, this.VolumeSectors));
		List<string> found = new List<string>();
		if (imageSectors < this.VolumeSectors)
		{
			found.Add("The image ends before the volume's last sector " + (this.VolumeSectors - 1) + ".");
		}
		if (this.TerminatorLsn == 0)
		{
			found.Add("The volume descriptor set has no terminator.");
		}
		foreach (long[] range in this.EncryptedRanges)
		{
			// A range must start at or after FirstFileLsn, not end before it starts, and end
			// inside the volume.
			if (range[0] < DiscProject.FirstFileLsn || range[1] < range[0] || range[1] >= this.VolumeSectors)
			{
				found.Add("The encrypted range LSN " + range[0] + "-" + range[1] + " lies outside the file area.");
			}
		}
		List<FileRecord> extents = new List<FileRecord>();
		// The root is checked from the descriptor's record, because Files does not list it.
		FileRecord root = new FileRecord();
		root.Path = "/";
		root.IsDirectory = true;
		root.Lsn = Get32(this.pvd, 156 + 2);
		root.Length = Get32(this.pvd, 156 + 10);
		extents.Add(root);
		List<long> dirLsns = new List<long>();
		foreach (FileRecord record in this.Files)
		{
			// Empty files take no sectors and cannot overlap anything, so they are left out.
			if (record.Length > 0)
			{
				extents.Add(record);
			}
		}
		long tableSize = Get32(this.pvd, 132);
		// The L table's LSN is read at 140; the M table's is assembled from bytes 148-151 in
		// big-endian order. Both are checked as extents of the path table size.
		foreach (long lsn in new long[] { Get32(this.pvd, 140), (long)this.pvd[148] << 24 | (long)this.pvd[149] << 16 | (long)this.pvd[150] << 8 | this.pvd[151] })
		{
			FileRecord table = new FileRecord();
			table.Path = "(path table)";
			table.Lsn = lsn;
			table.Length = tableSize;
			extents.Add(table);
		}
		// After sorting by LSN, each extent is compared only with the one just before it.
		extents.Sort(delegate(FileRecord a, FileRecord b) { return a.Lsn.CompareTo(b.Lsn); });
		FileRecord previous = null;
		foreach (FileRecord record in extents)
		{
			// end is one past the extent's last sector; the extent must lie between FirstFileLsn
			// and the volume's end.
			long end = record.Lsn + DiscProject.SectorsOf(record.Length);
			if (record.Lsn < DiscProject.FirstFileLsn || end > this.VolumeSectors)
			{
				found.Add(string.Format(CultureInfo.InvariantCulture, "{0}: its extent LSN {1}-{2} lies outside the volume's file area.", record.Path, record.Lsn, end - 1));
			}
			else if (previous != null && record.Lsn < previous.Lsn + DiscProject.SectorsOf(previous.Length))
			{
				found.Add(record.Path + " overlaps " + previous.Path + " at LSN " + record.Lsn + ".");
			}
			previous = record;
			if (record.IsDirectory)
			{
				// Directory LSNs are gathered for the path table comparison; "." and ".." are not
				// in Files, so each directory record counts once.
				dirLsns.Add(record.Lsn);
			}
		}
		using (Stream stream = this.open())
		{
			try
			{
				// Only the L path table is read back and compared.
				byte[] table = this.ReadRaw(stream, Get32(this.pvd, 140), (int)DiscProject.SectorsOf(tableSize));
				List<long> tableLsns = new List<long>();
				// Each record is 8 bytes plus its identifier and a pad byte for odd lengths; the
				// walk ends at the table size or at a zero length byte.
				for (int at = 0; at < tableSize && table[at] > 0; at += 8 + table[at] + (table[at] & 1))
				{
					tableLsns.Add(Get32(table, at + 2));
				}
				tableLsns.Sort();
				dirLsns.Sort();
				// The sorted LSN lists must match exactly, compared as strings such as "18,20,21".
				if (string.Join(",", tableLsns) != string.Join(",", dirLsns))
				{
					found.Add("The path table does not list the image's directories.");
				}
			}
			catch (InvalidDataException ex)
			{
				// ReadRaw throws when the image ends inside the table, which counts as one more
				// problem.
				found.Add("The path table cannot be read: " + ex.Message);
			}
			foreach (string problem in found)
			{
				operation.Log(DiscOperation.Error, problem);
			}
			problems += found.Count;
			long done = 0;
			foreach (FileRecord record in extents)
			{
				long sectors = DiscProject.SectorsOf(record.Length);
				// Directories, the path table entries (whose paths start with '(' while real paths
				// start with '/') and extents past the volume end, already reported, are not read.
				if (record.IsDirectory || record.Path.StartsWith("(") || record.Lsn + sectors > this.VolumeSectors)
				{
					continue;
				}
				operation.Status = "Reading " + record.Path;
				try
				{
					// Every sector of the file is read in chunks of up to 64; the read itself is
					// the check, and the data is not compared with anything.
					for (long lsn = record.Lsn; lsn < record.Lsn + sectors; lsn += ChunkSectors)
					{
						int count = (int)Math.Min(ChunkSectors, record.Lsn + sectors - lsn);
						this.ReadRaw(stream, lsn, count);
						done += count;
						// Progress counts only file sectors read, against the whole volume, and is
						// set to full once all files are done.
						operation.SetProgress(done, this.VolumeSectors);
						if (operation.IsAbortRequested)
						{
							throw new OperationCanceledException();
						}
					}
					operation.Log(DiscOperation.Info, string.Format(CultureInfo.InvariantCulture, "LSN {0}-{1}: {2} ({3} bytes){4}", record.Lsn, record.Lsn + sectors - 1, record.Path, record.Length, this.IsEncrypted(record.Lsn) ? ", encrypted" : ""));
				}
				catch (InvalidDataException ex)
				{
					// A short read fails only this file; the loop goes on to the next one.
					operation.Log(DiscOperation.Error, record.Path + " cannot be read: " + ex.Message);
					problems++;
				}
			}
		}
		operation.SetProgress(this.VolumeSectors, this.VolumeSectors);
		if (problems > 0)
		{
			// Every problem has already been logged; this fails the operation with the total.
			throw new InvalidDataException("Verify found " + problems + " problem(s).");
		}
		operation.Log(DiscOperation.Info, "No problems found.");
	}

	/// <summary>
	/// Writes the image's volume to an ISO or emulator image file (or slot); with decrypt, the
	/// encrypted sectors are written plain and the system area lists no encrypted ranges.
	/// </summary>
	public void Save(string path, bool emulator, string memo, bool decrypt, DiscOperation operation)
	{
		CreateFile(path, emulator, memo, operation, delegate(Stream output)
		{
			if (emulator)
			{
				WriteEmulatorHeader(output, memo);
			}
			// The ranges are only logged here; decryption is decided sector by sector below.
			foreach (long[] range in this.EncryptedRanges)
			{
				operation.Log(DiscOperation.Info, string.Format(CultureInfo.InvariantCulture, "LSN {0}-{1}: {2}", range[0], range[1], decrypt ? "decrypted" : "copied encrypted"));
			}
			using (Stream source = this.open())
			{
				// Copies sectors 0 to VolumeSectors - 1 in 64-sector chunks; any source bytes past
				// the volume are not copied.
				for (long lsn = 0; lsn < this.VolumeSectors; lsn += ChunkSectors)
				{
					int count = (int)Math.Min(ChunkSectors, this.VolumeSectors - lsn);
					byte[] buffer = this.ReadRaw(source, lsn, count);
					// Without decrypt the loop body never runs, and sectors are copied as they
					// are, system area and range list included.
					for (int i = 0; i < count && decrypt; i++)
					{
						if (lsn + i < 16)
						{
							// The system area is cleared, dropping its range list.
							Array.Clear(buffer, i * Sector, Sector);
						}
						else if (this.IsEncrypted(lsn + i))
						{
							// Each encrypted sector is decrypted on its own with its own LSN, so a
							// chunk that only partly overlaps a range is handled sector by sector.
							DiscCipher.DecryptSectors(buffer, i * Sector, 1, lsn + i);
						}
					}
					if (lsn == 0 && decrypt)
					{
						// Sector 0 gets the magic back while its count at byte 8 stays zero, so
						// the copy reads back with no encrypted ranges.
						RangesMagic.CopyTo(buffer, 0);
					}
					output.Write(buffer, 0, count * Sector);
					operation.SetProgress(lsn + count, this.VolumeSectors);
					if (operation.IsAbortRequested)
					{
						throw new OperationCanceledException();
					}
				}
			}
		});
	}

	private void ReadDirectory(Stream stream, string path, long lsn, long size)
	{
		// The whole extent is read at once, with size rounded up to whole sectors.
		byte[] dir = this.ReadRaw(stream, lsn, (int)DiscProject.SectorsOf(size));
		for (int at = 0; at < size; )
		{
			int length = dir[at];
			if (length == 0)
			{
				// A zero length byte marks padding up to the next sector, since records never
				// cross a sector boundary.
				at = (at / Sector + 1) * Sector;
				continue;
			}
			int nameLength = dir[at + 32];
			// Skips the "." and ".." records, whose identifier is a single byte 0 or 1.
			if (!(nameLength == 1 && dir[at + 33] <= 1))
			{
				FileRecord record = new FileRecord();
				string name = Encoding.UTF8.GetString(dir, at + 33, nameLength);
				record.IsDirectory = (dir[at + 25] & 2) != 0;
				// Files lose their version suffix, so "README.TXT;1" becomes "README.TXT". The
				// root passes an empty path, making its children "/NAME" and theirs "/DIR/NAME".
				record.Path = path + "/" + (record.IsDirectory ? name : name.Substring(0, name.LastIndexOf(';')));
				record.Lsn = Get32(dir, at + 2);
				record.Length = Get32(dir, at + 10);
				this.Files.Add(record);
				if (record.IsDirectory)
				{
					// Recursing here makes Files list each directory right before its contents,
					// depth first.
					this.ReadDirectory(stream, record.Path, record.Lsn, record.Length);
				}
			}
			at += length;
		}
	}

	private byte[] ReadRaw(Stream stream, long lsn, int count)
	{
		byte[] buffer = new byte[count * Sector];
		// For example, sector 16 of an emulator image starts at byte 72 + 16 × Sector.
		stream.Position = this.baseOffset + lsn * Sector;
		for (int got = 0, n; got < buffer.Length; got += n)
		{
			n = stream.Read(buffer, got, buffer.Length - got);
			if (n == 0)
			{
				// Any early end of the stream throws InvalidDataException, which Verify catches to
				// count a problem.
				throw new InvalidDataException(this.imagePath + " ends before sector " + (lsn + count) + ".");
			}
		}
		return buffer;
	}

	public bool IsEncrypted(long lsn)
	{
		foreach (long[] range in this.EncryptedRanges)
		{
			// Both ends are inclusive; the ranges are scanned one after another.
			if (lsn >= range[0] && lsn <= range[1])
			{
				return true;
			}
		}
		return false;
	}

	public FileRecord FindFile(string path)
	{
		foreach (FileRecord record in this.Files)
		{
			// Paths as ReadDirectory builds them, compared case-insensitively; returns the first
			// match, or null when none matches.
			if (string.Equals(record.Path, path, StringComparison.OrdinalIgnoreCase))
			{
				return record;
			}
		}
		return null;
	}

	/// <summary>
	/// A file's bytes, decrypted where it lies in an encrypted range.
	/// </summary>
	public byte[] ReadFile(FileRecord record)
	{
		// A Length of 5000 with 2048-byte sectors reads 3 sectors, decrypts those inside a range
		// one by one with their own LSN, and trims the result to 5000 bytes.
		int count = (int)DiscProject.SectorsOf(record.Length);
		byte[] bytes;
		using (Stream stream = this.open())
		{
			bytes = this.ReadRaw(stream, record.Lsn, count);
		}
		for (int i = 0; i < count; i++)
		{
			if (this.IsEncrypted(record.Lsn + i))
			{
				DiscCipher.DecryptSectors(bytes, i * Sector, 1, record.Lsn + i);
			}
		}
		Array.Resize(ref bytes, (int)record.Length);
		return bytes;
	}

	private static long Get32(byte[] buffer, int at)
	{
		// BitConverter follows the machine's byte order; the unsigned value is widened to long, so
		// LSNs and sizes of 2^31 or more stay positive.
		return BitConverter.ToUInt32(buffer, at);
	}

	private static string GetText(byte[] buffer, int at, int length)
	{
		// Removes the space padding PutText adds, as well as trailing zero bytes.
		return Encoding.UTF8.GetString(buffer, at, length).TrimEnd(' ', '\0');
	}

	private static string GetField(byte[] pvd, int[] field)
	{
		return GetText(pvd, AppUse + field[0], field[1]);
	}

	private static DateTime GetDate(string text, string format)
	{
		DateTime date;
		// When parsing fails, the out value is DateTime's default, and that is what is returned.
		DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
		return date;
	}
}
