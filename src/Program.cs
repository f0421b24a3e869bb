/*
 * Runs the main window, first opening the project path given as argument.
 */
using System;
using System.Windows.Forms;

internal static class Program
{
	[STAThread]
	private static void Main(string[] args)
	{
		MainForm form = new MainForm();
		if (args.Length > 0)
		{
			form.OpenProject(args[0]);
		}
		Application.Run(form);
	}
}
