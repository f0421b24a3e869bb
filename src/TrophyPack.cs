using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

/// <summary>
/// A trophy pack's records (the set, its groups and each group's trophies) and its formats, each
/// written and read in one place: the pack file (a header "TPAK", uint16 version, uint16 count,
/// then per entry uint16 id, uint16 0, int64 offset, int64 length, then the entries' bytes;
/// entry 0 is the description, entries 20..759 the icon files), and the XML document that serves
/// as description, config, language and SFM file. Version 256 (1.0) has no groups.
/// </summary>
public class TrophyPack
{
	/// <summary>ToXml's text language for every language of the pack.</summary>
	public const int AllLanguages = -2;

	/// <summary>ToXml's text language for no text at all.</summary>
	public const int NoText = -3;

	private const string Magic = "TPAK";

	public GameRecord Game = new GameRecord();
	public List<Segment> Groups = new List<Segment>();
	public List<List<Option>> Trophies = new List<List<Option>>();

	/// <summary>
	/// The trophies across the groups, in order: index n is TROPnnn.
	/// </summary>
	public List<Option> GetTrophies()
	{
		List<Option> list = new List<Option>();
		foreach (List<Option> group in this.Trophies)
		{
			list.AddRange(group);
		}
		return list;
	}

	/// <summary>
	/// Gets the icon of file id: a file path, or a length and an offset in the pack file; false
	/// when there is none.
	/// </summary>
	public bool GetIcon(int id, out long length, out long offset, out string path)
	{
		length = offset = 0L;
		path = null;
		return this.AccessIcon(id, false, ref length, ref offset, ref path) && (path != null || length > 0);
	}

	/// <summary>
	/// Sets the icon of file id; false when the id has no record or its language is not in the
	/// pack.
	/// </summary>
	public bool SetIcon(int id, long length, long offset, string path)
	{
		return this.AccessIcon(id, true, ref length, ref offset, ref path);
	}

	public bool HasIcon(int id)
	{
		long length, offset;
		string path;
		return this.GetIcon(id, out length, out offset, out path);
	}

	/// <summary>
	/// The record holding the icon of file id, or null.
	/// </summary>
	public RecordBase GetIconRecord(int id)
	{
		if (id < 20 || id >= 760)
		{
			return null;
		}
		if (id < 38)
		{
			return this.Game;
		}
		if (id < 632)
		{
			return ((id - 38) / 18 < this.Groups.Count) ? this.Groups[(id - 38) / 18] : null;
		}
		List<Option> trophies = this.GetTrophies();
		return (id - 632 < trophies.Count) ? trophies[id - 632] : null;
	}

	private bool AccessIcon(int id, bool set, ref long length, ref long offset, ref string path)
	{
		RecordBase record = this.GetIconRecord(id);
		int lang = (id < 38) ? id - 21 : (id - 38) % 18 - 1;
		if (record == null || (id < 632 && !this.Game.HasLanguage(lang)))
		{
			return false;
		}
		if (id == 20)
		{
			return Access(set, ref this.Game.IconLength, ref this.Game.IconOffset, ref this.Game.IconPath, ref length, ref offset, ref path);
		}
		if (id < 38)
		{
			return Access(set, ref this.Game.IconLengths[lang], ref this.Game.IconOffsets[lang], ref this.Game.IconPaths[lang], ref length, ref offset, ref path);
		}
		Segment segment = record as Segment;
		if (segment != null && lang < 0)
		{
			return Access(set, ref segment.IconLength, ref segment.IconOffset, ref segment.IconPath, ref length, ref offset, ref path);
		}
		if (segment != null)
		{
			return Access(set, ref segment.IconLengths[lang], ref segment.IconOffsets[lang], ref segment.IconPaths[lang], ref length, ref offset, ref path);
		}
		Option option = (Option)record;
		return Access(set, ref option.IconLength, ref option.IconOffset, ref option.IconPath, ref length, ref offset, ref path);
	}

	private static bool Access(bool set, ref long slotLength, ref long slotOffset, ref string slotPath, ref long length, ref long offset, ref string path)
	{
		if (set)
		{
			slotLength = length;
			slotOffset = offset;
			slotPath = path;
		}
		else
		{
			length = slotLength;
			offset = slotOffset;
			path = slotPath;
		}
		return true;
	}

	/// <summary>
	/// An icon's bytes: the file at path, or else length bytes at offset of the pack file.
	/// </summary>
	public static byte[] ReadIcon(string packFile, long length, long offset, string path)
	{
		if (path != null)
		{
			return File.ReadAllBytes(path);
		}
		using (FileStream stream = File.OpenRead(packFile))
		{
			byte[] data = new byte[length];
			stream.Position = offset;
			if (stream.Read(data, 0, data.Length) != data.Length)
			{
				throw new EndOfStreamException(packFile + " ends inside an icon.");
			}
			return data;
		}
	}

	/// <summary>
	/// Drops the texts and icons of language lang from every record.
	/// </summary>
	public void ClearLanguage(int lang)
	{
		this.SetIcon(21 + lang, 0L, 0L, null);
		for (int group = 0; group < this.Groups.Count; group++)
		{
			this.SetIcon(38 + 18 * group + 1 + lang, 0L, 0L, null);
		}
		foreach (RecordBase record in this.GetRecords())
		{
			record.Names[lang] = null;
			record.Details[lang] = null;
		}
	}

	/// <summary>
	/// The set, then the groups, then the trophies in order.
	/// </summary>
	public List<RecordBase> GetRecords()
	{
		List<RecordBase> list = new List<RecordBase>();
		list.Add(this.Game);
		list.AddRange(this.Groups.ToArray());
		list.AddRange(this.GetTrophies().ToArray());
		return list;
	}

	/// <summary>
	/// Writes the pack file. The icons are read first (from their paths, or from oldFile), the file
	/// is written beside and then put in place; with adopt, the icons then point into the new file.
	/// </summary>
	public void Save(string fileName, int version, string oldFile, bool adopt)
	{
		SortedDictionary<int, byte[]> entries = new SortedDictionary<int, byte[]>();
		entries[0] = Encoding.UTF8.GetBytes(this.ToXml(version, true, AllLanguages));
		for (int id = 20; id < 760; id++)
		{
			long length, offset;
			string path;
			if ((version != 256 || id < 38 || id >= 632) && this.GetIcon(id, out length, out offset, out path))
			{
				entries[id] = ReadIcon(oldFile, length, offset, path);
			}
		}
		string temp = fileName + ".tmp";
		using (BinaryWriter writer = new BinaryWriter(File.Create(temp)))
		{
			writer.Write(Encoding.ASCII.GetBytes(Magic));
			writer.Write((ushort)version);
			writer.Write((ushort)entries.Count);
			long position = 8 + 20 * entries.Count;
			foreach (KeyValuePair<int, byte[]> entry in entries)
			{
				writer.Write((ushort)entry.Key);
				writer.Write((ushort)0);
				writer.Write(position);
				writer.Write((long)entry.Value.Length);
				position += entry.Value.Length;
			}
			foreach (byte[] data in entries.Values)
			{
				writer.Write(data);
			}
		}
		File.Delete(fileName);
		File.Move(temp, fileName);
		if (adopt)
		{
			long position = 8 + 20 * entries.Count + entries[0].Length;
			foreach (KeyValuePair<int, byte[]> entry in entries)
			{
				if (entry.Key != 0)
				{
					this.SetIcon(entry.Key, entry.Value.Length, position, null);
					position += entry.Value.Length;
				}
			}
		}
	}

	/// <summary>
	/// Reads a pack file: the description of entry 0, then each icon entry's place in the file.
	/// </summary>
	public static TrophyPack Open(string fileName)
	{
		TrophyPack pack = new TrophyPack();
		using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
		{
			if (Encoding.ASCII.GetString(reader.ReadBytes(Magic.Length)) != Magic)
			{
				throw new FormatException(fileName + " is no trophy pack file.");
			}
			// The format version; the description says it too.
			reader.ReadUInt16();
			int count = reader.ReadUInt16();
			int[] ids = new int[count];
			long[] offsets = new long[count];
			long[] lengths = new long[count];
			int description = -1;
			for (int i = 0; i < count; i++)
			{
				ids[i] = reader.ReadUInt16();
				reader.ReadUInt16();
				offsets[i] = reader.ReadInt64();
				lengths[i] = reader.ReadInt64();
				if (offsets[i] < 0 || lengths[i] < 0 || offsets[i] + lengths[i] > reader.BaseStream.Length)
				{
					throw new FormatException("Entry " + ids[i] + " lies outside the file.");
				}
				if (ids[i] == 0)
				{
					description = i;
				}
			}
			if (description < 0)
			{
				throw new FormatException(fileName + " has no description.");
			}
			reader.BaseStream.Position = offsets[description];
			pack.ReadXml(Encoding.UTF8.GetString(reader.ReadBytes((int)lengths[description])), true, true);
			for (int i = 0; i < count; i++)
			{
				if (ids[i] != 0 && !pack.SetIcon(ids[i], lengths[i], offsets[i], null))
				{
					throw new FormatException("Entry " + ids[i] + " belongs to no record of the pack.");
				}
			}
		}
		return pack;
	}

	/// <summary>
	/// The XML document: with settings, the set's settings, the groups (version 257 only), the
	/// trophies' attributes and the icon paths; the texts of textLang (-1 default, 0..16,
	/// AllLanguages or NoText).
	/// </summary>
	public string ToXml(int version, bool settings, int textLang)
	{
		StringBuilder text = new StringBuilder();
		XmlWriterSettings options = new XmlWriterSettings();
		options.Indent = true;
		options.OmitXmlDeclaration = true;
		using (XmlWriter writer = XmlWriter.Create(text, options))
		{
			writer.WriteStartElement("trophypack");
			writer.WriteAttributeString("version", (version == 256) ? "1.0" : "1.1");
			writer.WriteStartElement("set");
			if (settings)
			{
				writer.WriteAttributeString("commid", this.Game.CommId);
				writer.WriteAttributeString("setversion", this.Game.SetVersion);
				writer.WriteAttributeString("parental", this.Game.ParentalLevel.ToString());
				writer.WriteAttributeString("development", this.Game.ForDevelopment.ToString());
				if (version != 256)
				{
					writer.WriteAttributeString("ps3", this.Game.ForPs3 ? "1" : "0");
					writer.WriteAttributeString("psp2", this.Game.ForPsp2 ? "1" : "0");
				}
				List<string> languages = new List<string>();
				for (int lang = 0; lang < 17; lang++)
				{
					if (this.Game.HasLanguage(lang))
					{
						languages.Add(lang.ToString());
					}
				}
				writer.WriteAttributeString("languages", string.Join(" ", languages.ToArray()));
			}
			this.WriteTexts(writer, this.Game, textLang);
			writer.WriteEndElement();
			for (int group = 0; group < this.Groups.Count && version != 256; group++)
			{
				writer.WriteStartElement("group");
				this.WriteTexts(writer, this.Groups[group], textLang);
				writer.WriteEndElement();
			}
			for (int group = 0; group < this.Trophies.Count; group++)
			{
				foreach (Option option in this.Trophies[group])
				{
					writer.WriteStartElement("trophy");
					if (settings)
					{
						if (version != 256)
						{
							writer.WriteAttributeString("group", group.ToString());
						}
						writer.WriteAttributeString("grade", option.Grade.ToString());
						writer.WriteAttributeString("hidden", option.IsHidden ? "1" : "0");
						writer.WriteAttributeString("link", option.IsLinked ? "1" : "0");
					}
					this.WriteTexts(writer, option, textLang);
					writer.WriteEndElement();
				}
			}
			for (int id = 20; id < 760 && settings; id++)
			{
				long length, offset;
				string path;
				if ((version != 256 || id < 38 || id >= 632) && this.GetIcon(id, out length, out offset, out path) && path != null)
				{
					writer.WriteStartElement("icon");
					writer.WriteAttributeString("name", Module.FileIdToName(id));
					writer.WriteAttributeString("file", path);
					writer.WriteEndElement();
				}
			}
			writer.WriteEndElement();
		}
		return text.ToString();
	}

	private void WriteTexts(XmlWriter writer, RecordBase record, int textLang)
	{
		for (int lang = -1; lang < 17; lang++)
		{
			if ((textLang == AllLanguages && this.Game.HasLanguage(lang)) || textLang == lang)
			{
				writer.WriteStartElement("text");
				writer.WriteAttributeString("lang", (lang < 0) ? "default" : lang.ToString());
				writer.WriteElementString("name", (lang < 0) ? record.Name : record.Names[lang]);
				writer.WriteElementString("detail", (lang < 0) ? record.Detail : record.Details[lang]);
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Reads an XML document into these records. With settings (and a document that has them) the
	/// settings, the group and trophy structure (records kept by position), the attributes and
	/// the icon paths; with texts, the texts of the set, the groups and the trophies by position,
	/// each adding its language to the pack. A document without groups puts its trophies in one.
	/// It is read first into new records of the same shape, so that a refused document changes
	/// nothing.
	/// </summary>
	public void ReadXml(string xml, bool settings, bool texts)
	{
		TrophyPack trial = new TrophyPack();
		for (int lang = 0; lang < 17; lang++)
		{
			trial.Game.SetLanguage(lang, this.Game.HasLanguage(lang));
		}
		foreach (List<Option> group in this.Trophies)
		{
			trial.Groups.Add(new Segment());
			trial.Trophies.Add(new List<Option>());
			foreach (Option option in group)
			{
				trial.Trophies[trial.Trophies.Count - 1].Add(new Option());
			}
		}
		trial.ReadDocument(xml, settings, texts);
		this.ReadDocument(xml, settings, texts);
	}

	private void ReadDocument(string xml, bool settings, bool texts)
	{
		XmlDocument document = new XmlDocument();
		document.LoadXml(xml);
		XmlElement top = document.DocumentElement;
		XmlElement set = top["set"];
		if (top.Name != "trophypack" || set == null)
		{
			throw new FormatException("The document is no trophy description.");
		}
		XmlNodeList groups = top.SelectNodes("group");
		XmlNodeList trophies = top.SelectNodes("trophy");
		if (settings && set.HasAttribute("commid"))
		{
			this.Game.CommId = set.GetAttribute("commid");
			this.Game.SetVersion = set.GetAttribute("setversion");
			this.Game.ParentalLevel = int.Parse(set.GetAttribute("parental"));
			if (this.Game.ParentalLevel < -1 || this.Game.ParentalLevel > 11)
			{
				throw new FormatException("The parental level " + this.Game.ParentalLevel + " is not 0..11.");
			}
			this.Game.ForDevelopment = uint.Parse(set.GetAttribute("development"));
			this.Game.ForPs3 = set.GetAttribute("ps3") == "1";
			this.Game.ForPsp2 = set.GetAttribute("psp2") == "1";
			List<string> languages = new List<string>(set.GetAttribute("languages").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
			for (int lang = 0; lang < 17; lang++)
			{
				if (this.Game.HasLanguage(lang) && !languages.Contains(lang.ToString()))
				{
					this.ClearLanguage(lang);
				}
				this.Game.SetLanguage(lang, languages.Contains(lang.ToString()));
			}
			List<Option> old = this.GetTrophies();
			int groupCount = Math.Max(groups.Count, (trophies.Count > 0) ? 1 : 0);
			while (this.Groups.Count > groupCount)
			{
				this.Groups.RemoveAt(this.Groups.Count - 1);
			}
			while (this.Groups.Count < groupCount)
			{
				this.Groups.Add(new Segment());
			}
			this.Trophies.Clear();
			for (int group = 0; group < groupCount; group++)
			{
				this.Trophies.Add(new List<Option>());
			}
			for (int n = 0; n < trophies.Count; n++)
			{
				XmlElement element = (XmlElement)trophies[n];
				Option option = (n < old.Count) ? old[n] : new Option();
				option.Grade = int.Parse(element.GetAttribute("grade"));
				if (option.Grade < 0 || option.Grade > 3)
				{
					throw new FormatException("Trophy " + n + " has the unknown grade " + option.Grade + ".");
				}
				option.IsHidden = element.GetAttribute("hidden") == "1";
				option.IsLinked = element.GetAttribute("link") == "1";
				this.Trophies[element.HasAttribute("group") ? int.Parse(element.GetAttribute("group")) : 0].Add(option);
			}
			foreach (XmlElement icon in top.SelectNodes("icon"))
			{
				if (!this.SetIcon(Module.FileNameToId(icon.GetAttribute("name")), 0L, 0L, icon.GetAttribute("file")))
				{
					throw new FormatException("The icon " + icon.GetAttribute("name") + " belongs to no record of the pack.");
				}
			}
		}
		if (texts)
		{
			List<RecordBase> records = this.GetRecords();
			this.ReadTexts(set, this.Game);
			for (int group = 0; group < groups.Count; group++)
			{
				this.ReadTexts((XmlElement)groups[group], records[1 + group]);
			}
			for (int n = 0; n < trophies.Count; n++)
			{
				this.ReadTexts((XmlElement)trophies[n], records[1 + this.Groups.Count + n]);
			}
		}
	}

	private void ReadTexts(XmlElement element, RecordBase record)
	{
		foreach (XmlElement text in element.SelectNodes("text"))
		{
			string lang = text.GetAttribute("lang");
			string name = (text["name"] == null) ? "" : text["name"].InnerText;
			string detail = (text["detail"] == null) ? "" : text["detail"].InnerText;
			if (lang == "default")
			{
				record.Name = name;
				record.Detail = detail;
			}
			else
			{
				int index = int.Parse(lang);
				record.Names[index] = name;
				record.Details[index] = detail;
				this.Game.SetLanguage(index, true);
			}
		}
	}

	/// <summary>
	/// The problems of the pack, one message each.
	/// </summary>
	public List<string> Check()
	{
		List<string> messages = new List<string>();
		List<Option> trophies = this.GetTrophies();
		if (this.Game.CommId.Length != 12)
		{
			messages.Add("NP Comm ID: it must have 12 characters.");
		}
		if (this.Game.SetVersion.Length != 5)
		{
			messages.Add("Trophy Set Version: it must have 5 characters.");
		}
		if (this.Groups.Count > 33 || trophies.Count > 128)
		{
			messages.Add("The pack has " + this.Groups.Count + " groups and " + trophies.Count + " trophies; at most 33 and 128 fit.");
		}
		if (!this.HasIcon(20))
		{
			messages.Add("ICON0: the trophy set icon is missing.");
		}
		for (int n = 0; n < trophies.Count; n++)
		{
			if (!this.HasIcon(632 + n))
			{
				messages.Add(Module.FileIdToName(632 + n) + ": the trophy icon is missing.");
			}
		}
		List<RecordBase> records = this.GetRecords();
		for (int i = 0; i < records.Count; i++)
		{
			string item = (i == 0) ? "Trophy set" : ((i <= this.Groups.Count) ? "Group " + (i - 1) : "Trophy " + (i - 1 - this.Groups.Count));
			for (int lang = -1; lang < 17; lang++)
			{
				if (this.Game.HasLanguage(lang) && string.IsNullOrEmpty((lang < 0) ? records[i].Name : records[i].Names[lang]))
				{
					messages.Add(item + ": no name in " + ((lang < 0) ? "the default language" : Module.LanguageNames[lang]) + ".");
				}
			}
		}
		return messages;
	}
}
