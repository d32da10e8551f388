/*
 * Stages and applies package installs and removals across application restarts. RecordStagedFile
 * copies a package into a pending folder under common application data and appends a line to
 * Installer.commands. InvokeAndLog runs a target handler at once and appends a line to
 * Utilities.commands. On a later start, ProcessPendingOperations reads and deletes both files,
 * installs each staged file through InstallFromFile and removes the files listed in .info records.
 * It may then restart through the GxUpdate.exe updater. InstallFromFile runs .msi and .exe
 * installers; other files are extracted or copied into the directory chosen by the target name and
 * recorded in an .info file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;

namespace PackageManagement
{
	internal class PackageInstaller
	{
		/// <summary>
		/// Returns false at once for a missing file. Otherwise the result is whether the installer
		/// process started, or whether extraction or copy succeeded. An unknown target gives false
		/// for a non-installer file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool InstallFromFile(string target, string name, string fileName)
		{
			if (!File.Exists(fileName))
			{
				return false;
			}
			// The pending folder is created first because both branches may write into it.
			Directory.CreateDirectory(PackageInstaller.PendingInstallPath);
			bool result = false;
			if (PackageInstaller.IsInstaller(fileName))
			{
				// The installer is run and waited for; the copy below happens whatever RunProcess
				// returned.
				result = PackageInstaller.RunProcess(fileName, true);
				if (target != null && name != null)
				{
					string stagedFile = Path.Combine(PackageInstaller.PendingInstallPath, PackageInstaller.BuildStagedFileName(target, name, Path.GetExtension(fileName)));
					// When called from ProcessPendingOperations, the file already sits at its
					// staged path, so copying it onto itself is skipped.
					if (fileName != stagedFile)
					{
						File.Copy(fileName, stagedFile, true);
					}
				}
			}
			else
			{
				string targetDirectory = PackageInstaller.GetTargetDirectory(target);
				if (targetDirectory != null)
				{
					result = PackageInstaller.ExtractOrCopy(fileName, targetDirectory);
					if (result && name != null)
					{
						// The .info record lists what was placed in the target directory, one
						// entry per line: every zip entry key, or just the file name for a plain
						// copy. RemoveInstalledFiles later reads it back.
						string path = Path.Combine(PackageInstaller.PendingInstallPath, PackageInstaller.BuildStagedFileName(target, name, ".info"));
						if (fileName.ToLower().EndsWith(".zip"))
						{
							File.WriteAllLines(path, Zipper.GetFiles(fileName).Keys.ToList<string>());
						}
						else
						{
							File.WriteAllText(path, Path.GetFileName(fileName));
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Any exception is logged and turned into false, so callers see only success or failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExtractOrCopy(string fileName, string targetDirectory)
		{
			try
			{
				if (fileName.ToLower().EndsWith(".zip"))
				{
					// Every entry is checked before anything is extracted, so a single entry
					// resolving outside the target directory (for example "..\x.dll") stops the
					// whole archive before this method writes anything.
					foreach (string entryName in Zipper.GetFiles(fileName).Keys)
					{
						if (!PackageInstaller.IsWithinDirectory(targetDirectory, Path.Combine(targetDirectory, entryName)))
						{
							throw new InvalidDataException(string.Format("Entry {0} of {1} is outside of {2}", entryName, fileName, targetDirectory));
						}
					}
					Zipper.ExtractZip(fileName, targetDirectory);
				}
				else
				{
					// A non-zip file is copied under its own name, overwriting any existing file.
					string destFileName = Path.Combine(targetDirectory, Path.GetFileName(fileName));
					File.Copy(fileName, destFileName, true);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Maps "packages" to the packages folder, "data" to the Data folder under the startup path
		/// and "root" to the Base folder under the packages path. Null or any other value gives
		/// null, which callers treat as nothing to install or remove.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetTargetDirectory(string target)
		{
			if (target != null)
			{
				if (!(target == "packages"))
				{
					if (!(target == "data"))
					{
						if (target == "root")
						{
							return Path.Combine(PathHelper.PackagesPath, "Base");
						}
					}
					else
					{
						return Path.Combine(PathHelper.StartupPath, "Data");
					}
				}
				else
				{
					return PathHelper.PackagesPath;
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsWithinDirectory(string directory, string path)
		{
			// The root gets exactly one trailing separator, so a sibling such as C:\Pkg2 does not
			// pass as inside C:\Pkg. GetFullPath resolves any ".." segments before the
			// case-insensitive prefix test.
			string root = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsInstaller(string fileName)
		{
			// Only .msi and .exe, compared case-insensitively, count as installers.
			string extension = Path.GetExtension(fileName).ToLower();
			return extension == ".msi" || extension == ".exe";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool RunProcess(string fileName, bool waitForExit)
		{
			// A start failure is swallowed and reported as false. The wait happens only when a
			// process actually started, and it blocks with no timeout.
			bool started = false;
			Process process = new Process();
			process.StartInfo.FileName = fileName;
			process.StartInfo.CreateNoWindow = false;
			try
			{
				started = process.Start();
			}
			catch (Exception)
			{
				started = false;
			}
			if (started && waitForExit)
			{
				process.WaitForExit();
			}
			return started;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Escape(string value)
		{
			// Commas are escaped because command lines are split on commas; for example "a,b"
			// becomes "a#cb".
			return value.Replace(",", "#c").Replace("\n", "#n");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Unescape(string value)
		{
			// Reads "#" as an escape prefix: "##" gives "#" and "#c" gives ",".
			bool escaped = false;
			StringBuilder stringBuilder = new StringBuilder();
			foreach (char ch in value)
			{
				if (escaped)
				{
					if (ch == '#')
					{
						stringBuilder.Append('#');
					}
					else if (ch == 'c')
					{
						stringBuilder.Append(',');
					}
					escaped = false;
				}
				else if (ch == '#')
				{
					escaped = true;
				}
				else
				{
					stringBuilder.Append(ch);
				}
			}
			return stringBuilder.ToString();
		}

		[SpecialName]
		private static string PendingInstallPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// All staged files and both command files live in this one folder under common
				// application data.
				return Path.Combine(PathHelper.CommonAppDataPath, "packagesPendingInstall");
			}
		}

		[SpecialName]
		private static string InstallerCommandsPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Path.Combine(PackageInstaller.PendingInstallPath, "Installer.commands");
			}
		}

		[SpecialName]
		private static string UtilitiesCommandsPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Path.Combine(PackageInstaller.PendingInstallPath, "Utilities.commands");
			}
		}

		/// <summary>
		/// Keeps only the letters and digits of the name, so target "packages", name "My Pkg-1.0"
		/// and extension ".zip" give "packages_MyPkg10.zip". Names that differ only in other
		/// characters map to the same file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string BuildStagedFileName(string target, string name, string extension)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(target);
			stringBuilder.Append('_');
			foreach (char ch in name)
			{
				if (char.IsLetterOrDigit(ch))
				{
					stringBuilder.Append(ch);
				}
			}
			stringBuilder.Append(extension);
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RecordStagedFile(string target, string name, string version, string fileName)
		{
			// The staged name depends only on target, name and extension, so staging the same
			// package again overwrites the earlier copy while still appending a new command line.
			string stagedName = PackageInstaller.BuildStagedFileName(target, name, Path.GetExtension(fileName));
			string destFileName = Path.Combine(PackageInstaller.PendingInstallPath, stagedName);
			Directory.CreateDirectory(PackageInstaller.PendingInstallPath);
			File.Copy(fileName, destFileName, true);
			// Each record is one line of four escaped, comma-separated fields: target, name,
			// version and staged file name.
			File.AppendAllText(PackageInstaller.InstallerCommandsPath, string.Format("{0},{1},{2},{3}{4}", new object[]
			{
				PackageInstaller.Escape(target),
				PackageInstaller.Escape(name),
				PackageInstaller.Escape(version),
				PackageInstaller.Escape(stagedName),
				Environment.NewLine
			}));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InvokeAndLog(string target, string name)
		{
			// The handler runs now; the logged target and name let ProcessPendingOperations look
			// for a matching .info record on the next run.
			PackageInstaller.GetHandler(target)(name);
			File.AppendAllText(PackageInstaller.UtilitiesCommandsPath, string.Format("{0},{1}{2}", PackageInstaller.Escape(target), PackageInstaller.Escape(name), Environment.NewLine));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Action<string> GetHandler(string target)
		{
			// Only "packages" gets a handler that does work; "data", "root", null and any other
			// target get a handler that does nothing.
			if (target != null)
			{
				if (!(target == "packages"))
				{
					if (!(target == "data"))
					{
						if (target == "root")
						{
							return delegate(string s)
							{
							};
						}
					}
					else
					{
						return delegate(string s)
						{
						};
					}
				}
				else
				{
					return delegate(string packageName)
					{
						using (IEnumerator<IGxPackage> enumerator = PackageManager.Manager.Packages.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								IGxPackage package = enumerator.Current;
								// The first package whose name matches case-insensitively is
								// looked up in the saved catalog by its assembly's full name. The
								// first catalog entry with that assembly is marked as manually
								// disabled and the catalog is saved. The break after the catalog
								// loop ends the search after that first matching package, whether
								// or not the catalog held it.
								if (StringComparer.InvariantCultureIgnoreCase.Compare(packageName, package.Name) == 0)
								{
									string assembly = package.GetType().Assembly.FullName;
									PackagesCatalog packagesCatalog = PackagesCatalog.Load();
									using (IEnumerator<InstalledPackage> enumerator2 = packagesCatalog.Packages.GetEnumerator())
									{
										while (enumerator2.MoveNext())
										{
											InstalledPackage installedPackage = enumerator2.Current;
											if (installedPackage.Assembly == assembly)
											{
												installedPackage.ManualDisabled = true;
												packagesCatalog.Save();
												break;
											}
										}
										break;
									}
								}
							}
						}
					};
				}
			}
			return delegate(string s)
			{
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Relaunch()
		{
			PackageInstaller.RelaunchWithArguments("");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RelaunchWithArguments(string arguments)
		{
			// A path ending in a backslash gets a second one, so that backslash cannot escape the
			// closing quote placed after it in the argument string.
			string startupPath = PathHelper.StartupPath;
			if (startupPath.EndsWith("\\"))
			{
				startupPath += "\\";
			}
			ProcessStartInfo processStartInfo = new ProcessStartInfo();
			processStartInfo.FileName = Path.Combine(PathHelper.StartupPath, "GxUpdate.exe");
			// GxUpdate.exe receives the current process id, the quoted startup path and the quoted
			// extra arguments.
			processStartInfo.Arguments = string.Format("{0} \"{1}\" \"{2}\"", Process.GetCurrentProcess().Id, startupPath, arguments);
			// When the service provider and the command dispatcher are available, the Exit command
			// is dispatched before the updater starts; otherwise the updater starts with no exit
			// request.
			if (Services.Provider != null && UIServices.IsCommandDispatcherAvailable)
			{
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Exit);
			}
			Process.Start(processStartInfo);
		}

		/// <summary>
		/// Returns true only when a relaunch was started; skipRelaunch forces false even when work
		/// was done.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ProcessPendingOperations(bool skipRelaunch, string arguments)
		{
			bool relaunch = false;
			IEnumerable<string> installerCommands = null;
			string path = PackageInstaller.InstallerCommandsPath;
			if (File.Exists(path))
			{
				// Each command file is read and deleted before any command runs, so a command that
				// throws is not retried on the next start.
				installerCommands = File.ReadAllLines(path);
				File.Delete(path);
			}
			IEnumerable<string> utilityCommands = null;
			path = PackageInstaller.UtilitiesCommandsPath;
			if (File.Exists(path))
			{
				utilityCommands = File.ReadAllLines(path);
				File.Delete(path);
			}
			if (installerCommands != null)
			{
				using (IEnumerator<string> enumerator = installerCommands.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						string[] fields = (from substring in enumerator.Current.Split(new char[]
						{
							','
						}, StringSplitOptions.None)
						select substring).ToArray<string>();
						// Lines that do not split into exactly four fields, such as a blank line,
						// are skipped.
						if (fields.Length == 4)
						{
							string target = PackageInstaller.Unescape(fields[0]);
							string name = PackageInstaller.Unescape(fields[1]);
							PackageInstaller.Unescape(fields[2]);
							string stagedName = PackageInstaller.Unescape(fields[3]);
							string stagedFile = Path.Combine(PackageInstaller.PendingInstallPath, stagedName);
							// Any successful install requests a relaunch.
							if (PackageInstaller.InstallFromFile(target, name, stagedFile))
							{
								relaunch = true;
							}
							// Staged .msi and .exe files stay in the pending folder; other staged
							// files are deleted once processed.
							if (!PackageInstaller.IsInstaller(stagedFile))
							{
								File.Delete(stagedFile);
							}
						}
					}
				}
				File.Delete(path);
			}
			if (utilityCommands != null)
			{
				foreach (string line in utilityCommands)
				{
					string[] fields2 = (from substring in line.Split(new char[]
					{
						','
					}, StringSplitOptions.None)
					select substring).ToArray<string>();
					if (fields2.Length == 2)
					{
						string target2 = PackageInstaller.Unescape(fields2[0]);
						string name2 = PackageInstaller.Unescape(fields2[1]);
						// The search pattern is the staged .info name for that target and name, so
						// only the record written when the package was installed is found.
						string[] files = Directory.GetFiles(PackageInstaller.PendingInstallPath, PackageInstaller.BuildStagedFileName(target2, name2, ".info"));
						if (files.Length != 0)
						{
							string stagedFile2 = files[0];
							if (PackageInstaller.IsInstaller(stagedFile2))
							{
								PackageInstaller.RunProcess(stagedFile2, true);
								relaunch = true;
							}
							else if (Path.GetExtension(stagedFile2) == ".info")
							{
								// A successful removal also requests a relaunch, and an earlier
								// true is kept.
								relaunch = (PackageInstaller.RemoveInstalledFiles(target2, name2, stagedFile2) || relaunch);
							}
							// The record file is deleted whether or not removal succeeded.
							File.Delete(stagedFile2);
						}
					}
				}
			}
			if (skipRelaunch)
			{
				relaunch = false;
			}
			if (relaunch)
			{
				PackageInstaller.RelaunchWithArguments(arguments);
			}
			return relaunch;
		}

		/// <summary>
		/// Deletes each path listed in the .info file under the target directory. An entry ending
		/// in a backslash names a directory, which is removed with its contents; other entries are
		/// single files. Entries that resolve outside the directory or no longer exist are skipped.
		/// Returns true once every line is handled, and false for an unknown target or after a
		/// logged exception, which stops at the failing entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool RemoveInstalledFiles(string target, string name, string infoFile)
		{
			string targetDirectory = PackageInstaller.GetTargetDirectory(target);
			if (targetDirectory != null)
			{
				try
				{
					foreach (string entry in File.ReadAllLines(infoFile))
					{
						if (entry.EndsWith("\\"))
						{
							string path = Path.Combine(targetDirectory, entry.Substring(0, entry.Length - 1));
							if (!PackageInstaller.IsWithinDirectory(targetDirectory, path))
							{
								continue;
							}
							if (Directory.Exists(path))
							{
								Directory.Delete(path, true);
							}
						}
						else
						{
							string path2 = Path.Combine(targetDirectory, entry.Replace("\\n", "\n"));
							if (!PackageInstaller.IsWithinDirectory(targetDirectory, path2))
							{
								continue;
							}
							if (File.Exists(path2))
							{
								File.Delete(path2);
							}
						}
					}
					return true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(string.Format("Error deleting files ot {0} for {1}", target, name), ex);
				}
			}
			return false;
		}
	}
}
