/*
 * Answers every support and visibility query with true, so no tool window, command, menu, object
 * category, object type or part is filtered out. Each one-argument overload forwards to its wider
 * form, passing a null model or the part's type, so a single check governs each kind.
 * ExtendHelpMenu leaves the help menu unchanged.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Packages.Definition;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Core.UI
{
	class StandardPackageHooker : IPackageHooker
	{
		public bool IsSupportedToolWindow(Guid guid)
		{
			return true;
		}

		public bool IsSupportedCommand(CommandKey commandKey)
		{
			return true;
		}

		public bool IsSupportedMenu(Menu menu)
		{
			return true;
		}

		public bool SupportCategory(KBObjectCategoryDescriptor category)
		{
			return SupportCategory(category, null);
		}

		public bool SupportCategory(KBObjectCategoryDescriptor category, KBModel model)
		{
			return true;
		}

		public bool SupportObject(KBObjectDescriptor type, KBModel model)
		{
			return true;
		}

		public bool SupportObject(KBObjectDescriptor type)
		{
			return SupportObject(type, null);
		}

		public bool IsPartVisible(Guid partType)
		{
			return true;
		}

		public bool IsPartVisible(KBObjectPart part)
		{
			return IsPartVisible(part.Type);
		}

		public void ExtendHelpMenu(IDynamicMenuList dynamicMenu)
		{
		}
	}
}
