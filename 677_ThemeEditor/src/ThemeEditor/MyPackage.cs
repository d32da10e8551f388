/*
 * The editor's own package, derived from AbstractPackageUI and implementing IPackageHooker, whose
 * predicates decide which tool windows, commands, menus, object categories, object types and parts
 * the host accepts. Program adds the instance from Core to PackageManager, puts its Id in the list
 * passed to StartPackages, and hands it to EventsService.Participate, while AfterCloseKB carries
 * the event-broker subscription for the knowledge-base close topic.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI;
using Jalnora.Packages.Definition;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ThemeEditor
{
	/// <summary>
	/// GuidAttribute gives the class a fixed identifier that reflection reads through Type.GUID.
	/// </summary>
	[Guid("49D318F0-A3E0-4fff-91AF-8D1AFA18FA69")]
	internal class MyPackage : AbstractPackageUI, IPackageHooker
	{
		private static MyPackage core;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeMembers()
		{
		}

		internal static MyPackage Core
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The constructor is private, so ordinary code outside MyPackage cannot create instances;
		/// the rest of the program reaches the package only through Core.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private MyPackage()
		{
		}

		public override string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Every IPackageHooker predicate in this class answers true for every argument. As a
		/// result, every tool window, command, menu, category, object type and part is accepted,
		/// and the KBModel overloads give the same answer as those without a model.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSupportedToolWindow(Guid guid)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSupportedCommand(CommandKey commandKey)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSupportedMenu(Menu menu)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SupportCategory(KBObjectCategoryDescriptor category)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SupportCategory(KBObjectCategoryDescriptor category, KBModel model)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SupportObject(KBObjectDescriptor type)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SupportObject(KBObjectDescriptor type, KBModel model)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsPartVisible(Guid part)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExtendHelpMenu(IDynamicMenuList dynamicMenu)
		{
		}

		/// <summary>
		/// The EventSubscription attribute binds this method to the AfterCloseKB topic under
		/// KnowledgeBase on the CompositeUI event broker.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public void AfterCloseKB(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PostInitialize()
		{
		}
	}
}
