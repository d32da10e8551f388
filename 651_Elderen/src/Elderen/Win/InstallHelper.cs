/*
 * Installs, upgrades and uninstalls add-ons of three kinds, and defers most of the work to the
 * next start through files kept in a shared PendingActions folder. Upgrade and Uninstall only
 * stage work: they copy the package there and append escaped comma-separated lines to Upgrade.log
 * or Uninstall.log. RunPendingActions later replays those logs. For upgrades it calls Install; for
 * uninstalls it reruns a stored installer or deletes the files listed in a .csp manifest that
 * Install wrote. GetFileName gives each package a predictable file name that links these steps,
 * and Restart relaunches the program through a helper executable when replayed work needs it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Helpers.Zip;

namespace Elderen.Win
{
	internal class InstallHelper
	{
		/// <summary>
		/// Type keys accepted by GetInstallationFolder and GetUninstallAction; any other type has
		/// no install folder and gets a no-op uninstall.
		/// </summary>
		public const string ExtensionType = "extension";
		public const string UserControlType = "usercontrol";
		public const string PatternType = "pattern";

		/// <summary>
		/// Returns true when an installer was started, or when a plain file or zip was copied into
		/// its type's folder. Returns false for a missing source, an unknown type or a failed copy.
		/// For installers the result reflects only that the process started, not its exit code.
		/// </summary>
		public static bool Install(string type, string name, string sourcePath)
		{
			if (!File.Exists(sourcePath))
				return false;

			Directory.CreateDirectory(PendingActionsPath);

			bool success = false;
			// Installers are run in place, and a copy is kept in PendingActions as type_name.ext
			// so that a later uninstall can find it and run it again.
			if (IsInstaller(sourcePath))
			{
				success = Exec(sourcePath, true);
				if (type != null && name != null)
				{
					string destPath = Path.Combine(PendingActionsPath, GetFileName(type, name, Path.GetExtension(sourcePath)));
					// When an upgrade is replayed the source already is that PendingActions copy,
					// so copying it onto itself is skipped.
					if (sourcePath != destPath)
					{
						File.Copy(sourcePath, destPath, true);
					}
				}
			}
			else
			{
				string installationFolder = GetInstallationFolder(type);
				if (installationFolder != null)
				{
					success = CopyTo(sourcePath, installationFolder);
					// The .csp manifest lists what was installed so that UninstallFromCspFile can
					// delete it: every key of the zip's file table for an archive, or just the
					// file name for a single file. It is written only after a successful copy and
					// only when a name is given.
					if (success && (name != null))
					{
						string zipSulPath = Path.Combine(PendingActionsPath, GetFileName(type, name, ".csp"));
						if (sourcePath.ToLower().EndsWith(".zip"))
						{
							File.WriteAllLines(zipSulPath, System.Linq.Enumerable.ToList(Zipper.GetFiles(sourcePath).Keys));
						}
                        else
                        {
                            File.WriteAllText(zipSulPath, Path.GetFileName(sourcePath));
                        }
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Extracts a .zip (extension checked without regard to case) into the folder, or copies
		/// any other file there, overwriting one of the same name. Any exception is logged and
		/// turned into false, so a partial extraction can remain.
		/// </summary>
		public static bool CopyTo(string sourcePath, string installationPath)
		{
			try
			{
				if (sourcePath.ToLower().EndsWith(".zip"))
				{
					Zipper.ExtractZip(sourcePath, installationPath);
				}
				else
				{
					string destFilename = Path.Combine(installationPath, Path.GetFileName(sourcePath));
					File.Copy(sourcePath, destFilename, true);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
			return true;
		}
		
		private static string GetInstallationFolder(string type)
		{
			switch (type)
			{
				case ExtensionType: return PathHelper.PackagesPath;
				case UserControlType: return Path.Combine(PathHelper.StartupPath, @"Tools\hubdotnetstudio\UserControlCatalog");
				case PatternType: return Path.Combine(PathHelper.PackagesPath, @"Patterns");
			}
			return null;
		}

		private static bool IsInstaller(string fileName)
		{
			string ext = Path.GetExtension(fileName).ToLower();
			// Only .msi and .exe count, in any letter case; this decides both how Install treats a
			// file and whether RunPendingActions keeps or deletes it.
			return ext == ".msi" || ext == ".exe";
		}

		/// <summary>
		/// Returns true once the process has started; a start failure is caught and reported as
		/// false. With waitForExit the call blocks until the program ends, with no timeout, and the
		/// exit code is not read.
		/// </summary>
		private static bool Exec(string program, bool waitForExit)
		{
			bool success = false;
			Process process = new Process();
			process.StartInfo.FileName = program;
			process.StartInfo.CreateNoWindow = false;
			try
			{
				success = process.Start();
			}
			catch (Exception)
			{
				success = false;
			}
			if (success)
			{
				if (waitForExit)
				{
					process.WaitForExit();
				}
			}

			return success;
		}

		/// <summary>
		/// Escapes a field for the comma-separated logs: '#' is doubled first, then ',' becomes
		/// "#c"; reversing the order would double the '#' just added. For example "a,b#" becomes
		/// "a#cb##", so an encoded field holds no comma and Split(',') sees only the separators.
		/// </summary>
		private static string NormalizeComma(string value) => value.Replace("#", "##").Replace(",", "#c");

		/// <summary>
		/// Reverses NormalizeComma by tracking whether the previous character was an escaping '#',
		/// so "a#cb##" yields "a,b#". A '#' followed by any other character drops both characters,
		/// and a trailing '#' is dropped.
		/// </summary>
		private static string DenormalizeComma(string value)
		{
			bool after = false;
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach (char c in value)
			{
				if (after)
				{
					if (c == '#')
						s.Append('#');
					else if (c == 'c')
						s.Append(',');

					after = false;
				}
				else if (c == '#')
				{
					after = true;
				}
				else
				{
					s.Append(c);
				}
			}

			return s.ToString();
		}

		/// <summary>
		/// All staged installers, manifests and logs live in this folder under the common
		/// application data path.
		/// </summary>
		private static string PendingActionsPath => Path.Combine(PathHelper.CommonAppDataPath, "PendingActions");
		private static string UpgradePath => Path.Combine(PendingActionsPath, "Upgrade.log");
		private static string UninstallPath => Path.Combine(PendingActionsPath, "Uninstall.log");
		/// <summary>
		/// Builds "type_", then only the letters and digits of name, then the extension: type
		/// "extension", name "My-Ext 2" and ".msi" give "extension_MyExt2.msi". Passing ".*" turns
		/// the result into the Directory.GetFiles pattern used when uninstalling. Names that differ
		/// only in other characters map to the same file.
		/// </summary>
		private static string GetFileName(string type, string name, string extension)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(type);
			sb.Append('_');
			foreach (char ch in name)
			{
				if (char.IsLetterOrDigit(ch))
					sb.Append(ch);
			}
			sb.Append(extension);
			return sb.ToString();
		}

		/// <summary>
		/// Stages an upgrade without installing it. The package is copied into PendingActions under
		/// its GetFileName name, replacing an earlier one. A four-field line of type, name, version
		/// and that file name is then appended to Upgrade.log for RunPendingActions.
		/// </summary>
		public static void Upgrade(string type, string name, string version, string sourcePath)
		{
			string installer = GetFileName(type, name, Path.GetExtension(sourcePath));
			string destinationFileName = Path.Combine(PendingActionsPath, installer);
			Directory.CreateDirectory(PendingActionsPath);
			File.Copy(sourcePath, destinationFileName, true);
			File.AppendAllText(UpgradePath, string.Format("{0},{1},{2},{3}\n", NormalizeComma(type), NormalizeComma(name), NormalizeComma(version), NormalizeComma(installer)));
		}

		/// <summary>
		/// Applies the type's immediate effect now and appends a type,name line to Uninstall.log,
		/// so the files are removed on the next RunPendingActions.
		/// </summary>
		public static void Uninstall(string type, string name)
		{
			GetUninstallAction(type)(name);
			File.AppendAllText(UninstallPath, string.Format("{0},{1}\n", NormalizeComma(type), NormalizeComma(name)));
		}

		/// <summary>
		/// For extensions, the action finds the loaded package whose name matches ignoring case. It
		/// marks the catalog entry with the same assembly full name as manually disabled, saves the
		/// catalog and stops at the first match. Other types get an action that does nothing.
		/// </summary>
		private static Action<string> GetUninstallAction(string type)
		{
			switch (type)
			{
				case ExtensionType: return (name) =>
					{
						foreach (IGxPackage package in PackageManager.Manager.Packages)
						{
                            if (StringComparer.InvariantCultureIgnoreCase.Compare(name, package.Name) == 0)
                            {
                                string filename = package.GetType().Assembly.FullName;
                                PackagesCatalog catalog = PackagesCatalog.Load();
                                foreach (InstalledPackage installedPackage in catalog.Packages)
                                {
                                    if (installedPackage.Assembly == filename)
                                    {
                                        installedPackage.ManualDisabled = true;
                                        catalog.Save();
                                        break;
                                    }
                                }
                                break;
                            }
						}
					};
				default: return (s) => { };
			}
		}

		public static void Restart() => Restart(String.Empty);

		/// <summary>
		/// Starts RestartGXIDE.exe from the startup folder with three quoted arguments: this
		/// process id, the startup path and the given arguments. It then asks the running
		/// application to exit through the command dispatcher when services are available.
		/// </summary>
		public static void Restart(string commandLineArguments)
		{
			string startupPath = PathHelper.StartupPath;
			// Under Windows command-line parsing a trailing backslash would escape the closing
			// quote, so the backslash is doubled.
			if (startupPath.EndsWith(@"\"))
				startupPath += @"\";
			ProcessStartInfo psi = new ProcessStartInfo()
			{
				UseShellExecute = true,
				FileName = Path.Combine(PathHelper.StartupPath, @"RestartGXIDE.exe"),
				Arguments = string.Format(@"""{0}"" ""{1}"" ""{2}""", Process.GetCurrentProcess().Id, startupPath, commandLineArguments)
			};
			ProcessUtility.AddKeepAliveProcessGlobal(Process.Start(psi).Id);

			if (Services.Provider != null)
			{
				if (UIServices.IsCommandDispatcherAvailable)
					UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Exit);
			}
		}

		/// <summary>
		/// Replays staged upgrades first and uninstalls second, and returns whether a restart is
		/// needed. With install true the work is still done, but no restart happens and false is
		/// returned. Otherwise Restart is called with the given arguments when any upgrade
		/// installed or any uninstall ran.
		/// </summary>
		public static bool RunPendingActions(bool install, string commandLineArguments)
		{
			bool needRestart = false;
			string[] upgradeLines = null;
			string filename = UpgradePath;
			// Both logs are read and deleted before any entry is processed, so an entry is
			// consumed even if its processing throws, and entries appended meanwhile start a fresh
			// log.
			if (File.Exists(filename))
			{
				upgradeLines = File.ReadAllLines(filename);
				File.Delete(filename);
			}

			string[] uninstallLines = null;
			filename = UninstallPath;
			if (File.Exists(filename))
			{
				uninstallLines = File.ReadAllLines(filename);
				File.Delete(filename);
			}

			if (upgradeLines != null)
			{
				foreach (string line in upgradeLines)
				{
					string[] parts = line.Split(',');
					// Lines without exactly four fields are skipped; escaping keeps commas out of
					// the fields themselves.
					if (parts.Length == 4)
					{
						string type = DenormalizeComma(parts[0]);
						string name = DenormalizeComma(parts[1]);
						string version = DenormalizeComma(parts[2]);
						string installer = DenormalizeComma(parts[3]);
						string installerPath = Path.Combine(PendingActionsPath, installer);

						if (Install(type, name, installerPath))
							needRestart = true;

						// Installers stay in PendingActions for a later uninstall; files with
						// other extensions are deleted whether or not Install succeeded.
						if (!IsInstaller(installerPath))
							File.Delete(installerPath);
					}
				}
				File.Delete(filename);
			}

			if (uninstallLines != null)
			{
				foreach (string line in uninstallLines)
				{
					string[] parts = line.Split(',');
					if (parts.Length == 2)
					{
						string type = DenormalizeComma(parts[0]);
						string name = DenormalizeComma(parts[1]);
						// The ".*" pattern finds whatever was kept for this package, either a
						// stored installer or a .csp manifest. Because of the break below only the
						// first match is handled, and it is deleted afterwards.
						string[] cspFiles = Directory.GetFiles(PendingActionsPath, GetFileName(type, name, ".*"));
						foreach (string cspFile in cspFiles)
						{
							if (IsInstaller(cspFile))
							{
								// The stored installer is started again and waited for; a restart
								// is requested even if it failed to start.
								Exec(cspFile, true);
								needRestart = true;
							}
							else
							{
								if (Path.GetExtension(cspFile) == ".csp")
									needRestart = UninstallFromCspFile(type, name, cspFile) || needRestart;
							}
							File.Delete(cspFile);
							break;
						}
					}
				}
			}

			if (install)
				needRestart = false;

			if (needRestart)
				Restart(commandLineArguments);

			return needRestart;
		}

		/// <summary>
		/// Deletes, under the type's installation folder, each path listed in the manifest. Entries
		/// ending in '/' are directories and are removed recursively; others are files, with '/'
		/// turned into '\'. Returns true only if the whole list was processed. An unknown type or
		/// any exception gives false; exceptions are logged with type and name, and earlier
		/// deletions stay in place.
		/// </summary>
		private static bool UninstallFromCspFile(string type, string name, string cspFile)
		{
			string installationPath = GetInstallationFolder(type);
			if (installationPath != null)
			{
				try
				{
					string[] files = File.ReadAllLines(cspFile);
					foreach (string f in files)
					{
						if (f.EndsWith("/"))
						{
							string dir = Path.Combine(installationPath, f.Substring(0, f.Length - 1));
							if (Directory.Exists(dir))
								Directory.Delete(dir, true);
						}
						else
						{
							string filepath = Path.Combine(installationPath, f.Replace("/", @"\"));
							if (File.Exists(filepath))
								File.Delete(filepath);
						}
					}
					return true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(string.Format("Extensión: {0}, nombre: {1}", type, name), ex);
				}
			}
			return false;
		}
	}
}
