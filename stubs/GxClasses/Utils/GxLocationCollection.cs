// Stand-in for GeneXus.Utils.GxLocationCollection of GxClasses.dll, the runtime library of the
// generated programs: the web service locations, each read from the program's settings
// "Location-<Name>-Host", "-Port", "-BaseURL", "-Secure", "-CancelOnError", "-User", "-Password".
namespace GeneXus.Utils
{
	public class GxLocationCollection
	{
		/// <summary>The location of that name; null when no setting gives its host.</summary>
		public GxLocation GetItem(string name)
		{
			var settings = GeneXus.Data.ADO.GxDataStore.AppSettings();
			string Setting(string key) => settings["Location-" + name + "-" + key]?.Value;
			if (Setting("Host") == null)
			{
				return null;
			}
			short.TryParse(Setting("Secure"), out short secure);
			short.TryParse(Setting("CancelOnError"), out short cancelOnError);
			return new GxLocation
			{
				Host = Setting("Host"),
				Port = int.TryParse(Setting("Port"), out int port) ? port : (secure == 1 ? 443 : 80),
				BaseURL = Setting("BaseURL") ?? string.Empty,
				Secure = secure,
				CancelOnError = cancelOnError,
				AuthenticationUser = Setting("User"),
				AuthenticationPassword = Setting("Password"),
			};
		}
	}
}
