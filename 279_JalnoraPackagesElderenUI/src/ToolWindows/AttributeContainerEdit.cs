/*
 * Configures an entity picker for attribute containers that allows several Transactions, Data
 * Views, Groups or Tables to be chosen from the default module, with no create action. The other
 * overrides give the picker a key, parent key, short and full names, and an icon for each object,
 * mapping a null object to empty text.
 */
using System.Drawing;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	public class AttributeContainerEdit : EntityEdit
	{
		protected override SelectObjectOptions GetInfo()
		{
			return new SelectObjectOptions(){
				MultipleSelection = true,
				SupportCreateAction = false,
				DefaultParent = UIServices.KB.DefaultModule,
				ObjectTypes = {
					KBObjectDescriptor.Get(ObjClass.Transaction),
					KBObjectDescriptor.Get(ObjClass.DataView),
					KBObjectDescriptor.Get(ObjClass.Group),
					KBObjectDescriptor.Get(ObjClass.Table)
				}
			};
		}

		protected override string GetKey(KBObject value)
		{
			return value?.Key.ToString() ?? string.Empty;
		}

		protected override string GetParentKey(KBObject value)
		{
			// A root interface module gets no parent key, so it appears at the top level.
			if (value.IsRootInterfaceModule())
				return null;

			return value?.ParentKey?.ToString();
		}

		protected override string GetShortText(KBObject value)
		{
			return value?.Name ?? string.Empty;
		}

		protected override string GetFullText(KBObject value)
		{
			return value?.QualifiedNameString ?? string.Empty;
		}

		protected override Bitmap GetBitmap(KBObject value)
		{
			return value?.TypeDescriptor?.Bitmap ?? null;
		}
	}
}
