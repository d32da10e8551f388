/*
 * Runs the Maven command-line tool in a chosen working directory and sends its output, error and
 * warning lines to the "Build" output pane, showing the pane after each line. The executable is
 * mvn.cmd on Windows and mvn elsewhere. GetBinPath locates it on every Run, and its exception is
 * not caught there.
 */
using System;
using System.IO;
using System.Linq;
using Xpf = System.Runtime.InteropServices.RuntimeInformation;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using EldeRen.Packages.ModuleManager.Resources;

namespace EldeRen.Packages.ModuleManager.Nexus
{
	class MavenRunner
	{
		static string MAVEN_CMD = Xpf.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows)?"mvn.cmd":"mvn";
		public string WorkingDirectory { get; set; }

		public bool Run(string arguments)
		{
			return CommandExecuter.ExecuteProcess(Path.Combine(GetBinPath(),MAVEN_CMD), arguments, WorkingDirectory, new BuildLogger());
		}

		public static string GetBinPath()
		{
			// M2_HOME is tried first, and only counts if the executable sits directly in that
			// folder.
			string bin = Environment.GetEnvironmentVariable("M2_HOME");
			if (!string.IsNullOrEmpty(bin) && File.Exists(Path.Combine(bin,MAVEN_CMD)))
			{
				return bin;
			}
			else
			{
				// Next, PATH entries split on ';' whose lowercased text contains "maven" are tried
				// in order. The first one holding the executable wins, and if none does an
				// exception is thrown.
				foreach (var path in Environment.GetEnvironmentVariable("PATH").Split(';').Where(x => x.ToLower().Contains("maven")))
				{
					if (File.Exists(Path.Combine(path,MAVEN_CMD)))
					{
						return path;
					}
				}
				throw new Exception(Messages.PMM0037_MavenInstallationNotFound);
			}
		}

		private class BuildLogger : IProcessLog
		{
			public void AddErrorLine(string value)
			{
				CommonServices.Output.AddErrorLine("Build", value.Trim());
				CommonServices.Output.Show("Build");
			}

			public void AddLine(string value)
			{
				CommonServices.Output.AddLine("Build", value.Trim());
				CommonServices.Output.Show("Build");
			}

			public void AddWarningLine(string value)
			{
				CommonServices.Output.AddWarningLine("Build", value.Trim());
				CommonServices.Output.Show("Build");
			}
		}
	}
}
