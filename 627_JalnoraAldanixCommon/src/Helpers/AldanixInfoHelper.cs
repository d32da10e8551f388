// Written from its callers: BusinessProcessDeployOptions and AmazonHelper (and 157's build and deploy code) ask
// whether the standalone modeler runs, for the folder of the workflow platforms and the modeler's version.
using System;
using System.IO;
using System.Reflection;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Aldanix.Common.Helpers
{
	public static class AldanixInfoHelper
	{
		/// <summary>
		/// Whether the process modeler runs standalone rather than inside the IDE; the standalone host sets it.
		/// </summary>
		public static bool IsStandaloneRunning { get; set; }

		/// <summary>
		/// The folder of the modeler's package files, beside the program.
		/// </summary>
		public static string PackagePath
		{
			get { return Path.Combine(PathHelper.StartupPath, "Packages", "Aldanix"); }
		}

		/// <summary>
		/// The folder the workflow platforms are kept in (downloaded packages and their descriptors).
		/// </summary>
		public static string PlatformsPath
		{
			get { return Path.Combine(PackagePath, "Platforms"); }
		}

		/// <summary>
		/// The modeler's version: the informational version of its assembly, else the assembly version.
		/// </summary>
		public static Version CurrentVersion
		{
			get
			{
				Assembly assembly = typeof(AldanixInfoHelper).Assembly;
				AssemblyInformationalVersionAttribute info = (AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyInformationalVersionAttribute));
				Version version;
				if (info != null && Version.TryParse(info.InformationalVersion, out version))
					return version;
				return assembly.GetName().Version;
			}
		}

		/// <summary>
		/// The four numbers of a version, in the order Major, Minor, Build, Revision (an undefined part gives 0).
		/// </summary>
		public static void GetVersionParts(Version version, out int major, out int minor, out int build, out int revision)
		{
			major = version.Major;
			minor = version.Minor;
			build = Math.Max(version.Build, 0);
			revision = Math.Max(version.Revision, 0);
		}
	}
}
