/*
 * Starts the report editor and runs it until its main window closes. It reads an optional culture
 * switch from the command line and applies it to the resource managers. It then builds the main
 * window, hooks package-loading progress to the splash screen, loads the core declarations, and
 * writes a catalog of package DLLs. Next it starts the startup packages, restores the workspace
 * and adds an assembly resolver for the packages folder. After the message loop ends, services are
 * unloaded before packages. While the app is idle, it preloads a few assemblies one at a time and
 * passes focus changes on to selection tracking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Localization;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Properties;
using Jalnora.Common;

using Jalnora.Udm.Framework;
using Jalnora.Utils.Rss;

using Jalnora.Layers.Framework;
using Jalnora.Layers.BL.Framework;

using Jalnora.Core.UI;
using Jalnora.Core.UI.Documents;
using Jalnora.Core.UI.Layers.Framework;

using Jalnora.ReportEditor.UserInterface;
using Jalnora.ReportEditor.Resources;
using Jalnora.ReportEditor.Properties;
using Jalnora.ReportEditor.Recents;

using Connector;

namespace Jalnora.ReportEditor
{
	/// <summary>
	/// CommandLine parser. Valid parameters are: -c Culture
	/// Examples: -c en
	/// </summary>
	class REDCommandLineParser : CommandLineParser
	{
		/// <summary>
		/// KB Culture Name.
		/// </summary>
		[ValueUsage("Culture", Optional=true, AlternateName1 = "c")]
		public string Culture;

		/// <summary>
		/// Returns current Module Name.
		/// </summary>
		/// <returns>Current Module Name.</returns>
		public override string GetModuleName()
		{
			return "GxReportEditor";
		}
	}

	/// <summary>
	/// Global Starting Unit.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

			global::Elderen.Win.UserInterface.InfoHelper.SetAssemblyInfo();
			
			Startup.StartupArguments = args;

			AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);

			// ParseCommandLine returns null when the parser declines to continue or when parsing
			// throws, so the app exits before any window or package is created.
			if (ParseCommandLine(args) == null)
				return;

			global::Elderen.Win.MainHelper.SetSilverSchema("ElderenOffice2010Silver.isl");
			PackageDeclarationLoader packageLoader = new PackageDeclarationLoader();

			IList<Guid> startupPackages = new List<Guid>();

			// Create main window
			MainWindow.Environment.Icon = Properties.Resources.MainIcon;
#pragma warning disable CS0612 // Type or member is obsolete
            // One builder is created up front and passed to both LoadCoreDeclarations and
            // StartPackages, so core and package declarations add to the same menu.
            IMenuBuilder builder = MainWindow.Environment.Menu.CreateBuilder(MainWindow.CommandManager);
#pragma warning restore CS0612 // Type or member is obsolete

            // Load core declarations
            SplashScreen.ShowSplashScreen();
			// Pumps pending messages so the splash screen can paint before the long loading steps
			// block the UI thread.
			Application.DoEvents();
            SplashScreen.SetStatus(Messages.LoadingCore);
            // Layout stays suspended while packages start and the workspace is restored, and is
            // resumed with ResumeLayout(true) only after PostInitialize.
            MainWindow.Environment.SuspendLayout();
			MainWindow.Environment.WindowTitle = Application.ProductName;
			CoreBase.Environment = MainWindow.Environment;
			Jalnora.Core.UI.Recents.RecentKBsManager.SetRecentKBsFactoryHandler(RecentProjectsManager.recentKBsFactoryHandler);
			
			PackageChooser.Chooser = new PackagesChooser();

			KBFactoryStorage factoryStorage = new KBFactoryStorageMemory();
			factoryStorage.Initialize();

			PackageManager.Manager.AddPackage(MyPackage.Core);
            // These handlers are attached before core declarations load and packages start, so
            // every load and initialize step of the package manager reports its package name on
            // the splash screen.
            PackageManager.Manager.PackageLoaded += delegate(string packageName, Guid packageGuid)
            {
                StringBuilder message = new StringBuilder(60);
                message.AppendFormat(Messages.PackageLoaded, packageName);
                SplashScreen.SetStatus(message.ToString());
            };
            PackageManager.Manager.BeforeInitializePackage += delegate(string packageName, Guid packageGuid)
            {
                StringBuilder message = new StringBuilder(60);
                message.AppendFormat(Messages.InitializingPackage, packageName);
                SplashScreen.SetStatus(message.ToString());
            };
            // Once the connector reports that declarations are loaded, the core package is
            // initialized with the shared service container.
            Core.Connector.AfterDeclarationsLoaded += delegate
            {
                GeneralPackageManager.Manager.InitializePackage(CoreBase.Core, GxServiceManager.Services);
            };

            packageLoader.LoadCoreDeclarations(builder);

            // Only the UI core package and this application's own package are requested at
            // startup.
            startupPackages.Add(UIPackageGuid.Core);
			startupPackages.Add(MyPackage.Core.Id);
			// The package catalog is built and saved before StartPackages is called.
			CreatePackageCatalog();
			Core.Connector.StartPackages(null, false, true, false, builder, packageLoader, startupPackages);

            SplashScreen.SetStatus(Messages.LoadingWorkspace);
            MainWindow.Environment.RestoreWorkspace();
            PostInitialize();
            MainWindow.Environment.ResumeLayout(true);
            MainWindow.Environment.OnBeforeStart();

            AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs resolveArgs)
                {
                    string[] asmId = resolveArgs.Name.Split(',');
                    if (asmId.Length > 0)
                    {
                        string fileName = Path.Combine(PathHelper.PackagesPath, asmId[0].Trim() + ".dll");

                        if (File.Exists(fileName))
                        {
                            return Assembly.LoadFile(fileName);
                        }
                    }
                    return null;
                };

            Application.Idle += new EventHandler(Application_Idle);
            EventsService.Events.Participate(MyPackage.Core);
            // An exception escaping the message loop is passed to the exception manager instead of
            // ending Main, so the unload calls below still run.
            try
			{
				Application.Run(MainWindow.Environment);
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
			}

			GxServiceManager.Services.UnloadServices();
			GeneralPackageManager.Manager.UnloadPackages();
		}

		/// <summary>
		/// Returns the parser on success, or null after parsing declines or anything throws. If no
		/// culture is given, the culture defaults to "en". A name that CultureInfo rejects throws,
		/// so the user sees the usage text in an error box.
		/// </summary>
		private static REDCommandLineParser ParseCommandLine(string[] args)
		{
			REDCommandLineParser commandLineParser = new REDCommandLineParser();

			try
			{
				if (!commandLineParser.ParseAndContinue(args))
					return null;

				System.Globalization.CultureInfo culture;
				if (commandLineParser.Culture != null)
					culture = new System.Globalization.CultureInfo(commandLineParser.Culture);
				else
					culture = new System.Globalization.CultureInfo("en");
				if (culture != null)
				{
					// The chosen culture is applied to new threads' UI culture, both resource
					// managers and the RSS request header.
					System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = culture;
					GxResourceManager.Culture = culture;
					CachingResourceManager.CurrentUICulture = culture;
					RssFeed.SetHeader("ProductCultureName", culture.Name);
				}
			}
			catch
			{
				StandardMessageBox.Error(commandLineParser.GetUsage());
				return null;
			}

			return commandLineParser;
		}

		/// <summary>
		/// Writes a fresh catalog to a new temp file on every start. Only top-level *.dll files
		/// that the scanner reports as packages, and whose type the chooser accepts, are added. A
		/// file that throws is logged and skipped. If the packages directory is missing, an empty
		/// catalog is still saved.
		/// </summary>
		private static void CreatePackageCatalog()
		{
			PackagesCatalog.CacheFilePath = FileHelper.GetTempFileName();
			AssemblyScanner assemblyScanner = new AssemblyScanner();
			PackagesCatalog packagesCatalog = new PackagesCatalog();
			string packagesBasePath = GeneralPackageManager.Manager.PackagesDirectory;

            if (Directory.Exists(packagesBasePath))
			{
                PackagesChooser.LoadValidPackages();
				foreach (string file in Directory.GetFiles(packagesBasePath, "*.dll"))
				{
					try
					{
						string packageType = string.Empty;
						bool isUIPackage = true;
						int compatibilityVersion = 0;
						if (assemblyScanner.HasGXPackages(file, out packageType, out isUIPackage, out compatibilityVersion) && PackagesChooser.ContainsType(packageType))
						{
							InstalledPackage installedpackage = new InstalledPackage();
							installedpackage.Type = packageType;
							installedpackage.IsUIPackage = isUIPackage;
							installedpackage.Enabled = true;
							installedpackage.Assembly = Path.GetFileName(file);
							installedpackage.CompatibilityVersion = compatibilityVersion;
							packagesCatalog.Packages.Add(installedpackage);
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
				}
			}

			packagesCatalog.Save();
		}

        #region Preload assemblies
        /// <summary>
        /// Lazily creates the list of assemblies to preload. Entries are removed as they are
        /// processed, so the list empties after three idle passes.
        /// </summary>
        private static List<string> PreloadAssemblies
        {
            get
            {
                if (assemblies == null)
                {
                    assemblies = new List<string>();
                    assemblies.Add("ActiproSoftware.SyntaxEditor.Net20");
                    assemblies.Add("ActiproSoftware.WinUICore.Net20");
                    assemblies.Add("ActiproSoftware.Shared.Net20");
                }
                return assemblies;
            }
        }

        /// <summary>
        /// Each idle event preloads at most one assembly, which keeps each pass short. The entry is
        /// removed in finally, so a missing or failing assembly is never retried. Focus on the
        /// property inspector or the outliner is ignored, so moving to those views keeps the
        /// tracked selection. Selection change is raised only when focus moves to a different
        /// container whose KeepSelection is false.
        /// </summary>
        private static void Application_Idle(object sender, System.EventArgs e)
        {
            if (PreloadAssemblies.Count > 0)
            {
                try
                {
                    string assemblyName = PreloadAssemblies[0];
                    if (System.IO.File.Exists(System.IO.Path.Combine(PathHelper.StartupPath, assemblyName + ".dll")))
                    {
                        Assembly.Load(assemblyName);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                finally
                {
                    PreloadAssemblies.RemoveAt(0);
                }
            }
            if ((MainWindow.Environment.CurrentFocus != null) &&
                (MainWindow.Environment.CurrentFocus != UIServices.Property.GetPropertyInspector()) &&
                (MainWindow.Environment.CurrentFocus != UIServices.Outliner.GetOutliner()))
            {
                if ((MainWindow.Environment.CurrentFocus is ISelectionContainer) && (MainWindow.Environment.CurrentFocus != currentSelection))
                {
                    // The focused container is remembered even when KeepSelection is true, so it
                    // is not checked again until focus moves elsewhere.
                    currentSelection = MainWindow.Environment.CurrentFocus as ISelectionContainer;
                    if ((currentSelection != null) && (currentSelection.KeepSelection == false))
                        UIServices.TrackSelection.OnSelectChange(MainWindow.Environment.CurrentFocus as ISelectionContainer);
                }
            }
        }

        /// <summary>
        /// Last focused selection container, compared on each idle pass to detect a change.
        /// </summary>
        static ISelectionContainer currentSelection;

        private static List<string> assemblies;
        #endregion

        /// <summary>
        /// Runs after packages have started: it registers the core with the general package
        /// manager, runs its post-initialization, and turns on extra info in the properties window
        /// when that window supports it.
        /// </summary>
        private static void PostInitialize()
        {
            GeneralPackageManager.Manager.AddPackage(CoreBase.Core);
            CoreBase.Core.PostInitialize();
            
            IToolWindow propertiesWindow;
            if (UIServices.ToolWindows.TryGet(ToolWindowsGuid.PropertiesView, out propertiesWindow))
            {
                IExtraInfoContainer infoContainer = propertiesWindow as IExtraInfoContainer;
                if (infoContainer != null)
                    infoContainer.ExtraInfoEnabled = true;
            }
        }
	}
}
