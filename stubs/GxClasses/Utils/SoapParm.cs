// Stand-in for GeneXus.Utils.SoapParm of GxClasses.dll, the runtime library of the generated
// programs: a web service client's location, taken from the context's locations.
using GeneXus.Application;
using GeneXus.Http.Client;

namespace GeneXus.Utils
{
	public static class SoapParm
	{
		/// <summary>The named location's host, port, base URL and scheme, where the settings give it, replace the client's defaults.</summary>
		public static void AssignLocationProperties(IGxContext context, string name, GxHttpClient client)
		{
			GxLocation location = context.colLocations.GetItem(name);
			if (location != null)
			{
				client.Host = location.Host;
				client.Port = location.Port;
				client.BaseURL = location.BaseURL;
				client.Secure = location.Secure;
			}
		}

		/// <summary>The named location; one with every value at its default when the settings give none.</summary>
		public static GxLocation getlocation(IGxContext context, string name)
		{
			return context.colLocations.GetItem(name) ?? new GxLocation();
		}
	}
}
