using Vallevan.Configuration;

namespace gxioSQL
{
	/// <summary>
	/// Where the library takes its connection string from: the provider set by the host.
	/// </summary>
	public static class Configuration
	{
		public static IConfigurationProvider ConfigurationProvider { get; set; }

		public static string ConnectionString
		{
			get { return ConfigurationProvider.ConnectionString; }
		}
	}
}
