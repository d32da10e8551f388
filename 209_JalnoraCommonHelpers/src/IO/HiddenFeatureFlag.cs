using System;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// Features that are off unless a flag file is present in StartupPath: a feature named X is
	/// on when the file "X.flag" exists. Each file is looked for once and the answer kept.
	/// </summary>
	public static class HiddenFeatureFlag
	{
		private static readonly Dictionary<string, bool> s_Flags = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

		public static bool GetFileFlag(string fileName)
		{
			lock (s_Flags)
			{
				bool present;
				if (!s_Flags.TryGetValue(fileName, out present))
				{
					present = File.Exists(Path.Combine(PathHelper.StartupPath, fileName));
					s_Flags[fileName] = present;
				}
				return present;
			}
		}

		public static bool DisableXmlBookmarking
		{
			get { return GetFileFlag("DisableXmlBookmarking.flag"); }
		}

		public static bool SkipWebGridTitleConversion
		{
			get { return GetFileFlag("SkipWebGridTitleConversion.flag"); }
		}

		public static bool DisableValidationWebLayout
		{
			get { return GetFileFlag("DisableValidationWebLayout.flag"); }
		}

		public static bool DisableExpect100Continue
		{
			get { return GetFileFlag("DisableExpect100Continue.flag"); }
		}

		public static bool UseSemVersion
		{
			get { return GetFileFlag("UseSemVersion.flag"); }
		}

		public static bool GdiDeveloper
		{
			get { return GetFileFlag("GdiDeveloper.flag"); }
		}

		public static bool AndroidNoCompile
		{
			get { return GetFileFlag("AndroidNoCompile.flag"); }
		}

		public static bool DuplicateDescription
		{
			get { return GetFileFlag("DuplicateDescription.flag"); }
		}

		public static bool ShowObsoleteGX
		{
			get { return GetFileFlag("ShowObsoleteGX.flag"); }
		}

		public static bool WindowsGenerator
		{
			get { return GetFileFlag("WindowsGenerator.flag"); }
		}

		public static bool AppleHiddenGenerators
		{
			get { return GetFileFlag("AppleHiddenGenerators.flag"); }
		}

		public static bool ShowPropertyErrors
		{
			get { return GetFileFlag("ShowPropertyErrors.flag"); }
		}

		public static bool ShowChromiumDevTools
		{
			get { return GetFileFlag("ShowChromiumDevTools.flag"); }
		}

		public static bool ModelIniOnlyCurrent
		{
			get { return GetFileFlag("ModelIniOnlyCurrent.flag"); }
		}

		/// <summary>Start pages on any host get the build and feed headers (for testing a start page).</summary>
		public static bool StartPageTest
		{
			get { return GetFileFlag("StartPageTest.flag"); }
		}

		public static bool CSSNewGen
		{
			get { return GetFileFlag("CSSNewGen.flag"); }
		}

		public static bool BuildPublicUnreachablesInSubModules
		{
			get { return GetFileFlag("BuildPublicUnreachablesInSubModules.flag"); }
		}

		public static bool FindingNemo
		{
			get { return GetFileFlag("FindingNemo.flag"); }
		}

		public static bool TimeOnlyCompatibility
		{
			get { return GetFileFlag("TimeOnlyCompatibility.flag"); }
		}

		public static bool AiPluginGeneration
		{
			get { return GetFileFlag("AiPluginGeneration.flag"); }
		}

		public static bool Developer
		{
			get { return GetFileFlag("Developer.flag"); }
		}

		public static bool Docker
		{
			get { return GetFileFlag("Docker.flag"); }
		}

		public static bool ForceMobileMajorUpdate
		{
			get { return GetFileFlag("ForceMobileMajorUpdate.flag"); }
		}

		public static bool IsImageDependant
		{
			get { return GetFileFlag("IsImageDependant.flag"); }
		}

		public static bool MultiTenant
		{
			get { return GetFileFlag("MultiTenant.flag"); }
		}

		public static bool LiveEditingTrace
		{
			get { return GetFileFlag("LiveEditingTrace.flag"); }
		}

		public static bool ObservabilitySupport
		{
			get { return GetFileFlag("ObservabilitySupport.flag"); }
		}

		public static bool ShowReportingWebServerConsole
		{
			get { return GetFileFlag("ShowReportingWebServerConsole.flag"); }
		}

		public static bool DontFixBPMNDiagramsU9Error
		{
			get { return GetFileFlag("DontFixBPMNDiagramsU9Error.flag"); }
		}
	}
}
