using System;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// The setup of one content kind (game, C00, patch, package N, video item N, ...): its system
/// file, its content information files and its extra (package) file.
/// </summary>
public class ContentSetup
{
	public byte[] SystemFile;
	public readonly List<string> ContentFiles = new List<string>();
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
		foreach (string file in this.ContentFiles)
		{
			XmlElement child = element.OwnerDocument.CreateElement("ContentFile");
			element.AppendChild(child);
			child.SetAttribute("Path", file);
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
			this.ContentFiles.Add(child.GetAttribute("Path"));
		}
	}
}
