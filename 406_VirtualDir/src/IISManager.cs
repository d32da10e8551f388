using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;

namespace VirtualDir
{
	/// <summary>
	/// Creates a virtual directory under the first web site of an IIS server through the IIS
	/// metabase (ADSI "IIS://" paths).
	/// </summary>
	class IISManager
	{
		public static string VirDirSchemaName = "IIsWebVirtualDir";

		/// <summary>
		/// ERROR_ALREADY_EXISTS as a COM HRESULT, returned when adding a metabase entry that is
		/// already there.
		/// </summary>
		private static int VDIR_ALREADY_EXISTS = -2147024713;
		/// <summary>
		/// E_ADS_BAD_PATHNAME: no ADSI provider serves "IIS:" paths, i.e. IIS is not installed.
		/// </summary>
		private static int IIS_NOT_INSTALLED = -2147463168;

		private string _serverName;
		private DirectoryEntry _iisServer;

		public IISManager(string serverName)
		{
			_serverName = serverName;
		}

		public void Connect()
		{
			_iisServer = new DirectoryEntry("IIS://" + _serverName + "/W3SVC/1");
			try
			{
				// A DirectoryEntry binds on first use; binding here reports a missing IIS at Connect.
				_iisServer.RefreshCache();
			}
			catch (UriFormatException e)
			{
				// Mono's DirectoryEntry serves only "LDAP:" paths: no provider for "IIS:", which
				// ADSI reports as E_ADS_BAD_PATHNAME.
				throw new COMException(e.Message, IIS_NOT_INSTALLED);
			}
		}

		public void CreateVirtualDirectory(string nameDirectory, string realPath, bool overwrite, string httpMode)
		{
			DirectoryEntry root = _iisServer.Children.Find("Root", VirDirSchemaName);
			DirectoryEntry newVDir;

			try
			{
				newVDir = root.Children.Add(nameDirectory, VirDirSchemaName);
			}
			catch (Exception e)
			{
				// Without overwrite the error goes back to the caller, which stays silent on it.
				if (!overwrite || !AlreadyExistsException(e))
				{
					throw;
				}
				newVDir = root.Children.Find(nameDirectory, VirDirSchemaName);
			}

			SetApplicationProperties(newVDir, realPath);

			DirectoryEntry gxrubyVDir = null;
			if (httpMode.ToLower() == "ruby")
			{
				gxrubyVDir = newVDir.Children.Add("gxruby", VirDirSchemaName);
				SetApplicationProperties(gxrubyVDir, realPath);
				newVDir.Properties["ScriptMaps"].Add(".cgi,ruby.exe gxruby.cgi,5,GET, POST");
				newVDir.Properties["ScriptMaps"].Add(".rb,ruby.exe gxruby.cgi,5,GET, POST");
			}

			newVDir.Invoke("AppCreate", true);
			newVDir.CommitChanges();
			if (gxrubyVDir != null)
			{
				gxrubyVDir.Invoke("AppCreate", true);
				gxrubyVDir.CommitChanges();
			}
			root.CommitChanges();
			_iisServer.CommitChanges();
		}

		/// <summary>
		/// A virtual directory on the given folder that runs scripts and executables in its own
		/// pooled application, readable and not writable.
		/// </summary>
		private static void SetApplicationProperties(DirectoryEntry vdir, string realPath)
		{
			vdir.UsePropertyCache = false;
			vdir.Properties["Path"][0] = realPath;
			vdir.Properties["AccessExecute"][0] = true;
			vdir.Properties["AccessRead"][0] = true;
			vdir.Properties["AccessWrite"][0] = false;
			vdir.Properties["AccessScript"][0] = true;
			vdir.Properties["AppIsolated"][0] = 2;
		}

		public static bool AlreadyExistsException(Exception e)
		{
			return e is COMException && ((COMException)e).ErrorCode == VDIR_ALREADY_EXISTS
				|| e.Message.IndexOf("file already exists") >= 0;
		}

		public static bool IISNotInstalled(Exception e)
		{
			return e is COMException && ((COMException)e).ErrorCode == IIS_NOT_INSTALLED;
		}
	}
}
