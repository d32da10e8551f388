/*
 * Describes an ordered list of MSBuild steps with shared global properties. Running a step calls
 * the MSBuild executable under the startup path with the step's target, properties, verbosity and
 * logger switches.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Common.Helpers.Deploy
{
	public class BuildSteps
	{
		public Dictionary<string, string> GlobalProperties = new Dictionary<string, string>();

		public List<BuildStep> Steps { get; set; }
	}

	public class BuildStep
	{
		public string Name { get; set; }

		public string MsBuild { get; set; }

		public string Target { get; set; }

		public string Verbosity { get; set; }

		public string Logger { get; set; } = "DeployLogger,\"" + PathHelper.StartupPath + "EldeRen.Deploy.MSBuild.Tasks.dll\"";
		public string LoggerParameters { get; set; } = string.Empty;
		public Dictionary<string, string> Properties { get; set; }

		public async Task<bool> Run(IProcessLog log)
		{
			string msBuildPath = Path.Combine(PathHelper.StartupPath, MsBuild);
			// A set Logger replaces the console logger. An empty Logger or LoggerParameters
			// contributes an empty string, which string.Join still separates with a space.
			string extraArgs = string.Join(" ", string.IsNullOrEmpty(Logger) ? string.Empty :
										  "/noconsolelogger /nologo /logger:" + Logger,
										  string.IsNullOrEmpty(LoggerParameters) ? string.Empty :
										  "/consoleloggerparameters:" + LoggerParameters
										 );
			return await CommandExecuter.ExecuteMSbuild(msBuildPath, Target, Properties, Verbosity, extraArgs, log);
		}
	}
}
