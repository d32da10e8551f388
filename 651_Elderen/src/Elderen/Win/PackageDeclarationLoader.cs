/*
 * Adds menus, commands and groups from a package definition to a menu builder, then creates and
 * docks the tool windows that the definition declares. Load calls AddPackageDeclarationXml, which
 * first splits the definition's resources into normal and core resource managers. It builds one
 * menu resolver from those managers and uses it for both the menus and the tool window titles. The
 * package gets the global service provider before any tool window is created. Tool window failures
 * are logged one declaration at a time, so one bad declaration does not stop the others, and core
 * declarations are handed to the shared Jalnora.Core loader instead.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using Jalnora.Core;
using Jalnora.Core.UI;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Packages.Definition;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Layers.Framework;
using Jalnora.Architecture.Common.Services;
using Elderen.Win.Resources;
using Messages = Elderen.Win.Resources.Messages;

namespace Elderen.Win
{
	/// <summary>
	/// Implements ILayerLoader with two entry points: LoadCoreDeclarations for the core package and
	/// Load for each additional package.
	/// </summary>
	internal class PackageDeclarationLoader : ILayerLoader
	{
		/// <summary>
		/// The core package does not go through the resource and tool-window path below; it is
		/// delegated with this loader passed along.
		/// </summary>
		public void LoadCoreDeclarations (IMenuBuilder builder)
		{
			AddDeclarationXml (builder, CoreBase.Core);
		}

		/// <summary>
		/// The package's own Id becomes the resolver id, so string and menu lookups are scoped to
		/// that package.
		/// </summary>
		public void Load (Package definition, Assembly assembly, IGxPackage package, Dictionary<string, IGxService> services, IMenuBuilder builder)
		{
			AddPackageDeclarationXml (builder, package.Id, package, definition, assembly, services);
		}

        #region Private Methods

        private void AddDeclarationXml(IMenuBuilder builder, IGxPackage package)
        {
            Jalnora.Core.PackageDeclarationLoader.AddDeclarationXml(builder, package, this);
        }

        private static void AddPackageDeclarationXml(IMenuBuilder builder, Guid id, IGxPackage package, Package definition, Assembly assembly, Dictionary<string, IGxService> services)
        {
            // Either list stays null when the definition declares no resource of that type, and
            // the resolver receives the null as is.
            IList<GxResourceManager> resources;
            IList<GxResourceManager> coreResources;
            GetPackageResources(definition, assembly, out resources, out coreResources);

            // One resolver serves both AddMenus and LoadToolWindows, so menu text and tool window
            // titles resolve against the same resource sets.
            IMenuResolver externalResolver = new DefaultMenuResolver(id, resources, coreResources);
            builder.AddMenus(definition.Menus, definition.Commands, definition.Groups, externalResolver);

            package.Services = (IGxServiceProvider)GxServiceManager.Services;
            // Services are assigned before tool windows are created, so windows built here find
            // the package's provider already set.
            LoadToolWindows(package as IGxPackageUI, definition, assembly, externalResolver, services);
        }

        private static void GetPackageResources(Package definition, Assembly assembly, out IList<GxResourceManager> resources, out IList<GxResourceManager> coreResources)
        {
            // Both outputs are set to null first, so they are assigned even on the early return or
            // when the catch below runs.
            resources = null;
            coreResources = null;
            // Any exception ends the whole loop; entries added before it stay in the lists, and
            // the error is logged rather than rethrown.
            try
            {
                if (definition.Resources == null)
                    return;

                // Resources whose type is neither NORMAL nor CORE are skipped.
                foreach (Resource resource in definition.Resources)
                {
                    if (resource.type == ResourceType.NORMAL)
                    {
                        // Lists are created only when the first resource of their kind appears.
                        if (resources == null)
                            resources = new List<GxResourceManager>();
                        resources.Add(GetGxResourceManager(resource, assembly));
                    }
                    else if (resource.type == ResourceType.CORE)
                    {
                        if (coreResources == null)
                            coreResources = new List<GxResourceManager>();

                        coreResources.Add(GetGxResourceManager(resource, assembly));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(new GxException(Messages.FormatCannotLoadResourceForPackageEx(definition.name, ex)));
            }
        }

        private static GxResourceManager GetGxResourceManager(Resource resource, Assembly defaultResourceAssembly)
        {
            // A name may be "BaseName, AssemblyName"; for example, "Pkg.Strings, Pkg.Res" gives
            // base name "Pkg.Strings" from the assembly loaded as "Pkg.Res". Because separator
            // must be greater than 0, a name with no comma or with a leading comma uses the whole
            // name and the package assembly.
            int separator = resource.name.IndexOf(',');
            bool hasSpecificAssembly = separator > 0;

            string baseName;
            Assembly resourceAssembly;

            if (hasSpecificAssembly)
            {
                baseName = resource.name.Substring(0, separator).Trim();
                // If Assembly.Load fails it throws, and GetPackageResources catches and logs the
                // error.
                resourceAssembly = Assembly.Load(resource.name.Substring(separator + 1).Trim());
            }
            else
            {
                baseName = resource.name;
                resourceAssembly = defaultResourceAssembly;
            }

            return new GxResourceManager(baseName, resourceAssembly);
        }

        private static void LoadToolWindows(IGxPackageUI package, Package definition, Assembly assembly, IMenuResolver resolver, Dictionary<string, IGxService> services)
        {
            // A definition with no ToolWindows creates nothing.
            if (definition.ToolWindows == null)
                return;

            foreach (ToolWindow declaration in definition.ToolWindows)
            {
                // Each declaration has its own try, so a failure is logged with that window's
                // title and the loop moves on.
                try
                {
                    IToolWindow toolWindow = GetToolWindow(package, assembly, services, declaration);
                    // Null means no target, service or id produced a window; such a declaration is
                    // skipped without logging.
                    if (toolWindow == null)
                        continue;

                    // The declared title is passed through the resolver so it can come from
                    // package resources; without a resolver the raw title is used.
                    toolWindow.ToolName = resolver != null ? resolver.GetString(declaration.title) : declaration.title;

                    AddToolWindowDocked(declaration, toolWindow);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(new GxException(Messages.FormatCannotCreateToolwindowEx(declaration.title, ex)));
                }
            }
        }

        private static void AddToolWindowDocked(ToolWindow tw, IToolWindow toolWindow)
        {
            // MDI windows ignore the declared dock location.
            if (tw.mdi)
            {
                UIServices.ToolWindows.AddMdiToolWindow(toolWindow, tw.visible);
            }
            else
            {
                // Any location not matched below keeps Default.
                ToolWindowDockLocation location = ToolWindowDockLocation.Default;
                switch (tw.location)
                {
                    case ToolWindowLocation.DockedLeft:
                        location = ToolWindowDockLocation.Left;
                        break;
                    case ToolWindowLocation.DockedRight:
                        location = ToolWindowDockLocation.Right;
                        break;
                    case ToolWindowLocation.DockedBottom:
                        location = ToolWindowDockLocation.Bottom;
                        break;
                    case ToolWindowLocation.DockedTop:
                    // Top and General both map to the default dock position.
                    case ToolWindowLocation.DockedGeneral:
                        location = ToolWindowDockLocation.Default;
                        break;
                }

                UIServices.ToolWindows.AddToolWindow(toolWindow, location, tw.visible);
            }
        }

        private static IToolWindow GetToolWindow(IGxPackageUI package, Assembly assembly, Dictionary<string, IGxService> services, ToolWindow declaration)
        {
            // Three creation strategies run in order, and each runs only if the ones before it
            // left toolWindow null.
            IToolWindow toolWindow = null;

            //1) Create from Type indicated in 'target' attribute.
            if (!string.IsNullOrEmpty(declaration.target))
            {
                // The target is qualified with the package assembly's full name, so it must name a
                // type in that assembly; an unknown type is only traced and falls through to the
                // next strategy.
                Type toolWindowType = Type.GetType(declaration.target + "," + assembly.FullName);
                if (toolWindowType == null)
                {
                    Trace.WriteLine(String.Format("Toolwindow '{0}' doesn't exists", declaration.target));
                }
                else
                {
                    // A public parameterless constructor is needed; if there is none the invoke
                    // throws and LoadToolWindows logs it. An instance that is not an IToolWindow
                    // becomes null and falls through.
                    ConstructorInfo constructor = toolWindowType.GetConstructor(Type.EmptyTypes);
                    toolWindow = constructor.Invoke(null) as IToolWindow;
                }
            }

            //2) Create from Service indicated in 'service' attribute
            if (toolWindow == null)
            {
                string serviceName = declaration.service;
                if (serviceName != null)
                {
                    IGxService service;
                    // Unlike an unknown target type, a service name that is missing or maps to
                    // null is an error.
                    if (!services.TryGetValue(serviceName, out service) || service == null)
                        throw new GxException(Messages.FormatUnknownToolwindowService(serviceName));

                    // The first public instance method with no parameters whose return type
                    // reports an IToolWindow interface is used as the getter.
                    foreach (MethodInfo toolWindowGetter in service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (toolWindowGetter.GetParameters().Length == 0 && toolWindowGetter.ReturnType.GetInterface("IToolWindow") != null)
                        {
                            toolWindow = toolWindowGetter.Invoke(service, null) as IToolWindow;
                            break;
                        }
                    }

                    // The service exists but yielded no window, either because no method matched
                    // or because the getter returned null.
                    if (toolWindow == null)
                        throw new GxException(Messages.FormatInvalidToolWindowService(serviceName));
                }
            }

            //3) In case a GUID is indicated, then we asume the toolwindow was registered as COM object, so we request
            // and instance of it to the framework.
            if (toolWindow == null)
            {
                string idString = declaration.id;
                if (idString != null)
                {
                    // The id must parse as a GUID; a bad format throws here, outside the inner
                    // try, and LoadToolWindows logs it.
                    Guid toolWindowGuid = new Guid(idString);
                    try
                    {
                        // Creation errors are logged here and rethrown wrapped, so LoadToolWindows
                        // logs them a second time.
                        toolWindow = package.CreateToolWindow(toolWindowGuid);
                    }
                    catch (Exception exc)
                    {
                        ExceptionManager.LogException(exc);
                        throw new GxException(exc.Message, exc);
                    }
                }
            }
            // Null when the declaration has no usable target, service or id.
            return toolWindow;
        }

        #endregion
    }
}
