/// <summary>
/// A group of trophies: its icons GRxxx (IconLength, IconOffset, IconPath) and GRxxx_yy
/// (IconLengths, IconOffsets, IconPaths by language), each a length and an offset in the open
/// pack file or a file path.
/// </summary>
public class Segment : RecordBase
{
	public long IconLength;
	public long IconOffset;
	public string IconPath;
	public long[] IconLengths = new long[17];
	public long[] IconOffsets = new long[17];
	public string[] IconPaths = new string[17];

	public Segment()
	{
		this.Name = "New Group";
	}
}
