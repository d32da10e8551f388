/*
 * Derives two settings from the deployment: the catalog folder path, and a display version string
 * read from the executing assembly's informational version attribute.
 */
using Jalnora.Common.Helpers.IO;
using System.IO;
using Jalnora.Common.Helpers.Generics;
using System.Reflection;
using Jalnora.Common.Helpers.Assemblies;

namespace NormeTra.Common
{
    public static class ServerConfig
    {
        public static string KnowledgeBaseRootFolder
        {
            get
            {
                // DirectoryInfo.FullName resolves the "..", giving an absolute path to the Catalog
                // folder that sits beside the web startup folder.
                return new DirectoryInfo(Path.Combine(PathHelper.WebStartupPath, @"..\Catalog\")).FullName;
            }
        }

        public static string FullVersion
        {
            get
            {
                string version = TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion;
                AssemblyHelper.TryParseProductVersion(version, out string major, out string minor, out string update, out string build, out string branchName);
                // Update is left out of the dotted part. For example, major 1, minor 2, update 3,
                // build 45 and no branch give "1.2.45 U3". A branch name takes precedence over the
                // update suffix, and an update of 0 or a non-numeric update adds nothing.
                version = string.Format("{0}.{1}.{2}", major, minor, build);
                if (branchName != null)
                    version += string.Format(" {0}", branchName);
                else if (int.TryParse(update, out int updateNumber) && updateNumber > 0)
                    version += string.Format(" U{0}", update);
                return version;
            }
        }
    }
}
