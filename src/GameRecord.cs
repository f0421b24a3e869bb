/// <summary>
/// The trophy set (the tree's root): its settings, its languages and its icons ICON0 (IconLength,
/// IconOffset, IconPath) and ICON0_xx (IconLengths, IconOffsets, IconPaths by language). An icon
/// is a length and an offset inside the open pack file, or the path of a file to take it from.
/// </summary>
public class GameRecord : RecordBase
{
	/// <summary>"For Development": 1 when checked.</summary>
	public uint ForDevelopment;
	/// <summary>"For PS3".</summary>
	public bool ForPs3;
	/// <summary>"For PSP2".</summary>
	public bool ForPsp2;
	/// <summary>NP Comm ID.</summary>
	public string CommId = "";
	/// <summary>Trophy Set Version.</summary>
	public string SetVersion = "";
	/// <summary>Parental level 0..11.</summary>
	public int ParentalLevel;
	public long IconLength;
	public long IconOffset;
	public string IconPath;
	public long[] IconLengths = new long[17];
	public long[] IconOffsets = new long[17];
	public string[] IconPaths = new string[17];
	private uint languages;

	public GameRecord()
	{
		this.Name = "New Trophy Set";
	}

	/// <summary>
	/// Whether language lang is part of the pack; the default language (-1) always is.
	/// </summary>
	public bool HasLanguage(int lang)
	{
		return (lang < 0) ? lang == -1 : ((this.languages >> lang) & 1u) != 0;
	}

	public void SetLanguage(int lang, bool on)
	{
		this.languages = on ? (this.languages | (1u << lang)) : (this.languages & ~(1u << lang));
	}
}
