/*
 * Converts structured-data item references using the sdtItem parser with positions ignored. When
 * reading a non-empty string, it prefixes the variable named in the owning property object, so the
 * parser sees a var.item path, and wraps the result as an SDTItemType. When writing string or
 * KMString output, it drops the text up to the first dot.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Converters
{
	public class SDTItemConverter : ParseableStringConverter
	{
		public SDTItemConverter()
		{
			Type = ParserType.sdtItem;
			IgnorePosition = true;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			object propSpec = base.ConvertTo(context, culture, value, destinationType);
			if (propSpec != null)
			{
				if (destinationType == typeof(string) || destinationType == typeof(KMString))
				{
					//Elimino la parte del var.
					string name = propSpec.ToString();
					// "Grid.Item.Sub" becomes "Item.Sub"; when there is no dot, IndexOf gives -1
					// and the whole text is kept.
					name = name.Substring(name.IndexOf('.') + 1);
					if (destinationType == typeof(KMString))
						propSpec = new KMString(name);
					else
						propSpec = name;
				}
			}
			return propSpec;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value != null)
			{
				bool isStringValue = (value.GetType() == typeof(string) || value.GetType() == typeof(KMString));
				// Empty strings are skipped and give null; values that are not strings go straight
				// to the base conversion.
				if (!isStringValue || !String.IsNullOrEmpty(value.ToString()))
				{
					//Se tiene que pasar el varName (del grid) antes de invocar la converion (bug 37640).
					//Evitar null refrence exception cuando se copia un NameSpace desde afuera de Elderen (bug 37597).
					PropertiesObject pm = PropertiesObject.GetFrom(context.Instance);
					if (isStringValue && pm != null)
					{
						string varGridName = null;
						AttributeVariableReference att;

						// A descriptor setting names the property that holds the variable
						// reference; without one, AttID is tried first and then ColAttId.
						SDTItemTypeSettingsAttribute settings = PropertiesHelper.GetDescriptorSettings<SDTItemTypeSettingsAttribute>(context);
						if (settings != null)
						{
							att = pm.GetPropertyValue<AttributeVariableReference>(settings.VarProperty);
						}
						else
						{
							att = pm.GetPropertyValue<AttributeVariableReference>("AttID") ?? pm.GetPropertyValue<AttributeVariableReference>("ColAttId");
						}

						// Only a variable reference, not an attribute, builds the prefix: variable
						// Grid with value Col gives "Grid.Col".
						if (att != null && !att.IsAttribute)
							varGridName = String.Format("{0}.{1}", att.Name, value);

						if (value.GetType() == typeof(KMString))
							value = new KMString(varGridName);
						else
							value = varGridName;
					}


					ParseableString compose = base.ConvertFrom(context, culture, value) as ParseableString;
					if (compose != null)
						return new SDTItemType(compose);
				}
			}
			return null;
		}
	}
}
