using System;
using System.Drawing;
using System.IO;

/// <summary>
/// What the trophy set, a group and a trophy share: the default-language name and detail, the
/// name and detail per language (index 0..16), and a cached preview of one of its icons.
/// </summary>
public class RecordBase
{
	public string Name = "";
	public string Detail = "";
	public string[] Names = new string[17];
	public string[] Details = new string[17];
	private Image image;
	private string imageKey;

	/// <summary>
	/// The icon image for key, decoded from load's bytes when the key differs from the cached
	/// one; null when the bytes are no image.
	/// </summary>
	public Image GetImage(string key, Func<byte[]> load)
	{
		if (this.imageKey != key)
		{
			this.ReleaseResources();
			this.imageKey = key;
			try
			{
				this.image = Image.FromStream(new MemoryStream(load()));
			}
			catch (ArgumentException)
			{
				this.image = null;
			}
		}
		return this.image;
	}

	public void ReleaseResources()
	{
		if (this.image != null)
		{
			this.image.Dispose();
		}
		this.image = null;
		this.imageKey = null;
	}
}
