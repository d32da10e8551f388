/*
 * Starts the business layer and answers licence questions about it. StartBL records the startup
 * path, adds an assembly resolver for that folder, sets the package chooser and initializes KB
 * storage, then calls StartPackages. StartPackages loads packages, optionally through a saved
 * catalog, and either installs them or loads their declarations through PackageDeclarationLoader
 * and then initializes them. The static product, version and level bytes are shared by every
 * licence query, so SetProtectionProduct must run before CanStartBL, StartError or IsBLStarted for
 * its values to take effect. IsBLStarted repeats the licence check at most once a minute and
 * reports false whenever that check fails, even after a successful start.
 */
using System;
using System.IO;
using System.Reflection;

using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Data.SQL;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Layers.BL;
using Jalnora.Layers.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Threading;
using System.Collections.Generic;
using System.Linq;

// ReSharper disable CheckNamespace
namespace Jalnora.Core
{
    // ReSharper restore CheckNamespace

    public class Connector
    {
        /// <summary>
        /// Product byte sent with the licence queries that use it; SetProtectionProduct can replace
        /// it, and CanStartBL takes a separate path while it still equals 25.
        /// </summary>
        private static byte product = 25;
        /// <summary>
        /// Product bytes of the four server editions; GetDorveLiaProducts lists them and
        /// GetUsersLimit maps them to user limits.
        /// </summary>
        private static byte product_DemoGX = 34;
        private static byte product_GXa = 35;
        private static byte product_GXstd = 36;
        private static byte product_GXe = 37;
        /// <summary>
        /// Version and level start from the protection library's current server constants and can
        /// be replaced by SetProtectionProduct. Every licence check accepts a licence only if its
        /// RunLevel equals level.
        /// </summary>
        private static byte version = (byte)global::Elderen.Win.Protection.CURRENT_SERVER_VERSION;
        private static byte level = (byte)global::Elderen.Win.Protection.CURRENT_SERVER_LEVEL;
        /// <summary>
        /// Used only by GetDorveLiaLegacyLicenses, which queries the server editions at this
        /// version instead of the current one.
        /// </summary>
        private static byte legacyVersion = (byte)global::Elderen.Win.Protection.Version.v15_Legacy;
        // The BelteRo editions and the GXquery products (298's gxdomainprotectioninfo, 161's BLManager).
        private static byte product_BelteRoSB = 84;
        private static byte product_BelteRoStd = 85;
        private static byte product_BelteRoPrem = 86;
        private static byte product_BelteRoCorp = 87;
        /// <summary>
        /// GetGXqueryLicense asks for the Corp product first, so a Corp licence wins when both are
        /// authorized.
        /// </summary>
        private static byte product_GXquery = 102;
        private static byte product_GXqueryCorp = 105;

        /// <summary>
        /// Replaces the values used by every later licence check. It does not reset
        /// upProductIsAuth, so IsBLStarted only checks the new product once a minute has passed
        /// since its last check.
        /// </summary>
        public static void SetProtectionProduct(byte protectionProduct , byte productVersion , byte productLevel)
        {
           product = protectionProduct;
           version = productVersion;
           level = productLevel;
        }

        public static byte Product
        {
           get { return product; }
        }

        public static byte Version
        {
           get { return version; }
        }

        public static byte Level
        {
            get { return level; }
        }

        public static byte LegacyVersion
        {
            get { return legacyVersion; }
        }

        /// <summary>
        /// Carries the progress text raised through SendMessage; the constructor is internal, so
        /// only code in this assembly creates it.
        /// </summary>
        public class MessageArgs : EventArgs
        {
	        private string mvarMessage;
	        public string Message
	        {
		        get
		        {
			        return mvarMessage;
		        }
		        set
		        {
			        mvarMessage = value;
		        }
	        }
	        internal MessageArgs( string message)
	        {
                mvarMessage = message;
	        }
        }
        /// <summary>
        /// Raised with a null sender for each progress step of StartPackages, after the text has
        /// been traced at debug level.
        /// </summary>
        public static event EventHandler<MessageArgs> SendMessage;
        private static void Message(string message)
        {
            Jalnora.Common.Tracing.TraceManager.Debug(message, null);
            if (SendMessage!=null)
                SendMessage(null, new MessageArgs(message));
        }

        /// <summary>
        /// Raised with null sender and args after StartPackages has loaded all package declarations
        /// and before the packages are initialized; it is not raised in install mode.
        /// </summary>
        public static event EventHandler AfterDeclarationsLoaded;
        private static void OnAfterDeclarationsLoaded()
        {
            if (AfterDeclarationsLoaded != null)
                AfterDeclarationsLoaded(null, null);
        }
        
        /// <summary>
        /// Initializes SQL KB factory storage without loading any package; StartBL runs the same
        /// step itself through its storage argument.
        /// </summary>
        public static void Initialize()
        {
            new global::Connector.KBFactoryStorageSQL().Initialize();
        }

        /// <summary>
        /// A non-empty installedPackages folder is added to the probing path and to the template
        /// assembly paths. With usePackagesCache a saved catalog is read, and packages are loaded
        /// from disk when none is found or setup is true. Without install, declarations are loaded
        /// in dependency order and packages initialized; with install, packages are installed and
        /// no declarations are loaded.
        /// </summary>
        public static void StartPackages(string installedPackages, bool setup, bool usePackagesCache, bool install, IMenuBuilder builder, ILayerLoader loader, IList<Guid> packagesLoadedOut)
        {
            if (!string.IsNullOrEmpty(installedPackages))
            {
                AppDomain.CurrentDomain.AppendPrivatePath(installedPackages);
                Jalnora.Common.Helpers.Templates.Generator.AddAssemblyPath(installedPackages);
            }
            Jalnora.Common.Helpers.Templates.Generator.TempPath = Path.Combine(Path.GetTempPath(), "GenXpad");
            Jalnora.Common.Helpers.Templates.Generator.CleanTempPath();

            PackagesCatalog catalog = null;
            if (usePackagesCache)
            {
                catalog = PackagesCatalog.Load();
            }
            // Example: usePackagesCache true, a saved catalog found, setup false gives
            // loadPackages false. With usePackagesCache false the catalog stays null, so
            // loadPackages is true, but the save below is skipped.
            bool loadPackages = (catalog == null) || setup;

            Message("Loading packages...");
            // catalog is passed by ref, so LoadPackages can fill or replace it; the save below
            // writes whatever it holds after this call.
            GeneralPackageManager.Manager.LoadPackages(loadPackages, ref catalog);
            
            if (loadPackages && (catalog != null) && usePackagesCache)
            {
                catalog.Save();
            }

            if (!install)
            {
                // packagesLoadedOut is the caller's list; it receives the ids of packages loaded
                // in dependency order, and ids already in it count as loaded.
                PackageDeclarationLoader.LoadPackageDeclarations(loader, builder, packagesLoadedOut);
                OnAfterDeclarationsLoaded();

                Message("Initializing packages...");
                GeneralPackageManager.Manager.InitializePackages(GxServiceManager.Services);
            }
            else
            {
                GeneralPackageManager.Manager.InstallPackages();
            }
        }

        /// <summary>
        /// StartupPath is set first, then PathHelper.PackagesPath is read, and the packages cache
        /// is enabled.
        /// </summary>
        private static void PrivateStart(string baseDirectory)
        {
            PathHelper.StartupPath = baseDirectory;
            PrivateStart(baseDirectory, PathHelper.PackagesPath, true);
        }

        /// <summary>
        /// Starts with the BL package chooser and, through StartBL, SQL KB storage.
        /// </summary>
        private static void PrivateStart(string baseDirectory, string packagesDirectory, bool usePackagesCache)
        {
            StartBL(baseDirectory, packagesDirectory, usePackagesCache, new BLPackageChooser());
        }

        /// <summary>
        /// Uses SQL KB factory storage.
        /// </summary>
        public static void StartBL(string installationDirectory, string packagesDirectory, bool usePackagesCache, IPackageChooser packageChooser)
        {
            StartBL(installationDirectory, packagesDirectory, usePackagesCache, packageChooser, new global::Connector.KBFactoryStorageSQL());
        }

        /// <summary>
        /// StartupPath is set before the resolver is added because AssemblyResolve probes that
        /// folder. Packages start without setup, install, menu builder or layer loader, so no menus
        /// are built and no layers loaded. isBLStarted becomes true only when StartPackages returns
        /// without throwing.
        /// </summary>
        public static void StartBL(string installationDirectory, string packagesDirectory, bool usePackagesCache, IPackageChooser packageChooser, global::Connector.KBFactoryStorage storage)
        {
            PathHelper.StartupPath = installationDirectory;
            AppDomain.CurrentDomain.AppendPrivatePath(PathHelper.StartupPath);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolve);
            PackageChooser.Chooser = packageChooser;

            storage.Initialize();

            PackageManager.Manager.PackagesDirectory = packagesDirectory;
            StartPackages(packagesDirectory, false, usePackagesCache, false, null, null, new List<Guid>());
            isBLStarted = true;
        }

        /// <summary>
        /// Uses the process's current directory as the startup path.
        /// </summary>
        public static void Start()
        {
            PrivateStart(Directory.GetCurrentDirectory());
        }

        /// <summary>
        /// Uses the folder of the assembly, as given by AssemblyHelper, as the startup path.
        /// </summary>
        public static void StartBL()
        {
            PrivateStart(AssemblyHelper.GetAssemblyDirectory());
        }

        /// <summary>
        /// Only clears the time of the last licence check, so the next IsBLStarted read calls
        /// CanStartBL again; isBLStarted keeps its value.
        /// </summary>
        public static void Uninstall()
        {
            upProductIsAuth = DateTime.MinValue;
        }

        /// <summary>
        /// Time of the last successful licence check in IsBLStarted; MinValue forces a check on the
        /// next read.
        /// </summary>
        static private DateTime upProductIsAuth = DateTime.MinValue;
        static bool isBLStarted = false;

        /// <summary>
        /// Example: last check at minute 0, a read at 0:50 returns isBLStarted without checking; a
        /// read at 1:30 calls CanStartBL. If it fails, false is returned and the time is kept, so
        /// each later read checks again until one passes.
        /// </summary>
        public static bool IsBLStarted
        {
            get 
            {
                if (DateTime.Now.Subtract(upProductIsAuth).TotalMinutes > 1)
                {
                    if (!CanStartBL)
                        return false;
                    upProductIsAuth = DateTime.Now;
                }
                return isBLStarted;
            }
        }

        /// <summary>
        /// Empty once started. Otherwise the licence for product and version is read locally; a run
        /// level other than level gives the fixed text naming the required level, and a matching
        /// one gives the licence's own error text.
        /// </summary>
        public static string StartError
        {
            get
            {
                if (isBLStarted)
                    return "";

                AuthorizationHelper.ForceLocal = true;
                LicenseInfo licInfo = AuthorizationHelper.GetLicenseInformation(product, version);
                if (licInfo.RunLevel != level)
                    return String.Format("This function requires the Professional or Full version of the {0}.", global::Elderen.Win.Protection.LevelName((global::Elderen.Win.Protection.Level)level));
                return licInfo.ErrorText;
            }
        }

        /// <summary>
        /// As StartError, but uses the first authorized server licence. A null result means none
        /// qualifies at this level and gives the level text.
        /// </summary>
        public static string StartErrorDorveLia
        {
            get
            {
                if (isBLStarted)
                    return "";

                AuthorizationHelper.ForceLocal = true;
                LicenseInfo licInfo = GetDorveLiaLicense();
                if (licInfo == null || licInfo.RunLevel != level)
                    return String.Format("This function requires the Professional or Full version of the {0}.", global::Elderen.Win.Protection.LevelName((global::Elderen.Win.Protection.Level)level));
                return licInfo.ErrorText;
            }
        }

        /// <summary>
        /// Unlike the four-argument overload, this starts even when isBLStarted is already true and
        /// leaves environmentType unchanged.
        /// </summary>
        public static void CustomStartBL(string baseDirectory, string packagesDirectory, bool usePackagesCache)
        {
            PrivateStart(baseDirectory, packagesDirectory, usePackagesCache);
        }
        /// <summary>
        /// environmentType comes from the chooser's type name: a full name containing
        /// BLPackageChooser gives BL_And_GUI, one containing BLAnalyzerPackageChooser gives BL, and
        /// anything else gives BL_And_WEB. The start runs only while isBLStarted is false.
        /// </summary>
        public static void CustomStartBL(string baseDirectory, string packagesDirectory, bool usePackagesCache, IPackageChooser packageChooser)
        {
            environmentType = EnvironmentType.BL_And_WEB;

            string packageChooserFullName = packageChooser.GetType().FullName;
            // Si encuentra ésta palabra es el caso q lanza el Elderen
            if (packageChooserFullName.Contains("BLPackageChooser"))
            {
                environmentType = EnvironmentType.BL_And_GUI;
            }
            // del Elderen Analyzer
            else if (packageChooserFullName.Contains("BLAnalyzerPackageChooser"))
            {
                environmentType = EnvironmentType.BL;
            }
            else if (packageChooser.GetType().Name.Contains("PatternsPackageChooser"))
            {
                // For a chooser whose short name contains PatternsPackageChooser, the protection
                // config is set and the licence checked before any start; a failed check returns
                // without starting.
                global::Elderen.Win.Protection.SetConfig(0, "");
                if (CanStartBL==false) {
                    return;
                }
            }
            if (!isBLStarted)
            {
                StartBL(baseDirectory, packagesDirectory, usePackagesCache, packageChooser);
            }
        }

        /// <summary>
        /// Unknown until the four-argument CustomStartBL sets it.
        /// </summary>
        static private EnvironmentType environmentType = EnvironmentType.Unknown;
        public static EnvironmentType EnvironmentType
        {
            get
            {
                return environmentType;
            }
        }

        /// <summary>
        /// Sets ForceLocal on each read. While product equals 25, any authorized server-edition
        /// licence at the current level is enough. Otherwise the one licence for product and
        /// version must exist, match level and be authorized.
        /// </summary>
        public static bool CanStartBL
        {
            get
            {
                AuthorizationHelper.ForceLocal = true;
                if (25 == product)
                    return GetDorveLiaLicense() != null;

                LicenseInfo licInfo = AuthorizationHelper.GetLicenseInformation(product, version);
                return (licInfo != null)
                && (licInfo.RunLevel == level)
                && licInfo.IsAuthorized;
            }
        }

        /// <summary>
        /// 0 when no server-edition licence is authorized at the current level.
        /// </summary>
        public static int UsersAuthorized
        {
            get
            {
                return GetUsersLimit(GetDorveLiaLicense());
            }
        }

        /// <summary>
        /// Returns the raw replies for all four server editions at the current version, including
        /// ones at another level or not authorized.
        /// </summary>
        public static LicenseInfo[] GetAllDorveLiaLicenses()
        {
            byte[] dorveliaProducts = GetDorveLiaProducts();
            int size = dorveliaProducts.Length;
            byte[] versions = new byte[size];
            for (int i = 0; i < size; i++)
                versions[i] = version;

            return AuthorizationHelper.GetLicensesInformation(size, dorveliaProducts, versions);
        }

        /// <summary>
        /// Returns null when no edition qualifies; null entries in the reply are skipped.
        /// </summary>
        public static LicenseInfo GetDorveLiaLicense()
        {
            byte[] dorveliaProducts = GetDorveLiaProducts();
            int size = dorveliaProducts.Length;
            byte[] versions = new byte[size];
            int i;
            for (i = 0; i < size; i++)
                versions[i] = version;

            LicenseInfo[] licInfo = AuthorizationHelper.GetLicensesInformation(size, dorveliaProducts, versions);
            i = 0;
            LicenseInfo licCorrect = null;
            // The first licence in GetDorveLiaProducts order that has the current level and is
            // authorized wins; that order runs from the largest user limit down to the demo.
            while ((licCorrect == null) && (i < size))
            {
                LicenseInfo inf = licInfo[i];
                if (inf != null && inf.RunLevel == level && inf.IsAuthorized)
                {
                    licCorrect = inf;
                }
                i++;
            }

            return licCorrect;
        }

        /// <summary>
        /// Example: a GXa licence gives 10, GXstd 20, GXe int.MaxValue and DemoGX 5. Null and any
        /// other product, BelteRo editions included, give 0.
        /// </summary>
        public static int GetUsersLimit(LicenseInfo licInfo)
        {
            if (licInfo != null)
            {
                if (licInfo.ProductId == product_GXe)
                    return int.MaxValue;
                if (licInfo.ProductId == product_GXstd)
                    return 20;
                if (licInfo.ProductId == product_GXa)
                    return 10;
                if (licInfo.ProductId == product_DemoGX)
                    return 5;
                else
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// Builds a new array on each call, in the order GetDorveLiaLicense relies on.
        /// </summary>
        public static byte[] GetDorveLiaProducts()
        {
            return new byte[4] { product_GXe , product_GXstd , product_GXa , product_DemoGX };
        }
        /// <summary>
        /// Compares with the literal 25, not with the product field, so SetProtectionProduct does
        /// not change its result.
        /// </summary>
        public static bool IsDorveLiaProduct(byte prod)
        {
            return (25 == prod);
        }

        /// <summary>
        /// The server licences in the given state (LICENSE_STATE): an EXTENDED query also takes the
        /// compatible licences that cover the products asked.
        /// </summary>
        public static LicenseInfo[] GetDorveLiaLicenses(byte state)
        {
            return GetLicenses(GetDorveLiaProducts(), version, state == (byte)LICENSE_STATE.EXTENDED);
        }

        /// <summary>
        /// Queries the same four editions at legacyVersion and passes the current
        /// AuthorizationHelper.ForceLocal value as the addCompatible flag.
        /// </summary>
        public static LicenseInfo[] GetDorveLiaLegacyLicenses()
        {
            return GetLicenses(GetDorveLiaProducts(), legacyVersion, AuthorizationHelper.ForceLocal);
        }

        /// <summary>
        /// Ordered from the largest user limit down, because FirstAuthorized takes the first
        /// qualifying entry.
        /// </summary>
        private static byte[] GetBelteRoProducts()
        {
            return new byte[4] { product_BelteRoCorp, product_BelteRoPrem, product_BelteRoStd, product_BelteRoSB };
        }

        /// <summary>
        /// True only for the four BelteRo edition bytes.
        /// </summary>
        public static bool IsBelteRoProduct(byte prod)
        {
            return GetBelteRoProducts().Contains(prod);
        }

        public static bool IsGXqueryProduct(byte prod)
        {
            return prod == product_GXquery || prod == product_GXqueryCorp;
        }

        /// <summary>
        /// Passes the current AuthorizationHelper.ForceLocal value as addCompatible.
        /// </summary>
        public static LicenseInfo[] GetBelteRoLicenses()
        {
            return GetLicenses(GetBelteRoProducts(), version, AuthorizationHelper.ForceLocal);
        }

        /// <summary>
        /// Adds compatible licences only when state is EXTENDED.
        /// </summary>
        public static LicenseInfo[] GetBelteRoLicenses(byte state)
        {
            return GetLicenses(GetBelteRoProducts(), version, state == (byte)LICENSE_STATE.EXTENDED);
        }

        /// <summary>
        /// As GetDorveLiaLicense: the first BelteRo licence, from the largest user limit down, that
        /// has the current level and is authorized; null when there is none. forceLocal asks the
        /// local protection library first.
        /// </summary>
        public static LicenseInfo GetBelteRoLicense(bool forceLocal = false)
        {
            if (forceLocal)
                AuthorizationHelper.ForceLocal = true;
            return FirstAuthorized(GetBelteRoLicenses());
        }

        /// <summary>
        /// Returns null when neither product has an authorized licence at the current level.
        /// </summary>
        public static LicenseInfo GetGXqueryLicense()
        {
            return FirstAuthorized(GetLicenses(new byte[2] { product_GXqueryCorp, product_GXquery }, version, AuthorizationHelper.ForceLocal));
        }

        /// <summary>
        /// The BelteRo editions have the user limits of the server editions in GetUsersLimit.
        /// </summary>
        public static int UsersBelteRoAuthorized
        {
            get
            {
                // Passing false leaves ForceLocal at whatever value it already has. Example: an
                // authorized Prem licence gives 20.
                LicenseInfo licInfo = GetBelteRoLicense(false);
                if (licInfo == null)
                    return 0;
                if (licInfo.ProductId == product_BelteRoCorp)
                    return int.MaxValue;
                if (licInfo.ProductId == product_BelteRoPrem)
                    return 20;
                if (licInfo.ProductId == product_BelteRoStd)
                    return 10;
                if (licInfo.ProductId == product_BelteRoSB)
                    return 5;
                return 0;
            }
        }

        // Every product is queried with the same version byte; a null reply gives an empty list.
        private static LicenseInfo[] GetLicenses(byte[] products, byte productVersion, bool addCompatible)
        {
            // One copy of the version per product. Example: the four BelteRo products give four
            // copies of the same version byte.
            byte[] versions = System.Linq.Enumerable.Repeat(productVersion, products.Length).ToArray();
            return AuthorizationHelper.GetLicensesInformation(products.Length, products, versions, null, addCompatible) ?? new LicenseInfo[0];
        }

        /// <summary>
        /// Applies the rule of the loop in GetDorveLiaLicense: the first non-null licence at the
        /// current level that is authorized, or null when there is none.
        /// </summary>
        private static LicenseInfo FirstAuthorized(LicenseInfo[] licInfo)
        {
            return licInfo.FirstOrDefault(inf => inf != null && inf.RunLevel == level && inf.IsAuthorized);
        }

        /// <summary>
        /// Only reads IsBLStarted, which may run the once-a-minute licence check; nothing is
        /// stopped or released.
        /// </summary>
        public static void EndBL()
        {
            bool packageEnded = IsBLStarted;
        }

        static System.Reflection.Assembly AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string[] parts = args.Name.Split(',');
            if (parts.Length > 0)
            {
                string fileName = parts[0].Trim() + ".dll";
                if (File.Exists(Path.Combine(PathHelper.StartupPath, fileName)))
                {
                    try
                    {
                        return Assembly.LoadFile(Path.Combine(PathHelper.StartupPath, fileName));
                    }
                    catch (BadImageFormatException ex)
                    {
                        ExceptionManager.LogException(ex);
                        return null;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Loads package declarations so that a package comes after the packages its menus refer to.
    /// </summary>
    public class PackageDeclarationLoader
    {
        /// <summary>
        /// Works in passes: each pass loads every remaining package whose referenced ids are all
        /// loaded or equal its own id, then removes them. Example: A refers to B and B to nothing,
        /// so pass one loads B and pass two loads A. If a pass loads nothing, for instance A and B
        /// refer to each other, the rest load without being recorded and the loop ends.
        /// </summary>
        public static void LoadPackageDeclarations(ILayerLoader loader, Jalnora.Architecture.Common.Packages.IMenuBuilder builder , IList<Guid> packagesLoadedOut)
        {
            IDictionary<Jalnora.Architecture.Common.Packages.IGxPackage, IList<Guid>> packages = new Dictionary<Jalnora.Architecture.Common.Packages.IGxPackage, IList<Guid>>();

            foreach (Jalnora.Architecture.Common.Packages.IGxPackage package in Jalnora.Architecture.Common.Packages.PackageManager.Manager.Packages)
            {
                // Without a builder no menu references are read, so each list is empty and every
                // package loads in the first pass.
                packages[package] = GetPackageDeps(package, builder != null);
            }
            
            while (packages.Count > 0)
            {
                IList<Jalnora.Architecture.Common.Packages.IGxPackage> cargados = new List<Jalnora.Architecture.Common.Packages.IGxPackage>();

                foreach (KeyValuePair<Jalnora.Architecture.Common.Packages.IGxPackage, IList<Guid>> kvp in packages)
                {
                    if (AllPackagesLoaded(kvp.Value, packagesLoadedOut, kvp.Key.Id))
                    {
                        AddDeclarationXml(builder, kvp.Key, loader);
                        cargados.Add(kvp.Key);
                        // Recorded at once, so a package visited later in the same pass can
                        // already depend on it.
                        packagesLoadedOut.Add(kvp.Key.Id);
                    }
                }

                // Si en una pasada no encontro ninguna p cargar por dependecias es que salio algún error.
                // salgo del while.
                if (cargados.Count == 0)
                {
                    // pero ante la duda carga todos
                    foreach (KeyValuePair<Jalnora.Architecture.Common.Packages.IGxPackage, IList<Guid>> kvp in packages)
                    {
                        AddDeclarationXml(builder, kvp.Key, loader);
                    }
                    break;
                }

                // Removal waits until after the foreach because the dictionary cannot change while
                // it is being enumerated.
                foreach (Jalnora.Architecture.Common.Packages.IGxPackage cargado in cargados)
                {
                    packages.Remove(cargado);
                }
            }
            
            if (builder != null)
            {
                builder.BuildMenus();
            }
        }

        /// <summary>
        /// A reference to the package itself counts as loaded, and an empty list returns true.
        /// </summary>
        private static bool AllPackagesLoaded(IEnumerable<Guid> dependencias, ICollection<Guid> packagesLoaded, Guid currentGuid)
        {
            foreach (Guid dependencia in dependencias)
            {
                if (!packagesLoaded.Contains(dependencia))
                    if (!dependencia.Equals(currentGuid))
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Se fija que en los comandos/grupos/popups se referencie algún paquete y lo agrega.
        /// </summary>
        private static void UpdateGuids(ICollection<Guid> pushInto, string guidStr)
        {
            if (guidStr != null)
            {
                Guid packageGuid = new Guid(guidStr);
                if (!pushInto.Contains(packageGuid))
                {
                    pushInto.Add(packageGuid);
                }
            }
        }

        /// <summary>
        /// Recorre la configuración de los menues en busca de comandos/grupos/popups con referencias a paquetes.
        /// A los que encuentra los guarda en un IList.
        /// </summary>
        private static void UpdateGuids(IList<Guid> pushInto, object[] childrens)
        {
            if (childrens == null)
                return;
            foreach (object child in childrens)
            {
                if (child is Jalnora.Packages.Definition.Command)
                {
                    Jalnora.Packages.Definition.Command com = child as Jalnora.Packages.Definition.Command;
                    UpdateGuids(pushInto, com.package);
                }
                else if (child is Jalnora.Packages.Definition.Group)
                {
                    Jalnora.Packages.Definition.Group group = child as Jalnora.Packages.Definition.Group;

                    if (group.refid != null && group.package != null)
                    {
                        UpdateGuids(pushInto, group.package);
                    }
                    else
                    {
                        UpdateGuids(pushInto, group.Items);
                    }
                }
                else if (child is Jalnora.Packages.Definition.Popup)
                {
                    Jalnora.Packages.Definition.Popup popup = child as Jalnora.Packages.Definition.Popup;
                    UpdateGuids(pushInto, popup.Items);
                }
            }

        }

        /// <summary>
        /// Collects package ids from every menu of the package's declarations. A failure part-way
        /// is logged and the ids found so far are returned.
        /// </summary>
        private static IList<Guid> GetPackageDeps(Jalnora.Architecture.Common.Packages.IGxPackage package, bool loadDeclarations)
        {
            IList<Guid> ret = new List<Guid>();
            if (loadDeclarations)
            {
                Jalnora.Packages.Definition.Package packageDef = package.GetPackageDeclarations();
                if (packageDef != null)
                {
                    try
                    {
                        if (packageDef.Menus != null)
                        {
                            foreach (Jalnora.Packages.Definition.Menu menu in packageDef.Menus)
                            {
                                UpdateGuids(ret, menu.Items);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads the services named in the declarations and passes them, with the package assembly,
        /// to the layer loader. With no loader the services are still read but nothing is loaded.
        /// Any exception is logged and swallowed, so the caller's loop goes on with the next
        /// package.
        /// </summary>
        public static void AddDeclarationXml(Jalnora.Architecture.Common.Packages.IMenuBuilder builder, Jalnora.Architecture.Common.Packages.IGxPackage package, ILayerLoader loader)
        {
            try
            {
                Jalnora.Packages.Definition.Package packageDef = package.GetPackageDeclarations();
                if (packageDef == null)
                    return;

                // The assembly that defines the package's runtime type, used to read its services
                // and load its layers.
                Assembly packageAssembly = package.GetType().Assembly;
                Dictionary<string, IGxService> myNewServices = Jalnora.Layers.Framework.PackageDeclarations.ReadServices(package, packageDef, packageAssembly);

                if(loader != null)
                    loader.Load(packageDef, packageAssembly, package, myNewServices, builder);
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
        }
    }
}
