/*
 * Converts GenericJSONCollection values to and from string, KMString and StringStorage for
 * property editing. Writing always serializes a collection, and uses an empty one when the value
 * is null or of another type. Reading first gets a data type from the context instance. Empty text
 * gives an empty collection of that type, and text starting with "&" gives a collection built from
 * the name after the ampersand. Any other text is parsed as JSON, and each element is checked
 * against the data type; if one fails, the result is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	public class GenericJSONCollectionConverter : TypeConverter
	{
		public GenericJSONCollectionConverter() { }

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(StringStorage));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Null, or any object that is not a GenericJSONCollection, is replaced by an empty
			// collection, so the output is that collection's serialized text.
			GenericJSONCollection data_value = value as GenericJSONCollection;
			
			if (data_value == null)
			{
				data_value = new GenericJSONCollection();
			}

			string str_value = data_value.ConvertToString();

			if (destinationType == typeof(string))
			{
				return str_value;
			}
			if (destinationType == typeof(KMString))
			{
				return new KMString(str_value);
			}
			if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(str_value);
			}

			// Reached only for destination types that CanConvertTo rejects.
			return null;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			GeneXusType dataType;

			if (context == null)
			{
				// With no context there is no data type, so the validation switch below matches no
				// case and every element is accepted.
				dataType = GeneXusType.Undefined;
			}
			else
			{
				dataType = GenericHelper.GetDataTypeFromContextInstance(context.Instance);
			}

			if (value == null || value.ToString().Trim().Length == 0)
			{
				return new GenericJSONCollection(dataType);
			}

			if (value.ToString().StartsWith("&"))
			{
				// For "&Items" this calls the (bool, string) constructor with true and "Items",
				// and the element checks are skipped.
				return new GenericJSONCollection(true, value.ToString().Substring(1));
			}
			else
			{
				GenericJSONCollection json_col = new GenericJSONCollection(value.ToString(), dataType);

				// Starts true, so an empty list, or a data type with no case below, passes
				// validation.
				bool isValid = true;
				for (int i = 0; i < json_col.List.Count; i++)
				{
					string str_value = json_col.List[i].ToString();

					// Each TryParse is called without a culture argument, so it uses the current
					// culture. For Integer with the elements "1" and "x", "1" parses, "x" fails,
					// and the loop stops.
					switch (dataType)
					{
						case GeneXusType.Integer:
							long int_val;
							isValid = long.TryParse(str_value, out int_val);
							break;
						case GeneXusType.Real:
							decimal dec_val;
							isValid = decimal.TryParse(str_value, out dec_val);
							break;
						case GeneXusType.Date:
						case GeneXusType.DateTime:
							DateTime dt_val;
							isValid = DateTime.TryParse(str_value, out dt_val);
							break;
						case GeneXusType.Boolean:
							bool bool_val;
							isValid = bool.TryParse(str_value, out bool_val);
							break;
						case GeneXusType.GUID:
							Guid guid_val;
							isValid = Guid.TryParse(str_value, out guid_val);
							break;
						case GeneXusType.GeoPoint:
							GeneXus.Utils.Geospatial gxpoint_val;
							isValid = GenericHelper.TryParseGeoPoint(str_value, out gxpoint_val);
							break;
						case GeneXusType.Character:
							isValid = true;
							break;
					}

					// Stops at the first element that fails, so later elements are never examined.
					if (!isValid)
						break;
				}

				if (isValid)
				{
					return json_col;
				}
			}

			// Null tells the caller the text held an element that does not fit the data type.
			return null;
		}
	}
}
