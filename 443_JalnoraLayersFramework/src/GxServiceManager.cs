/*
 * Keeps the registry of package-contributed services, keyed by service Guid, and records which
 * package added each one. Packages register during the Loading phase through AddService and
 * ReplaceServices. EnableServices then switches to Enabled, initializes each service, registers it
 * with the event broker and raises ServicesEnabled, after which further registration throws.
 * Lookups by id or by type check the local registry first and fall back to
 * BLServiceProvider.Provider when one is set. One shared instance is exposed through the settable
 * Services property.
 */
using System;
using Jalnora.Architecture.Common.Packages;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Layers.Framework.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Layers.Framework
{
    public class GxServiceManager : IGxServiceProvider
    {
        public enum ManagerStatus
        {
            Loading,
            Enabled
        }

        /// <summary>
        /// Starts at Loading; only EnableServices moves it to Enabled, and nothing here moves it
        /// back.
        /// </summary>
        private ManagerStatus m_Status = ManagerStatus.Loading;

        private readonly Dictionary<Guid, IGxService> m_Services = new Dictionary<Guid, IGxService>();
        /// <summary>
        /// Lookups by id are redirected through this map before the registry is consulted.
        /// </summary>
        private Dictionary<Guid, Guid> m_ForwardServices = new Dictionary<Guid, Guid>();
        private List<IServicesExtension> m_Extensions = new List<IServicesExtension>();
        /// <summary>
        /// Records the package that owns each entry in m_Services; AddService reads it to decide
        /// whether a duplicate id may override the existing entry.
        /// </summary>
        private readonly IDictionary<Guid, IGxPackage> m_ServicesPackage = new Dictionary<Guid, IGxPackage>();
        private static GxServiceManager ms_Services = new GxServiceManager();

        /// <summary>
        /// Protected, so only subclasses can construct instances; a subclass instance can be
        /// installed through the Services setter, and GetService(Guid) is virtual.
        /// </summary>
        protected GxServiceManager()
        {
        }

        public static GxServiceManager Services
        {
            get { return ms_Services; }
            set { ms_Services = value; }
        }

        public void ReplaceServices(IServicesExtension extensions)
        {
            if (m_Status == ManagerStatus.Enabled)
            {
                throw new GxException(Messages.ServiceManagerEnabledCannotEnable);
            }

            // Only ids that already resolve are replaced. Resolution goes through TryGetService,
            // so a forwarded id or one served by the BL provider also qualifies. The new service
            // is stored under the id as listed, owned by the extension's package.
            foreach(Guid g in extensions.Services)
            {
                IGxService gs;
                if (TryGetService(g, out gs))
                {
                    m_Services[g] = extensions.CreateService(gs);
                    m_ServicesPackage[g] = extensions.Package;
                }
            }

            
        }

        public void AddService(IGxPackage package, IGxService newService)
        {
            if (m_Status == ManagerStatus.Enabled)
            {
                throw new GxException(Messages.FormatServiceManagerEnabledCannotAdd(newService));
            }
            // Duplicate ids follow layer precedence. A service first added by a BL package is
            // replaced when a UI or WEB package adds the same id. A BL package adding an id
            // already owned by a UI package is ignored without error, and every other duplicate
            // throws. For example, if BL adds A and then UI adds A, UI's A wins and, if it
            // implements IGxServiceOverride, receives BL's A as its BaseService.
            if (m_Services.ContainsKey(newService.Id))
            {
                if (m_ServicesPackage[newService.Id] is IGxPackageBL && (package is IGxPackageUI || package is IGxPackageWEB))
                {
                    IGxServiceOverride granularity = newService as IGxServiceOverride;
                    if (granularity != null)
                    {
                        granularity.BaseService = m_Services[newService.Id];
                    }
                    m_Services.Remove(newService.Id);
                    m_ServicesPackage.Remove(newService.Id);
                    m_Services.Add(newService.Id, newService);
                    m_ServicesPackage.Add(newService.Id, package);

                }
                else
                    if ((m_ServicesPackage[newService.Id] is IGxPackageUI && package is IGxPackageBL) == false)
                {
                    throw new GxException(Messages.FormatServiceAlreadyAddedByPackage(m_ServicesPackage[newService.Id].Name)); 
                }
            }
            else
            {
                m_Services.Add(newService.Id, newService);
                m_ServicesPackage.Add(newService.Id, package);
            }
        }

        public virtual IGxService GetService(Guid serviceId)
        {
            IGxService s = null;
            if (!TryGetService(serviceId, out s))
            {
                throw new ServiceNotFoundException(serviceId);
            }
            else
            {
                return s;
            }
        }
        public bool TryGetService(Guid serviceId, out IGxService service)
        {
            service = null;
            Guid newServiceId;
            if (m_ForwardServices.TryGetValue(serviceId, out newServiceId))
            {
                serviceId = newServiceId;
            }
            // A missing key leaves service null, which triggers the provider fallback below.
            m_Services.TryGetValue(serviceId, out service);
            // try get the Service from the BL provider, if available.
            if (service == null && BLServiceProvider.Provider != null)
            {
                service = BLServiceProvider.Provider.GetService(serviceId);
            }
            return service != null;
        }

        public TService GetService<TService>() where TService : class, IGxService
        {
            TService service = null;
            if (TryGetService<TService>(out service))
            {
                return service;
            }
            else
            {
                throw new ServiceNotFoundException(typeof(TService));
            }
        }

        public bool TryGetService<TService>(out TService service)
            where TService : class, IGxService
        {
            service = null;
            // Returns the first registered service assignable to TService in dictionary
            // enumeration order, so when several match, that order decides which one is returned.
            foreach (IGxService s in m_Services.Values)
            {
                if (s is TService)
                {
                    service = s as TService;
                    break;
                }
            }
            // try get the Service from the BL provider, if available.
            if (service == null && BLServiceProvider.Provider != null)
            {
                TService external = BLServiceProvider.Provider.GetService<TService>();
                if (external != null)
                {
                    service = external;
                }
            }
            return service != null;
        }

        public void EnableServices()
        {
            if (m_Status == ManagerStatus.Enabled)
            {
                throw new GxException(Messages.ServiceManagerEnabledCannotEnable);
            }
            // The status is set before initialization, so an Initialize implementation that calls
            // AddService or ReplaceServices gets an exception.
            m_Status = ManagerStatus.Enabled;
            foreach (IGxService service in m_Services.Values)
            {
                service.Initialize();
                EventInspector.Register(service);
            }
            // Raised once, after every service has been initialized and registered.
            if (this.ServicesEnabled != null)
                this.ServicesEnabled(this, new EventArgs());
        }

        /// <summary>
        /// Invoked when the services are enabled.
        /// </summary>
        public event EventHandler ServicesEnabled;

        public void UnloadServices()
        {
            // Unloads and unregisters each service but leaves the status at Enabled and the
            // registry unchanged.
            foreach (IGxService service in m_Services.Values)
            {
                service.UnloadService();
                EventInspector.Unregister(service);
            }
        }
    }
}
