using System;

/// <summary>
/// A content information file of a setup: the host file, its name in the image and its file
/// type (the type's menu text, empty while none is set).
/// </summary>
public class ContentFile
{
	public string Path;
	public string Name;
	public string Type = "";
}
