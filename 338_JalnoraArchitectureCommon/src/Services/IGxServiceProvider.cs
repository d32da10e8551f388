/*
 * Service registry: services are fetched by Guid or by type, and can be enabled, unloaded, or
 * replaced from an extension. The Try variants report success as a bool and hand the service out
 * through an out parameter. The generic forms require a reference type that implements IGxService.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
	public interface IGxServiceProvider
	{
		IGxService GetService(Guid serviceId);
		TService GetService<TService>() where TService : class, IGxService;
		bool TryGetService(Guid serviceId, out IGxService service);
		bool TryGetService<TService>(out TService service) where TService : class, IGxService;
		void EnableServices();
		event EventHandler ServicesEnabled;

		void UnloadServices();
		void ReplaceServices(IServicesExtension extension);
	}
}
