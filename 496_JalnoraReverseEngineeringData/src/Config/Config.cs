// Written from its callers (734's DVGSystemClass and 496's ConnectionInfo read ("app", "Product"),
// 496's DBConnection ("app", "DumpDataset"), SqlServerQueryProvider ("app", "SqlServerTimeout");
// 504's DVGWizard sets AppLoaded, 496's DatabasesLocator reads it): the reverse engineering's
// settings, which no part holds. A section is a NameValueSectionHandler section of the application's
// configuration file; a key missing there is looked up in appSettings, and a setting found nowhere
// reads as "".
using System.Collections.Specialized;
using System.Configuration;

namespace Jalnora.ReverseEngineering.Config
{
	/// <summary>
	/// The reverse engineering's settings, read from the application's configuration file.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// Set once the application's windows are built; lookups that need a running application
		/// (the databases of a server) wait for it.
		/// </summary>
		public static bool AppLoaded = false;

		public static string Get(string section, string key)
		{
			string value = null;
			try
			{
				NameValueCollection values = ConfigurationManager.GetSection(section) as NameValueCollection;
				if (values != null)
					value = values[key];
				if (value == null)
					value = ConfigurationManager.AppSettings[key];
			}
			catch (ConfigurationErrorsException)
			{
				value = null;
			}
			return value ?? "";
		}
	}
}
