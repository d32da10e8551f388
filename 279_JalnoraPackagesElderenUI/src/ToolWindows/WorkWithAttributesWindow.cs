/*
 * Supports the attributes list: AttributeListItem wraps a knowledge base object as a grid row,
 * capturing its name, description and data type text at construction and building its icon and
 * typed object only when first asked. SelectedEventArgs carries the selected objects, and
 * DomainNameByModuleComparer orders comma-separated name and module strings by module and then by
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Localization;
using Jalnora.Core.UI.Resources;
using Jalnora.Elderen.Common;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	public class AttributeListItem
	{
		ITypedObject m_TypedObject;
		static System.Drawing.Bitmap m_AttributeBitmap;
		System.Drawing.Bitmap m_Image;

		public AttributeListItem(IKBObject kbObject)
		{
			KBObject = kbObject;
			Name = kbObject.Name;
			Description = kbObject.Description;
			Type = kbObject.GetPropertyValue<string>("DataTypeString");
		}

		[DisplayName(" ")]
		public System.Drawing.Bitmap Image 
		{ 
			get 
			{
				// Attributes with a stored Formula value get the formula icon. All others share
				// one static bitmap built from the first such item's state icon.
				if (m_Image == null)
				{
					Attribute attribute = KBObject.Object as Attribute;
					if (attribute != null && attribute.GetStoredPropertyValue("Formula") != null)
						m_Image = Jalnora.Elderen.UI.Resources.Images.AttributeFormula.ToBitmap();
					else
						m_Image = m_AttributeBitmap ?? (m_AttributeBitmap = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(KBObject).Icon));
				}

				return m_Image;
			} 
		}

		[LocalizedDisplayName(typeof(Messages), "Name")]
		public string Name { get; }
		[LocalizedDisplayName(typeof(Messages), "Type")]
		public string Type { get; }
		[LocalizedDisplayName(typeof(Messages), "Description")]
		public string Description { get; }

		[Browsable(false)]
		public ITypedObject Object
		{
			get
			{
				// Cached only when the cast succeeds; a null result is retried on each access.
				return m_TypedObject ?? (m_TypedObject = KBObject.Object as ITypedObject);
			}
		}
		[Browsable(false)]
		public IKBObject KBObject { get; }
	}

	public class SelectedEventArgs : EventArgs
	{
		public List<KBObject> SelectedObjects = new List<KBObject>();

		public SelectedEventArgs(List<KBObject> selObjs)
		{
			// Replaces the initializer's list with the caller's list.
			this.SelectedObjects = selObjs;
		}
	}

	internal class DomainNameByModuleComparer : IComparer<string>
	{
		public int Compare(string domName1, string domName2)
		{
			var (name1, module1) = GetNameParts(domName1);
			var (name2, module2) = GetNameParts(domName2);

			// Equality of modules ignores case, but ordering uses CompareTo; for example,
			// Cust,Sales against Addr,Billing compares Sales with Billing and returns a positive
			// value.
			if (!module1.Equals(module2, StringComparison.InvariantCultureIgnoreCase))
				return module1.CompareTo(module2);

			return name1.CompareTo(name2);
		}

		private (string name, string module) GetNameParts(string domName)
		{
			// Splits only at the first comma, so A,B,C gives name A and module B,C, and a string
			// with no comma gives an empty module.
			var parts = domName.Split(new[] {','}, 2);
			return (parts.ElementAtOrDefault(0) ?? "",
					parts.ElementAtOrDefault(1) ?? "");
		}
	}
}
