using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// A system file: binary key/value parameters. Little-endian layout: a header (magic, version,
/// key table start, data table start, entry count), one 16-byte index entry per key (key
/// offset, format, used length, max length, data offset), the key table (zero-terminated ASCII
/// keys in ordinal order, padded to 4 bytes) and the data table (each value padded to its max
/// length). Written and read only here.
/// </summary>
public class SystemFile
{
	public const ushort FormatUtf8Special = 0x0004;
	public const ushort FormatUtf8 = 0x0204;
	public const ushort FormatInt32 = 0x0404;

	private const uint Magic = 0x46535000;
	private const uint Version = 0x00000101;
	private const int HeaderSize = 0x14;
	private const int IndexSize = 16;

	/// <summary>
	/// The keys the editor knows: key, description, format and max length. TITLE_00..TITLE_16
	/// take TITLE's format and length.
	/// </summary>
	private static readonly object[][] KnownKeys = new object[][]
	{
		new object[] { "APP_VER", "Application Version", FormatUtf8, 8 },
		new object[] { "ATTRIBUTE", "Attribute", FormatInt32, 4 },
		new object[] { "BOOTABLE", "Bootable", FormatInt32, 4 },
		new object[] { "CATEGORY", "Category", FormatUtf8, 4 },
		new object[] { "LICENSE", "License", FormatUtf8, 512 },
		new object[] { "PARENTAL_LEVEL", "Parental Lock Level", FormatInt32, 4 },
		new object[] { "PS3_SYSTEM_VER", "Required System Version", FormatUtf8, 8 },
		new object[] { "REGION_DENY", "Region Restriction", FormatInt32, 4 },
		new object[] { "RESOLUTION", "Resolution", FormatInt32, 4 },
		new object[] { "SOUND_FORMAT", "Sound Format", FormatInt32, 4 },
		new object[] { "TARGET_APP_VER", "Target Application Version", FormatUtf8, 8 },
		new object[] { "TITLE", "Title (default)", FormatUtf8, 128 },
		new object[] { "TITLE_ID", "Title ID", FormatUtf8, 16 },
		new object[] { "VERSION", "Version", FormatUtf8, 8 }
	};

	/// <summary>
	/// One parameter: Text holds a UTF-8 value, Number an int32 value.
	/// </summary>
	public class Param
	{
		public string Key;
		public ushort Format;
		public int MaxLength;
		public string Text;
		public int Number;

		public string ValueText
		{
			get { return (this.Format == FormatInt32) ? this.Number.ToString() : this.Text; }
		}

		public string FormatName
		{
			get { return (this.Format == FormatInt32) ? "int32" : (this.Format == FormatUtf8) ? "utf8" : "utf8-S"; }
		}
	}

	private readonly SortedList<string, Param> parameters = new SortedList<string, Param>(StringComparer.Ordinal);

	public IList<Param> Params
	{
		get { return this.parameters.Values; }
	}

	public bool Contains(string key)
	{
		return this.parameters.ContainsKey(key);
	}

	/// <summary>
	/// The value as text (an int32 in decimal), or null when the key is absent.
	/// </summary>
	public string GetText(string key)
	{
		Param param;
		return this.parameters.TryGetValue(key, out param) ? param.ValueText : null;
	}

	public int GetNumber(string key, int missing)
	{
		Param param;
		return (this.parameters.TryGetValue(key, out param) && param.Format == FormatInt32) ? param.Number : missing;
	}

	public void SetText(string key, string text)
	{
		this.Get(key).Text = text;
	}

	public void SetNumber(string key, int number)
	{
		this.Get(key).Number = number;
	}

	public void Remove(string key)
	{
		this.parameters.Remove(key);
	}

	/// <summary>
	/// The parameter of a known key, added with the key's format and max length when absent.
	/// </summary>
	private Param Get(string key)
	{
		Param param;
		if (!this.parameters.TryGetValue(key, out param))
		{
			object[] known = Known(key);
			param = new Param();
			param.Key = key;
			param.Format = (ushort)known[2];
			param.MaxLength = (int)known[3];
			this.parameters.Add(key, param);
		}
		return param;
	}

	private static object[] Known(string key)
	{
		int number;
		if (key.StartsWith("TITLE_") && key.Length == 8 && int.TryParse(key.Substring(6), out number))
		{
			key = "TITLE";
		}
		foreach (object[] known in KnownKeys)
		{
			if ((string)known[0] == key)
			{
				return known;
			}
		}
		return null;
	}

	public static string Describe(string key)
	{
		object[] known = Known(key);
		if (known == null)
		{
			return "";
		}
		return (key.StartsWith("TITLE_") && key != "TITLE_ID") ? "Title (localized " + key.Substring(6) + ")" : (string)known[1];
	}

	/// <summary>
	/// The file's bytes; a value longer than its key's max length is refused with an
	/// InvalidDataException naming the key.
	/// </summary>
	public byte[] Write()
	{
		MemoryStream keys = new MemoryStream();
		MemoryStream data = new MemoryStream();
		MemoryStream index = new MemoryStream();
		BinaryWriter indexWriter = new BinaryWriter(index);
		foreach (Param param in this.parameters.Values)
		{
			byte[] value = (param.Format == FormatInt32) ? BitConverter.GetBytes(param.Number) : Encoding.UTF8.GetBytes(param.Text);
			int used = (param.Format == FormatUtf8) ? value.Length + 1 : value.Length;
			if (used > param.MaxLength)
			{
				int limit = (param.Format == FormatUtf8) ? param.MaxLength - 1 : param.MaxLength;
				throw new InvalidDataException("The value of " + param.Key + " is " + value.Length + " bytes long in UTF-8; at most " + limit + " bytes are allowed.");
			}
			indexWriter.Write((ushort)keys.Length);
			indexWriter.Write(param.Format);
			indexWriter.Write(used);
			indexWriter.Write(param.MaxLength);
			indexWriter.Write((int)data.Length);
			byte[] key = Encoding.ASCII.GetBytes(param.Key + "\0");
			keys.Write(key, 0, key.Length);
			data.Write(value, 0, value.Length);
			data.Write(new byte[param.MaxLength - value.Length], 0, param.MaxLength - value.Length);
		}
		keys.SetLength((keys.Length + 3) / 4 * 4);
		int keyStart = HeaderSize + (int)index.Length;
		MemoryStream file = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(file);
		writer.Write(Magic);
		writer.Write(Version);
		writer.Write(keyStart);
		writer.Write(keyStart + (int)keys.Length);
		writer.Write(this.parameters.Count);
		writer.Write(index.ToArray());
		writer.Write(keys.ToArray());
		writer.Write(data.ToArray());
		return file.ToArray();
	}

	/// <summary>
	/// Reads a system file; throws InvalidDataException when the bytes are not one.
	/// </summary>
	public static SystemFile Read(byte[] bytes)
	{
		SystemFile file = new SystemFile();
		try
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
			if (reader.ReadUInt32() != Magic)
			{
				throw new InvalidDataException("Not a system file.");
			}
			reader.ReadUInt32();
			int keyStart = reader.ReadInt32();
			int dataStart = reader.ReadInt32();
			int count = reader.ReadInt32();
			for (int num = 0; num < count; num++)
			{
				reader.BaseStream.Position = HeaderSize + num * IndexSize;
				int keyOffset = reader.ReadUInt16();
				Param param = new Param();
				param.Format = reader.ReadUInt16();
				int used = reader.ReadInt32();
				param.MaxLength = reader.ReadInt32();
				int dataOffset = reader.ReadInt32();
				int end = Array.IndexOf(bytes, (byte)0, keyStart + keyOffset);
				param.Key = Encoding.ASCII.GetString(bytes, keyStart + keyOffset, end - keyStart - keyOffset);
				if (used < 0 || used > param.MaxLength || dataStart + dataOffset + used > bytes.Length)
				{
					throw new InvalidDataException("Broken entry " + param.Key + ".");
				}
				if (param.Format == FormatInt32)
				{
					param.Number = BitConverter.ToInt32(bytes, dataStart + dataOffset);
				}
				else if (param.Format == FormatUtf8 || param.Format == FormatUtf8Special)
				{
					param.Text = Encoding.UTF8.GetString(bytes, dataStart + dataOffset, used).TrimEnd('\0');
				}
				else
				{
					throw new InvalidDataException("Unknown format of " + param.Key + ".");
				}
				file.parameters[param.Key] = param;
			}
		}
		catch (Exception ex)
		{
			if (!(ex is EndOfStreamException || ex is ArgumentException))
			{
				throw;
			}
			throw new InvalidDataException("Not a system file.", ex);
		}
		return file;
	}
}
