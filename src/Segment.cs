/// <summary>
/// A group of trophies: its icons GRxxx (Length, Offset, Text) and GRxxx_yy (Start, End, Lines by
/// language), each a length and an offset in the open pack file or a file path.
/// </summary>
public class Segment : RecordBase
{
	public long Length;
	public long Offset;
	public string Text;
	public long[] Start = new long[17];
	public long[] End = new long[17];
	public string[] Lines = new string[17];

	public Segment()
	{
		this.Name = "New Group";
	}
}
