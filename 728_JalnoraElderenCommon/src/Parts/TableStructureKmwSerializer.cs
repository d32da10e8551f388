/*
 * Writes a table's attribute collection into Kmw elements. It always writes a Key element with the
 * key attributes. In extended mode it also writes a Composition element with the stored non-key
 * attributes and, when any formula was left out of it, a LogicalComposition element. If value is
 * not a BaseCollection<TableAttribute>, it writes nothing and returns false.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts
{
	public class TableStructureKmwSerializer : KmwElementSerializer
	{
		public override bool Serialize(
			object container,
			string property,
			Type type,
			object value,
			IKmwWriter writer,
			KmwElementAttribute options,
			SerializationContext context)
		{
			BaseCollection<TableAttribute> atts = value as BaseCollection<TableAttribute>;
			if (atts == null)
			{
				return false;
			}

			writer.WriteStartElement("Key");
			foreach (TableAttribute att in atts)
			{
				if (att.IsKey)
				{
					writer.WriteStartElement("Item");
					writer.WriteValue(KmwElementType.Attribute, "guid", att.Guid);
					writer.WriteValue(KmwElementType.Element, "Item", att.Name);
					writer.WriteEndElement();
				}
			}
			writer.WriteEndElement();

			// If Extended information
			if (KmwObjectSerialization.HasOption(context, SerializationMode.Extended))
			{
				bool atLeastOneFormula = false;
				writer.WriteStartElement("Composition");
				foreach (TableAttribute att in atts)
				{
					if (!att.IsKey)
					{
						// Redundant attributes always go to Composition. Otherwise an attribute
						// goes there only if it is neither inferred nor a formula; an inferred
						// non-redundant attribute is skipped entirely.
						if (!att.IsInferred || att.IsRedundant)
						{
							if (!att.IsFormula || att.IsRedundant)
							{
								writer.WriteStartElement("Item");
								writer.WriteValue(KmwElementType.Attribute, "guid", att.Guid);
								writer.WriteValue(KmwElementType.Element, "Item", att.Name);
								writer.WriteEndElement();
							}
							else if (att.IsFormula)
							{
								atLeastOneFormula = true;
							}
						}
					}
				}
				writer.WriteEndElement();

				// Lists exactly the non-redundant, non-inferred formulas that were held back from
				// Composition above.
				if (atLeastOneFormula)
				{
					writer.WriteStartElement("LogicalComposition");
					foreach (TableAttribute att in atts)
					{
						if (!att.IsKey && att.IsFormula && !att.IsRedundant && !att.IsInferred)
						{
							writer.WriteStartElement("Item");
							writer.WriteValue(KmwElementType.Attribute, "guid", att.Guid);
							writer.WriteValue(KmwElementType.Element, "Item", att.Name);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}

			return true;
		}
	}
}
