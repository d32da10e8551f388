/*
 * Exposes the shared GxServiceManager lookups through a MarshalByRefObject, so callers in another
 * application domain can reach them through a proxy. Each call reads GxServiceManager.Services
 * again, so an instance installed later through its setter is used. The lifecycle members do
 * nothing, and subscribing to or unsubscribing from ServicesEnabled throws NotSupportedException.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using System;

namespace Jalnora.Layers.Framework
{
    public class GxServiceProvider : MarshalByRefObject, IGxServiceProvider
    {
        public IGxService GetService(System.Guid serviceId)
        {
            return GxServiceManager.Services.GetService(serviceId);
        }

        public TService GetService<TService>() where TService : class, IGxService
        {
            return GxServiceManager.Services.GetService<TService>();
        }

        public bool TryGetService(Guid serviceId, out IGxService service)
        {
            return GxServiceManager.Services.TryGetService(serviceId, out service);
        }

        public bool TryGetService<TService>(out TService service) where TService : class, IGxService
        {
            return GxServiceManager.Services.TryGetService<TService>(out service);
        }

        public void EnableServices()
        {
            //Nothing to do
        }

        public event EventHandler ServicesEnabled
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        public void UnloadServices()
        {
            //Nothing to do
        }

        public void ReplaceServices(IServicesExtension extension)
        {
            //Nothing to do
        }
    }
}
