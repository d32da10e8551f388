/*
 * Reports where hosted knowledge bases live and the product version string shown for this server.
 */
using System.IO;
using Jalnora.Common.Helpers.IO;
using System.Reflection;
using Jalnora.Common.Helpers.Generics;


namespace GeneXus.Server.Common
{
	public static class ServerConfig {
		public static string KnowledgeBaseRootFolder {
			get {
				// DirectoryInfo resolves the "..". For example, WebStartupPath "C:\Srv\Web" gives
				// "C:\Srv\Catalog".
				return new DirectoryInfo(Path.Combine(PathHelper.WebStartupPath, "..", "Catalog")).FullName;
			}
		}

		public static string FullVersion {
			get {
				string version = TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion;

				Jalnora.Common.Helpers.Assemblies.AssemblyHelper.TryParseProductVersion(version, out string major, out string minor, out string buildNumber, out string revision, out string prereleaseLabel);

				// Drops the build number from the dotted part. Example: major 18, minor 0,
				// revision 5, build 3 and no prerelease label give "18.0.5 U3". A prerelease label
				// takes precedence and suppresses the build suffix, and build 0 or unparsable adds
				// nothing.
				version = major + "." + minor + "." + revision;

				if(prereleaseLabel != null) {
					version += " " + prereleaseLabel;
				} else if(int.TryParse(buildNumber, out int parsedBuildNumber) && parsedBuildNumber > 0) {
					version += " U" + buildNumber;
				}

				return version;
			}
		}
	}
}
