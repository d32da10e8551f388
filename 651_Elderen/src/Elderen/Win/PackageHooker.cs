/*
 * Decides which menus, object categories, object types, tool windows, commands and parts the host
 * exposes, and adds link items to the help menu. While HiddenFeatureFlag.ShowObsoleteGX is off,
 * two embedded menus, three categories and three object classes are hidden; tool windows, commands
 * and parts are always reported as supported. The overloads that take a model or a part delegate
 * to the simpler overloads, so overriding a simpler one changes both. ExtendHelpMenu inserts its
 * five items at most once per instance.
 */
using System;
using System.Data;
using System.Text;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Definition;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common;
using Licensing;
using Localization2;
using Jalnora.Common.Helpers.Structure;

namespace Elderen.Win
{
	public class PackageHooker : IPackageHooker
	{
		/// <summary>
		/// Set only after all help items are inserted, so later calls to ExtendHelpMenu on this
		/// instance add no duplicates.
		/// </summary>
		bool bHelpMenuExtended = false;

		public virtual bool IsSupportedToolWindow(Guid guid)
		{
			return true;
		}

		public virtual bool IsSupportedCommand(CommandKey commandKey)
		{
			return true;
		}

		public virtual bool IsSupportedMenu(Menu menu)
		{
			// With the flag on, every filter here accepts everything and nothing is hidden.
			if (HiddenFeatureFlag.ShowObsoleteGX)
				return true;
			if (menu.id == EmbeddedMenus.WorkSpace ||
				menu.id == EmbeddedMenus.ExportProject)
				return false;

			return true;
		}

		public virtual bool SupportCategory(Jalnora.Architecture.Common.Descriptors.KBObjectCategoryDescriptor category)
		{
			if (HiddenFeatureFlag.ShowObsoleteGX)
				return true;
			// Categories are matched by exact, case-sensitive name.
			if (category.Name == "DataSelector" ||
				category.Name == "Dashboard" ||
				category.Name == "Map Portal")
				return false;
			return true;
		}

		public virtual bool SupportObject(Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor type)
		{
			if (HiddenFeatureFlag.ShowObsoleteGX)
				return true;
			if (ObjClass.Menubar == type.Id ||
				ObjClass.Menu == type.Id ||
				ObjClass.WorkPanel == type.Id)
				return false;
			return true;
		}

		public virtual bool IsPartVisible(Guid part)
		{
			return true;
		}

		public virtual bool SupportCategory(Jalnora.Architecture.Common.Descriptors.KBObjectCategoryDescriptor category, KBModel model)
		{
			// The model is ignored, so one filtering rule applies to every model.
			return SupportCategory(category);
		}

		public virtual bool SupportObject(Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor type, KBModel model)
		{
			return SupportObject(type);
		}

		public virtual bool IsPartVisible(KBObjectPart part)
		{
			// Forwards the part's Type guid, so overriding the Guid overload controls this one as
			// well.
			return IsPartVisible(part.Type);
		}

		public virtual void ExtendHelpMenu(IDynamicMenuList dynamicMenu)
		{
			// When OpenPath is unsupported the flag stays false, so a later call with the command
			// supported will still insert the items.
			if (bHelpMenuExtended || !IsSupportedCommand(CommandKeys.Core.OpenPath))
				return;

			// A single appearance is built from the menu's item appearance, and only its Text
			// changes before each insert.
			IAppearance appearance = new Jalnora.FrameworkDE.Appearance(((IMenuList)dynamicMenu).ItemsAppearance);
			appearance.Text = Jalnora.Elderen.UI.Resources.Strings.MMCommunityWiki;
			// Every item runs OpenPath with the same looked-up first argument and differs only in
			// its looked-up parameter string.
			dynamicMenu.InsertItem(appearance, false, CommandKeys.Core.OpenPath, StringLookup.GetString(1000), new object[] { StringLookup.GetString(1036) });
			appearance.Text = Jalnora.Elderen.UI.Resources.Strings.MMTraining;
			dynamicMenu.InsertItem(appearance, false, CommandKeys.Core.OpenPath, StringLookup.GetString(1000), new object[] { StringLookup.GetString(1086) });
			appearance.Text = Jalnora.Elderen.UI.Resources.Strings.MMMarketplace;
			dynamicMenu.InsertItem(appearance, false, CommandKeys.Core.OpenPath, StringLookup.GetString(1000), new object[] { StringLookup.GetString(1144) });
			appearance.Text = Jalnora.Elderen.UI.Resources.Strings.MMSupport;
			dynamicMenu.InsertItem(appearance, false, CommandKeys.Core.OpenPath, StringLookup.GetString(1000), new object[] { StringLookup.GetString(1208) });
			appearance.Text = Jalnora.Elderen.UI.Resources.Strings.MMSearchresources;
			dynamicMenu.InsertItem(appearance, false, CommandKeys.Core.OpenPath, StringLookup.GetString(1000), new object[] { StringLookup.GetString(1272) });
			// If an insert throws before this point the flag stays false, so the next call starts
			// over and may repeat earlier items.
			bHelpMenuExtended = true;
		}
	}
}
