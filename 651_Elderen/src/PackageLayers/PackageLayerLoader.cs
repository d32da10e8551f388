/*
 * Loads a package definition into the shell. It builds image and string resource managers from the
 * package's resource list and hands them to a menu resolver, which the menu builder uses for the
 * package's menus, commands and groups. It then attaches the shared service set to the package and
 * creates and docks each declared tool window. Load is the entry point for one package, while
 * LoadMenus passes the core package and this loader to the declaration loader. Resource and
 * tool-window failures are logged rather than thrown, so one bad entry does not stop the rest of
 * the package from loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;

using Jalnora.Architecture.UI.Framework.Launch;
using Jalnora.Architecture.Common.Formulas;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Navigator;
using Jalnora.Architecture.Common.Browse;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Disconnected;
using Jalnora.Architecture.Common.Generation;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Attributes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Definitions;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Clients;
using Jalnora.Architecture.UI.Framework.Explorer;
using Jalnora.Architecture.UI.Framework.Explorer.Toolbox;
using Jalnora.Architecture.UI.Framework.Packages.Outliner;
using Jalnora.Architecture.UI.Framework.Designer;
using Jalnora.Architecture.UI.Framework.Delegates;
using Jalnora.Architecture.UI.Framework.References;
using Jalnora.Architecture.UI.Framework.Generation;
using Jalnora.Architecture.UI.Framework.Activity;
using Jalnora.Architecture.UI.Framework.Hypertext.HtmlRenderer;
using Jalnora.Architecture.UI.Framework.TypeEditors;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Collections.Generic;
using Jalnora.Common.Drawing;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Core.UI;
using Jalnora.Packages.Definition;
using Jalnora.Common.Framework.ContextHelp;
using Jalnora.Common.Library.Collections.Generic;
using Jalnora.Common.Framework.Navigator;

using Elderen.Win;
using Jalnora.Common.UI.Controls.Outlook;
using Jalnora.Architecture.Common.Services.Disconnected;

namespace PackageLayers
{
   internal class PackageLayerLoader : Jalnora.Core.ILayerLoader
   {
      #region Loading
      #region AddDeclaration
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private void AddDeclaration(Jalnora.Architecture.Common.Packages.IMenuBuilder menuBuilder, Jalnora.Architecture.Common.Packages.IGxPackage gxPackage)
      {
         // The builder and package come from LoadMenus, and this loader instance is handed on with
         // them.
         Jalnora.Core.PackageDeclarationLoader.AddDeclarationXml(menuBuilder, gxPackage, this);
      }
      #endregion
      #region LoadPackage
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private static void LoadPackage(Jalnora.Architecture.Common.Packages.IMenuBuilder menuBuilder, System.Guid packageId, Jalnora.Architecture.Common.Packages.IGxPackage gxPackage, Jalnora.Packages.Definition.Package package, System.Reflection.Assembly assembly,
      Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> mapServices)
      {
         IList<Jalnora.Architecture.Common.GxResourceManager> imageResources, stringResources;
         // Resources must exist before the resolver is built because the resolver receives both
         // lists. Either list may be null if the package declares no resource of that kind or
         // loading failed before reaching one.
         LoadResources(package, assembly, out imageResources, out stringResources);
         Jalnora.Architecture.Common.Packages.IMenuResolver resolver;
         resolver = new Jalnora.Architecture.UI.Framework.Helper.DefaultMenuResolver(packageId, imageResources, stringResources);
         menuBuilder.AddMenus(package.Menus, package.Commands, package.Groups, resolver);
         // The package receives the global service manager's service collection after its menus
         // are added and before its tool windows are created.
         gxPackage.Services = Jalnora.Layers.Framework.GxServiceManager.Services;
         // The cast yields null when the package does not implement IGxPackageUI. That matters
         // only for tool windows declared by id, which then fail inside CreateToolWindow and are
         // logged like any other tool-window error.
         LoadToolWindows(gxPackage as Jalnora.Architecture.UI.Framework.Packages.IGxPackageUI, package, assembly, resolver, mapServices); 
      }
      #endregion
      #region LoadResources
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private static void LoadResources(Jalnora.Packages.Definition.Package package, System.Reflection.Assembly assembly, out IList<Jalnora.Architecture.Common.GxResourceManager> imageResources, out IList<Jalnora.Architecture.Common.GxResourceManager> stringResources)
      {
         // Both outputs start null and are allocated only on the first resource of their kind, so
         // callers see null rather than an empty list when none exist.
         imageResources = null;
         stringResources = null;
         // Any failure ends the whole loop and is logged, including an assembly that cannot be
         // loaded for one resource, and lists already filled are kept. Example: resources Bitmap
         // A, String B, Bitmap C give images [A, C] and strings [B]. A failure on B instead leaves
         // images [A] and strings null.
         try
         {
            if (package.Resources == null)
            {
               return;
            }
            // Resources whose type is neither Bitmap nor String are ignored.
            foreach (Jalnora.Packages.Definition.Resource resource in package.Resources)
            {
               if (resource.type == Jalnora.Packages.Definition.ResourceType.Bitmap)
               {
                  if (imageResources == null)
                  {
                     imageResources = new List<Jalnora.Architecture.Common.GxResourceManager>();
                  }
                  imageResources.Add(CreateResourceManager(resource, assembly));
               }
               else if (resource.type == Jalnora.Packages.Definition.ResourceType.String)
               {
                  if (stringResources == null)
                  {
                     stringResources = new List<Jalnora.Architecture.Common.GxResourceManager>();
                  }
                  stringResources.Add(CreateResourceManager(resource, assembly));
               }
            }
         }
         catch (Exception ex)
         {
            Jalnora.Common.Exceptions.ExceptionManager.LogException(new Jalnora.Common.Diagnostics.GxException(Elderen.Win.Resources.Messages.FormatCannotLoadResourceForPackageEx(package.name, ex)));
         }
      }
      #endregion
      #region CreateResourceManager
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private static Jalnora.Architecture.Common.GxResourceManager CreateResourceManager(Jalnora.Packages.Definition.Resource resource, System.Reflection.Assembly assembly)
      {
         int commaIndex;
         // A resource name may name an assembly after its first comma.
         commaIndex = resource.name.IndexOf(',');
         bool hasAssemblyName;
         // Requiring an index above zero means a name that begins with a comma is used whole as
         // the base name against the package assembly.
         hasAssemblyName = commaIndex > 0;
         string baseName;
         System.Reflection.Assembly resourceAssembly;
         if (hasAssemblyName)
         {
            // Example: "Icons.Images, Other.Lib" gives base name "Icons.Images" and loads assembly
            // "Other.Lib". All text after the first comma, including further commas, goes to
            // Assembly.Load, which throws if the assembly cannot be resolved.
            baseName = resource.name.Substring(0, commaIndex).Trim();
            resourceAssembly = System.Reflection.Assembly.Load(resource.name.Substring(commaIndex + 1).Trim());
         }
         else
         {
            baseName = resource.name;
            resourceAssembly = assembly;
         }
         return new Jalnora.Architecture.Common.GxResourceManager(baseName, resourceAssembly);
      }
      #endregion
      #region LoadToolWindows
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private static void LoadToolWindows(Jalnora.Architecture.UI.Framework.Packages.IGxPackageUI packageUI, Jalnora.Packages.Definition.Package package, System.Reflection.Assembly assembly, Jalnora.Architecture.Common.Packages.IMenuResolver resolver,
      Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> mapServices)
      {
         // A package with no tool-window section adds nothing.
         if (package.ToolWindows == null)
         {
            return;
         }
         Jalnora.Architecture.UI.Framework.Controls.IToolWindow toolWindow;
         foreach (Jalnora.Packages.Definition.ToolWindow definition in package.ToolWindows)
         {
            // Each definition is guarded separately, so a failing tool window is logged and the
            // remaining ones are still created.
            try
            {
               toolWindow = CreateToolWindow(packageUI, assembly, mapServices, definition);
               // Null means none of the target, service or id routes produced a window, and the
               // definition is skipped without a log entry.
               if (toolWindow == null)
               {
                  continue;
               }
               // The title goes through the resolver so it can refer to a string resource. Without
               // a resolver the raw title is shown.
               toolWindow.ToolName = resolver != null ? resolver.GetString(definition.title) : definition.title;
               AddToolWindow(definition, toolWindow);
            }
            catch (Exception ex)
            {
               Jalnora.Common.Exceptions.ExceptionManager.LogException(new Jalnora.Common.Diagnostics.GxException(Elderen.Win.Resources.Messages.FormatCannotCreateToolwindowEx(definition.title, ex)));
            }
         }
      }
      #endregion
      #region AddToolWindow
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private static void AddToolWindow(Jalnora.Packages.Definition.ToolWindow definition, Jalnora.Architecture.UI.Framework.Controls.IToolWindow toolWindow)
      {
         // MDI tool windows take only the visible flag, and the location setting is ignored.
         if (definition.mdi)
         {
            Jalnora.Architecture.UI.Framework.Services.UIServices.ToolWindows.AddMdiToolWindow(toolWindow, definition.visible); 
            return;
         }
         Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation location;
         // Left is the fallback for any location value not matched below.
         location = Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation.Left;
         switch (definition.location)
         {
            case Jalnora.Packages.Definition.ToolWindowLocation.Top:
               location = Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation.Top;
               break;
            case Jalnora.Packages.Definition.ToolWindowLocation.Bottom:
               location = Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation.Bottom;
               break;
            case Jalnora.Packages.Definition.ToolWindowLocation.Right:
               location = Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation.Right;
               break;
            case Jalnora.Packages.Definition.ToolWindowLocation.Left:
               location = Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation.Left;
               break;
            case Jalnora.Packages.Definition.ToolWindowLocation.Float:
               location = Jalnora.Architecture.UI.Framework.Services.ToolWindowDockLocation.Floating;
               break;
         }
         Jalnora.Architecture.UI.Framework.Services.UIServices.ToolWindows.AddToolWindow(toolWindow, location); 
      }
      #endregion
      #region CreateToolWindow
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      private static Jalnora.Architecture.UI.Framework.Controls.IToolWindow CreateToolWindow(Jalnora.Architecture.UI.Framework.Packages.IGxPackageUI packageUI, System.Reflection.Assembly assembly,
      Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> mapServices, Jalnora.Packages.Definition.ToolWindow definition)
      {
         Jalnora.Architecture.UI.Framework.Controls.IToolWindow toolWindow;
         toolWindow = null;
         // Three sources are tried in order: a type named by target, a method on a named service,
         // then the package UI by id. The first non-null window wins.
         if (!string.IsNullOrEmpty(definition.target))
         {
            Type type;
            // The type name is formed from the target, a looked-up string and the package
            // assembly's full name. Type.GetType returns null instead of throwing when the type is
            // not found.
            type = Type.GetType(definition.target + StringLookup.mxX5lIJlsBfvSINC4h.t44bBeLGC(12204) + assembly.FullName);
            if (type == null)
            {
               // An unresolved target is only traced, which lets the service and id routes run.
               System.Diagnostics.Trace.WriteLine(string.Format(StringLookup.mxX5lIJlsBfvSINC4h.t44bBeLGC(12210), definition.target));
            }
            else
            {
               System.Reflection.ConstructorInfo constructor;
               constructor = type.GetConstructor(System.Type.EmptyTypes);
               // A type that is not an IToolWindow yields null here and also falls through to the
               // next route.
               toolWindow = constructor.Invoke(null) as Jalnora.Architecture.UI.Framework.Controls.IToolWindow;
            }
         }
         if (toolWindow == null)
         {
            string serviceName;
            serviceName = definition.service;
            // Unlike an unresolved target, a named service that is missing or cannot supply a
            // window throws instead of falling through to the id route.
            if (serviceName != null)
            {
               Jalnora.Architecture.Common.Services.IGxService service;
               mapServices.TryGetValue(serviceName, out service);
               if (service == null)
               {
                  throw new Jalnora.Common.Diagnostics.GxException(Elderen.Win.Resources.Messages.FormatUnknownToolwindowService(serviceName));
               }
               // This calls the first public, parameterless instance method whose return type
               // implements the interface named by the looked-up string. GetMethods does not
               // guarantee an order, so which method runs when several match is not fixed.
               foreach (System.Reflection.MethodInfo method in service.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
               {
                  if (method.GetParameters().Length == 0 && method.ReturnType.GetInterface(StringLookup.mxX5lIJlsBfvSINC4h.t44bBeLGC(12274)) != null)
                  {
                     // A match whose result is not an IToolWindow still ends the search, and the
                     // check below then throws.
                     toolWindow = method.Invoke(service, null) as Jalnora.Architecture.UI.Framework.Controls.IToolWindow;
                     break;
                  }
               }
               if (toolWindow == null)
               {
                  throw new Jalnora.Common.Diagnostics.GxException(Elderen.Win.Resources.Messages.FormatInvalidToolWindowService(serviceName));
               }
            }
         }
         if (toolWindow == null)
         {
            string id;
            id = definition.id;
            if (id != null)
            {
               System.Guid guid;
               // The Guid constructor throws on a malformed id. That happens outside the try
               // below, so the error reaches LoadToolWindows without the extra log entry.
               guid = new System.Guid(id);
               try
               {
                  toolWindow = packageUI.CreateToolWindow(guid);
               }
               catch (Exception ex)
               {
                  // The failure is logged here and, once wrapped, logged a second time by
                  // LoadToolWindows.
                  Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                  throw new Jalnora.Common.Diagnostics.GxException(ex.Message, ex);
               }
            }
         }
         return toolWindow; 
      }
      #endregion
      #region Load
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      public void Load(Jalnora.Packages.Definition.Package package, System.Reflection.Assembly assembly, Jalnora.Architecture.Common.Packages.IGxPackage gxPackage,
      Dictionary<string, Jalnora.Architecture.Common.Services.IGxService> services, Jalnora.Architecture.Common.Packages.IMenuBuilder menuBuilder)
      {
         // The package's own Id becomes the package id used by the menu resolver.
         LoadPackage(menuBuilder, gxPackage.Id, gxPackage, package, assembly, services);
      }
      #endregion
      #endregion
      #region Menu Response
      #region LoadMenus
      [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining) ]
      public void LoadMenus(Jalnora.Architecture.Common.Packages.IMenuBuilder menuBuilder)
      {
         // Declarations are added for the core package held by CoreBase, not for an individually
         // loaded package.
         AddDeclaration(menuBuilder, Jalnora.Core.UI.CoreBase.Core); 
      }
      #endregion
      #endregion
   }
}
