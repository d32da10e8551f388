/*
 * Packages a web deploy directory into a package file with msdeploy.exe, as an MSBuild task that
 * forwards its three properties to CreateBundle. CreateBundle builds the sync command line,
 * GetMSDeployPath finds the executable through the registry, and ExecuteProcess runs it and echoes
 * its output to the console.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using EldeRen.AWS.Tasks.Common;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.Helpers;

namespace EldeRen.AWS.ElasticBeanstalk.Tasks
{
	public class DotNetBundleCreator:AWSServiceTask
	{
		public string DeployPath { get; set; }
		public string Manifest { get; set; }
		public string BundlePath { get; set; }

		public override bool Execute()
		{
			return CreateBundle(DeployPath,Manifest,BundlePath);
		}


		public static bool CreateBundle(string sourceDirectory, string manifestPath,string bundlePath)
		{
			bundlePath = Path.GetFullPath(bundlePath);
			manifestPath = Path.GetFullPath(manifestPath);
			// The match values are regular expressions anchored with ^, so each backslash in
			// sourceDirectory is doubled, e.g. C:\site becomes ^C:\\site. Both parameters share
			// one name, one for the IisApp scope and one for setAcl.
			string arg = "-verb:sync -source:manifest=\"" + manifestPath + "\" -dest:package='" + bundlePath +"'" +
				@" -declareParam:name=""IIS Web Application Name"",kind=""ProviderPath"",scope=""IisApp"",match=""^" + sourceDirectory.Replace(@"\", @"\\") + "\",defaultValue=\"Default Web Site/\",tags=IisApp";
			arg += @" -declareParam:name=""IIS Web Application Name"",kind=""ProviderPath"",scope=""setAcl"",match=""^" +sourceDirectory.Replace(@"\", @"\\") +"\",tags=IisApp', working folder \"" + sourceDirectory +"\"";
			
			string msDeployPath = GetMSDeployPath();
			// Failures throw instead of returning false, so true is the only value this method
			// returns.
			if (string.IsNullOrEmpty(msDeployPath))
				throw new Exception(Messages.MsDeployNotFound);
			if (!ExecuteProcess(msDeployPath, arg))
			{
				throw new Exception(Messages.DeployPackageError);
			}

			return true;
		}

		public static bool ExecuteProcess(string executablePath, string arguments)
		{
			if (string.IsNullOrEmpty(executablePath))
				throw new ArgumentNullException("Missing executable");
			Process proc = new Process();
			proc.StartInfo.FileName = executablePath;
			proc.StartInfo.Arguments = arguments;
			proc.StartInfo.CreateNoWindow = true;
			// UseShellExecute must be false for output redirection to work.
			proc.StartInfo.UseShellExecute = false;

			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.Start();
			StringBuilder strBuilder=new StringBuilder();
			while (!proc.HasExited)
			{
				// ReadToEnd blocks until the process closes its standard output, so this loop
				// normally runs once and prints everything at the end.
				strBuilder.Append(proc.StandardOutput.ReadToEnd());
				Console.WriteLine(strBuilder.ToString());
				strBuilder.Remove(0,strBuilder.Length);
			}
			bool success = (proc.ExitCode == 0);
			// On a non-zero exit code, standard error and whatever standard output remains are
			// printed.
			if (!success)
			{
				string processErrors = proc.StandardError.ReadToEnd();
				string processOutput = proc.StandardOutput.ReadToEnd();
				if (!string.IsNullOrEmpty(processErrors))
					Console.WriteLine(processErrors);
				if (!string.IsNullOrEmpty(processOutput))
				{
					Console.WriteLine(processOutput);
				}
			}


			return success;
		}


		static string GetMSDeployPath()
		{
			string executableName = "msdeploy.exe";
			string regInstalledPath = RegistryHelper.GetMSDeployRegistryPath();
			if (string.IsNullOrEmpty(regInstalledPath))
				return string.Empty;
			string fullPath = Path.Combine(regInstalledPath, executableName);
			if (!File.Exists(fullPath))
			{
				// When msdeploy.exe is not found under the registry path, a second try drops "
				// (x86)", so "Program Files (x86)" becomes "Program Files".
				fullPath = fullPath.Replace(" (x86)", "");
				if (!File.Exists(fullPath))
				{
					return string.Empty;
				}
			}
			return fullPath;
		}

	}
}
