/// <summary>
/// A trophy: hidden, grade (0 Gold, 1 Silver, 2 Bronze, 3 Platinum), platinum link, and its icon
/// TROPxxx (MinValue = length, MaxValue = offset in the open pack file, Description = file path).
/// </summary>
public class Option : RecordBase
{
	public bool IsEnabled;
	public int Index = 2;
	public bool IsDefault;
	public long MinValue;
	public long MaxValue;
	public string Description;

	public Option()
	{
		this.Name = "New Trophy";
	}
}
