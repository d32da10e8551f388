// Stand-in for GeneXus.Utils.GXLDAPClient of GxClasses.dll, the runtime library of the generated
// programs: a connection to an LDAP directory, bound with a user and password.
using System;
using System.DirectoryServices;

namespace GeneXus.Utils
{
	public class GXLDAPClient
	{
		public string Host { get; set; }
		public int Port { get; set; }
		/// <summary>How the bind authenticates: a name of System.DirectoryServices' AuthenticationTypes (none given: a secure bind).</summary>
		public string AuthenticationMethod { get; set; }
		public string User { get; set; }
		public string Password { get; set; }

		/// <summary>Binds to the directory at Host:Port with User and Password: 1 when the bind succeeds, else 0.</summary>
		public int Connect()
		{
			AuthenticationTypes types = AuthenticationTypes.Secure;
			if (!string.IsNullOrEmpty(AuthenticationMethod) && !Enum.TryParse(AuthenticationMethod, true, out types))
				return 0;
			string path = "LDAP://" + Host + (Port > 0 ? ":" + Port : string.Empty);
			try
			{
				using (DirectoryEntry entry = new DirectoryEntry(path, User, Password, types))
				{
					entry.RefreshCache();
				}
				return 1;
			}
			catch (Exception)
			{
				return 0;
			}
		}
	}
}
