/*
 * Holds SQL login settings. By default it uses integrated security, with an empty user and an
 * empty password.
 */
namespace EldeRen.Server.InstanceManager.Core
{
	public class SqlCredentials 
	{
		public bool IntegratedSecurity = true;
		public string User = string.Empty;
		public string Password = string.Empty;

		public SqlCredentials()
		{
		}

		public SqlCredentials(bool integratedSecurity, string user, string password)
		{
			IntegratedSecurity = integratedSecurity;
			User = user;
			Password = password;
		}
	}
}
