using System;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// The setup of one content kind (game, C00, patch, package N, video item N, ...): its system
/// file (SystemFile's bytes), its content information files and its extra (package) file.
/// </summary>
public class ContentSetup
{
	public byte[] SystemFile;
	public readonly List<ContentFile> ContentFiles = new List<ContentFile>();
	public string ExtraFile;

	public void WriteXml(XmlElement element)
	{
		if (this.SystemFile != null)
		{
			element.SetAttribute("SystemFile", Convert.ToBase64String(this.SystemFile));
		}
		if (this.ExtraFile != null)
		{
			element.SetAttribute("ExtraFile", this.ExtraFile);
		}
		foreach (ContentFile file in this.ContentFiles)
		{
			XmlElement child = element.OwnerDocument.CreateElement("ContentFile");
			element.AppendChild(child);
			child.SetAttribute("Path", file.Path);
			child.SetAttribute("Name", file.Name);
			child.SetAttribute("Type", file.Type);
		}
	}

	public void ReadXml(XmlElement element)
	{
		if (element.HasAttribute("SystemFile"))
		{
			this.SystemFile = Convert.FromBase64String(element.GetAttribute("SystemFile"));
		}
		if (element.HasAttribute("ExtraFile"))
		{
			this.ExtraFile = element.GetAttribute("ExtraFile");
		}
		foreach (XmlElement child in element.GetElementsByTagName("ContentFile"))
		{
			ContentFile file = new ContentFile();
			file.Path = child.GetAttribute("Path");
			file.Name = child.GetAttribute("Name");
			file.Type = child.GetAttribute("Type");
			this.ContentFiles.Add(file);
		}
	}
}
