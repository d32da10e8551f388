/*
 * Cell for the Name column of a menu option row. Reading returns the referenced object's name,
 * resolved in the edited menu's model, or an empty string when there is none. Writing turns the
 * typed text into an object reference through the converter of the option's idGenexusObject
 * property. That assignment is the change that makes the row reload its children.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Editors.Menu.Items
{
	class MenuOptionNameCell : StructCell
	{
		public MenuOptionNameCell(MenuOptionItem item, StructColumn column) : base(item, column) { }

		public new MenuOptionItem Item { get { return base.Item as MenuOptionItem; } }

		public new MenuEditor Editor { get { return base.Editor as MenuEditor; } }

		public override object Value
		{
		    get
		    {
		        if (Item.MenuOption.ElderenObject != null)
		        {
		            return Item.MenuOption.ElderenObject.GetName(Editor.Menu.Model);
		        }

			    return string.Empty;
		    }
            set
            {
                PropertyManager.PropertySpecDescriptor pd = Item.MenuOption.GetPropertyDescriptor("idGenexusObject");
                TypeDescriptorContext ctx = new TypeDescriptorContext(pd, Editor.Menu);
                Item.MenuOption.ElderenObject = pd.Converter.ConvertFromString(ctx, value.ToString()) as KBObjectReference;
            }
		}

		public override Type ValueType
		{
			get { return typeof(String); }
		}
	}
}
