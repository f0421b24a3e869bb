/// <summary>
/// A trophy: hidden, grade (0 Gold, 1 Silver, 2 Bronze, 3 Platinum), platinum link, and its icon
/// TROPxxx (a length and an offset in the open pack file, or a file path).
/// </summary>
public class Option : RecordBase
{
	public bool IsHidden;
	public int Grade = 2;
	public bool IsLinked;
	public long IconLength;
	public long IconOffset;
	public string IconPath;

	public Option()
	{
		this.Name = "New Trophy";
	}
}
