/*
 * Builds command lines for an external MacTransfer.exe tool and runs processes while capturing
 * their output. Arguments keeps flag/value pairs in a sorted dictionary and renders them as "/flag
 * value". MacTransferArguments puts an action name in front and adds helpers that map model and
 * object properties onto flags. A caller creates MacTransferArguments for an action, calls the
 * Add/Set helpers it needs, then passes it to MacTransfer. MacTransfer runs the tool through
 * ExecuteCommand and returns stdout, stderr and whether the exit code was zero.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Helpers
{
	public class BuildHelper
	{
		#region Arguments class
		public class Arguments
		{
			/// <summary>
			/// String values are wrapped in double quotes so a value with spaces stays one
			/// argument.
			/// </summary>
			public void Add(string flag, string s)
			{
				// Dictionary Add throws if the same flag is added twice, so each helper that sets
				// a flag can be called only once per instance.
				m_Args.Add(flag, "\"" + s + "\"");
			}
			public void Add(string flag, bool b)
			{
				// Booleans render through bool.ToString, giving True or False without quotes.
				m_Args.Add(flag, b.ToString());
			}

			public override string ToString()
			{
				// Flags come out in the sorted key order, not in insertion order: adding "u" then
				// "h" yields /h "x" /u "y".
				return string.Join(" ", m_Args
					.Select(arg => "/" + arg.Key + " " + arg.Value)
					.ToArray());
			}
			/// <summary>
			/// Protected so MacTransferArguments can read it and replace it on a copy in
			/// ToShowString.
			/// </summary>
			protected IDictionary<string, string> m_Args = new SortedDictionary<string, string>();
		}


		#endregion

		public enum MacTransferAction
		{
			BuildApp, BuildModule, Execute, List, Test
		}

		private enum ApplePlatformType
		{
			iOS, tvOS, watchOS
		}

		internal enum MacTransferDistributionMethod
		{
			Development, AppStore, Enterprise, AdHoc
		}

		#region MacTransferArguments class
		/// <summary>
		/// Auxiliary class used to define iOS specific constants
		/// </summary>
		[Obsolete("This class is going to be unaccessible on following versions.")]
		public class MacTransferArguments : Arguments
		{
			public MacTransferArguments(MacTransferAction command)
			{
				m_Command = command;
			}

			private readonly MacTransferAction m_Command;

			public void AddConnectionInfo(string host, string user, string pass)
			{
				Add("h", host);
				Add("u", user);
				Add("p", pass);
			}

			internal void AddRequiredXcodeVersion(string xcodeVersion)
			{
				Add("x", xcodeVersion);
			}

			internal void  AddEldeRenVersion()
			{
				Add("v", ProductVersionHelper.Info.Version);
			}

			/// <summary>
			/// Reads MAC_HOST, MAC_USER and MAC_PASS from the generator's properties. The password
			/// goes through Encrypt64 before it is stored under "p".
			/// </summary>
			public void AddConnectionInfo(GxGenerator env)
			{
				string macHost = env.Properties.GetPropertyValue<string>("MAC_HOST");
				string macUser = env.Properties.GetPropertyValue<string>("MAC_USER");
				string macPass =
					env.Properties.GetPropertyValue<string>("MAC_PASS");

				macPass = Jalnora.Common.Security.Cryptography.Crypto.Encrypt64(macPass);
				AddConnectionInfo(macHost, macUser, macPass);
			}

			/// <summary>
			/// Matches PATTERN class in MacTransfer solution
			/// </summary>
			public class PATTERN
			{
				public  const string WatchMain = "iosWatch";
				public  const string IosBundleIdentifier = "iOSBundleIdentifier";
				public class Devices_Values
				{
					public  const string Ipad = "idiPad";
					public  const string Iphone = "idiPhone";
					public  const string AppleTv = "idTV";
					public  const string IphoneIpad = "idUniversal";
					public  const string AppleWatch = "idWatch";
				}
				public  const string Devices = "iosDevices";
			}

			private void AddBasicInfo(KBModel targetModel, string kbObjFullyQualifiedName)
			{
				Add("kb", targetModel.KB.Name);
				Add("env", targetModel.Name);
				Add("o", kbObjFullyQualifiedName);

				// The "pp" flag is optional and is added only when the MacTransferProjectPath user
				// setting is non-empty.
				var projectPath = Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting("MacTransferProjectPath", (string)null);

				if(!string.IsNullOrEmpty(projectPath))
				{
					Add("pp", projectPath);
				}

				AddEldeRenVersion();
			}

			public void AddBasicInfo(KBModel targetModel, KBObjectReference kbObjRef)
			{
				AddBasicInfo(targetModel, kbObjRef.GetFullQualifiedName(targetModel));
			}  			

			public void AddBasicInfo(KBModel targetModel, KBObject kbObj)
			{
				AddBasicInfo(targetModel, kbObj.QualifiedName.ToString());
			}

			public bool IsBuildCommand
			{
				get {
				return m_Command == MacTransferAction.BuildApp || m_Command == MacTransferAction.BuildModule;
				}
			}
     		public void AddBuildExecuteInfo(KBModel targetModel)
			{
				 Add("m", targetModel.GetAs<BeldeLia>().TargetFullPath);
			}
			public void SetRebuild(bool rebuild)
			{
				Add("rb", rebuild);
			}
			[Obsolete("Deprecated. Will be unaccessible on following versions.")]
			public void SetBuildIPA(bool forAppStore)
			{
					SetBuildIPA(MacTransferDistributionMethod.AppStore);
			}

			internal void SetBuildIPA(MacTransferDistributionMethod? distMethod)
			{
				
				// "ipa" is always True here. "ipam" carries the distribution method name, e.g.
				// AppStore, and is left out when distMethod is null.
				Add("ipa", true);
				if (distMethod.HasValue)
				{
					Add("ipam", distMethod.Value.ToString());
				}
			}

			public void SetSimulator(bool sim)
			{
				Add("sim", sim);
			}


			public void SetModulePackage(KBObject kbObj)
			{
				Add("pkg", kbObj.GetPropertyValue<string>("PackagedModuleName"));
			}


			/// <summary>
			/// Picks the platform from the object's iosDevices property: tvOS for idTV, watchOS for
			/// idWatch, otherwise iOS. Only non-iOS platforms emit "pt", so iOS relies on the
			/// tool's default. For a BuildApp of an iPhone or universal app that references a main
			/// watch object, "w" True is added instead.
			/// </summary>
			public void SetPlatformType(KBObject kbObject)
			{

				ApplePlatformType pt = ApplePlatformType.iOS;
				string deviceType = kbObject.GetPropertyValue<string>(PATTERN.Devices);
				if (deviceType == PATTERN.Devices_Values.AppleTv)
				{
					pt = ApplePlatformType.tvOS;
				}
				else if (deviceType == PATTERN.Devices_Values.AppleWatch)
				{
					pt = ApplePlatformType.watchOS;
				}
				else if (m_Command == MacTransferAction.BuildApp)
				{
						Jalnora.Architecture.Common.Objects.KBObjectReference mainWatch = kbObject.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(PATTERN.WatchMain);
						if (deviceType == PATTERN.Devices_Values.IphoneIpad || deviceType == PATTERN.Devices_Values.Iphone)
						{
							if (mainWatch != null)
							{
								Add("w", true);
							}
						}
					
				}

				if (pt != ApplePlatformType.iOS)
				{
					 Add("pt", pt.ToString());
				}
			}

			/// <summary>
			/// Adds the bundle id when it is set, then a device id chosen by execType. "SimMac"
			/// uses the simulator's id if present and "ConnMac" adds none. Any other value is
			/// itself used as the "did" value.
			/// </summary>
			public void AddExecuteInfo(KBObject  kbObject, ExecSimulator sim, string execType)
			{
				string bundleId = kbObject.GetPropertyValue<string>(PATTERN.IosBundleIdentifier);
				if (!string.IsNullOrEmpty(bundleId))
				{
					Add("bid", bundleId);
				}
				if (execType == "SimMac")	//Simulator
				{
					if (sim != null && !string.IsNullOrEmpty(sim.SimulatorId))
					{
						Add("did", sim.SimulatorId);
					}
				}
				else if (execType != "ConnMac")
				{
					Add("did", execType);
				}

			}

			/// <summary>
			/// Returns false without adding anything when EXEC_IOS_SIM holds no simulator, so the
			/// caller can tell that no test target is configured.
			/// </summary>
			public bool AddTestInfo(GxGenerator env)
			{
				ExecSimulator sim = env.Properties.GetPropertyValue<ExecSimulator>("EXEC_IOS_SIM");
				if (sim == null)
					return false;

				Add("did", sim.SimulatorId);
				return true;
			}

			/// <summary>
			/// Each flag is added only for a non-null argument, so any subset of the optional
			/// values can be passed.
			/// </summary>
			public void AddTestInfo(string deviceName, string deviceOS, string outputFilePath = null, string testNames = null)
			{
				if (deviceName != null) Add("dn", deviceName);
				if (deviceOS != null) Add("dos", deviceOS);
				if (outputFilePath != null) Add("ofp", outputFilePath);
				if (testNames != null) Add("tn", testNames);
			}

			override public string ToString()
			{
				// The action name comes before the flags, e.g. BuildApp /h "host" /rb True.
				return string.Format("{0} {1}", m_Command, base.ToString());
			}

			/// <summary>
			/// When a password flag is present, the flags are copied into a new instance and its
			/// "p" value is replaced with "&lt;password&gt;". This instance's arguments stay
			/// unchanged.
			/// </summary>
			public string ToShowString()
			{
				if (m_Args.ContainsKey("p"))
				{
					MacTransferArguments restMac = new MacTransferArguments(m_Command);
					restMac.m_Args = new SortedDictionary<string, string>(m_Args);
					restMac.m_Args["p"] = "<password>" ;
					return restMac.ToString();
				}
				else
				{
					return ToString();
				}
			}
		}

		#endregion


		public static string MacTransferPath
		{
			get
			{
				// Resolved against the application's startup path, under an iOS subfolder.
				return Path.Combine(PathHelper.StartupPath, "iOS", "MacTransfer.exe");
			}
		}

		public static bool MacTransfer(MacTransferArguments arguments,
			out string stdout, out string stderr)
		{
			// UTF-8 is forced on both output streams for this tool.
			return ExecuteCommand(MacTransferPath, arguments.ToString(), out stdout, out stderr, Encoding.UTF8);
		}

		

		/// <summary>
		/// Executes the specified command and returns stdout and stderr in the corresponding variables.
		/// Returns false if the process returned an exit code != 0.
		/// </summary>
		public static bool ExecuteCommand(string executablePath, string arguments,
			out string stdout, out string stderr)
		{
			return ExecuteCommand(executablePath, arguments, out stdout, out stderr, null);
		}

		/// <summary>
		/// Both streams are read asynchronously through events, so the child cannot block on a full
		/// pipe while the parent waits for it. Standard input is redirected but nothing is written
		/// to it here. Returns true only for exit code 0.
		/// </summary>
		public static bool ExecuteCommand(string executablePath, string arguments, out string stdout, out string stderr, Encoding outputEncoding)
		{
			StringBuilder output = new StringBuilder ();
			StringBuilder error = new StringBuilder ();

			var p = new Process ();
			p.StartInfo.FileName = executablePath;
			p.StartInfo.Arguments = arguments;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.StartInfo.RedirectStandardError = true;
			// With a null encoding the process keeps its default stream encodings.
			if (outputEncoding != null)
			{
				p.StartInfo.StandardOutputEncoding = outputEncoding;
				p.StartInfo.StandardErrorEncoding = outputEncoding;
			}
			p.StartInfo.RedirectStandardInput = true;

			p.OutputDataReceived += (sender, e) => {
				if (e.Data != null)
					output.AppendLine (e.Data);
			};
			p.ErrorDataReceived += (sender, e) => {
				if (e.Data != null)
					error.AppendLine (e.Data);
			};

			p.Start();
			p.BeginOutputReadLine();
			p.BeginErrorReadLine();
			// The parameterless WaitForExit also waits for the asynchronous output events to
			// drain, so both builders are complete when they are read below.
			p.WaitForExit ();

			// ExitCode has to be read before Close releases the process resources.
			bool result = p.ExitCode == 0;
			p.Close ();

			stdout = output.ToString();
			stderr = error.ToString();
			return result;
		}
	}
}
