using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Converters
{
	/// <summary>
	/// TypeConverter for a table composition which associates certain new attributes with an existing table.
	/// </summary>
	/// <remarks>
	/// A table composition is stored in a KMString as a sequence of pairs of a type and an
	/// attribute name, separated with ';', one for each attribute of the table's primary key:
	/// attr1Type-attr1Name;attr2Type-attr2Name, ...
	/// </remarks>
	public class TableCompositionConverter : KBObjectReferenceConverter
	{
		/// <summary>
		/// Length of a type GUID in its 36-character text form. The methods below use the literal
		/// 36 rather than this constant.
		/// </summary>
		private const int GUID_LEN = 36;

		protected override object ConvertToValidObjReference(ITypeDescriptorContext context, CultureInfo culture, Type destinationType, KBObjectReference objRef)
		{
			if (destinationType == typeof(KMString))
			{
				KBModel model = KBObjectReferenceHelper.GetModel(context);
				Elderen.Common.Objects.Table table = objRef.GetKBObject(model) as Elderen.Common.Objects.Table;

				// Capacity estimate of 47 characters per key attribute: 36 for the type GUID plus
				// 11 for the name.
				StringBuilder sb = new StringBuilder(table.TableStructure.PrimaryKey.Count * (36 + 11));
				//Asumo un TipoGuid-Nombre = 36+11.

				foreach (Elderen.Common.Parts.TableAttribute ar in table.TableStructure.PrimaryKey)
				{
					sb.Append(ar.Attribute.Key.Type + "-" + ar.Name + ";");
				}

				// Drops the trailing ';' that the loop leaves after the last pair.
				return new KMString(sb.ToString(0, sb.Length - 1));
			}
			else
				return base.ConvertToValidObjReference(context, culture, destinationType, objRef);
		}

		protected override object ConvertFromValidValue(object value, ITypeDescriptorContext context)
		{
			if (value is KMString)
			{
				KBModel model = KBObjectReferenceHelper.GetModel(context);
				ITypeDescriptorContext contextComp = new Jalnora.Common.Properties.TypeDescriptorContext(null, model);

				List<EntityKey> keys = new List<EntityKey>();
				foreach (string item in value.ToString().Split(';'))
				{
					KBObjectReference o = ConvertFromCompositeKey(contextComp, item);
					if (o == null)
						throw new GxException(Messages.FormatKeyAttributeXAssociatedTableDoesNotExist(item.Substring(36 + 1)));
					keys.Add(o.EntityKey);
				}

				// A single key that is itself a table refers to that table directly. Otherwise the
				// code looks for the table whose key is these attributes, and finding none is an
				// error.
				if (keys.Count == 1 && keys[0].Type == ObjClass.Table)
					return new KBObjectReference(keys[0]);
				else
				{
					Elderen.Common.Objects.Table t = Elderen.Common.Objects.Table.GetWithKey(model, keys);
					if (t == null)
						throw new GxException(Messages.NoAssocTableForUserPrompt);
					return new KBObjectReference(t);
				}
			}

			return base.ConvertFromValidValue(value, context);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			//Si la relacion es vacia lanzo una exception para que la propiedad quede en error.
			if (value is KMString && String.IsNullOrEmpty(value.ToString().Trim()))
				throw new GxException(Messages.NoAssocTableForUserPrompt);

			return base.ConvertFrom(context, culture, value);
		}
	}
}
