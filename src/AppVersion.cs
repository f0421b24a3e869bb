/*
 * Reports the running program's version, read from the entry assembly's metadata.
 */
using System;
using System.Reflection;

internal class AppVersion
{
	public static string GetVersion()
	{
		return Assembly.GetEntryAssembly().GetName().Version.ToString();
	}
}
