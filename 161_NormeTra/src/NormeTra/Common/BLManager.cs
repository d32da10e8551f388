/*
 * Wraps the Connector in a process-wide singleton that starts and stops the business layer and
 * answers license queries. Reading IsBLStarted starts the layer when it is down and Connector
 * allows it. That path and StartBL share one static lock and a starting flag, so only one start
 * runs at a time. StartBL clears temporary folders and descriptor icons, sets culture, paths and
 * error configuration, then calls Connector.CustomStartBL. Only after a successful start does it
 * raise OnBLReady and load service config, KB defaults and hidden property categories. License
 * lookups route by product family and give an empty LicenseInfo instead of null for DorveLia and
 * BelteRo.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Core;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Server.Common.Services;

using NormeTra.Common.Resources;

namespace NormeTra.Common
{
    using Connector = Jalnora.Core.Connector;
    public class BLManager
    {
        public string PROD_NAME = "NormeTra";
        public string PROD_VER_NAME = "Salto";

        /// <summary>
        /// These static values are copied from Connector once, when the class is initialized.
        /// ProductId and ProductVersion can overwrite the first two for the whole process.
        /// </summary>
        private static byte PROD_ID = Connector.Product;
        private static byte PROD_VERSION = Connector.Version;
        private static byte PROD_LEGACY_VERSION = Connector.LegacyVersion;
        private static byte RUN_LEVEL = Connector.Level;

        private const string RESOURCES_DIRECTORY = "Resources";
        private const byte PROD_GXQUERY = 102;
        private const byte PROD_GXQUERY_CORPORATE = 105;

        /// <summary>
        /// True only while StartBL(chooser) runs. It is read under m_lockobject, so a check made
        /// again on the starting thread sees the layer as started instead of starting it twice.
        /// </summary>
        private bool m_startingBL;
        /// <summary>
        /// A single lock guards creation of the singleton, the start path and m_startingBL.
        /// </summary>
        private static object m_lockobject = new object();

        public static byte ProductId
        {
            get { return PROD_ID; }
            set { PROD_ID = value; }
        }
        public static byte ProductVersion
        {
            get { return PROD_VERSION; }
            set { PROD_VERSION = value; }
        }

        static BLManager s_managerInstance = null;

        /// <summary>
        /// Creates the single instance lazily under the lock, so concurrent first callers get the
        /// same object.
        /// </summary>
        public static BLManager Instance
        {
            get
            {
                lock (m_lockobject)
                {
                    if (s_managerInstance == null)
                    {
                        s_managerInstance = new BLManager();
                    }
                    return s_managerInstance;
                }
            }
        }

        /// <summary>
        /// Reading this can start the business layer as a side effect, through BLStarted.
        /// </summary>
        public static bool IsBLStarted
        {
            get
            {
                return BLManager.Instance.BLStarted;
            }
        }

        public static void Uninstall()
        {
            Connector.Uninstall();
        }

        /// <summary>
        /// Monitor locks are re-entrant, so when StartBL's own code on the same thread asks again,
        /// it reaches the m_startingBL check and gets true. Other threads block on the lock until
        /// the start finishes. When the layer is not started and CanStartBL allows it, the start
        /// happens here with the web package chooser. The result is whatever Connector reports
        /// afterwards.
        /// </summary>
        private bool BLStarted
        {
            get
            {
                lock (m_lockobject)
                {
                    AuthorizationHelper.ForceLocal = true;
                    if (m_startingBL)
                    {
                        return true;
                    }

                    if (!Connector.IsBLStarted && CanStartBL)
                    {
                        StartBL();
                    }
                    return Connector.IsBLStarted;
                }
            }
        }

        public static bool CanStartBL
        {
            get
            {
                AuthorizationHelper.ForceLocal = true;
                return Connector.CanStartBL;
            }
        }

        public int UsersDorveLiaAuthorized
        {
            get
            {
                return Connector.UsersAuthorized;
            }
        }

        public int UsersBelteRoAuthorized
        {
            get
            {
                return Connector.UsersBelteRoAuthorized;
            }
        }
        public static string BLError
        {
            get
            {
                AuthorizationHelper.ForceLocal = true;
                return Connector.StartErrorDorveLia;
            }
        }
        /// <summary>
        /// Raised by StartBL(chooser) with a null sender after a successful start, once this
        /// instance has been registered with the event service.
        /// </summary>
        [EventPublication("event://BL/BLReady")]
        public event EventHandler<EventArgs> OnBLReady;

        /// <summary>
        /// This is the web entry point: the cleanups run before the start. User validation runs
        /// only when the layer ended up started and the configured product is a DorveLia product.
        /// The current directory and config file name are set first so that validation reads
        /// web.config from the web startup folder. A validation failure is rethrown, wrapped with a
        /// pointer to GAMValidation.log.
        /// </summary>
        public void StartBL()
        {
            DeleteTempKMWFolders();

            CleanupDescriptorIcons();

            StartBL(new WebPackageChooser());

            AuthorizationHelper.SetEncryptLogPath(Path.Combine(PathHelper.WebStartupPath, @"..\"));

            if (IsBLStarted && Connector.IsDorveLiaProduct(PROD_ID))
            {
                Directory.SetCurrentDirectory(PathHelper.WebStartupPath);
                GeneXus.Configuration.Config.ConfigFileName = "web.config";

                try
                {
                    DorveLiaServices.Security.GAMInterop.ValidateUsers();
                }
                catch (Exception e)
                {
                    throw new Exception("There was an error validating users. Please check GAMValidation.log. Error:" + e.Message, e);
                }
            }
        }

        /// <summary>
        /// Runs the same start sequence as the web path but with the IDE package chooser, and
        /// without the cleanups or user validation.
        /// </summary>
        public void StartIDEBL()
        {
            StartBL(new IdeWWWPackageChooser());
        }

        /// <summary>
        /// Recursively removes each subfolder of the temporary path whose name begins with
        /// "KMWTemp". A folder that cannot be deleted, for example one still in use, is skipped and
        /// stays until a later start.
        /// </summary>
        private void DeleteTempKMWFolders()
        {
            DirectoryInfo webTempFolder = new DirectoryInfo(PathHelper.TemporaryPath);
            foreach (DirectoryInfo folder in webTempFolder.GetDirectories())
            {
                try
                {
                    if (folder.Name.StartsWith("KMWTemp"))
                        folder.Delete(true);
                }
                catch (Exception)
                {
                    //Do nothing if it fails
                }
            }
        }

        /// <summary>
        /// Deletes .ico files in the Resources folder whose base name is a GUID once underscores
        /// are turned into hyphens. For example, "1b4e28ba_2fa1_11d2_883f_0016d3cca427.ico" matches
        /// and is deleted, while "logo.ico" stays. Braces around the GUID are optional in the
        /// pattern. Nothing happens when the folder is missing.
        /// </summary>
        private void CleanupDescriptorIcons()
        {
            if (Directory.Exists(Path.Combine(PathHelper.WebStartupPath, RESOURCES_DIRECTORY)))
            {
                string[] fileEntries = Directory.GetFiles(Path.Combine(PathHelper.WebStartupPath, RESOURCES_DIRECTORY), "*.ico");
                Regex r = new Regex("^(\\{){0,1}[0-9a-fA-F]{8}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{12}(\\}){0,1}$", RegexOptions.Compiled);

                foreach (string file in fileEntries)
                {
                    //Delete all image files whose file name is a valid GUID (descriptor icons)
                    if (r.IsMatch(Path.GetFileNameWithoutExtension(file).Replace("_", "-")))
                        File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Returns at once if a start is in progress or the layer already runs. The flag is cleared
        /// in finally, so a thrown exception does not leave later callers believing a start is
        /// still under way. When Connector did not start, the method returns without raising
        /// OnBLReady.
        /// </summary>
        public void StartBL(IPackageChooser chooser)
        {
            lock (m_lockobject)
            {
                if (m_startingBL || Connector.IsBLStarted)
                {
                    return;
                }
                m_startingBL = true;

                try
                {
                    // Registers the product name, the version name and the executing assembly's
                    // informational version before the start.
                    ProductVersionHelper.SetProductInfo(PROD_NAME, PROD_VER_NAME, TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(System.Reflection.Assembly.GetExecutingAssembly()).InformationalVersion, "");

                    string gxDir;
                    // Without the "GX" setting, the side folder defaults to binGenexus under the
                    // web startup path. The packages folder and MsBuild.exe.config are then taken
                    // from inside it.
                    if (ConfigurationManager.AppSettings["GX"] == null)
                    {
                        gxDir = Path.Combine(PathHelper.WebStartupPath, "binGenexus");
                    }
                    else
                    {
                        gxDir = ConfigurationManager.AppSettings["GX"];
                    }

                    string userControlsPath = Path.Combine(PathHelper.StartupPath, @"..\UserControls");
                    string oldPath;
                    // Writes the user-controls path only when it was never stored or differs from
                    // the stored value. The comparison is case-sensitive, and the check avoids a
                    // settings write on every start.
                    if (!ConfigurationHelper.TryGetUserSetting("USER_CONTROLS_INSTALL_PATH", out oldPath)
                        || !string.Equals(userControlsPath, oldPath))
                    {
                        ConfigurationHelper.SetUserSetting("USER_CONTROLS_INSTALL_PATH", userControlsPath);
                    }

                    string packageDir = Path.Combine(gxDir, "packages");
                    string configFile = Path.Combine(gxDir, "MsBuild.exe.config");
                    TraceManager.DebugF($"Starting BL. ConfigurationFile:'{configFile}', GXDirectory:'{gxDir}', PackageDirectory:'{packageDir}'", null);

                    ExceptionManager.ConfigurationFile = configFile;

                    // We need to set it here to avoid failures if the chooser is installed later on (in the KB startup)
                    var ci = System.Globalization.CultureInfo.GetCultureInfo(GXServicesHelper.Culture);
                    System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = ci;
                    GxResourceManager.Culture = ci;
                    CachingResourceManager.CurrentUICulture = ci;

                    Connector.CustomStartBL(gxDir, packageDir, false, chooser);
                    // This check runs after CustomStartBL. For DorveLia products the "secure" app
                    // setting must be present and parse as true, otherwise the error is traced and
                    // thrown. A value other than "true" or "false" makes bool.Parse throw a
                    // FormatException instead.
                    if (Connector.IsDorveLiaProduct(PROD_ID))
                    {
                        if (ConfigurationManager.AppSettings["secure"] == null ||
                        !bool.Parse(ConfigurationManager.AppSettings["secure"]))
                        {
                            TraceManager.Error(Messages.BLCannotStartSecurity, null);
                            throw new System.Exception(Messages.BLCannotStartSecurity);
                        }
                    }
                    if (!Connector.IsBLStarted)
                    {
                        return;
                    }

                    EventsService.Events.Participate(this);
                    if (OnBLReady != null)
                    {
                        OnBLReady(null, new EventArgs());
                    }
                    // Service config and KB defaults load only after a successful start. Calling
                    // LoadDefaults also ensures that KBDefaults' static setup, including its
                    // config file watcher, has run.
                    GXServicesHelper.LoadConfig();
                    KBDefaults.LoadDefaults();
                    string categoriesToIgnore = "HiddenCategoriesProperties";
                    // A comma-separated value such as "Advanced,Hidden" adds two property filters.
                    // Entries are not trimmed, so "A, B" adds " B" with its leading space. A
                    // missing or empty setting adds none.
                    string hiddenCategories = ConfigurationManager.AppSettings[categoriesToIgnore] ?? string.Empty;
                    if (hiddenCategories.Length > 0)
                    {
                        foreach (String category in hiddenCategories.Split(','))
                        {
                            PropertyManager.AddFilter(category);
                        }
                    }
                }
                finally { m_startingBL = false; }
            }
        }

        public void EndBL()
        {
            AuthorizationHelper.ForceLocal = true;
            Connector.EndBL();
        }

        public static bool IsDorveLiaProduct(byte prodId)
        {
            return Connector.IsDorveLiaProduct(prodId);
        }

        public static bool IsBelteRoProduct(byte prodId)
        {
            return Connector.IsBelteRoProduct(prodId);
        }

        public static bool IsGXqueryProduct(byte prodId)
        {
            return Connector.IsGXqueryProduct(prodId);
        }

        public int Authorize(string key, string sitecode)
        {
            return AuthorizationHelper.Authorize(sitecode, key);
        }

        public int AuthorizeFromFile(string key)
        {
            return AuthorizationHelper.AuthorizeFromFile(key);
        }

        public string GetErrorText(int errCode)
        {
            return AuthorizationHelper.GetErrorText(errCode);
        }

        /// <summary>
        /// Checks the product families in the order DorveLia, BelteRo, GXquery and returns the
        /// matching license's site code. It returns an empty string when no license is found or
        /// when the id belongs to none of these families. Errors are traced and rethrown unchanged.
        /// </summary>
        public string SiteCode(byte prodId)
        {
            try
            {
                if (IsDorveLiaProduct(prodId))
                {
                    LicenseInfo dorveLiaLicenseInfo = Connector.GetDorveLiaLicense();
                    return (dorveLiaLicenseInfo == null) ? string.Empty : dorveLiaLicenseInfo.SiteCode;
                }
                if (IsBelteRoProduct(prodId))
                {
                    LicenseInfo belteroLicenseInfo = Connector.GetBelteRoLicense(false);
                    return (belteroLicenseInfo == null) ? string.Empty : belteroLicenseInfo.SiteCode;
                }
                if (IsGXqueryProduct(prodId))
                {
                    LicenseInfo gxQueryLicenseInfo = Connector.GetGXqueryLicense();
                    return (gxQueryLicenseInfo == null) ? string.Empty : gxQueryLicenseInfo.SiteCode;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                TraceManager.Error("Could not get SiteCode", e);
                throw;
            }
        }

        /// <summary>
        /// Relies on GetLicenseInformation, which never returns null for DorveLia and BelteRo
        /// products.
        /// </summary>
        public int RemainDays(byte prodId, byte prodVersion)
        {
            return GetLicenseInformation(prodId, prodVersion).RemainDays;
        }

        /// <summary>
        /// For DorveLia and BelteRo ids, prodVersion is not used: the current license comes from
        /// Connector, or an empty LicenseInfo when none exists. Other ids go to AuthorizationHelper
        /// with the given version.
        /// </summary>
        public LicenseInfo GetLicenseInformation(byte prodId, byte prodVersion)
        {
            if (Connector.IsDorveLiaProduct(prodId))
                return GetDorveLiaLicenseInformation;
            else if (Connector.IsBelteRoProduct(prodId))
                return GetBelteRoLicenseInformation;
            return AuthorizationHelper.GetLicenseInformation(prodId, prodVersion);
        }

        public LicenseInfo GetDorveLiaLicenseInformation
        {
            get
            {
                LicenseInfo licInfo = Connector.GetDorveLiaLicense();
                if (licInfo != null)
                    return licInfo;
                return new LicenseInfo();
            }
        }
        public LicenseInfo GetBelteRoLicenseInformation
        {
            get
            {
                LicenseInfo licInfo = Connector.GetBelteRoLicense(false);
                if (licInfo != null)
                    return licInfo;
                return new LicenseInfo();
            }
        }
        /// <summary>
        /// Builds an upgrade request document. User and password go in the first section; the
        /// legacy license and then the new one go in the second.
        /// </summary>
        public string GetXmlData(string user, string pass, LicenseInfo newLicInfo, LicenseInfo legacyLicInfo)
        {
            return AuthorizationHelper.GetXmlData("GXUpgrade",
                xw => { AuthorizationHelper.AddUserPassToXml(xw, user, pass); },
                xw =>
                {
                    AuthorizationHelper.AddProductToXml(xw, legacyLicInfo, AddProduct.LegacyProduct);
                    AuthorizationHelper.AddProductToXml(xw, newLicInfo, AddProduct.DefaultProduct);
                });
        }

        /// <summary>
        /// Uses the static PROD_VERSION and RUN_LEVEL rather than values supplied by the caller.
        /// </summary>
        public LicenseInfo GetLicenseByProduct(byte prodId)
        {
            return AuthorizationHelper.GetLicenseInformation(prodId, PROD_VERSION, RUN_LEVEL);
        }

        /// <summary>
        /// As in GetLicenseInformation, prodVersion matters only for ids outside the DorveLia and
        /// BelteRo families, where RUN_LEVEL also filters the results.
        /// </summary>
        public IEnumerable<LicenseInfo> GetAllLicenseInformation(byte prodId, byte prodVersion)
        {
            if (Connector.IsDorveLiaProduct(prodId))
                return GetAllDorveLiaLicenseInformation;
            else if (Connector.IsBelteRoProduct(prodId))
                return GetAllBelteRoLicenseInformation;
            return AuthorizationHelper.GetAllLicenseInformation(prodId, prodVersion, RUN_LEVEL);
        }

        public IEnumerable<LicenseInfo> GetAllBelteRoLicenseInformation
        {
            get
            {
                return Connector.GetBelteRoLicenses();
            }
        }
        public IEnumerable<LicenseInfo> GetAllDorveLiaLicenseInformation
        {
            get
            {
                return Connector.GetAllDorveLiaLicenses();
            }
        }

        /// <summary>
        /// Returns the first authorized license whose run level equals RUN_LEVEL, or an empty
        /// LicenseInfo when none matches. For ids outside the DorveLia and BelteRo families the
        /// array stays null, is treated as empty, and the empty LicenseInfo is returned.
        /// </summary>
        public LicenseInfo GetInstalledLicenseInformation(byte prodId, byte prodVersion)
        {
            LicenseInfo[] arrLicInfo = null;
            if (IsDorveLiaProduct(prodId))
            {
                arrLicInfo = Connector.GetAllDorveLiaLicenses();
            }
            else if (IsBelteRoProduct(prodId))
            {
                arrLicInfo = Connector.GetBelteRoLicenses();
            }
            foreach (LicenseInfo licInfo in arrLicInfo ?? new LicenseInfo[0])
            {
                if (licInfo.IsAuthorized && licInfo.RunLevel == RUN_LEVEL)
                {
                    return licInfo;
                }
            }
            return new LicenseInfo();

        }
        /// <summary>
        /// Asks Connector for licenses in the EXTENDED state and picks the installed one with
        /// GetInstalledLicense.
        /// </summary>
        public LicenseInfo GetInstalledDorveLiaLicenseInformation()
        {
            LicenseInfo[] licenses = Connector.GetDorveLiaLicenses((byte)LICENSE_STATE.EXTENDED);
            return GetInstalledLicense(licenses);
        }

        public LicenseInfo GetInstalledBelteRoLicenseInformation()
        {
            LicenseInfo[] licenses = Connector.GetBelteRoLicenses((byte)LICENSE_STATE.EXTENDED);
            return GetInstalledLicense(licenses);
        }

        /// <summary>
        /// Applies the same first-match rule as GetInstalledLicenseInformation. licenses must not
        /// be null, since foreach over a null array throws NullReferenceException.
        /// </summary>
        public LicenseInfo GetInstalledLicense(LicenseInfo[] licenses)
        {
            foreach (LicenseInfo licInfo in licenses)
            {
                if (licInfo.IsAuthorized && licInfo.RunLevel == RUN_LEVEL)
                {
                    return licInfo;
                }
            }
            return new LicenseInfo();
        }

        /// <summary>
        /// For DorveLia products, returns the first authorized legacy license at RUN_LEVEL. It
        /// returns an empty LicenseInfo when PROD_LEGACY_VERSION is 0 or no license matches. Other
        /// products are looked up through AuthorizationHelper with PROD_ID, PROD_LEGACY_VERSION and
        /// RUN_LEVEL.
        /// </summary>
        public LicenseInfo GetLegacyLicenseInformation(byte prodId, byte prodVersion)
        {
            if (IsDorveLiaProduct(prodId))
            {
                LicenseInfo legacy = new LicenseInfo();
                if (PROD_LEGACY_VERSION != 0)
                {
                    foreach (LicenseInfo licInfo in Connector.GetDorveLiaLegacyLicenses())
                    {
                        if (licInfo.IsAuthorized && licInfo.RunLevel == RUN_LEVEL)
                        {
                            legacy = licInfo;
                            break;
                        }
                    }
                }
                return legacy;
            }
            else
            {
                return AuthorizationHelper.GetLicenseInformation(PROD_ID, PROD_LEGACY_VERSION, RUN_LEVEL);
            }
        }
    }
}
