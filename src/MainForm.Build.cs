using System;
using System.Collections.Generic;
using System.Windows.Forms;

public partial class MainForm : AbstractForm
{
	private DiscOperation lastOperation;

	/// <summary>
	/// Build Disc Image ...: checks the project, lists its problems, asks for the output and
	/// builds the image in the progress window.
	/// </summary>
	private void BuildDiscImage()
	{
		this.StoreVolume();
		List<string> errors = new List<string>();
		List<string> warnings = new List<string>();
		this.CheckProject(errors, warnings);
		if (errors.Count + warnings.Count > 0)
		{
			errors.AddRange(warnings);
			using (ErrorDispDialog check = new ErrorDispDialog(errors.ToArray(), errors.Count == warnings.Count))
			{
				if (check.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
			}
		}
		using (BuildStartDialog dialog = new BuildStartDialog())
		{
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// An HDD slot holds the emulator-image bytes, so the build writes its file; an ISO may
			// then be burnt to the chosen drive.
			int slot = dialog.GetEmuHddImageNumber();
			string path = (slot >= 0) ? EmulatorHdd.SlotPath(slot) : dialog.GetImagePath();
			if (this.RunOperation(this.CreateBuildOperation(path, !dialog.IsIsoTabSelected(), dialog.GetMemo())))
			{
				if (slot >= 0 && dialog.IsDefaultImageChecked())
				{
					EmulatorHdd.SetDefault(slot);
				}
				if (dialog.IsIsoTabSelected() && dialog.IsBurnChecked())
				{
					this.RunBurn(path, OpticalDrive.Find(dialog.GetDriveName()), dialog.IsVerifyChecked());
				}
			}
		}
	}

	/// <summary>
	/// The problems that stop a build (errors) or that the user may build with (warnings).
	/// </summary>
	private void CheckProject(List<string> errors, List<string> warnings)
	{
		DiscProject p = this.project;
		p.Allocate();
		if (p.Layout.Count == 0)
		{
			errors.Add("Error: the project holds no files.");
		}
		if (Array.IndexOf(p.TitleId.Split('-'), "") >= 0)
		{
			errors.Add("Error: the Title ID is empty or incomplete.");
		}
		if (p.VolumeId.Length == 0)
		{
			errors.Add("Error: the Volume ID is empty.");
		}
		if (p.UsedSectors() > p.DiscTypeInfo.TotalSectors)
		{
			errors.Add(string.Format("Error: the files need {0:N0} sectors; {1} holds {2:N0}.", p.UsedSectors(), p.DiscTypeInfo.Name, p.DiscTypeInfo.TotalSectors));
		}
		foreach (DiscEntry file in p.Layout)
		{
			if (!System.IO.File.Exists(file.HostPath))
			{
				errors.Add("Error: " + file.DiscPath + ": its file " + file.HostPath + " is missing.");
			}
			else if (new System.IO.FileInfo(file.HostPath).Length != file.Length)
			{
				errors.Add("Error: " + file.DiscPath + ": its file " + file.HostPath + " has changed size since it was added.");
			}
			else if (file.Length > uint.MaxValue)
			{
				errors.Add("Error: " + file.DiscPath + " is larger than 4 GB.");
			}
		}
		foreach (string kind in DiscImage.EnabledSetupKinds(p))
		{
			ContentSetup setup = p.GetSetup(kind);
			if (setup == null)
			{
				errors.Add("Error: the content setup \"" + kind + "\" is missing; its content is switched on.");
				continue;
			}
			foreach (ContentFile hostFile in DiscImage.HostFiles(setup))
			{
				if (!System.IO.File.Exists(hostFile.Path))
				{
					errors.Add("Error: the content setup \"" + kind + "\" names a missing file " + hostFile.Path + ".");
				}
			}
			if (setup.SystemFile == null)
			{
				warnings.Add("Warning: the content setup \"" + kind + "\" has no system file.");
			}
		}
		if (p.DiscVersion.Length == 0)
		{
			warnings.Add("Warning: the Disc Version is empty.");
		}
		if (p.Producer.Length == 0)
		{
			warnings.Add("Warning: the Producer Name is empty.");
		}
		if (p.Copyright.Length == 0)
		{
			warnings.Add("Warning: the Copyright Holder is empty.");
		}
	}

	/// <summary>
	/// The build itself, to run on a worker thread.
	/// </summary>
	private DiscOperation CreateBuildOperation(string path, bool emulator, string memo)
	{
		DiscProject buildProject = this.project;
		return new DiscOperation("Build Disc Image", delegate(DiscOperation operation)
		{
			operation.Status = "Building " + System.IO.Path.GetFileName(path);
			DiscImage.Build(buildProject, path, emulator, memo, operation);
		});
	}

	/// <summary>
	/// Show Log ...: the last operation's log in the progress window.
	/// </summary>
	private void ShowLog()
	{
		if (this.lastOperation == null)
		{
			this.ShowInformation("Show Log", "No operation has run yet.");
			return;
		}
		using (ProgressDialog dialog = new ProgressDialog(this.lastOperation))
		{
			dialog.ShowDialog(this);
		}
	}

	/// <summary>
	/// Starts an operation, follows it in the progress window and keeps it for Show Log.
	/// </summary>
	private bool RunOperation(DiscOperation operation)
	{
		this.lastOperation = operation;
		operation.Start();
		using (ProgressDialog dialog = new ProgressDialog(operation))
		{
			dialog.ShowDialog(this);
		}
		return operation.Succeeded;
	}
}
