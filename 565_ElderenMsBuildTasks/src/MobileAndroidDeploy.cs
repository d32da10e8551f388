/*
 * Generates an Android application project from a template and can then build it with a batch
 * script. Execute copies the template into an AndroidApp folder beside the generated web folder
 * and renames its namespace folder. It copies metadata and images into res folders with
 * lower-cased file names, renames the json files, and then replaces the $...$ placeholders in
 * three folders. When CompileRelease is set, it runs buildRelease.bat, forwards its output and
 * error lines through the two handlers, and takes the exit code as the result.
 */
using Jalnora.Architecture.Common;
using System;
using System.Diagnostics;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class MobileAndroidDeploy : Jalnora.MsBuild.Common.JalnoraModelTask
	{
		private string m_namespace = string.Empty;

		[Required]
		public string AppName { get; set; }
		[Required]
		public string BaseUri { get; set; }

		/// <summary>
		/// Falls back to AppName when no namespace was set or it was set empty. The value names
		/// both the renamed folder and the src\com subfolder whose files get placeholder
		/// substitution.
		/// </summary>
		public string ApplicationNamespace
		{
			get
			{
				if (!String.IsNullOrEmpty(m_namespace))
					return m_namespace;
				else
					return AppName; // If not specified we used default name
			}
			set
			{
				m_namespace = value;
			}
		}
		[Required]
		public string AndroidSDK { get; set; }
		[Required]
		public string FlexibleClientPath { get; set; }
		[Required]
		public bool CompileRelease { get; set; }
		[Required]
		public string PathToAppTemplate { get; set; }


		private string PathToMetadata
		{
			get
			{
				Jalnora.Architecture.Common.Objects.KBModel model = GetModel();
				// Each access calls GetModel again and yields <KB location>\<target
				// path>\web\gxmetadata.
				return Path.Combine(Path.Combine(model.KB.Location, model.TargetPath), @"web\gxmetadata");
			}
		}

		private string PathToAppDeploy
		{
			get
			{
				// The path is not normalized; for C:\KB\Target\web\gxmetadata the file system
				// resolves it to C:\KB\Target\AndroidApp.
				return Path.Combine(PathToMetadata, @"..\..\AndroidApp");
			}
		}

		#region JalnoraTask Overrides

		/// <summary>
		/// Executes the task.
		/// </summary>
		/// <returns>true if execution was successful, false if there were errors.</returns>
		public override bool Execute()
		{
			bool result = false;
			try
			{
				OutputSubscribe();

				CommonServices.Output.StartSection("Android Generation", "Android Generation");

				// Files already in the deploy folder are overwritten, since DirectoryCopy copies
				// with overwrite enabled.
				AndroidHelper.DirectoryCopy(PathToAppTemplate, PathToAppDeploy, true, false);

				// Rename dir namespace to ApplicationNamespace
				AndroidHelper.DirectoryRename(PathToAppDeploy, "namespace", ApplicationNamespace, true);

				//Copy metadata of the App 
				AndroidHelper.DirectoryCopy(PathToMetadata, Path.Combine(PathToAppDeploy, @"res\raw"), false, true);
				// Must follow the copy into res\raw because it renames the json files just placed
				// there: a.b.json becomes a_b.
				AndroidHelper.RenameInFilesOfDirectoryJson(Path.Combine(PathToAppDeploy, @"res\raw"));
				AndroidHelper.DirectoryCopy(Path.Combine(PathToMetadata, "images"), Path.Combine(PathToAppDeploy, @"res\drawable"), false, true);

				// Each placeholder is replaced by the value at the same index of newValues, so
				// both arrays must keep the same order and length.
				string[] oldValues = new string[5]
				{
					"$appname$", "$namespace$", "$baseuri$", "$androidSDK$", "$flexibleClientPath$"
				};

				string inputBaseUri = "";
				// Backslashes in the SDK path are doubled, so C:\sdk becomes C:\\sdk. A null or
				// empty SDK path yields an empty string.
				if (AndroidSDK != null && AndroidSDK.Length > 0)
					inputBaseUri = AndroidSDK.Replace("\\", "\\\\");

				// FlexibleClientPath is written with forward slashes; a null value would throw
				// here and end in the catch block.
				string[] newValues = new string[5]
				{
					AppName,
					ApplicationNamespace,
					BaseUri,
					inputBaseUri,
					FlexibleClientPath.Replace('\\', '/')
				};

				// Substitution is not recursive: only files directly inside these three folders
				// are rewritten.
				AndroidHelper.ReplaceInFilesOfDirectory(PathToAppDeploy, oldValues, newValues);
				AndroidHelper.ReplaceInFilesOfDirectory(Path.Combine(PathToAppDeploy, @"res\values"), oldValues, newValues);
				AndroidHelper.ReplaceInFilesOfDirectory(Path.Combine(Path.Combine(PathToAppDeploy, @"src\com"), ApplicationNamespace), oldValues, newValues);

				if (CompileRelease)
				{
					// Compiling Smart Device App
					CommonServices.Output.AddText("Compiling Android Application...");
					string batFilePath = Path.Combine(PathToAppDeploy, @"buildRelease.bat");
					if (!File.Exists(batFilePath))
						throw new FileNotFoundException(string.Format("Could not find file '{0}'", batFilePath));

					var proInfo = new ProcessStartInfo(batFilePath);
					proInfo.WorkingDirectory = PathToAppDeploy;
					proInfo.CreateNoWindow = true;
					proInfo.UseShellExecute = false;
					proInfo.RedirectStandardOutput = true;
					proInfo.RedirectStandardError = true;
					proInfo.Arguments = "";
					var pro = new Process();
					pro.OutputDataReceived += pro_OutputDataReceived;
					pro.ErrorDataReceived += pro_ErrorDataReceived;

					pro.StartInfo = proInfo;
					if (pro.Start())
					{
						// Asynchronous reads start only after Start succeeds; the handlers then
						// receive lines until WaitForExit returns.
						pro.BeginErrorReadLine();
						pro.BeginOutputReadLine();
					}
					pro.WaitForExit();
					pro.ErrorDataReceived -= pro_ErrorDataReceived;
					pro.OutputDataReceived -= pro_OutputDataReceived;
					// An exit code of zero is the only success value.
					result = pro.ExitCode == 0;

					CommonServices.Output.AddLine((result) ? "Success." : "Failed.");
				}
				else
				{
					// Without CompileRelease, generating the project counts as success.
					result = true;
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				CommonServices.Output.AddErrorLine(e.StackTrace);
				result = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Android Generation", result);
			}

			return result;
		}

		void pro_ErrorDataReceived(object sender, DataReceivedEventArgs e)
		{
			// Data is null when the stream closes, so that final event is skipped.
			if (e.Data != null)
			{
				CommonServices.Output.AddErrorLine(e.Data);
			}
		}

		void pro_OutputDataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				CommonServices.Output.AddLine(e.Data);
			}
		}

		#endregion
	}
}
