using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Definition;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// Lets a product decide which tool windows, commands, menus, categories, object types and
	/// parts the IDE shows, and add its own entries to the help menu. A null model asks for any model.
	/// </summary>
	public interface IPackageHooker
	{
		bool IsSupportedToolWindow(Guid guid);
		bool IsSupportedCommand(CommandKey commandKey);
		bool IsSupportedMenu(Menu menu);
		bool SupportCategory(KBObjectCategoryDescriptor category, KBModel model);
		bool SupportObject(KBObjectDescriptor type, KBModel model);
		bool IsPartVisible(Guid partType);
		void ExtendHelpMenu(IDynamicMenuList dynamicMenu);
	}
}
