/*
 * Answers generator-specific questions for a knowledge base model: which family a GeneratorType
 * belongs to, which generators a model has and whether its frontend ones are enabled, and how
 * generated files, external object artifacts and packaged modules are named for each generator. It
 * also runs a model's gradlew.bat, optionally streaming output lines to the output service through
 * ProcDataReceived, which reads the output id CallGradle stored in a static field. Most lookups go
 * through model.GetAs<BeldeLia>() and its Generator or Generators, or through the s_GeneratorInfo
 * table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using System.IO;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Helpers
{
	public class GeneratorHelper
	{
		#region GenTypeId constants
		/// <summary>
		/// Positions inside each s_GeneratorInfo array: file extension, SDT prefix, domain prefix.
		/// </summary>
		const int GEN_EXT_ID = 0;
		const int GEN_SDT_PREFIX_ID = 1;
		const int GEN_DOM_PREFIX_ID = 2;
		#endregion
		/// <summary>
		/// Generators missing from this table get no prefix and no extension from GetSDTFileName,
		/// GetDOMFileName and GetFileName.
		/// </summary>
		static readonly Dictionary<GeneratorType, string[]> s_GeneratorInfo = new Dictionary<GeneratorType, string[]>
		{
			// gen type, { generated file extension, prefix for SDT file, prefix for DOM file }
			{ GeneratorType.CSharpWeb, new string[] { ".cs", "type_Sdt", "gxdomain" } },
			{ GeneratorType.NetCore, new string[] { ".cs", "type_Sdt", "gxdomain" } },
			{ GeneratorType.JavaWeb, new string[] { ".class", "Sdt", "gxdomain" } },
			{ GeneratorType.Android, new string[] { ".class", "Sdt", "gxdomain" } },
			{ GeneratorType.Swift, new string[] { ".swift", "type_Sdt", "gxdomain" } }
		};
		/// <summary>
		/// Set by CallGradle when output is redirected and read by ProcDataReceived on the
		/// process's event threads; being static, a later redirected call replaces it for every
		/// handler still running.
		/// </summary>
		protected static string s_OutputIdForDataReceived;
		public const string JAVA_BUILD_PATH = "build\\classes\\java\\main";
		public const string JAVA_SRC_PATH = "src\\main\\java";

		public static GeneratorType GetGeneratorType(KBModel model)
		{
			// Reads the main generator's type, not the SmartDevices generator that GetSDGenerator
			// returns.
			return model.GetAs<BeldeLia>().Generator.GeneratorType;
		}

		public static GxGenerator GetSDGenerator(KBModel model)
		{
			return GetSDGenerator(model.GetAs<BeldeLia>());
		}

		public static GxGenerator GetSDGenerator(BeldeLia beldeLia)
		{
			return beldeLia.GetGenerator(GeneratorType.SmartDevices);
		}

		public static bool IsWebGenerator(KBModel model)
		{
			return IsWebGenerator(GetGeneratorType(model));
		}

		public static bool IsWebGenerator(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.C:
				case GeneratorType.JavaWeb:
				case GeneratorType.JS:
				case GeneratorType.JSPreview:
				case GeneratorType.CSharpWeb:
				case GeneratorType.RubyWeb:
				case GeneratorType.NetCore:
					return true;
			}
			return false;
		}

		/// <summary>
		/// HTML, KnowledgeBase and each type IsObsolete lists return false; any other type returns
		/// true.
		/// </summary>
		public static bool IsLogsTargetsGenerator(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.HTML:
				case GeneratorType.KnowledgeBase:
					return false;
				default:
					return !IsObsolete(genType);
			}
		}
		public static bool IsTextGenerator(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.Docs:
				case GeneratorType.HTML:
				case GeneratorType.KnowledgeBase:
					return true;
			}
			return false;
		}
		public static bool IsFrontendGenerator(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.Android:
				case GeneratorType.ObjectiveC:
				case GeneratorType.Swift:
					return true;
			}
			return false;
		}
		public static bool IsWinGenerator(GeneratorType genType)
		{
			// Decided by the generator definition's UserInterface value; an id with no definition
			// yields false.
			var def = ModelDefinitionsManager.GetGeneratorDefinition((int)genType);
			return def != null && def.UserInterface == "Win";
		}

		public static bool HasWebGenerator(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generators.Any(env => IsWebGenerator(env.GeneratorType));
		}

		public static bool HasEnabledFrontendGenerator(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generators.Any(env => IsFrontendGenerator(env.GeneratorType) && IsFrontendGeneratorEnabled(env));
		}
		/// <summary>
		/// isEnabled reports whether some frontend generator is enabled, while the return value is
		/// true when the model has any frontend generator, enabled or not; the second scan runs
		/// only when none is enabled.
		/// </summary>
		public static bool HasFrontendGenerator(KBModel model, out bool isEnabled)
		{
			bool hasEnabled = HasEnabledFrontendGenerator(model);
			isEnabled = hasEnabled;
			if (!hasEnabled)
			{
				return model.GetAs<BeldeLia>().Generators.Any(env => IsFrontendGenerator(env.GeneratorType));
			}
			return true;
		}
		public static bool IsFrontendGeneratorEnabled(GxGenerator gen)
		{
			// A generator with null Properties counts as disabled.
			return gen.Properties != null && gen.Properties.GetPropertyValue<bool>("SD_GENERATOR_ENABLED");
		}
		public static bool IsFrontendGeneratorEnabled(KBModel model, GeneratorType genType)
		{
			// First throws InvalidOperationException when the model has no generator of genType,
			// so one must exist.
			GxGenerator gen = model.Parts.Get<GeneratorsPart>().Generators.First(g => g.GeneratorType == genType);
			return IsFrontendGeneratorEnabled(gen);
		}
		/// <summary>
		/// ObjectiveC and Swift share the iOS path, and types without a case get an empty suffix;
		/// HasDataPathSuffix is true exactly for the types given a non-empty one here.
		/// </summary>
		public static string DataPathSuffix(GeneratorType genId)
		{
			switch (genId)
			{
				case GeneratorType.ObjectiveC:
					return Path.Combine("mobile", "iOS", "gxcommon");
				case GeneratorType.Android:
					return Path.Combine("mobile", "Android", "gxcommon");
				case GeneratorType.Swift:
					return Path.Combine("mobile", "iOS", "gxcommon");
				case GeneratorType.JS:
					return "web\\\\js";
				default:
					return "";
			}
		}

		public static bool HasOfflineFrontendObjects(KBModel model)
		{
			// Only objects whose idConnectivitySupport property is idOffline are scanned; one with
			// IsMain set is enough.
			foreach (KBObject obj in model.Objects.GetByPropertyValue("idConnectivitySupport", "idOffline"))
			{
				if (obj.GetPropertyValue<bool>("IsMain"))
				{ 
					return true;
				}
			}

			return false;
		}

		public static bool HasDataPathSuffix(GeneratorType genType)
		{
			return IsFrontendGenerator(genType) || genType == GeneratorType.JS;
		}
		public static string GetSDTFileName(SDTLevel level, GeneratorType genId)
		{
			// Dots in the composed level name become underscores before the prefix is added; level
			// "Customer.Address" for CSharpWeb gives "type_SdtCustomer_Address.cs".
			return GetSDTFileName(StructureHelper.GetComposedName(level).Replace('.', '_'), genId);
		}

		public static string GetSDTFileName(string name, GeneratorType genId)
		{
			// For JavaWeb, "Customer" gives "SdtCustomer.class"; for a generator not in the table
			// it stays "Customer".
			return GetFileName(s_GeneratorInfo.ContainsKey(genId) ? s_GeneratorInfo[genId][GEN_SDT_PREFIX_ID] + name : name, genId);
		}

		public static string GetDOMFileName(string name, GeneratorType genId)
		{
			return GetFileName(s_GeneratorInfo.ContainsKey(genId) ? s_GeneratorInfo[genId][GEN_DOM_PREFIX_ID] + name : name, genId);
		}

		public static string GetFileName(string name, GeneratorType genId)
		{
			if (!s_GeneratorInfo.ContainsKey(genId))
			{
				return name;
			}
			return name + s_GeneratorInfo[genId][GEN_EXT_ID];
		}
		/// <summary>
		/// Each listed generator checks its own ExoName property and, when that is set, returns the
		/// matching assembly, package or library property; an unset name or any other generator
		/// gives an empty string.
		/// </summary>
		public static string GetEXOArtifact(GeneratorType gen, KBObject exo)
		{
			switch (gen)
			{
				case GeneratorType.CSharpWeb:
				{
						if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameCSHARP")))
							return exo.GetPropertyValue<string>("AssemblyName");
					break;
				}
				case GeneratorType.NetCore:
				{
						if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameNETCORE")))
							return exo.GetPropertyValue<string>("NetCoreAssemblyName");
					break;
				}
				case GeneratorType.JavaWeb:
				{
						if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameJAVA")))
							return exo.GetPropertyValue<string>("PackageName");
					break;
				}
				case GeneratorType.Swift:
				{
						if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameIOS")))
							return exo.GetPropertyValue<string>("iOSLibraryName");
					break;
				}
				case GeneratorType.Android:
				{
					   if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameANDROID")))
					   		return exo.GetPropertyValue<string>("AndroidPackageName");
					break;
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// Only JavaWeb and NetCore produce a reference, and only when both the ExoName and package
		/// name properties are set. Java falls back to the string "${elderenVersion}" when no
		/// version is set, while NetCore keeps the version as read, even empty.
		/// </summary>
		public static PackageReference GetEXOPackage(GeneratorType gen, KBObject exo)
		{
			if (gen == GeneratorType.JavaWeb)
			{
				if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameJAVA")))
				{
					string packageName = exo.GetPropertyValue<string>("JavaArtifactId");
					string packageVersion = exo.GetPropertyValue<string>("JavaArtifactVersion");
					if (!String.IsNullOrEmpty(packageName))
					{
						return new PackageReference
						{
							PackageName = packageName,
							PackageVersion = String.IsNullOrEmpty(packageVersion) ? "${elderenVersion}" : packageVersion
						};
					}
				}
			}
			if (gen == GeneratorType.NetCore)
			{
				if (!String.IsNullOrEmpty(exo.GetPropertyValue<string>("ExoNameNETCORE")))
				{
					string packageName = exo.GetPropertyValue<string>("NetCorePackageName");
					string packageVersion = exo.GetPropertyValue<string>("NetCorePackageVersion");
					if (!String.IsNullOrEmpty(packageName))
					{
						return new PackageReference
						{
							PackageName = packageName,
							PackageVersion = packageVersion
						};
					}
				}
			}
			return null;
		}

		public static string GetModuleOutputExtension(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.CSharpWeb:
				case GeneratorType.NetCore:
					return ".dll";
				case GeneratorType.JavaWeb:
				case GeneratorType.Android:
					return ".jar";
				case GeneratorType.ObjectiveC:
				case GeneratorType.Swift:
					return ".xcframework.zip";
				default:
					return ".zip";
			}
		}
		/// <summary>
		/// PackagedModuleName "Sales" with ModuleVersion "2.1" gives "Sales.v2.1" for .NET,
		/// "Sales-2.1" for JavaWeb and Android, and "GXModule_Sales_2.1" for ObjectiveC and Swift;
		/// without versionDependant only the last two change the name, to "GXModule_Sales". Any
		/// other generator throws.
		/// </summary>
		public static string GetModuleOutputName(GeneratorType genType, Architecture.Common.Objects.Module module, bool versionDependant)
		{
			string name = module.GetPropertyValue<string>("PackagedModuleName");	
			switch (genType)
			{
				case GeneratorType.CSharpWeb:
				case GeneratorType.NetCore:
				{ 
					if (versionDependant)
					{
						name = name + ".v" + module.GetPropertyValue<string>("ModuleVersion");
					}
					break;
				}
				case GeneratorType.JavaWeb:
				case GeneratorType.Android:
				{
					if (versionDependant)
					{
						name = name + "-" + module.GetPropertyValue<string>("ModuleVersion");
					}
					break;
				}
				case GeneratorType.ObjectiveC:
				case GeneratorType.Swift:
				{
					if (versionDependant)
					{
						name = "GXModule_" + name + "_" + module.GetPropertyValue<string>("ModuleVersion");
					}
					else
					{
						name = "GXModule_" + name;
					}
					break;
				}
				default:
					throw new Exception("Unsupported GeneratorType: " + genType.ToString());	
			}
			return name;
		}
		public static string GetModuleOutputArtifact(GeneratorType gen, Architecture.Common.Objects.Module module)
		{
			return GetModuleOutputArtifact(gen, module, false);
		}
		/// <summary>
		/// The name is built first, so a generator GetModuleOutputName rejects throws here even
		/// though GetModuleOutputExtension would give ".zip"; Swift with "Sales" and no version
		/// gives "GXModule_Sales.xcframework.zip".
		/// </summary>
		public static string GetModuleOutputArtifact(GeneratorType gen, Architecture.Common.Objects.Module module, bool versionDependant)
		{
			return GetModuleOutputName(gen, module, versionDependant) + GetModuleOutputExtension(gen);
		}
		public static bool IsObsolete(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.AbstractLanguage:
				case GeneratorType.Report_ASC:
				case GeneratorType.Report_HTML:
				case GeneratorType.Report_XML:
				case GeneratorType.TSM_MobilePhone:
				case GeneratorType.SamsungSmartPhone:
				case GeneratorType.WindowsCE:
				case GeneratorType.RubyWeb:
					return true;
			}
			return false;
		}
		/// <summary>
		/// ObjectiveC yields null; any generator other than the three listed throws
		/// InvalidOperationException.
		/// </summary>
		public static string GetFrontendGeneratorEnabledProperty(GeneratorType genType)
		{
			switch (genType)
			{
				case GeneratorType.ObjectiveC:
					return null; // Do nothing...
				case GeneratorType.Android:
					return "ANDROID";
				case GeneratorType.Swift:
					return "IOS";
				default:
					throw new InvalidOperationException();
			}
		}
		public static bool CallGradle(string modelPath, string arguments, bool redirectOutput)
		{
			// The null generator is what skips appending the GradleOptionsJava property.
			TraceManager.Info($"Executing Gradle process without considering \"{Properties.JAVA.GradleOptions_DisplayName}\" property value.");
			return CallGradle((GxGenerator)null, modelPath, arguments, redirectOutput);
		}
		public static bool CallGradle(BeldeLia beldeLia, string modelPath, string arguments, bool redirectOutput)
		{
			return CallGradle(beldeLia.Generator, modelPath, arguments, redirectOutput);
		}
		public static bool CallGradle(Entities.GxGenerator generator, string modelPath, string arguments, bool redirectOutput)
		{
			using (Process proc = new Process())
			{
				string gradleProgram = System.IO.Path.Combine(modelPath, "gradlew.bat");
				// A path starting with two backslashes is treated as a network share: Gradle then
				// gets the project directory through -p and file system watching is turned off.
				bool isRemote = modelPath.StartsWith(@"\\");
				
				if (generator != null)
				{
					// Generator options go after the caller's arguments; the remote prefix is
					// later put in front of both.
					arguments += " " + generator.Properties.GetPropertyValue<string>("GradleOptionsJava");
				}

				if (isRemote)
				{
					arguments = "-p \"" + modelPath + "\" --no-watch-fs " + arguments;
				}
				TraceManager.Info($"Executing {gradleProgram} {arguments}");
				if (redirectOutput)
				{
					CommonServices.Output.AddLine(gradleProgram + " " + arguments);
				}
				proc.StartInfo.FileName = gradleProgram;
				proc.StartInfo.Arguments = arguments;
				if (redirectOutput)
				{
					// Stored before the handlers are attached so streamed lines land in the output
					// selected when the call started.
					s_OutputIdForDataReceived = CommonServices.Output.SelectedOutput;
				}
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.RedirectStandardOutput = redirectOutput;
				// Standard error is always redirected: with redirectOutput it goes to
				// ProcDataReceived alongside standard output, otherwise it is read to the end
				// below and traced only when the exit code is non-zero.
				proc.StartInfo.RedirectStandardError = true;
				proc.StartInfo.RedirectStandardInput = false;
				if (redirectOutput)
				{
					proc.OutputDataReceived += new DataReceivedEventHandler(ProcDataReceived);
					proc.ErrorDataReceived += new DataReceivedEventHandler(ProcDataReceived);
				}
				proc.StartInfo.Verb = "runas";
				proc.Start();
				string standardError = "";
				if (redirectOutput)
				{
					// Asynchronous reads can only begin after Start; WaitForExit without a timeout
					// then also waits for these streams to finish.
					proc.BeginOutputReadLine();
					proc.BeginErrorReadLine();
				}
				else
				{
					// Reading standard error fully before WaitForExit keeps the child from
					// blocking on a full error pipe; with redirection on, standardError stays
					// empty in the failure trace.
					standardError = proc.StandardError.ReadToEnd();	
				}
				proc.WaitForExit();
				// Only exit code zero counts as success.
				bool success = proc.ExitCode == 0;
				if (!success)
				{
					TraceManager.Info($"Error executing Gradle process {standardError}");
				}
				proc.Close();
				return success;
			}
		}
		
		protected static void ProcDataReceived(object sender, DataReceivedEventArgs e)
		{
			// Null Data marks the end of a stream and is skipped.
			if (e.Data != null)
			{
				CommonServices.Output.AddLine(s_OutputIdForDataReceived, e.Data);
			}
		}

		/// <summary>
		/// Maps the data store's numeric Dbms code to one "NAME=true" entry appended to properties;
		/// code 18 adds "MYSQL=true" then "DBMS_MYSQL_VERSION=" followed by the version read from
		/// the store. Codes without a case add nothing.
		/// </summary>
		public static void SetGradleArgumentDBMSInfo(GxDataStore ds, List<string> properties)
		{
			string DBMS_NAME = null;
			string add_prop = "";

			switch (ds.Dbms)
			{
				case 7:
					DBMS_NAME = "ORACLE";
					break;
				case 9:
					DBMS_NAME = "DB2ISERIES";
					break;
				case 12:
					DBMS_NAME = "SQLSERVER";
					break;
				case 15:
					DBMS_NAME = "POSTGRESQL";
					break;
				case 18:
					DBMS_NAME = "MYSQL";
					add_prop = "DBMS_MYSQL_VERSION=" + Properties.DS_MYSQL.GetMySQLVersion(ds.Properties);
					break;
				case 22:
					DBMS_NAME = "DAMENG";
					break;
			}

			if (DBMS_NAME != null)
			{
				properties.Add(DBMS_NAME + "=true");
				if (!String.IsNullOrEmpty(add_prop))
					properties.Add(add_prop);
			}
		}

		/// <summary>
		/// KB name, then the version name unless the environment is trunk, then the generator's
		/// name, with all spaces removed; KB "Sales KB" on trunk with generator "Web" gives
		/// "SalesKBWeb".
		/// </summary>
		public static string WebAppName(KBModel model, BeldeLia beldeLia)
		{
			string res = model.KB.Name;
			if (model.Environment.IsTrunk)
			{
				res += beldeLia.Name;
			}
			else
			{
				res += model.Environment.VersionName + beldeLia.Name;
			}
			return res.Replace(" ", "");
		}
	}
}
