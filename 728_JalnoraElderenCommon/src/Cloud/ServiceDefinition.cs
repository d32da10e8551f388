using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Cloud
{
	/// <summary>
	/// A cloud service provider, read from its *.service file by ServiceDefinitionLoader.
	/// </summary>
	[XmlRoot("Service")]
	public class ServiceDefinition
	{
		/// <summary>
		/// The kinds of service; the folder a definition is read from names its kind.
		/// </summary>
		public enum ServiceType
		{
			Cache,
			Storage,
			Notifications,
			WebNotifications,
			Observability,
			Session,
			Analytics,
			Maps,
			MapsApple,
			Ads,
			RemoteConfig
		}

		public string Name;

		public string FriendlyName;

		/// <summary>
		/// The generator property whose value chooses this provider (e.g. CACHE_PROVIDER).
		/// </summary>
		public string ProviderPropertyName;

		/// <summary>
		/// A service that runs on the client: offered whatever the model's generator.
		/// </summary>
		public bool IsClientService;

		/// <summary>
		/// The generators the provider supports.
		/// </summary>
		[XmlArray("Generators")]
		[XmlArrayItem("Generator")]
		public List<int> Generators = new List<int>();

		public bool SupportGenerator(int generator)
		{
			return Generators.Contains(generator);
		}
	}
}
