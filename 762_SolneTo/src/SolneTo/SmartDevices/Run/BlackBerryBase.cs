/*
 * Builds and launches BlackBerry applications through Ant. Setup reads the JDK and Ant directories
 * from environment properties. CompileApplication runs Ant.Bat on build.xml in the output folder.
 * RunApplication picks a build file and target from whether main is null and whether an emulator
 * process is found. The ExecuteCommand override sets JAVA_HOME from JdkPath before every command,
 * so Setup must fill both paths first.
 */
using System;
using System.Diagnostics;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using SolneTo.SmartDevices.Resources.Languages;
using Jalnora.Udm.Framework;

namespace SolneTo.SmartDevices.Run
{
	/// <summary>
	/// base implementation for BlackBerry run and deploy 
	/// </summary>
	public class BlackBerryBase : MobileBase, ITargetPlatform
	{
		#region Properties

		/// <summary>
		/// Filled by Setup; Path.Combine throws when it is still null.
		/// </summary>
		public string AntPath { get; set; }
		public string JdkPath { get; set; }
		public string Name { get { return "BlackBerry"; } }

		#endregion

		#region Setup

		/// <summary>
		/// A missing property logs an error but does not stop the other property from being read.
		/// </summary>
		public bool Setup(GxEnvironment env, EntityKey objKey)
		{
			bool success = false;

			DirectoryType jdkPath = env.Properties.GetPropertyValue<DirectoryType>(StringLookup.ResourceStrings.DXtVX7LAOy(32028));
			if (jdkPath != null)
			{
				JdkPath = jdkPath.Location;
			}
			else
			{
				success = false;
				CommonServices.Output.AddErrorLine(StringLookup.ResourceStrings.DXtVX7LAOy(32046));
			}

			DirectoryType antPath = env.Properties.GetPropertyValue<DirectoryType>(StringLookup.ResourceStrings.DXtVX7LAOy(32208));
			if (antPath != null)
			{
				AntPath = antPath.Location;
			}
			else
			{
				CommonServices.Output.AddErrorLine(StringLookup.ResourceStrings.DXtVX7LAOy(32226));
				success = false;
			}
			return success;
		}

		#endregion

		public bool CompileApplication(KBModel model, KBObjectReference main, string directory, out bool genericError)
		{
			genericError = false;
			
			string antExe = Path.Combine(AntPath, "Ant.Bat");
			// Success means Ant exited with code 0; genericError is always false here.
			return ExecuteCommand(antExe, string.Format("-q -f \"{0}\"", Path.Combine(directory, "build.xml")), "") == 0;
		}

		/// <summary>
		/// When main is null, genconfig.xml is used; otherwise build.xml. The returned Ant target
		/// depends on the same null check and on whether any process with the given name is
		/// running.
		/// </summary>
		private string GetAppId(KBObjectReference main, out string appFilename)
		{
			appFilename = "build.xml";
			if (main == null)
				appFilename = "genconfig.xml";

			Process[] processes2 = Process.GetProcessesByName("fledge.exe");
			if (processes2.Length > 0)
			{
				// Blackberry Emulator is running
				return (main == null) ? "--default--" : StringLookup.ResourceStrings.DXtVX7LAOy(35652);
			}
			// Emulator is NOT running
			return (main == null) ? StringLookup.ResourceStrings.DXtVX7LAOy(35722) : StringLookup.ResourceStrings.DXtVX7LAOy(35702);
		}

		public bool RunApplication(KBModel model, KBObjectReference main, string applicationDirectory)
		{
			string appIdParam = "";
			string appId = GetAppId(main, out appIdParam);
			
			string antExe = Path.Combine(AntPath, "Ant.Bat");
			// The arguments are -q -f, the quoted build file path, and then the chosen target.
			return ExecuteCommand(antExe, string.Format("-q -f \"{0}\" {1}", Path.Combine(applicationDirectory, appIdParam), appId), "", OutputKind.Standard, WaitKind.None) == 0;
		}

		protected override int ExecuteCommand(MobileBase.Command command)
		{
			// This sets the variable for the whole process so the child Ant process inherits it; a
			// null JdkPath removes the variable instead.
			Environment.SetEnvironmentVariable("JAVA_HOME", JdkPath);
			return base.ExecuteCommand(command);
		}
	}
}
