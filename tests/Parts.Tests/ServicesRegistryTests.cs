using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// The services registry of 338: Services.GetService&lt;T&gt; asks the provider for the service
	/// registered under T's GUID, and throws ServiceNotFoundException where there is none.
	/// </summary>
	public class ServicesRegistryTests
	{
		private class Provider : IGxServiceProvider
		{
			public readonly Dictionary<Guid, IGxService> Registered = new Dictionary<Guid, IGxService>();

			public IGxService GetService(Guid serviceId)
			{
				IGxService service;
				Registered.TryGetValue(serviceId, out service);
				return service;
			}

			public TService GetService<TService>() where TService : class, IGxService { return GetService(typeof(TService).GUID) as TService; }
			public bool TryGetService(Guid serviceId, out IGxService service) { return (service = GetService(serviceId)) != null; }
			public bool TryGetService<TService>(out TService service) where TService : class, IGxService { return (service = GetService<TService>()) != null; }
			public void EnableServices() { }
			public event EventHandler ServicesEnabled { add { } remove { } }
			public void UnloadServices() { }
			public void ReplaceServices(IServicesExtension extension) { }
		}

		public interface IRegisteredService : IGxService { }

		public interface IMissingService : IGxService { }

		private class RegisteredService : AbstractService, IRegisteredService { }

		private class Manager : Jalnora.Layers.Framework.GxServiceManager { }

		private class Publisher
		{
			[EventPublication("event://Test/ServiceManager")]
			public event EventHandler<EventArgs> Raised;

			public void Raise() { Raised?.Invoke(this, EventArgs.Empty); }
		}

		private class ListeningService : AbstractService
		{
			public int Heard;

			[EventSubscription("event://Test/ServiceManager")]
			public void OnRaised(object sender, EventArgs e) { Heard++; }
		}

		[Fact]
		public void GetServiceFindsTheServiceRegisteredUnderItsInterfaceAndThrowsForAMissingOne()
		{
			Provider provider = new Provider();
			RegisteredService registered = new RegisteredService();
			provider.Registered.Add(typeof(IRegisteredService).GUID, registered);
			Services.Provider = provider;

			Assert.Same(registered, Services.GetService<IRegisteredService>());
			Assert.Null(Services.TryGetService<IMissingService>());
			ServiceNotFoundException ex = Assert.Throws<ServiceNotFoundException>(() => Services.GetService<IMissingService>());
			Assert.Contains(typeof(IMissingService).FullName, ex.Message);
			Assert.IsType<IgnorableErrors>(Services.GetService(typeof(IIgnorableErrors).GUID));
		}

		/// <summary>
		/// The framework's service manager joins its services to the event broker when it enables
		/// them (as a package joins on Initialize) and parts them when it unloads them.
		/// </summary>
		[Fact]
		public void EnabledServicesHearTheirTopicsUntilUnloaded()
		{
			Manager manager = new Manager();
			ListeningService service = new ListeningService();
			Publisher publisher = new Publisher();
			EventInspector.Register(publisher);
			manager.AddService(null, service);

			publisher.Raise();
			manager.EnableServices();
			publisher.Raise();
			manager.UnloadServices();
			publisher.Raise();

			Assert.Equal(1, service.Heard);
		}

		/// <summary>
		/// The framework's service manager throws for an id it doesn't know; TryGetService&lt;T&gt;
		/// answers null instead.
		/// </summary>
		[Fact]
		public void TryGetServiceAnswersNullWhereTheManagerThrows()
		{
			IGxServiceProvider previous = Services.Provider;
			Services.Provider = new Manager();
			try
			{
				Assert.Null(Services.TryGetService<IMissingService>());
			}
			finally
			{
				Services.Provider = previous;
			}
		}
	}
}
