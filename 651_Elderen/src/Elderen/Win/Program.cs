using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI;
using Jalnora.FrameworkDE;
using Jalnora.Layers.Framework;
using Elderen.Win.Resources;
using Elderen.Win.UserInterface;

namespace Elderen.Win
{
	/// <summary>
	/// The window program's start (GxClassR.exe): reads the command line, shows the splash screen,
	/// makes the main window, loads the core declarations and starts the packages, then runs the
	/// main window, whose Load runs the licence check.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			InfoHelper.SetAssemblyInfo();

			GenexusCommandLineParser commandLine = new GenexusCommandLineParser();
			if (!commandLine.ParseAndContinue(args))
				return;
			if (!string.IsNullOrEmpty(commandLine.Culture))
				CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(commandLine.Culture);

			SplashScreen.ShowSplashScreen();
			SplashScreen.SetStatus(Messages.LoadingCore);

			MainWindow mainWindow = MainWindow.Environment;
			mainWindow.SetStartMaximized(true);
			mainWindow.LastKB = commandLine.NoLastKB ? null : commandLine.KB;
			mainWindow.ExternalCommand = commandLine.ExternalCommand;
			CoreBase.Environment = mainWindow;
			IMenuBuilder builder = mainWindow.Menu.CreateBuilder(MainWindow.CommandManager);

			new Connector.KBFactoryStorageMemory().Initialize();
			PackageManager.Manager.PackageLoaded += delegate(string packageName, Guid packageGuid)
			{
				SplashScreen.SetStatus(Messages.FormatPackageLoaded(packageName));
			};
			Jalnora.Core.Connector.AfterDeclarationsLoaded += delegate
			{
				GeneralPackageManager.Manager.InitializePackage(CoreBase.Core, GxServiceManager.Services);
			};

			PackageDeclarationLoader packageLoader = new PackageDeclarationLoader();
			packageLoader.LoadCoreDeclarations(builder);
			List<Guid> startedPackages = new List<Guid>();
			Jalnora.Core.Connector.StartPackages(PathHelper.PackagesPath, false, true, commandLine.Install, builder, packageLoader, startedPackages);

			mainWindow.OnBeforeStart();
			Application.Run(mainWindow);
		}
	}
}
