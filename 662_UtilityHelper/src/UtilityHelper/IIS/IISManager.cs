/*
 * Creates and removes IIS virtual directories, choosing the mechanism by the OS major version.
 * From version 6 up it runs Appcmd.exe from the system inetsrv folder against Default Web Site and
 * keeps a name=path flag file to skip work already done; below that it edits the metabase through
 * DirectoryEntry objects under the site bound by Connect, which must be called first.
 * VirtualDirMode.Setup bypasses the flag file and lets IIS 7 failures come back as non-zero return
 * codes. After creation aspnet_regiis from the framework folder may be run to map the site.
 */
using System;
using System.Runtime.InteropServices;
using System.DirectoryServices;
using System.IO;
using System.Diagnostics;
using UtilityHelper.Common;

namespace UtilityHelper.IIS
{
	public class IISManager
	{
		private const string CLASSIC_APP_POOL = "Classic .NET AppPool";
		/// <summary>
		/// A relative name, so the flag file is read and written in the process's current directory
		/// and holds one line of the form name=path.
		/// </summary>
		private static string FLAG_FILE_NAME = "VirtualDirCreated";
		public static string VirDirSchemaName = "IIsWebVirtualDir";

		/// <summary>
		/// Compared with COMException.ErrorCode in AlreadyExistsException and IISNotInstalled;
		/// IIS_NOT_INSTALLED is also thrown as message text by CreateVirtualDirIIS7.
		/// </summary>
		private static int VDIR_ALREADY_EXISTS = -2147024713;
		private static int IIS_NOT_INSTALLED = -2147463168;
		/// <summary>
		/// Appcmd exit code that CreateVirtualDirIIS7 treats as the application already existing.
		/// </summary>
		private static int VDIR_ALREADY_EXISTS_IIS6 = 183;
		private static string PATH_MODIFIED = "Virtual directory already exists, path will be modified.";
		private static string ALREADY_EXISTS = "";
		private static string VDIR_CREATED = "Virtual directory created.";
		private static string VDIR_DELETED = "Virtual directory deleted.";


		private UtilityHelper.Common.OutputWriter Writer
		{
			get;
			set;
		}

		private string _serverName;
		/// <summary>
		/// Assigned only by Connect; the code paths for OS versions below 6 in
		/// CreateVirtualDirectory and DeleteVirtualDirectory dereference it.
		/// </summary>
		private DirectoryEntry _iisServer;

		public IISManager(string serverName, OutputWriter writer)
		{
			_serverName = serverName;
			Writer = writer;
		}

		public IISManager(OutputWriter writer)
		{
			_serverName = "localhost";
			Writer = writer;
		}

		/// <summary>
		/// Binds the metabase entry of site 1 on _serverName; changing ServerName afterwards does
		/// not rebind it.
		/// </summary>
		public void Connect()
		{
			try
			{
				_iisServer = new DirectoryEntry("IIS://" + _serverName + "/W3SVC/1");
			}
			catch (Exception e)
			{
				throw new Exception("Could not connect to: " + _serverName, e);
			}
		}

		/// <summary>
		/// Removes double quotes so a value cannot end the quoted argument it is placed in, e.g.
		/// a"b becomes ab; null comes back as null.
		/// </summary>
		private static string EscapeArgument(string value)
		{
			if (value == null)
			{
				return value;
			}
			return value.Replace("\"", string.Empty);
		}

		private static void SetAspNetVersion(string frameworkVersion, string IISWeb, OutputWriter writer)
		{
			try
			{
				String aspnetVersion;
				// Derives the framework root from the runtime folder: for C:\Fw\vA\ the trailing
				// separator is dropped, the last backslash is found and C:\Fw is kept, then \vB\
				// is appended for frameworkVersion vB.
				string ruuntimeDir = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
				int iIndex = ruuntimeDir.Remove(ruuntimeDir.Length - 1, 1).LastIndexOf("\\");
				aspnetVersion = ruuntimeDir.Remove(iIndex, ruuntimeDir.Length - iIndex);

				aspnetVersion = aspnetVersion + "\\" + frameworkVersion + "\\";

				if (Directory.Exists(aspnetVersion))
				{
					Process myProc = new Process();

					myProc.StartInfo.UseShellExecute = false;
					myProc.StartInfo.FileName = aspnetVersion + "aspnet_regiis";
					myProc.StartInfo.Arguments = "-lv ";
					myProc.StartInfo.CreateNoWindow = true;
					myProc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					myProc.StartInfo.RedirectStandardOutput = true;

					myProc.Start();
					myProc.WaitForExit();

					// The first line of the -lv listing is skipped; only when a second line exists
					// is the site mapped with -s.
					myProc.StandardOutput.ReadLine();

					String nextLine = myProc.StandardOutput.ReadLine();

					if (nextLine != null)
					{
						myProc.Close();

						myProc = new Process();

						myProc.StartInfo.UseShellExecute = true;
						myProc.StartInfo.FileName = aspnetVersion + "aspnet_regiis";
						myProc.StartInfo.Arguments = "-s \"W3SVC/1/ROOT/" + EscapeArgument(IISWeb) + "\"";
						myProc.StartInfo.CreateNoWindow = true;
						myProc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

						myProc.Start();
						myProc.WaitForExit();
						myProc.Start();
					}
				}
			}
			catch (Exception e)
			{
				// Failures are only logged, so callers go on and report the directory as created.
				writer.AddLine(e.Message);
			}
		}

		/// <summary>
		/// True only when the flag file's first two parts split on '=' match the name and path,
		/// ignoring case and the arguments' surrounding spaces.
		/// </summary>
		private bool VirtualDirExistsIIS7(string nameDirectory, string realPath, bool overwrite)
		{
			if (File.Exists(FLAG_FILE_NAME))
			{
				string flagFileValues = File.ReadAllText(FLAG_FILE_NAME).Trim();
				string[] flagFilePath = flagFileValues.Split('=');
				if (flagFilePath.Length >= 2)
				{
					return flagFilePath[0].ToLower() == nameDirectory.Trim().ToLower()
						&& flagFilePath[1].ToLower() == realPath.Trim().ToLower();
				}
			}

			return false;
		}

		private void CreateFlagFileIIS7(string nameDirectory, string realPath, bool overwrite)
		{
			File.WriteAllText(FLAG_FILE_NAME, nameDirectory + "=" + realPath);
		}

		private void DeleteFlagFileIIS7()
		{
			File.Delete(FLAG_FILE_NAME);
		}

		/// <summary>
		/// Outside setup mode a matching flag file skips the call and 0 is returned whatever
		/// happens; in setup mode Appcmd's exit code is returned on failure, or -1 when an
		/// exception occurs.
		/// </summary>
		private int CreateVirtualDirIIS7(string nameDirectory, string realPath, bool overwrite, string appPool, string defaultPage, VirtualDirMode? mode)
		{
			bool setupMode = mode.HasValue && mode == VirtualDirMode.Setup;
			int result = 0;

			if (setupMode || !VirtualDirExistsIIS7(nameDirectory, realPath, overwrite))
			{
				Process process = new Process();
				ProcessStartInfo si = new ProcessStartInfo();

				string iis7Path = System.IO.Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.System), "inetsrv");

				string appCmd = System.IO.Path.Combine(iis7Path, "Appcmd.exe");

				if (!File.Exists(appCmd))
				{
					// The message carries the code as decimal text so IISNotInstalled can
					// recognise this non-COM exception.
					throw new Exception(IIS_NOT_INSTALLED.ToString());
				}

				try
				{
					si.WorkingDirectory = iis7Path;
					si.FileName = appCmd;
					si.Arguments = string.Format("add app /site.name:\"Default Web Site\" /path:\"/{0}\" /physicalPath:\"{1}\" /commit:APPHOST", EscapeArgument(nameDirectory), EscapeArgument(realPath));
					si.CreateNoWindow = true;
					si.WindowStyle = ProcessWindowStyle.Hidden;
					si.Verb = "runas";
					si.ErrorDialog = true;

					process.StartInfo = si;
					process.Start();

					process.WaitForExit();

					int exitCode = process.ExitCode;

					// Existing application: with overwrite its physical path is reset, otherwise
					// only a notice is written; either way the flag file records it outside setup
					// mode.
					if (exitCode == VDIR_ALREADY_EXISTS_IIS6)
					{
						if (overwrite)
						{
							Writer.AddLine(PATH_MODIFIED);
							si.Arguments = string.Format("set app \"Default Web Site/{0}\" /[path='/'].physicalPath:\"{1}\" /commit:APPHOST", EscapeArgument(nameDirectory), EscapeArgument(realPath));
							process.StartInfo = si;
							process.Start();
							process.WaitForExit();
						}
						else
						{
							Writer.AddLine(ALREADY_EXISTS);
						}

						if (!setupMode)
						{
							CreateFlagFileIIS7(nameDirectory, realPath, overwrite);					
						}
					}
					else if (exitCode == 0)
					{
						// A new application gets the given pool or the classic pool, and then the
						// optional default document is added to its defaultDocument list.
						if (string.IsNullOrEmpty(appPool))
					    {
							appPool = CLASSIC_APP_POOL;
						}

						si.Arguments = string.Format("set app \"Default Web Site/{0}\" /applicationPool:\"{1}\" /commit:APPHOST", EscapeArgument(nameDirectory), EscapeArgument(appPool));
						process.StartInfo = si;
						process.Start();
						process.WaitForExit();

						if (!string.IsNullOrEmpty(defaultPage))
						{
							si.Arguments = string.Format("set config \"Default Web Site/{0}\" -section:defaultDocument /enabled:true /+files.[value='{1}'] /commit:APPHOST", EscapeArgument(nameDirectory), EscapeArgument(defaultPage));
							process.StartInfo = si;
							process.Start();
							process.WaitForExit();
						}

						if (!setupMode)
						{
							CreateFlagFileIIS7(nameDirectory, realPath, overwrite);
						}

						Writer.AddLine(VDIR_CREATED);
					}
					else
					{
						Writer.AddLine("Error creating virtual directory");
						Writer.AddLine(si.FileName + " " + si.Arguments);
						result = setupMode ? exitCode : 0;
					}
				}
				catch (Exception exc)
				{
					Writer.AddLine(si.FileName + " " + si.Arguments);
					Writer.AddLine(exc.Message);
					result = setupMode ? -1 : 0;
				}
			}

			return result;
		}

		/// <summary>
		/// From OS version 6 up it returns CreateVirtualDirIIS7's code and runs aspnet_regiis only
		/// when appPoolRuntime is empty; the older metabase path returns 0 and throws any error
		/// other than already-exists.
		/// </summary>
		public int CreateVirtualDirectory(string nameDirectory, string realPath, bool overwrite, VirtualDirMode? mode, string appPool, string appPoolRuntime, string defaultPage)
		{
			int result = 0;

			if (Environment.OSVersion.Version.Major >= 6)
			{
				result = CreateVirtualDirIIS7(nameDirectory, realPath, overwrite, appPool, defaultPage, mode);

				if (string.IsNullOrEmpty(appPoolRuntime))
				{
					SetAspNetVersion(System.Runtime.InteropServices.RuntimeEnvironment.GetSystemVersion(), nameDirectory,
						Writer);
				}

				return result;
			}

			DirectoryEntry root = _iisServer.Children.Find("Root", VirDirSchemaName);

			DirectoryEntry newVDir;

			try
			{
				newVDir = root.Children.Add(nameDirectory, VirDirSchemaName);
			}
			catch (Exception e)
			{
				if (!AlreadyExistsException(e))
				{
					throw e;
				}

				if (!overwrite)
				{
					Writer.AddLine(ALREADY_EXISTS);
					return 0;
				}

				// With overwrite the existing entry is reused; if its Path already equals realPath
				// the already-exists error is rethrown, so only a changed path goes on.
				newVDir = root.Children.Find(nameDirectory, VirDirSchemaName);

				if ((string)newVDir.Properties["Path"][0] == realPath)
				{
					throw e;
				}

				Writer.AddLine(PATH_MODIFIED);
			}

			// With the property cache off, each assignment below is written to the metabase at
			// once instead of waiting for CommitChanges.
			newVDir.UsePropertyCache = false;
			newVDir.Properties["Path"][0] = realPath;
			newVDir.Properties["AccessExecute"][0] = true;
			newVDir.Properties["AccessRead"][0] = true;
			newVDir.Properties["AccessWrite"][0] = false;
			newVDir.Properties["AccessScript"][0] = true;
			newVDir.Properties["AppIsolated"][0] = 2;

			if (!String.IsNullOrEmpty(appPool))
			{
				newVDir.Properties["AppPoolId"][0] = appPool;
			}

			string ActualDefaultDoc = (string)newVDir.Properties["DefaultDoc"][0];

			// defaultPage is prepended only when the list does not already contain it, ignoring
			// case: default.aspx with index.htm gives default.aspx,index.htm.
			if (ActualDefaultDoc != null && !String.IsNullOrEmpty(defaultPage) && !ActualDefaultDoc.ToLower().Contains(defaultPage.ToLower()))
			{
				ActualDefaultDoc = defaultPage + "," + ActualDefaultDoc;
				newVDir.Properties["DefaultDoc"][0] = ActualDefaultDoc;
			}

			DirectoryEntry gxrubyVDir = null;

			// Ruby mode adds a gxruby child with the same path plus two script maps on the parent;
			// any failure in this block is swallowed.
			if (mode.HasValue && mode == VirtualDirMode.Ruby)
			{
				try
				{
					gxrubyVDir = newVDir.Children.Add("gxruby", VirDirSchemaName);
					gxrubyVDir.UsePropertyCache = false;
					gxrubyVDir.Properties["Path"][0] = realPath;
					gxrubyVDir.Properties["AccessExecute"][0] = true;
					gxrubyVDir.Properties["AccessRead"][0] = true;
					gxrubyVDir.Properties["AccessWrite"][0] = false;
					gxrubyVDir.Properties["AccessScript"][0] = true;
					gxrubyVDir.Properties["AppIsolated"][0] = 2;
					newVDir.Properties["ScriptMaps"].Add(".cgi,ruby.exe gxruby.cgi,5,GET, POST");
					newVDir.Properties["ScriptMaps"].Add(".rb,ruby.exe gxruby.cgi,5,GET, POST");
				}
				catch { }
			}

			// The new directory is committed first, then the gxruby child, root and the server
			// entry.
			newVDir.Invoke("AppCreate", true);
			newVDir.CommitChanges();

			if (mode.HasValue && mode == VirtualDirMode.Ruby)
			{
				gxrubyVDir.Invoke("AppCreate", true);
				gxrubyVDir.CommitChanges();
			}

			root.CommitChanges();

			_iisServer.CommitChanges();

			SetAspNetVersion(System.Runtime.InteropServices.RuntimeEnvironment.GetSystemVersion(), nameDirectory, Writer);

			Writer.AddLine(VDIR_CREATED);

			return result;
		}

		/// <summary>
		/// Outside setup mode deletion runs only when the flag file matches name and path; failures
		/// are logged rather than thrown, and the flag file is removed only when Appcmd exits with
		/// 0.
		/// </summary>
		private void DeleteVirtualDirIIS7(string nameDirectory, string realPath, string appPool, VirtualDirMode? mode)
		{
			bool setupMode = mode.HasValue && mode == VirtualDirMode.Setup;

			if (setupMode || VirtualDirExistsIIS7(nameDirectory, realPath, true))
			{
				Process process = new Process();
				ProcessStartInfo si = new ProcessStartInfo();

				try
				{
					string iis7Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "inetsrv");

					string appCmd = System.IO.Path.Combine(iis7Path, "Appcmd.exe");

					si.WorkingDirectory = iis7Path;
					si.FileName = appCmd;
					si.Arguments = "delete app \"Default Web Site/" + EscapeArgument(nameDirectory) + "\" /commit:APPHOST";
					si.CreateNoWindow = true;
					si.WindowStyle = ProcessWindowStyle.Hidden;
					si.Verb = "runas";
					si.ErrorDialog = true;

					process.StartInfo = si;
					process.Start();
					process.WaitForExit();

					if (process.ExitCode == 0)
					{
						DeleteFlagFileIIS7();
						Writer.AddLine(VDIR_DELETED);
					}
					else
					{
						Writer.AddLine("Error deleting virtual directory");
						Writer.AddLine(si.FileName + " " + si.Arguments);
					}
				}
				catch (Exception exc)
				{
					Writer.AddLine("Error deleting virtual directory");
					Writer.AddLine(si.FileName + " " + si.Arguments);
					Writer.AddLine(exc.Message);
					Writer.AddLine(exc.StackTrace);
				}
			}
		}

		public void DeleteVirtualDirectory(string nameDirectory, string realpath, string appPool, VirtualDirMode? mode)
		{
			
			if (Environment.OSVersion.Version.Major >= 6)
			{
				DeleteVirtualDirIIS7(nameDirectory, realpath, appPool, mode);
				return;
			}

			// Below OS version 6 the entry is removed from the root's children; errors are logged,
			// not thrown.
			DirectoryEntry root = _iisServer.Children.Find("Root", VirDirSchemaName);
			try
			{
				DirectoryEntry vDir = root.Children.Find(nameDirectory, VirDirSchemaName);
				if (vDir != null)
				{
					root.Children.Remove(vDir);
					Writer.AddLine(VDIR_DELETED);
				}
			}
			catch (Exception exc)
			{
				Writer.AddLine("Error deleting virtual directory");
				Writer.AddLine(exc.Message);
				Writer.AddLine(exc.StackTrace);
			}
		}

		public  string ServerName
		{
			get
			{
				return _serverName;
			}
			set
			{
				_serverName = value;
			}
		}
		/// <summary>
		/// Matches either the COM error code or a message containing the text file already exists,
		/// compared case-sensitively.
		/// </summary>
		public static bool AlreadyExistsException(Exception e)
		{
			return e is COMException && ((COMException)e).ErrorCode == VDIR_ALREADY_EXISTS
				|| (e.Message.IndexOf("file already exists") >= 0);
		}

		/// <summary>
		/// A non-COM exception counts only when its message is exactly the code's decimal text, as
		/// thrown by CreateVirtualDirIIS7 when Appcmd.exe is missing.
		/// </summary>
		public static bool IISNotInstalled(Exception e)
		{
			COMException c = e as COMException;
			if (c != null && c.ErrorCode == IIS_NOT_INSTALLED)
			{
				return true;
			}
			if (c == null && e.Message == IIS_NOT_INSTALLED.ToString())
			{
				return true;
			}
			return false;
		}

	}

}
