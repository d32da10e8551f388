using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Cloud;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The cloud service providers (cache, storage, notifications, maps, …) by type, and the
	/// runtime configuration of the ones a model uses.
	/// </summary>
	public interface ICloudServicesManagerService
	{
		IEnumerable<ServiceDefinition> GetServicesByType(ServiceDefinition.ServiceType type);
		/// <summary>
		/// Finds a service by friendly name, while GetServiceByName uses its internal name.
		/// </summary>
		ServiceDefinition GetServiceByFriendlyName(ServiceDefinition.ServiceType type, string friendlyName);
		ServiceDefinition GetServiceByName(ServiceDefinition.ServiceType type, string name);

		/// <summary>
		/// Adds the properties of the services to the given property definitions.
		/// </summary>
		void AddServicesProperties(int generator, PropertiesDefinition baseProperties);

		void GenerateRuntimeConfiguration(KBModel model);

		void CopyResources(KBModel model);

		/// <summary>
		/// The assembly references, package references and files the model's cloud services add to
		/// its generated application (as 776's CloudServicesManagerService gives them).
		/// </summary>
		string GetReferences(KBModel model);
		string GetPackageReferences(KBModel model);
		string GetFiles(KBModel model);
	}
}
