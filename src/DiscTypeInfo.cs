/*
 * Fixed table of disc types, each holding a display name and the sector count of each layer, with
 * 0 for layer 1 on a single-layer type.
 */
using System;

/// <summary>
/// One entry of the Disc Type combo: its name and the sectors each layer holds.
/// </summary>
public class DiscTypeInfo
{
	/// <summary>
	/// Projects store a position in this array, so reordering entries changes which type a saved
	/// project loads as.
	/// </summary>
	public static readonly DiscTypeInfo[] All = new DiscTypeInfo[]
	{
		new DiscTypeInfo("BD-ROM SL (25GB)", 12219392L, 0L),
		new DiscTypeInfo("BD-ROM DL (50GB)", 12219392L, 12219392L),
		new DiscTypeInfo("BD-R SL (25GB)", 12219392L, 0L),
		new DiscTypeInfo("BD-RE SL (25GB)", 12219392L, 0L),
		new DiscTypeInfo("DVD-ROM SL (4.7GB)", 2295104L, 0L),
		new DiscTypeInfo("DVD-ROM DL (8.5GB)", 2084960L, 2084960L),
	};

	public readonly string Name;
	public readonly long Layer0Sectors;
	public readonly long Layer1Sectors;

	public DiscTypeInfo(string name, long layer0Sectors, long layer1Sectors)
	{
		this.Name = name;
		this.Layer0Sectors = layer0Sectors;
		this.Layer1Sectors = layer1Sectors;
	}

	public long TotalSectors
	{
		// Two-layer example: 2084960 + 2084960 = 4169920 sectors.
		get { return this.Layer0Sectors + this.Layer1Sectors; }
	}

	public override string ToString()
	{
		return this.Name;
	}
}
