/*
 * A layer loader for package declarations. Program creates one, calls LoadCoreDeclarations with
 * the main menu builder, and then passes the same loader and builder to StartPackages. Load
 * receives a package definition, its assembly, the package object, a name-to-service map and the
 * builder. Private helpers split that work into menus, resources, tool windows, menu-name
 * resolution and tool-window settings.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core;
using Jalnora.Packages.Definition;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ThemeEditor
{
	internal class PackageDeclarationLoader : ILayerLoader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadMenus(IMenuBuilder builder, Guid packageId, IGxPackage package, Package definition, Assembly assembly, Dictionary<string, IGxService> services)
		{
		}

		/// <summary>
		/// Both out lists are set to null, so a caller must read null, not an empty list, as the
		/// no-resources result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadResources(Package definition, Assembly assembly, out IList<Jalnora.Architecture.Common.GxResourceManager> resources, out IList<Jalnora.Architecture.Common.GxResourceManager> images)
		{
			resources = null;
			images = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadToolWindows(IGxPackageUI package, Package definition, Assembly assembly, IMenuResolver resolver, Dictionary<string, IGxService> services)
		{
		}

		/// <summary>
		/// Every name resolves to null here, whatever resolver is supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ResolveMenuName(string name, IMenuResolver resolver)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ApplyToolWindowSettings(ToolWindow definition, IToolWindow toolWindow)
		{
		}

		/// <summary>
		/// The tool window returned is null, so its result must be checked before it reaches
		/// ApplyToolWindowSettings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IToolWindow CreateToolWindow(IGxPackageUI package, Assembly assembly, Dictionary<string, IGxService> services, ToolWindow definition)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadCoreDeclarations(IMenuBuilder builder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Load(Package definition, Assembly assembly, IGxPackage package, Dictionary<string, IGxService> services, IMenuBuilder builder)
		{
		}
	}
}
