/// <summary>
/// The trophy set (the tree's root): its settings, its languages and its icons ICON0 (Size,
/// Offset, Path) and ICON0_xx (StartPointer, EndPointer, Tags by language). An icon is a length
/// and an offset inside the open pack file, or the path of a file to take it from.
/// </summary>
public class GameRecord : RecordBase
{
	/// <summary>"For Development": 1 when checked.</summary>
	public uint Revision;
	/// <summary>"For PS3".</summary>
	public bool IsHidden;
	/// <summary>"For PSP2".</summary>
	public bool IsLocked;
	/// <summary>NP Comm ID.</summary>
	public string Title = "";
	/// <summary>Trophy Set Version.</summary>
	public string Owner = "";
	/// <summary>Parental level 0..11.</summary>
	public int Count;
	public long Size;
	public long Offset;
	public string Path;
	public long[] StartPointer = new long[17];
	public long[] EndPointer = new long[17];
	public string[] Tags = new string[17];
	private uint languages;

	public GameRecord()
	{
		this.Name = "New Trophy Set";
	}

	/// <summary>
	/// Whether language lang is part of the pack; the default language (-1) always is.
	/// </summary>
	public bool IsFlagSet(int lang)
	{
		return (lang < 0) ? lang == -1 : ((this.languages >> lang) & 1u) != 0;
	}

	public void SetFlag(int lang, bool on)
	{
		this.languages = on ? (this.languages | (1u << lang)) : (this.languages & ~(1u << lang));
	}
}
