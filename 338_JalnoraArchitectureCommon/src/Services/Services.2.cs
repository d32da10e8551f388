using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Exception thrown when a service is tried to get but is not found.
	/// </summary>
	[Serializable]
	public class ServiceNotFoundException : GxException
	{
		/// <summary>
		/// Only set by the constructors, not written by GetObjectData, so after deserialization
		/// Message is null.
		/// </summary>
		private string _message;

		/// <summary>
		/// ServiceNotFoundException constructor.
		/// </summary>
		/// <param name="serviceId">The service identifier.</param>
		public ServiceNotFoundException(Guid serviceId)
			: this(null as Type)
		{
			_message = MessageProvider.GetMessage(serviceId.ToString(), "Service_NotFoundNoType", "<UI>", serviceId);
		}
		/// <summary>
		/// ServiceNotFoundException constructor.
		/// </summary>
		/// <param name="serviceType">The service type.</param>
		public ServiceNotFoundException(Type serviceType)
		{
			// With a null type no message is set, and Message returns null.
			if(serviceType != null)
				_message = MessageProvider.GetMessage(serviceType.FullName, "Service_NotFound", "<UI>", serviceType.FullName);
		}
		/// <summary>
		/// ServiceNotFoundException constructor.
		/// </summary>
		/// <param name="info">The serialization information description.</param>
		/// <param name="context">The serialization context.</param>
		public ServiceNotFoundException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			:base(info, context)
		{
		}

		/// <summary>
		/// Sets the serialization object data.
		/// </summary>
		/// <param name="info">The serialization information description.</param>
		/// <param name="context">The serialization context.</param>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets the exception message.
		/// </summary>
		public override string Message
		{
			get
			{
				return _message;
			}
		}
	}

	public class Services
	{
		/// <summary>
		/// Must be set before any GetService or TryGetService call; otherwise those calls fail on a
		/// null provider.
		/// </summary>
		private static IGxServiceProvider _provider;

		public static IGxServiceProvider Provider
		{ 
			get
			{
				return _provider;
			}
			set
			{
				_provider = value;
			}
		}

		public static IGxService GetService(Guid serviceId)
		{
			// This id is answered with a new IgnorableErrors instance on every call, without
			// asking the provider.
			if (serviceId.Equals(typeof(IIgnorableErrors).GUID))
				return new IgnorableErrors();

			IGxService service = Provider.GetService(serviceId) as IGxService;
			if(service == null)
				throw new ServiceNotFoundException(serviceId);
			return service;
		}

		public static TService GetService<TService>() where TService : class, IGxService
		{
			TService service = Provider.GetService(typeof(TService).GUID) as TService;
			if(service == null)
				throw new ServiceNotFoundException(typeof(TService));
			return service;
		}

		/// <summary>
		/// Returns null instead of throwing when the provider has no service or returns one that is
		/// not an IGxService.
		/// </summary>
		public static IGxService TryGetService(Guid serviceId)
		{
			IGxService service;
			return Provider.TryGetService(serviceId, out service) ? service : null;
		}

		public static TSrv TryGetService<TSrv>() where TSrv : class, IGxService
		{
			IGxService service;
			return Provider.TryGetService(typeof(TSrv).GUID, out service) ? service as TSrv : null;
		}
	}
}
