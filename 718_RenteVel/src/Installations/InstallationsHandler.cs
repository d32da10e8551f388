/*
 * Merges custom locations with registry-found installations, custom ones first, and keeps only
 * those whose executable exists. The filter is lazy, so file checks rerun on each enumeration.
 * GetExeFullPath appends the fixed executable name to a directory.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RenteVel.Installations
{
    static class InstallationsHandler
    {
        public static IEnumerable<InstanceItem>/*!*/ GetAll()
        {
            IEnumerable<InstanceItem> customInstallations = CustomLocationsHandler.GetAll();
            IEnumerable<InstanceItem> loadedInstallations = EldeRenInstallationsFinder.GetAll();
            IEnumerable<InstanceItem> validInstallations = customInstallations.Concat(loadedInstallations).Where(IsValid);
            return validInstallations;
        }

        public static string/*!*/ GetExeFullPath(string path)
        {
            return Path.Combine(path, "EldeRen.exe");
        }

        public static bool IsValid(InstanceItem/*!*/ instance)
        {
            return File.Exists(instance.InstanceFullPath);
        }
    }
}
