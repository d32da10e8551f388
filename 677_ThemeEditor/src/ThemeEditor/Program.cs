/*
 * The editor's entry point. Main sets up visual styles, version data and the UI thread, then
 * parses arguments. It then prepares the main window, shows a splash screen, registers the core
 * and editor packages, loads declarations, starts packages, restores the workspace and runs the
 * message loop. Order matters: the package chooser and load handlers are set before packages load,
 * and layout stays suspended while packages add their UI. Static fields keep the idle handler
 * delegate, a selection container and a string queue exposed through PendingFiles.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Engine;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Managers;
using Jalnora.Layers.Framework;
using Jalnora.ThemeEditor.Core;
using Jalnora.ThemeEditor.Core.UI.Services;
using Elderen.Win.UserInterface;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace ThemeEditor
{
	internal static class Program
	{
		private static EventHandler idleHandler;

		private static ISelectionContainer selectionContainer;

		private static Queue<string> pendingFiles;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main(string[] args)
		{
			// Visual styles, text rendering defaults and the bootstrapper warm-up all run only
			// when the OS major version is 6 or higher; for example, 10 passes and 5 skips all
			// three. SetCompatibleTextRenderingDefault throws once any window exists, so this step
			// must come before the first form.
			if (Environment.OSVersion.Version.Major >= 6)
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				StartupModule.Bootstrapper.Warmup();
			}
			InfoHelper.SetAssemblyInfo();
			Startup.StartupArguments = args;
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
			// This records the [STAThread] thread running Main, which later runs Application.Run,
			// as the UI thread for event subscriptions.
			SubscriptionContext.UIThread = Thread.CurrentThread;
			// A null parse result ends Main here, before the splash screen, main window or any
			// package is touched.
			if (ParseCommandLine(args) == null)
			{
				return;
			}
			Office2007ColorTable.ColorScheme = Office2007ColorScheme.Silver;
			PackageDeclarationLoader packageDeclarationLoader = new PackageDeclarationLoader();
			IList<Guid> _guid = new List<Guid>();
			((Form)MainWindow.Environment).Icon = Resources.GeneralResources.MainIcon;
			IMenuBuilder iMenuBuilder = MainWindow.Environment.Menu.CreateBuilder(MainWindow.CommandManager);
			SplashScreen.ShowSplashScreen();
			// DoEvents lets queued window messages run so the splash screen can appear before the
			// long loading below keeps this thread busy.
			Application.DoEvents();
			SplashScreen.SetStatus(Resources.Messages.LoadingCore);
			((Control)MainWindow.Environment).SuspendLayout();
			// Layout was suspended just above and is resumed with a forced layout pass only after
			// ConfigureMainWindow.
			MainWindow.Environment.WindowTitle = Application.ProductName;
			CoreBase.Environment = (Jalnora.Core.UI.Documents.IMainWindow)MainWindow.Environment;
			Jalnora.Core.UI.Recents.RecentKBsManager.SetRecentKBsFactoryHandler(Recents.RecentProjectsManager.recentKBsFactoryHandler);
			// The chooser is installed before any package is added or started, so its accept rules
			// apply to all of them.
			PackageChooser.Chooser = new PackagesChooser();
			((Connector.KBFactoryStorage)new Connector.KBFactoryStorageMemory()).Initialize();
			PackageManager.Manager.AddPackage(Jalnora.ThemeEditor.Core.Package.Core);
			PackageManager.Manager.AddPackage(MyPackage.Core);
			// These three handlers are attached before LoadCoreDeclarations and StartPackages.
			// Attaching them afterwards would miss any events those calls raise.
			PackageManager.Manager.PackageLoaded += OnPackageLoaded;
			PackageManager.Manager.BeforeInitializePackage += OnBeforeInitializePackage;
			Jalnora.Core.Connector.AfterDeclarationsLoaded += OnAfterDeclarationsLoaded;
			packageDeclarationLoader.LoadCoreDeclarations(iMenuBuilder);
			// _guid lists the packages given to StartPackages: the core UI package and MyPackage.
			_guid.Add(UIPackageGuid.Core);
			_guid.Add(MyPackage.Core.Id);
			RegisterServices();
			// The same menu builder and loader used for the core declarations are passed here.
			Jalnora.Core.Connector.StartPackages(null, false, true, false, iMenuBuilder, packageDeclarationLoader, _guid);
			SplashScreen.SetStatus(Resources.Messages.LoadingWorkspace);
			MainWindow.Environment.RestoreWorkspace();
			// CoreBase.Core is added to the general package manager and post-initialized only
			// after the workspace has been restored.
			GeneralPackageManager.Manager.AddPackage(CoreBase.Core);
			CoreBase.Core.PostInitialize();
			ConfigureMainWindow();
			((Control)MainWindow.Environment).ResumeLayout(performLayout: true);
			MainWindow.Environment.OnBeforeStart();
			// AssemblyResolve is hooked only after startup, so assembly lookups that fail before
			// this line never reach CurrentDomain_AssemblyResolve.
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
			// Keeping the delegate in idleHandler gives one instance that can be passed to
			// Application.Idle -= to detach it.
			idleHandler = Application_Idle;
			Application.Idle += idleHandler;
			EventsService.Events.Participate(MyPackage.Core);
			KnowledgeBaseManager.CreateKBDialog = new CreateProjectDialogService();
			// Command-line processing runs after the idle handler and the create-project dialog
			// service are in place, and before the project manager is assigned.
			ProcessCommandLine();
			Jalnora.ThemeEditor.Core.Managers.ProjectManager.Manager = new Managers.ProjectManager();
			// Run blocks until the main window closes. The two calls after it then unload services
			// first and packages second.
			Application.Run((Form)MainWindow.Environment);
			GxServiceManager.Services.UnloadServices();
			GeneralPackageManager.Manager.UnloadPackages();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ProcessCommandLine()
		{
		}

		/// <summary>
		/// Main checks only whether the result is null, stopping when it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static TEDCommandLineParser ParseCommandLine(string[] args)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void RegisterServices()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Application_Idle(object sender, EventArgs e)
		{
		}

		private static Queue<string> PendingFiles
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnPackageLoaded(string name, Guid id)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnBeforeInitializePackage(string name, Guid id)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnAfterDeclarationsLoaded(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ConfigureMainWindow()
		{
		}
	}
}
