/*
 * Windows target platform: Setup always succeeds, compilation does nothing, and only running the
 * application does real work. RunApplication needs Windows 10 build 10240 or later. It packs the
 * main object's nuspec into an .appx with the MSBuild executable, then installs the .appx through
 * PSRunner. If the package is already installed, or a developer license is needed, it uninstalls
 * or activates the license and retries. It then looks up the installed package's full name with
 * PowerShell, writes a log marker and starts the app with GXMetroLauncher. Each retry chain is
 * capped by a level counter, and every error is written to the output, so the caller only sees
 * true or false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Common.Location;
using Jalnora.Common.Tracing;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace SolneTo.SmartDevices.Run
{
	public class WindowsBase : MobileBase, ITargetPlatform
	{
		public const string PLATFORM = "Windows";

		public string Name { get { return PLATFORM; } }

		public bool Setup(GxEnvironment env, EntityKey objKey, SetupKind setupKind)
		{
			return true;
		}

		public bool ValidObjectTypeToCompile(Guid type)
		{
			return type.IsSDObject();
		}

		public bool RunApplication(KBModel model, KBObjectReference main, string applicationDirectory)
		{
			// Execute passes null when no object is chosen, so running without a startup object
			// always fails here.
			if (main == null)
			{
				CommonServices.Output.AddErrorLine(Strings.NoStartupObjectSelected);
				return false;
			}

			var ok = false;

			try
			{
				OperatingSystem winVersion = Environment.OSVersion;
				if (winVersion.Version.Major == 10 && winVersion.Version.Build >= 10240)
				{
					var main_kb = main.GetKBObject(model);
					var packageName = MainData.GetWindowsPackageName(main_kb);
					string appxPath = string.Empty;
					// Short-circuit: the install is attempted only if packing succeeded.
					if (this.GeneratePackage(main_kb.QualifiedName.ToString(), applicationDirectory, out appxPath) && this.InstallApp(packageName, appxPath))
					{
						string packageFullName = this.GetPackageFullName(packageName, ELDEREN.WINDOWS_APP_ARCH);
						this.WriteAppXLogInfo(packageName, packageFullName);
						ok = this.LaunchMetroApp(packageFullName);
					}
				}
				else
				{
					CommonServices.Output.AddWarningLine(Strings.WinAppWillNotRun);
				}
			}
			catch (Exception e)
			{
				// Exceptions from packing, installing or launching are reported here, and ok stays
				// false.
				CommonServices.Output.AddErrorLine(e);
			}
			return ok;
		}

		// Por ahora toda la info para generar el paquete se toma del main object.
		private bool GeneratePackage(string mainObject, string applicationDirectory, out string appxPath)
		{
			appxPath = string.Empty;
			// An empty path and a missing file both throw the same FileNotFoundException.
			string msBuildPath = MSBuildHelper.FullMSBuildExePath();
			if (string.IsNullOrWhiteSpace(msBuildPath))
			{
				throw new FileNotFoundException(Strings.WinSDKNotFound, msBuildPath);
			}

			if (!File.Exists(msBuildPath))
			{
				throw new FileNotFoundException(Strings.WinSDKNotFound, msBuildPath);
			}

			// WindowsServices\Server under the application directory receives the pack output and
			// is created if it is absent.
			var targetDir = Path.Combine(applicationDirectory, "WindowsServices");
			var packageServicesPath = Path.Combine(targetDir, "Server");
			if (!Directory.Exists(packageServicesPath))
			{
				Directory.CreateDirectory(packageServicesPath);
			}
			string nuSpecPath = Path.Combine(applicationDirectory, $@"WindowsServices\{mainObject}\{mainObject}.nuspec");
			string nugetArgs = $"pack {nuSpecPath} -OutputDirectory {packageServicesPath}";
			bool ok = this.RunCommand(msBuildPath, nugetArgs);

			if (ok)
			{
				// Only the first .appx found anywhere under Server\<mainObject> is used. If pack
				// succeeds but produces no .appx, the method returns true with an empty appxPath.
				// If the folder is missing, GetFiles throws.
				DirectoryInfo di = new DirectoryInfo(Path.Combine(packageServicesPath, mainObject));
				FileInfo[] fi = di.GetFiles("*.appx", SearchOption.AllDirectories);
				foreach (FileInfo bar in fi)
				{
					appxPath = bar.FullName;
					break;
				}
			}
			return ok;
		}

		private bool InstallApp(string apppackagename, string appxPath)
		{
			return this.InstallApp(apppackagename, appxPath, 0);
		}

		private bool InstallApp(string apppackagename, string appxPath, int level)
		{
			// Usamos PowerShell para instalar la app ya que es el método funciona correctamente en Windows 8.1 y en Windows 10.

			CommonServices.Output.AddLine(Strings.WinInstallingApp);
			bool ok = false;

			// NOT_OK and CERTIFICATE_ERROR throw, and any result not listed here counts as
			// success. Retry trace: level 0 calls Uninstall(0) and reinstalls at level 1, then
			// Uninstall(1) and reinstalls at level 2, where Uninstall(2) refuses. That allows at
			// most two corrective rounds.
			switch (PSRunner.Run(PSRunner.ADD_APPX_PATH, appxPath))
			{
				case PSRunner.Output.NOT_OK:
					throw new Exception(Strings.WinPSRunner1);
				case PSRunner.Output.CERTIFICATE_ERROR:
					throw new Exception(Strings.WinPSRunner2);
				case PSRunner.Output.APPX_ALREADY_INSTALLED:
					CommonServices.Output.AddLine(Strings.WinPSRunner3);
					if (this.Uninstall(apppackagename, level++))
						ok = this.InstallApp(apppackagename, appxPath, level);
					break;
				case PSRunner.Output.APPX_ALREADY_INSTALLED_BY_VS:
					CommonServices.Output.AddLine(Strings.WinPSRunner4);
					if (this.Uninstall(apppackagename, level++))
						ok = this.InstallApp(apppackagename, appxPath, level);
					break;
				case PSRunner.Output.DEVELOPERS_LICENSE:
					CommonServices.Output.AddLine(Strings.WinPSRunner5);
					if (this.ActivateDevLicense(level++))
						ok = this.InstallApp(apppackagename, appxPath, level);
					break;
				default:
					ok = true;
					break;
			}
			return ok;
		}

		private void WriteAppXLogInfo(string apppackagename, string apppackagefullname)
		{
			try
			{
				// Creates an empty LayoutFile.layout in
				// <LocalAppData>\KBs\Temp\MetroAppDeployment\<fullname>_Windows8_1_x86_Debug\ and
				// posts an info message linking to that folder. Any failure, such as the folder
				// not existing, is only traced, so the launch still goes ahead.
				var tempDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\KBs\Temp\MetroAppDeployment\";
				var logFolder = Path.Combine(tempDir, apppackagefullname + @"_Windows8_1_x86_Debug\");
				using (var s = System.IO.File.Create(Path.Combine(logFolder, "LayoutFile.layout"))) { s.Close(); }

				var url = new UrlPosition(logFolder, Strings.WinLogFileLocation);
				var error = new OutputError(Strings.FormatWinLogFileGenerated(apppackagename, logFolder), MessageLevel.Info, new IPosition[] { url });
				CommonServices.Output.Add(error);
			}
			catch (Exception ex)
			{
				TraceManager.Debug("Write AppX Log Info", ex);
			}
		}

		private bool ActivateDevLicense(int level)
		{
			CommonServices.Output.AddLine(Strings.WinCallingWDL);
			// Allowed only at levels 0 and 1, matching the install retry cap.
			if (level > 1)
				return false;

			return PSRunner.Run(PSRunner.OBTAIN_DEV_LICENSE, "") == PSRunner.Output.OK;
		}

		private bool Uninstall(string apppackagename, int level)
		{
			CommonServices.Output.AddLine(Strings.WinUninstalling);
			if (level > 1)
				return false;

			string packagefullname = this.GetPackageFullName(apppackagename, ELDEREN.WINDOWS_APP_ARCH);

			// An empty full name means no installed package matched the name and architecture, so
			// there is nothing to remove.
			if (string.IsNullOrEmpty(packagefullname))
				throw new ApplicationException(Strings.FormatCouldNotFindPackageName(apppackagename));

			return PSRunner.RemovePackage(packagefullname) == PSRunner.Output.OK;
		}

		private bool LaunchMetroApp(string pkgname)
		{
			return this.LaunchMetroApp(pkgname, 0);
		}

		private bool LaunchMetroApp(string pkgname, int level)
		{
			// Levels 0 and 1 give at most two launch attempts, and the third call returns false.
			if (level > 1)
				return false;

			var arguments = string.Format("app:///{0}!!app", pkgname);
			var launchCmd = this.GetMetroLauncherPath();
			CommonServices.Output.AddText(Strings.FormatWinLaunching(arguments));
			bool ok = this.RunCommand(launchCmd, arguments);
			if (!ok)
				return this.LaunchMetroApp(pkgname, level + 1);
			return ok;
		}

		private string GetPackageFullName(string pkgname, string processorArchitecture)
		{
			var pkgFullName = string.Empty;
			using (Process winVersionProc = new Process())
			{
				winVersionProc.StartInfo.CreateNoWindow = true;
				winVersionProc.StartInfo.ErrorDialog = false;
				winVersionProc.StartInfo.RedirectStandardError = true;
				winVersionProc.StartInfo.RedirectStandardOutput = true;
				winVersionProc.StartInfo.UseShellExecute = false;

				winVersionProc.StartInfo.FileName = @"powershell.exe";
				// Filters installed packages by exact name and architecture. Both values are
				// escaped because they sit inside single-quoted PowerShell strings.
				winVersionProc.StartInfo.Arguments = string.Format("(Get-AppxPackage | Where-Object {{ $_.Name -eq '{0}' -and $_.Architecture -eq '{1}' }}).PackageFullName", EscapePowerShellLiteral(pkgname), EscapePowerShellLiteral(processorArchitecture));

				winVersionProc.Start();

				string output_err = winVersionProc.StandardError.ReadToEnd();
				pkgFullName = winVersionProc.StandardOutput.ReadToEnd();

				winVersionProc.WaitForExit();
				// A nonzero exit throws with the stderr text. A zero exit with no match gives an
				// empty string.
				if (winVersionProc.ExitCode != 0)
					throw new Exception(Strings.FormatWinCouldNotRetrievePackageInfo(processorArchitecture, pkgname, output_err));

				// Removes the trailing newline from PowerShell output, which would otherwise break
				// comparisons and later arguments.
				pkgFullName = pkgFullName.Replace(Environment.NewLine, string.Empty);
			}
			return pkgFullName;
		}

		private static string EscapePowerShellLiteral(string value)
		{
			// Inside single quotes PowerShell reads a doubled quote as one quote, so a'b becomes
			// a''b. Null stays null.
			return value?.Replace("'", "''");
		}

		private string GetMetroLauncherPath()
		{
			var metroLauncher = Path.Combine(PathHelper.StartupPath, "GXMetroLauncher.exe");
			if (!File.Exists(metroLauncher))
				throw new FileNotFoundException(Strings.WinGXMetroLauncherNotFound, metroLauncher);

			return metroLauncher;
		}

		public override bool CompileApplication(KBModel model, KBObjectReference main, bool rebuild)
		{
			// Nothing is compiled for this platform, and packaging happens only when the
			// application is run.
			return true;
		}

		/// <summary>
		/// Ejecuta un comando de línea y espera un exit code 0. En caso de otro retorno, devuelve false.
		/// </summary>
		private bool RunCommand(string batchFile, string cmdArgs)
		{
			WindowsCommandsRunner runner = new WindowsCommandsRunner();
			runner.RedirectOutput = WindowsCommandsRunner.OutputLevel.All;
			var result = runner.Run(batchFile, cmdArgs);
			// Starting at -1 makes a failed start or wait count as failure even without an exit
			// code.
			int exitCode = -1;
			if (result)
				result = runner.Wait(out exitCode);
			return result && (exitCode == 0);
		}

	}
}
