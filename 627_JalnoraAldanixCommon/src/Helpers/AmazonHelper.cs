/*
 * Downloads workflow platform packages from a fixed download host and works out which package fits
 * the current knowledge base. GetPlatformBucketFile builds the relative package path from the
 * model's workflow environment, its DBMS and the product version. PackageAction fetches such a
 * path over HTTP and stores it in the platforms folder. AreUpgradeAvailable compares a version
 * with the current one and, only when they differ, asks the host whether a package exists. Every
 * network call blocks the caller until the response arrives.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace Jalnora.Aldanix.Common.Helpers
{
    public static class AmazonHelper
    {
        public static bool PackageAction(string packageName)
        {
            bool success = false;

            // The whole URL, packageName included, is lowercased, so "gxflow/vbeta/Foo.zip" is
            // requested as "gxflow/vbeta/foo.zip".
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, String.Format("{0}/{1}", "https://downloads.example", packageName).ToLower());
            HttpClient client = new HttpClient();
            CommonServices.Output.AddLine(Messages.FormatGettingPlatformFor(packageName));
            var result = client.SendAsync(request).GetAwaiter().GetResult();
            // A non-success status leaves success false and writes no file.
            if (result.IsSuccessStatusCode)
            {
                Stream stream = result.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
                // The saved file keeps the casing of the last path segment of packageName, and
                // FileMode.CreateNew throws if a file with that name is already in the platforms
                // folder.
                using (FileStream fileStream = new FileStream(Path.Combine(AldanixInfoHelper.PlatformsPath, Path.GetFileName(packageName)), FileMode.CreateNew, FileAccess.Write))
                {
                    stream.CopyToAsync(fileStream).GetAwaiter().GetResult();
                }

                success = true;
            }

            return (success);
        }

        public static string GetPlatformBucketFile(KBModel model)
        {
            string version;
            string dataStore;
            string filePackage = String.Empty;

            GeneratorType envType;
            DbmsType dbType;
            GxDataStore ds = null;
            bool unicode;

            // Any exception while reading the model's workflow settings switches to the default
            // environment and default data store.
            try
            {
                envType = KBModelHelper.GetWorkflowEnvironmentType(model);
                dbType = KBModelHelper.GetWorkflowDataStoreType(model);
                ds = KBModelHelper.GetWorkflowDataStore(model);
                dataStore = KBModelHelper.GetDataStoreDbmsVersion(ds);
                unicode = KBModelHelper.NationalLanguageSupport(ds);
            }
            catch (Exception)
            {
                GxGenerator gen = KBModelHelper.GetDefaultEnvironment(model);
                ds = KBModelHelper.GetDefaultDataStore(model);
                envType = gen.GeneratorType;
                dbType = (DbmsType)ds.Dbms;
                dataStore = KBModelHelper.GetDefaultDataStoreDbmsVersion(model);
                unicode = KBModelHelper.NationalLanguageSupport(ds);
            }

            // A product name containing "Beta" maps to the "vbeta" folder; otherwise the folder is
            // "v" plus the first and third values returned by GetVersionParts, e.g. 17 and 0 give
            // "v17u0".
            if (ProductVersionHelper.Info.FullVersionName.Contains("Beta"))
                version = "vbeta";
            else
            {
                int major, minor, build, revision;
                AldanixInfoHelper.GetVersionParts(AldanixInfoHelper.CurrentVersion, out major, out build, out minor, out revision);
                version = String.Format("v{0}u{1}", major, minor);
            }

            // An unsupported combination of environment, DBMS and DBMS version returns an empty
            // string instead of a path.
            if (PlatformsHelper.IsPlatformSupported(envType, dbType, dataStore))
            {
                filePackage = String.Format("gxflow/{0}/{1}.zip", version, PlatformsHelper.GetPlatformName(envType, dbType, dataStore, unicode));
            }

            return filePackage;
        }

        public static bool AreUpgradeAvailable(Version currentVersion, string packageName)
        {
            bool upgradeAvailable = false;

            int major, minor, build, revision;
            AldanixInfoHelper.GetVersionParts(AldanixInfoHelper.CurrentVersion, out major, out build, out minor, out revision);
            // The comparison version is built as major.build.minor from the current product
            // version; an equal currentVersion returns false without any request.
            Version newVersion = new Version(String.Format("{0}.{1}.{2}", major, build, minor));
            if (currentVersion.Equals(newVersion))
                return (upgradeAvailable);

            // A HEAD request only checks that the package exists; unlike PackageAction, the URL
            // keeps packageName's casing.
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Head, String.Format("{0}/{1}", "https://downloads.example", packageName));
            HttpClient client = new HttpClient();
            var response = client.SendAsync(request).GetAwaiter().GetResult();
            upgradeAvailable = response.IsSuccessStatusCode;
            return (upgradeAvailable);
        }
    }
}
