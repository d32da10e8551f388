/*
 * Prepares, builds and runs iOS applications for knowledge-base objects, either by running the
 * external MacTransfer command against a Mac host or, for a physical device, by calling a SOAP
 * service. Setup reads environment properties into the instance fields: the device type, the Mac
 * connection data, and the simulator or device execution settings. CompileApplication,
 * CompileAllApplications and RunApplication then read those fields, so Setup must run first.
 * Builds and simulator runs go through handleArgumentsAndExecute, which assembles
 * MacTransferArguments, may replace a watch module with its one associated main, and turns the
 * process return code into success and a multiple-mains flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Common.Location;
using Jalnora.Common.Diagnostics;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common;
using System.ServiceModel;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Security.Cryptography;
using Jalnora.Patterns.Dashboard.Resolvers;
using Jalnora.Udm.Framework;
using static Jalnora.Elderen.Common.Helpers.BuildHelper;

namespace SolneTo.SmartDevices.Run
{
	public class IOSBase : MobileBase, ITargetPlatform
	{
		/// <summary>
		/// On the device path these three fields hold the account email and password instead of Mac
		/// credentials; on the Mac path m_macPassword is stored already passed through
		/// Crypto.Encrypt64.
		/// </summary>
		private string m_macHost;
		private string m_macUser;
		private string m_macPassword;
		private string m_deviceType;
		private bool m_useSockets;
		/// <summary>
		/// When null, RunOnDevice skips the remote call and reports success.
		/// </summary>
		private ExecSmartDevice m_execOnDevice;
		private ExecSimulator m_simulator;

		/// <summary>
		/// MacTransfer return code read as "multiple mains"; CompileAllApplications stops looping
		/// when it sees this flag.
		/// </summary>
		protected const int GENERIC_ERROR = 2;

		#region ITargetPlatform

		public string Name
		{
			get
			{
				return @"iOS";
			}
		}

		/// <summary>
		/// Checks that a missing value sets success to false but does not return, so every missing
		/// Mac setting is reported in one pass. The device branch returns true even when no account
		/// email is found.
		/// </summary>
		public bool Setup(GxEnvironment env, EntityKey objKey, SetupKind setupKind)
		{
			// With the flag on and a module object, nothing is read, so every field keeps its
			// value from any earlier Setup call.
			if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.SkipIOSModuleCompilation && objKey != null && objKey.Type == Jalnora.Architecture.Common.KBObjectClasses.Module)
			{
				return true;
			}

			bool success = true;

			m_deviceType = env.Properties.GetPropertyValue<string>(Properties.IOS.DeviceType);

			// A null object or any non-module object with device type Device takes the
			// account-credential path and never reads the Mac properties.
			if (objKey == null || objKey.Type != Jalnora.Architecture.Common.KBObjectClasses.Module)
			{
				if (m_deviceType == DeviceTypes.Device)
				{
					m_execOnDevice = env.Properties.GetPropertyValue<ExecSmartDevice>(Properties.IOS.ExecOnDevice);

					string genexusAccountEmail;
					string genexusAccountPassword;
					CredentialsHelper.GetGeneXusAccountCredentials(m_execOnDevice != null, out genexusAccountEmail, out genexusAccountPassword);

					if (String.IsNullOrEmpty(genexusAccountEmail))
					{
						CommonServices.Output.AddText(Properties.Strings.ScanQRCodeKBN);

						// Clearing the target makes a later RunOnDevice do nothing instead of
						// calling the service without credentials.
						m_execOnDevice = null;
					}
					else
					{
						m_macUser = genexusAccountEmail;
						m_macPassword = genexusAccountPassword;
					}

					return success;
				}
			}

			// For other device types m_simulator is not reset and keeps any earlier value.
			if (m_deviceType == DeviceTypes.Simulator)
			{
				m_simulator = env.Properties.GetPropertyValue<ExecSimulator>(Properties.IOS.ExecOnSimulator);
			}

			m_macHost = env.Properties.GetPropertyValue<string>(Properties.IOS.MacHost);
			m_macUser = env.Properties.GetPropertyValue<string>(Properties.IOS.MacUser);
			m_macPassword = env.Properties.GetPropertyValue<string>(Properties.IOS.MacPassword);
			m_useSockets = env.Properties.GetPropertyValue<bool>(Properties.IOS.UseSockets);

			if (m_macHost == null)
			{
				success = false;
				CommonServices.Output.AddErrorLine(Properties.Strings.NoMacHost);
			}
			if (m_macUser == null)
			{
				success = false;
				CommonServices.Output.AddErrorLine(Properties.Strings.NoMacUser);
			}
			if (m_macPassword == null)
			{
				success = false;
				CommonServices.Output.AddErrorLine(Properties.Strings.NoMacPassword);
			}
			else
			{
				// This allows to move the password between machines
				m_macPassword = Crypto.Encrypt64(m_macPassword);
			}

			return success;
		}

		public bool ValidObjectTypeToCompile(Guid type)
		{
			return KBObjectHelper.IsSDObject(type) || type == KBObjectClasses.Module;
		}

		#endregion

		private string iosWorkingDirectory()
		{
			return Path.Combine(PathHelper.StartupPath, "MacTransfer.exe");
		}

		/// <summary>
		/// multipleMains is set on every path: true when the watch main lookup finds zero or
		/// several mains, otherwise true only when the process returns GENERIC_ERROR.
		/// </summary>
		private bool handleArgumentsAndExecute(KBModel model, KBObjectReference kbObject, MacTransferAction action, bool rebuild, out bool multipleMains)
		{
			MacTransferArguments arguments = new MacTransferArguments(action);

			arguments.AddConnectionInfo(m_macHost, m_macUser, m_macPassword);

			// Certificate updates send only the connection info and never load a KB object.
			if (action != MacTransferAction.UpdateServerCertificates)
			{
				KBObject openKBObject = kbObject.GetKBObject(model);

				// When running an object whose ObjectType is "Module", finds Dashboard, SDPanel or
				// WorkWithDevices callers whose WatchMacRunner property points back at it; exactly
				// one such main becomes the object that is built and started.
				if (action == MacTransferAction.Execute && openKBObject.GetPropertyValue<string>("ObjectType") == "Module")
				{
					List<KBObject> associatedMains = new List<KBObject>();

					foreach (Jalnora.Udm.Framework.References.EntityReference er in openKBObject.GetReferencesTo(Jalnora.Architecture.Common.References.ReferenceTypes.Search))
					{
						if (er.ReferenceType == Jalnora.Udm.Framework.References.ReferenceType.Caller)
						{
							if (er.From.Type == ObjClass.Dashboard ||
								er.From.Type == ObjClass.SDPanel ||
								er.From.Type == ObjClass.WorkWithDevices)
							{
								KBObject iPhoneMain = KBObject.Get(model, er.From);
								KBObjectReference macRunner = iPhoneMain.GetPropertyValue<KBObjectReference>("WatchMacRunner");

								if (macRunner != null && macRunner.Equals(kbObject))
								{
									associatedMains.Add(iPhoneMain);
								}
							}
						}
					}

					if (associatedMains.Count == 1)
					{
						openKBObject = associatedMains.First();
						arguments.Add("SetStartupObject", true);
					}
					else
					{
						multipleMains = true;
						// The module is the first error position, followed by the WatchMacRunner
						// property of each conflicting main. For example, mains A and B give three
						// positions and the names text "A,B".
						List<IPosition> positions = new List<IPosition>(associatedMains.Count + 1);
						positions.Add(new KBObjectAnyPosition(openKBObject));

						string message;

						if (associatedMains.Count == 0)
						{
							message = Properties.Strings.FormatiOSWatchMainIsNotAssociatedToAnyiPhoneMain(openKBObject.QualifiedName, Jalnora.Patterns.Dashboard.Resolvers.Properties.PATTERN.WatchMain_DisplayName);
						}
						else
						{
							positions.AddRange(associatedMains.Select(iPhoneMain => new KBObjectPropertyPosition(iPhoneMain, "WatchMacRunner")));
							var names = string.Join(",", associatedMains.Select(iPhoneMain => iPhoneMain.QualifiedName).ToArray());
							message = Properties.Strings.FormatiOSWatchMainIsAssociatedToMultipleiPhoneMains(openKBObject.QualifiedName, names);
						}

						OutputError error = new OutputError(message, positions.ToArray());

						CommonServices.Output.Add(error);
						return false;
					}
				}
				// Basic and build/execute info are added before the flags below, which depend on
				// the chosen action and device type.
				arguments.AddBasicInfo(model, openKBObject);

				arguments.AddBuildExecuteInfo(model);

				if (arguments.IsBuildCommand)
				{
					if (rebuild)
					{
						arguments.SetRebuild(rebuild);
					}

					// Only a Build for iPhone sets buildIPA to true; iPad and iPadAndiPhone set it
					// false, and any other device type leaves it unset.
					if (action == MacTransferAction.Build)
					{
						if (m_deviceType == DeviceTypes.iPhone ||
							m_deviceType == DeviceTypes.iPad ||
							m_deviceType == DeviceTypes.iPadAndiPhone)
						{
							bool buildIPA = m_deviceType == DeviceTypes.iPhone;
							arguments.SetBuildIPA(buildIPA);
						}
					}
				}

				// Nothing is set here for the Simulator type.
				if (m_deviceType != DeviceTypes.Simulator)
				{
					arguments.SetSimulator(false);
				}

				// Module compilation passes the module package; every other action passes the
				// platform type of the object.
				if (action == MacTransferAction.CompileModule)
				{
					arguments.SetModulePackage(openKBObject);
				}
				else
				{
					arguments.SetPlatformType(openKBObject);
				}

				if (action == MacTransferAction.Execute)
				{
					arguments.AddExecuteInfo(openKBObject, m_simulator, m_deviceType);
				}
			}

			// The shown argument text comes from ToShowString and is kept separate from the
			// argument string that is actually run.
			Command command = new Command(
				BuildHelper.MacTransferPath,
				arguments.ToString())
			{ ArgumentsToShow = arguments.ToShowString() };

			// Lines beginning with "warning: ", in any letter case, are routed through this filter
			// on the warning output.
			command.WarningOutput.Add(new StartsWithTrimReplaceFilter(@"warning: ", StringComparison.InvariantCultureIgnoreCase));

			int returnCode = ExecuteCommand(command);
			// Only 0 counts as success; 2 sets the flag, and any other code is a failure with the
			// flag false.
			multipleMains = returnCode == GENERIC_ERROR;
			return returnCode == 0;
		}

		/// <summary>
		/// Builds every main except those whose ObjectType is "Module", ANDing the results, and
		/// stops at the first one that reports multiple mains.
		/// </summary>
		public override bool CompileAllApplications(KBModel model, string basePlatformPath, bool rebuild)
		{
			bool success = true;
			foreach (KBObjectReference reference in ModelHelper.GetMains(model).Where(main => ((IPropertyBag) main).GetPropertyValue<string>("ObjectType") != "Module").Select(main => new KBObjectReference(main as KBObject)))
			{
				bool multipleIMain;
				success &= CompileApplication(model, reference, rebuild, out multipleIMain);

				if (multipleIMain)
				{
					break;
				}
			}

			return success;
		}

		/// <summary>
		/// The multiple-mains flag is only needed by CompileAllApplications, so it is discarded
		/// here.
		/// </summary>
		public override bool CompileApplication(KBModel model, KBObjectReference kbObject, bool rebuild)
		{
			bool multipleIMain;
			return CompileApplication(model, kbObject, rebuild, out multipleIMain);
		}

		/// <summary>
		/// Order of checks: a null object is an error; a module is compiled unless the flag is set;
		/// device runs and objects whose ObjectType is "Module" need no build; all others are
		/// built.
		/// </summary>
		private bool CompileApplication(KBModel model, KBObjectReference kbObject, bool rebuild, out bool multipleIMain)
		{
			multipleIMain = false;

			//No point in building for a null module
			if (kbObject == null)
			{
				CommonServices.Output.AddErrorLine(Properties.Strings.NoStartupObjectSelected);
				return false;
			}

			if (kbObject.Type == KBObjectClasses.Module)
			{
				if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.SkipIOSModuleCompilation)
				{
					return true;
				}
				return handleArgumentsAndExecute(model, kbObject, MacTransferAction.CompileModule, rebuild, out multipleIMain);
			}

			// Objects whose ObjectType is "Module" are not built here; they are resolved to a main
			// when executed in handleArgumentsAndExecute.
			if (m_deviceType == DeviceTypes.Device || kbObject.GetKBObject(model).GetPropertyValue<string>("ObjectType") == "Module")
			{
				CommonServices.Output.AddLine(Properties.Strings.NothingToCompile);
				return true;
			}

			return handleArgumentsAndExecute(model, kbObject, MacTransferAction.Build, rebuild, out multipleIMain);
		}

		/// <summary>
		/// The device path accepts a null main, while the simulator path rejects it; execution
		/// never forces a rebuild.
		/// </summary>
		public bool RunApplication(KBModel model, KBObjectReference main, string applicationDirectory)
		{
			if (m_deviceType == DeviceTypes.Device)
			{
				return RunOnDevice(model, main);
			}
			else
			{
				if (main == null)
				{
					CommonServices.Output.AddErrorLine(Properties.Strings.NoStartupObjectSelected);
					return false;
				}

				bool multipleIMains;
				return handleArgumentsAndExecute(model, main, MacTransferAction.Execute, false, out multipleIMains);
			}
		}

		private bool RunOnDevice(KBModel model, KBObjectReference reference)
		{
			if (m_execOnDevice == null)
			{
				return true;
			}

			string deviceId = m_execOnDevice.DeviceId;
			sbyte apsEnvironment = 0;

			string label;

			// With no object, the label is the KB "Name" property, falling back to the KB name;
			// with an object, it is the description, falling back to the object name.
			if (reference == null)
			{
				label = model.KB.Properties.GetPropertyValueString("Name");
				if (String.IsNullOrEmpty(label))
				{
					label = model.KB.Name;
				}
			}
			else
			{
				label = reference.GetKBObject(model).Description;
				if (String.IsNullOrEmpty(label))
				{
					label = reference.GetName(model);
				}
			}

			string targetUrl = SmartDevicesData.GetTargetUrl(model);
			// data is the type id followed by the object name, or empty when no object is given.
			string data = reference == null ? String.Empty : ModelHelper.GetTypeId(reference.Type) + reference.GetName(model);
			CommonServices.Output.AddLine(Properties.Strings.FormatExecInDevice(m_execOnDevice.DeviceName));

			try
			{
				string url;

				// A user setting overrides the default endpoint.
				if (!ConfigurationHelper.TryGetUserSetting(Properties.IOS.PushMsgUrl, out url))
				{
					url = Properties.IOS.PushMsgUrl_Default;
				}

				BasicHttpBinding httpsBinding = new BasicHttpBinding();
				// Transport mode requires an HTTPS endpoint.
				httpsBinding.Security.Mode = BasicHttpSecurityMode.Transport;

				string result;

				// A URL ending in "pushMsgTest" selects the test client; both clients receive the
				// same arguments.
				if (url.EndsWith("pushMsgTest"))
				{
					SolneTo.SmartDevices.iOS_KBN_Run_Test.PushMsgTestSoapPortClient client = new SolneTo.SmartDevices.iOS_KBN_Run_Test.PushMsgTestSoapPortClient(httpsBinding, new EndpointAddress(url));
					
					result = client.Execute(m_macUser, m_macPassword, apsEnvironment, deviceId, label, targetUrl, data);
				}
				else
				{
					SolneTo.SmartDevices.iOS_KBN_Run.PushMsgSoapPortClient client = new SolneTo.SmartDevices.iOS_KBN_Run.PushMsgSoapPortClient(httpsBinding, new EndpointAddress(url));

					result = client.Execute(m_macUser, m_macPassword, apsEnvironment, deviceId, label, targetUrl, data);
				}

				// A non-empty result is treated as an error message; an empty one means success.
				if (!String.IsNullOrEmpty(result))
				{
					CommonServices.Output.AddErrorLine(result);
					return false;
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
				return false;
			}

			return true;
		}
	}
}
