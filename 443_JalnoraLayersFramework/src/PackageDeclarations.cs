/*
 * Builds service instances from a package definition's service list and registers them with the
 * shared GxServiceManager. ReadServices turns each non-obsolete entry into a type name in the
 * package assembly and creates the service through CreateService. It then adds each service to the
 * manager under the given package and returns the services keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Packages.Definition;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Layers.Framework.Resources;

namespace Jalnora.Layers.Framework
{
    /// <summary>
    /// Manages the package declarations.
    /// </summary>
    public class PackageDeclarations
    {
        private PackageDeclarations()
        {
        }

        public static string EmptyIfNull(string val)
        {
            if (val != null)
                return val;
            return string.Empty;
        }

        public static Dictionary<string, IGxService> ReadServices(IGxPackage package, Jalnora.Packages.Definition.Package packageDefinition, Assembly packageAssembly)
        {
            Dictionary<string, IGxService> services = new Dictionary<string, IGxService>();
            if (packageDefinition.Services != null && packageDefinition.Services.Service != null)
            {
                string servNamespace = EmptyIfNull(packageDefinition.Services.@namespace);
                string autoTargetFormat = EmptyIfNull(packageDefinition.Services.autoTargetFormat);
                // Entries flagged isObsolete are skipped entirely, so they neither create services
                // nor count toward name uniqueness.
                foreach (Service srv in Array.FindAll(packageDefinition.Services.Service, delegate(Service srv) { return !srv.isObsolete; }))
                {
                    string name = EmptyIfNull(srv.name);
                    string target = EmptyIfNull(srv.target);
                    // Only names already added to the result are checked, so a duplicate of an
                    // entry that failed to create is not detected.
                    if (services.ContainsKey(name))
                    {
                        throw new GxException(Messages.FormatServiceMustBeUniqueWithinPackage(name));
                    }

                    // Target resolution example: name Orders, an empty target and autoTargetFormat
                    // {0}Service give OrdersService; with namespace Shop.Services it becomes
                    // Shop.Services.OrdersService. A target that already contains a dot does not
                    // get the namespace prefix.
                    if (target.Length == 0)
                    {
                        target = autoTargetFormat.Length > 0 ? string.Format(autoTargetFormat, name) : name;
                    }

                    if (servNamespace.Length > 0 && target.IndexOf('.') == -1)
                    {
                        target = servNamespace + "." + target;
                    }

                    // Qualifying the name with the assembly's full name makes Type.GetType look in
                    // that assembly. It returns null when the type is not found, and CreateService
                    // reports that case.
                    Type srvType = Type.GetType(target + "," + packageAssembly.FullName);
                   
                    IGxService service = CreateService(name, srvType);

                    // An entry with an empty name is created but neither registered nor returned,
                    // and like a failed creation it is traced as an error.
                    if (service != null && name.Length > 0)
                    {
                        GxServiceManager.Services.AddService(package, service);
                        services.Add(name, service);
                    }
                    else
                    {
                        Trace.TraceError("Unable to create service " + name);
                    }
                }
            }
            return services;
        }
        /// <summary>
        /// Requires a public parameterless constructor, because GetConstructor returns null
        /// otherwise. The exception that follows, like any exception thrown by the constructor, is
        /// logged and swallowed, and null is returned on every failure.
        /// </summary>
        private static IGxService CreateService(string serviceName, Type serviceType)
        {
            if (serviceType == null)
            {
                Trace.WriteLine("Error loading '" + serviceName + "' service");
            }
            else
            {
                try
                {
                    IGxService service = serviceType.GetConstructor(Type.EmptyTypes).Invoke(null) as IGxService;
                    if (service == null)
                        Trace.WriteLine("Service '" + serviceName + "' doesn't implement IGxService");
                    return service;
                }
                catch (Exception e)
                {
                    ExceptionManager.LogException("Error loading '" + serviceName + "' service", e);
                }
            }
            return null;
        }
    }
}
