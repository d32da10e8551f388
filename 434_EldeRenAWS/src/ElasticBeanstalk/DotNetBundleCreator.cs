/*
 * Builds a web deploy zip package by running msdeploy.exe against a manifest file. CreateBundle
 * composes the command-line arguments, finds the tool through a directory read from the registry,
 * and runs it with ExecuteProcess. It throws if the tool cannot be found or exits with a non-zero
 * code. ExecuteProcess echoes the tool's output to the console, adding error output on failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.Helpers;

namespace EldeRen.AWS.ElasticBeanstalk
{
	public static class DotNetBundleCreator
	{
		public static string CreateBundle(string sourceDirectory, string deployPackageName, string manifestPath)
		{
			// The package goes in the parent of sourceDirectory, named from the file-name part of
			// deployPackageName; sourceDirectory C:\a\site with name "out" gives C:\a\out.zip.
			string deployPackagePath = Path.GetFullPath($"{sourceDirectory}\\..\\{Path.GetFileName(deployPackageName)}.zip");
			manifestPath = Path.GetFullPath(manifestPath);
			// Backslashes are doubled because match is a regular expression anchored with ^, so
			// C:\a becomes C:\\a.
			string arguments = $"-verb:sync -source:manifest=\"{manifestPath}\" -dest:package='{deployPackagePath}' -declareParam:name=\"IIS Web Application Name\",kind=\"ProviderPath\",scope=\"IisApp\",match=\"^{sourceDirectory.Replace("\\", "\\\\")}\",defaultValue=\"Default Web Site/\",tags=IisApp";
			arguments += $" -declareParam:name=\"IIS Web Application Name\",kind=\"ProviderPath\",scope=\"setAcl\",match=\"^{sourceDirectory.Replace("\\", "\\\\")}\",tags=IisApp', working folder \"{sourceDirectory}\"";
			string MSDeployPath = GetMSDeployPath();
			if (string.IsNullOrEmpty(MSDeployPath))
			{
				throw new Exception(Messages.MsDeployNotFound);
			}

			if (!ExecuteProcess(MSDeployPath, arguments))
			{
				throw new Exception(Messages.DeployPackageError);
			}

			return deployPackagePath;
		}

		public static bool ExecuteProcess(string executablePath, string arguments)
		{
			if (string.IsNullOrEmpty(executablePath))
			{
				throw new ArgumentNullException("Missing executable");
			}
			Process process = new Process();
			process.StartInfo.FileName = executablePath;
			process.StartInfo.Arguments = arguments;
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.Start();
			StringBuilder output = new StringBuilder();
			while (!process.HasExited)
			{
				// ReadToEnd blocks until standard output closes, so each pass prints what was
				// written and then clears the buffer.
				output.Append(process.StandardOutput.ReadToEnd());
				Console.WriteLine(output.ToString());
				output.Remove(0, output.Length);
			}

			bool success = (process.ExitCode == 0);
			if (!success)
			{
				// Error output is read only on failure and is never shown after a successful run.
				string error = process.StandardError.ReadToEnd();
				string resultOutput = process.StandardOutput.ReadToEnd();
				if (!string.IsNullOrEmpty(error))
					Console.WriteLine(error);
				if (!string.IsNullOrEmpty(resultOutput))
					Console.WriteLine(resultOutput);
			}

			return success;
		}

		private static string GetMSDeployPath()
		{
			string msDeployFilename = "msdeploy.exe";
			string pathRegistry = RegistryHelper.GetMSDeployRegistryPath();
			if (string.IsNullOrEmpty(pathRegistry))
			{
				return string.Empty;
			}
			string path = Path.Combine(pathRegistry, msDeployFilename);
			if (!File.Exists(path))
			{
				// Retries with " (x86)" removed, turning a Program Files (x86) path into a Program
				// Files one; an empty result makes CreateBundle throw.
				path = path.Replace(" (x86)", "");
				if (!File.Exists(path))
				{
					return string.Empty;
				}
			}
			return path;
		}
	}
}
