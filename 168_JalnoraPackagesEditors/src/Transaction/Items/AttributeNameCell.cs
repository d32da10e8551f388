/*
 * Edits an attribute row's name. Typed text may carry an inline definition, which is split into a
 * name and a formula. The name selects or renames the item's attribute, and any formula part is
 * then passed to the Formula column's cell.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Assist;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Common;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Controls;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeNameCell : NameCell<AttributeItem>
	{
		public AttributeNameCell(AttributeItem item, StructColumn column)
            : base(item, column)
		{
		}
        private Genexus.Common.Objects.Attribute Attribute
		{
			get { return base.Item.Attribute; }
			set { base.Item.Attribute = value; }
		}

		public override bool CanRead()
		{
			return true;
		}

        public override bool CanWrite()
        {
            return true;
        }

		public override object Value
		{
			get { return base.Value; }
			set
            {
                string result = string.Empty;
                string formula = string.Empty;
                // Splits the text into a name and an optional formula; the name is validated
                // before any lookup.
                Format.ParseInlineDefinition(value.ToString(), out result, out formula);
                ValidateName(result);

                Genexus.Common.Objects.Attribute newAttribute = CommonAttributeAccessor.Get(result, true);
                // When both the found attribute and the current one are still being inserted, the
                // current attribute is renamed rather than replaced; otherwise the item switches
                // to the found attribute.
                if (newAttribute != null && newAttribute.Mode == Jalnora.Common.Mode.Insert &&
                    Attribute != null && Attribute.Mode == Jalnora.Common.Mode.Insert)
                {
                    // If the lookup returned the current attribute itself, the typed name is
                    // written onto it before it is copied back.
                    if (newAttribute == Attribute)
                    {
                        newAttribute.Name = result;
                    }
                    Attribute.Name = newAttribute.Name;
                }
                else
                {
                    Attribute = newAttribute;
                }
                // Runs after the attribute is settled, so the Formula cell parses against the new
                // attribute.
                if (formula.Length > 0)
                {
                    base.Item.SetCellValue(base.Editor.Columns["Formula"], formula);
                }
            }
		}
	}
}
