/*
 * Edits an attribute's formula as text: the getter prints the formula on a single line, and the
 * setter parses typed text back into a formula.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeFormulaCell : StructCell
	{
        public AttributeFormulaCell(AttributeItem item, StructColumn column)
            : base(item, column)
        {
        }

        public new TransactionEditor Editor 
        {
            get { return base.Editor as TransactionEditor; } 
        }

        public new AttributeItem Item
        {
            get { return base.Item as AttributeItem; }
        }

        public override bool CanWrite()
        {
            // Keys and subtypes cannot have their formula edited here; an exception while checking
            // is logged and the cell is treated as read-only.
            try
            {
                return !Item.IsKey &&
					   !Item.IsSubtype;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                return false;
            }
            
        }

		public override object Value
		{
			get 
			{
				// No attribute or no formula shows as an empty string.
				if (Item.Attribute == null || Item.Attribute.Formula == null)
				{
					return string.Empty;
				}
				TypeConverter converter = new FormulaConverter();
				if (converter.CanConvertTo(typeof(string)))
				{
                    return Format.ToSingleLine((string)converter.ConvertTo(Item.Attribute.Formula, typeof(string)));
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                TypeConverter converter = new FormulaConverter();
				if (converter.CanConvertFrom(typeof(string)))
				{
					// The context gives the parser the attribute being edited and every attribute
					// in the editor, and marks that a formula is being edited; parsing uses the
					// invariant culture.
					Genexus.Common.Converters.FormulaTypeDescriptorContext context 
						= new FormulaTypeDescriptorContext(Item.Attribute, Editor.GetAllAttributes());
					context.EditingFormula = true;
					object obj = converter.ConvertFrom(context, CultureInfo.InvariantCulture, value);
					// A result that is not a Formula, null included, leaves the attribute with no
					// formula.
					Item.Attribute.Formula = obj as Formula;
				}
			}
		}
	}
}
