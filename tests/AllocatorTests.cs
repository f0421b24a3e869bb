/*
 * Exercises DiscProject.Allocate on files added to the root with only a length. Files take extents
 * in Layout order from LSN 18, a reserved size widens an extent, a locked file keeps its LSN, and
 * layer and capacity checks follow the disc type.
 */
using System;
using Xunit;

public class AllocatorTests
{
	private static DiscEntry AddFile(DiscProject project, string name, long length)
	{
		DiscEntry file = project.AddEntry(project.Root, name, false);
		file.Length = length;
		return file;
	}

	[Fact]
	public void FilesFollowEachOtherInLayoutOrderAndAReservedSizeWidensTheExtent()
	{
		DiscProject project = new DiscProject();
		DiscEntry a = AddFile(project, "A", 1);
		DiscEntry b = AddFile(project, "B", 2049);
		DiscEntry c = AddFile(project, "C", 0);
		project.Allocate();
		// A (1 byte) gets LSN 18, B (2049 bytes) needs 2 sectors at 19-20, and empty C takes no
		// sector but still starts at 21.
		Assert.Equal(new long[] { 18, 19, 21 }, new long[] { a.StartLsn, b.StartLsn, c.StartLsn });
		Assert.Equal(20, b.EndLsn);
		a.ReservedSize = 3 * 2048 + 1;
		project.Layout.Reverse();
		project.Allocate();
		// In the order C, B, A, empty C and then B both start at 18, and A's 6145 reserved bytes
		// need 4 sectors at 20-23, so 24 sectors are used.
		Assert.Equal(new long[] { 20, 18, 18 }, new long[] { a.StartLsn, b.StartLsn, c.StartLsn });
		Assert.Equal(4, a.Sectors);
		Assert.Equal(24, project.UsedSectors());
	}

	[Fact]
	public void ALockedFileKeepsItsStartAndTheOthersSkipItsExtent()
	{
		DiscProject project = new DiscProject();
		DiscEntry a = AddFile(project, "A", 2048);
		DiscEntry locked = AddFile(project, "L", 2 * 2048);
		DiscEntry b = AddFile(project, "B", 2 * 2048);
		DiscEntry c = AddFile(project, "C", 2048);
		locked.AddressLocked = true;
		locked.FixedLsn = 20;
		project.Allocate();
		// B's 2 sectors do not fit the single free sector at 19, so B goes past the locked 20-21
		// to 22. C then follows B at 24, and 19 stays unused.
		Assert.Equal(new long[] { 18, 20, 22, 24 }, new long[] { a.StartLsn, locked.StartLsn, b.StartLsn, c.StartLsn });
		locked.AddressLocked = false;
		project.Allocate();
		Assert.Equal(19, locked.StartLsn);
	}

	[Fact]
	public void Layer0EndsAtTheDiscTypesLayer0CapacityAndAFilePastTheCapacityIsFound()
	{
		DiscProject project = new DiscProject();
		project.DiscType = 5;
		long layer0 = project.DiscTypeInfo.Layer0Sectors;
		DiscEntry first = AddFile(project, "FIRST", 2048);
		DiscEntry last0 = AddFile(project, "LAST0", 2048);
		DiscEntry first1 = AddFile(project, "FIRST1", 2048);
		last0.AddressLocked = true;
		last0.FixedLsn = layer0 - 1;
		first1.AddressLocked = true;
		first1.FixedLsn = project.DiscTypeInfo.TotalSectors - 1;
		project.Allocate();
		Assert.Equal(new int[] { 0, 0, 1 }, new int[] { project.LayerOf(first), project.LayerOf(last0), project.LayerOf(first1) });
		Assert.False(project.PastCapacity(first1));
		// A second sector would start at TotalSectors, so the file now runs past the end of the
		// disc.
		first1.Length = 2049;
		project.Allocate();
		Assert.True(project.PastCapacity(first1));
		Assert.False(project.PastCapacity(last0));
	}
}
