using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.Layout;
using System.Globalization;

namespace Jalnora.Specifier.Helper.ToProlog
{
	/// <summary>
	/// Turns property values of design-time objects into Prolog facts and reports conversion
	/// problems as Prolog errors and warnings.
	/// </summary>
	public class PropertiesSpec
	{
		public const string FlagSpecificationName = "SpecificationName";
		public const string FlagSpecificationOmitDefault = "SpecificationOmitDefault";
		public const string FlagSpecificationFormat = "SpecificationFormat";
		public const string FlagLit_iNameFormat = "SpecificationLit_iNameFormat";
		public const string FlagSpecificable = "Specificable";
		public const string FlagNoSpecify = "NoSpecify";
		public const string FlagNoSpecifyValue = "NoSpecifyValue";
		public const string FlagAssertSDTProperty = "AssertSDTProperty";
		public const string FlagAssertVARProperty = "AssertVARProperty";
		public const string FlagTranslateString = "TranslatableString";

		/// <summary>
		/// Keeps the low byte of a system colour's OLE value, which is the index emitted for it.
		/// </summary>
		public const int OLE_COLOR_INDEX_MASK = 0xFF;

		public delegate bool Filter(PropertyDescriptor x);

		/// <summary>
		/// Validation messages are split into errors and warnings, and messages of any other level
		/// are dropped. Any other exception is reported as an error using its message.
		/// </summary>
		static void HandleException(Exception exc)
		{
			if (exc is Jalnora.Common.Diagnostics.ValidationException)
			{
				foreach (Jalnora.Common.Diagnostics.BaseMessage message in ((Jalnora.Common.Diagnostics.ValidationException)exc).Output)
				{
					if (message.Level == Jalnora.Common.Diagnostics.MessageLevel.Error)
					{
						Global.Prolog.SetError(message.ToString());
					}
					else if (message.Level == Jalnora.Common.Diagnostics.MessageLevel.Warning)
					{
						Global.Prolog.SetWarning(message.ToString());
					}
				}
			}
			else
			{
				Global.Prolog.SetError(exc.Message);
			}
		}

		public static void AssertProperties(object obj, string format)
		{
			// Defaults: names kept as they are, numbers quoted like strings, and default values
			// asserted.
			AssertProperties(obj, format, false, true, true);
		}

		public static void AssertProperties(object obj, string format, bool normalizePropNames, bool numericsAreStrings)
		{
			AssertProperties(obj, format, normalizePropNames, numericsAreStrings, true);
		}
		
		/// <param name="obj">the object</param>
		/// <param name="format">The output format, using "{0}" as placeholder for variable (propname) and "{1}" for value</param>
		/// <param name="normalizePropNames">Should prop name be transformed into 'standard' format</param>
		/// <param name="numericsAreStrings">Do we handle number and string representation as the same ? </param>
		public static void AssertProperties(object obj, string format, bool normalizePropNames, bool numericsAreStrings, bool assertDefaultValues)
		{
			PropertyDescriptorCollection props = GetCustomProperties(obj);
			AssertProperties(obj, props, format, normalizePropNames, numericsAreStrings, assertDefaultValues);
		}

		private static PropertyDescriptorCollection GetCustomProperties(object obj)
		{
			if (obj is ICustomTypeDescriptor)
			{
				// Custom descriptors are asked only for browsable properties plus those flagged
				// AssertVARProperty. Other objects get every property by reflection.
				return ((ICustomTypeDescriptor)obj).GetProperties(new Attribute[] { BrowsableAttribute.Yes, AttributeFactory.CreateFlaggedAttribute(PropertiesSpec.FlagAssertVARProperty) });
			}
			else
			{
				return TypeDescriptor.GetProperties(obj);
			}
		}

		public static void AssertProperties(object obj, Attribute[] metadata, string format, bool normalizePropNames, bool numericsAreStrings)
		{
			AssertProperties(obj, metadata, null, format, normalizePropNames, numericsAreStrings);
		}

		public static void AssertProperties(object obj, Attribute[] metadata, PropertiesSpec.Filter propFilter, string format, bool normalizePropNames, bool numericsAreStrings)
		{
			PropertyDescriptorCollection props = GetCustomProperties(obj);
			if (metadata != null)
			{
				// Each flagged attribute narrows the set further, so several flags act as an AND.
				// Properties that are not spec descriptors always pass.
				foreach (var meta in metadata)
				{
					var flag = meta as FlagedAttribute;
					if (flag != null)
					{
						var flagKey = flag.Flag;
						var list = new List<PropertyDescriptor>();
						foreach (PropertyDescriptor prop in props)
						{
							var pd = prop as PropertyManager.PropertySpecDescriptor;
							if (pd == null || pd.HasFlag(flagKey))
							{
								list.Add(prop);
							}
						}
						props = new PropertyDescriptorCollection(list.ToArray());
					}
				}                
            }
			if (propFilter != null)
			{
				var list = new List<PropertyDescriptor>();
				foreach (PropertyDescriptor prop in props)
				{
					if (propFilter(prop))
					{
						list.Add(prop);
					}
				}
				props = new PropertyDescriptorCollection(list.ToArray());
			}
			// Default values are always asserted on this path.
			AssertProperties(obj, props, format, normalizePropNames, numericsAreStrings, true);
		}

		private static void AssertProperties(object obj, PropertyDescriptorCollection props, string format, bool normalizePropNames, bool numericsAreStrings, bool assertDefaultValues)
		{
			// The first failing property stops the rest of the loop, and the exception is only
			// reported.
			try
			{
				foreach (PropertyDescriptor p in props)
				{
					if (!assertDefaultValues && IsPropertyDefaultValue(p)) continue;
					AssertProperty(obj, p, format, normalizePropNames, numericsAreStrings);
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		private static bool IsPropertyDefaultValue(PropertyDescriptor propDescriptor)
		{
			PropertyManager.PropertySpecDescriptor pd = propDescriptor as PropertyManager.PropertySpecDescriptor;
			if (pd != null)
			{
				return pd.IsDefaultValue;
			}
			// Reflection-based properties count as default only when they carry
			// IsDefaultAttribute.Yes.
			return propDescriptor.Attributes.Contains(IsDefaultAttribute.Yes);
		}

		public static void AssertProperty(object obj, PropertyDescriptor propDescriptor, string format, bool normalizePropNames, bool numericsAreStrings)
		{
			// Will modify name, if flag is present
            string name;
			if (normalizePropNames)
            {
                name = Jalnora.Common.Helpers.Normalize.PropertyName(propDescriptor.Name);
            }
            else
            {
                name = propDescriptor.Name;
            }

			bool isDefaultValue = IsPropertyDefaultValue(propDescriptor);

			bool notSpecify = false;
            string flagValue;
            // If is a spec property (not a reflection based one...)
            if (propDescriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)
            {
                PropertyManager.PropertySpecDescriptor pd = (PropertyManager.PropertySpecDescriptor)propDescriptor;
				// See if we should ignore
                if (pd.HasFlag(PropertiesSpec.FlagNoSpecify) ||
					(isDefaultValue) && pd.HasFlag(FlagSpecificationOmitDefault) ||
					(pd.HasFlagValue(FlagAssertVARProperty, KBModelSpecif.KBSpecificationStr) && !pd.IsApplicable))
                {
                    return;
                }
                
                // if this is the case. Give a different Prolog predicate name
				if (pd.HasFlag(PropertiesSpec.FlagSpecificationName, out flagValue))
                {
                    name = flagValue;
                }

				//if this is the case. Translate the value that has to be specified with a '@'.
				if (pd.HasFlag(PropertiesSpec.FlagTranslateString))
				{
					notSpecify = true;
				}
            }

			object objValue = propDescriptor.GetValue(obj);
			
			//If this is an SDT, remove the prefix from the base and namespace values.
			if (propDescriptor != null && objValue != null && (propDescriptor.Name.Equals(SDTHelper.PropertyBase) || propDescriptor.Name.Equals(SDTHelper.PropertyNamespace)))
			{
				if (objValue.ToString().StartsWith(KBModelGlobal.KBObjectDescriptionStr))
				{
					objValue = objValue.ToString().Substring(KBModelGlobal.KBObjectDescriptionStr.Length);
				}
				else if(objValue.ToString().StartsWith(KBModelGlobal.KBOrganizationNameStr))
				{
					objValue = objValue.ToString().Substring(KBModelGlobal.KBOrganizationNameStr.Length);
				}
			}

			string strValue = ConvertValueToProlog(propDescriptor, obj, objValue, numericsAreStrings, out string typeName);
			string strPropValue;

            // Check if still has to be included (if value didn't change)
			if (propDescriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor && ((PropertyManager.PropertySpecDescriptor)propDescriptor).HasFlag(FlagNoSpecifyValue, out strPropValue))
			{
                // The flag value is normalized the same way as strValue, so "5" matches an
                // unquoted 5 only when numericsAreStrings is false.
                if (strValue.Equals(F_normalize(strPropValue, numericsAreStrings)))
				{
					return;
				}
			}

            // This assumes the format ends in one closing character, which is cut off before the
            // no-specify suffix is appended.
            if (notSpecify && format.StartsWith(AssertLines.ASSERT_PROPERTY))
            {
                format = format.Substring(0, format.Length - 1) + AssertLines.ASSERT_PROPERTY_NO_SPECIFY;
            }

			// Format slots: {0} name, {1} value, {2} default flag, {3} type name, {4} "@" for
			// translatable strings.
			Global.Prolog.Assert(string.Format(format, PrologFormat.ToString(name), strValue, isDefaultValue? "true": "false", typeName, notSpecify? "@":""));
		}

		private static string F_normalize(string strPropValue, bool numericsAreStrings)
		{
			int dummy;
			// Integers stay bare when numbers are not treated as strings. Everything else is
			// quoted as a Prolog string.
			if (!numericsAreStrings && int.TryParse(strPropValue, out dummy))
			{
				return strPropValue;
			}
			return PrologFormat.ToString(strPropValue);
		}

		/// <summary>
		/// Tries the ValueType flag first, then simple types, then the type converter, and finally
		/// ToString. Only complex results are quoted at the end.
		/// </summary>
		public static string ConvertValueToProlog(PropertyDescriptor objProp, object obj, object value, bool numericsAreStrings, out string typeName)
		{
			string str;
			// Handles flag "value type" (example: "int")
			str = ConvertBasedOnValueTypeFlag(objProp, value, out typeName);
			if (str != null)
				return str;

			// Handles some simple types
			str = ConvertSimpleValue(value, numericsAreStrings, out typeName);
			if (str != null)
				return str;

			typeName = AssertLines.TYPE_NAME_COMPLEX;
			str = string.Empty;
			// A null value with no converter stays an empty string.
			var converter = objProp == null? null: objProp.Converter;
			if (converter != null)
			{
				var ctx = new TypeDescriptorContext(objProp, obj);
				if (converter.CanConvertTo(typeof(SpecString)))
				{
					var specString = converter.ConvertTo(ctx, System.Globalization.CultureInfo.InvariantCulture, value, typeof(SpecString)) as SpecString;
					if (specString != null)
					{
						str = specString.Value;
						typeName = specString.PropTypeName;
					}
				}
				else if (value != null)
				{
					if (converter.CanConvertTo(typeof(StringRepresentation)))
					{
						str = ((StringRepresentation)converter.ConvertTo(value, typeof(StringRepresentation))).Data;
					}
					else
					{
						str = converter.ConvertToInvariantString(ctx, value);
					}
				}
			}
			else if (value != null)
			{
				str = value.ToString();
			}

			if (typeName == AssertLines.TYPE_NAME_COMPLEX)
				return PrologFormat.ToString(str);
			return str;
		}

		public static Color PrepareColorToProlog(System.Drawing.Color color, int id, string propName)
		{
			// System colours also emit a std_color_i fact with their palette index. The colour
			// itself is always returned unchanged.
			if (color.IsSystemColor)
			{
				int colorOLE = ColorTranslator.ToOle(color) & OLE_COLOR_INDEX_MASK;
				Global.Prolog.Assert(AssertLines.std_color_i(id, propName, colorOLE));
				return color;
			}
			else
			{
				return color;
			}
		}

		/// <summary>
		/// This method converts objects to a valid prolog value (if it handles this type). 
		/// </summary>
        /// <param name="value">The value to be converted.</param>
        /// <param name="numericsAreStrings">A boolean indicating whether the conversion should consider number and string representations as equals or not.</param>
        /// <param name="typeName">The type name of the converted value, output parameter.</param>
		/// <returns>The prolog version of the value, may return empty string if value it handles but doesn't has a value, null if hasn't handle the type</returns>
		private static string ConvertSimpleValue(object value, bool numericsAreStrings, out string typeName)
		{
            // A TextColor is unwrapped so it is formatted as a plain Color.
            if (value is Jalnora.Elderen.Common.CustomTypes.TextColor)
            {
                value = ((Jalnora.Elderen.Common.CustomTypes.TextColor)value).Color;
            }
			if (value is System.Drawing.Color)
			{
				typeName = AssertLines.TYPE_NAME_COLOR;
				var color = (System.Drawing.Color)value;
                // Only Color.Transparent keeps its name and alpha. Every other colour is written
                // as RGB only, so named colours lose their names.
                if (PropertiesSpec.IsTransparentColor(color))
                {
					return string.Format(AssertLines.COLOR_NAME_FRM, PrologFormat.ToString(color.Name), color.A, color.R, color.G, color.B);
				}
                return string.Format(AssertLines.COLOR_NOT_NAME_FRM, color.R, color.G, color.B);
			}
			if (value is Boolean)
			{
                typeName = AssertLines.TYPE_NAME_BOOL;
				if (numericsAreStrings)
				{
					return ((bool)value) ? AssertLines.TRUE : AssertLines.FALSE;
				}
				else
				{
					// Booleans become 1/0 when numbers are not strings, for example true gives
					// "1".
					return ((bool)value) ? "1" : "0";
				}
            }
            if (value is Int32)
            {
                typeName = AssertLines.TYPE_NAME_INT;
                if (numericsAreStrings)
                {
                    return AssertLines.PROLOG_ENCLOSURE + value.ToString() + AssertLines.PROLOG_ENCLOSURE;
                }
				return value.ToString();
            }
			if (value is Font)
			{
				typeName = AssertLines.TYPE_NAME_FONT;
				return SpecificationHelper.GetPrologDescriptor((Font)value);
			}
			typeName = null;
			return null;
		}

		/// <summary>
		/// This method converts values based on the flag "ValueType": in those cases it will use separated values in prolog (like font or int with negative value)
		/// </summary>
		/// <param name="descriptor">The property descriptor.</param>
		/// <param name="value">The value to be converted.</param>
		/// <param name="typeName">The type name of the converted value, output parameter.</param>
		/// <returns>The prolog version of the value, may return empty string if value it handles but doesn't has a value, null if hasn't handle the type</returns>
		private static string ConvertBasedOnValueTypeFlag(PropertyDescriptor descriptor, object value, out string typeName)
		{
			// The ValueType flag value is returned through typeName and then compared with the
			// known kinds. An unknown kind falls through and returns null.
			if (descriptor is PropertyManager.PropertySpecDescriptor && ((PropertyManager.PropertySpecDescriptor)descriptor).HasFlag(KBModelSpecif.FlagValueType, out typeName))
			{
				if (value == null)
				{
					value = "";
				}

				// "Optcalculationpriority": propname = 10 -> pr = 1 + 0
				if (typeName.Equals(KBModelSpecif.VALUE_TYPE_ADD_INT))
				{
					string val = value.ToString().Trim();
					int intEnd = 0;
					while (intEnd < val.Length && Char.IsDigit(val, intEnd)) intEnd++;
					string intPart = (intEnd == 0) ? "0" : val.Substring(0, intEnd);
					string strPart = (intEnd >= val.Length) ? AssertLines.PROLOG_ENCLOSURE + AssertLines.PROLOG_ENCLOSURE : val.Substring(intEnd);
					return string.Format(AssertLines.PROP_VALUE_ADD_INT, intPart, PrologFormat.ToProlog(strPart));
				}
				// Here are treated all values with a prefix like "BitmapDefinition_"
				if (typeName.Equals(KBModelSpecif.VALUE_TYPE_MALFORMED_STRING))
				{
					// These values are reported as complex but returned without the usual quoting,
					// only normalized by CtrlProlog.
					typeName = AssertLines.TYPE_NAME_COMPLEX;
					return Normalize.CtrlProlog(value.ToString());
				}
			}
			typeName = null;
			return null;
		}

		private static bool IsTransparentColor(System.Drawing.Color c)
        {
            if (System.Drawing.Color.Transparent.Equals(c))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// Gets the prolog value of a property for an object.
		/// </summary>
		/// <param name="instance">The instance object.</param>
		/// <param name="propObj">The property container from which obtain the property.</param>
		/// <param name="propName">Name of the property to be converted.</param>
		/// <param name="defaultValue">The default value. Returned if no converter is found for the property or any other issue occurs during the conversion.</param>
		/// <param name="ignorePosition">A boolean indicating whether the conversion should ignore the position (in case a specifier is being used).</param>
		/// <returns>The property value as Prolog, or the default value if unable to convert it.</returns>
		public static string GetPropertyAsProlog(object instance, PropertiesObject propObj, string propName, string defaultValue, bool ignorePosition)
		{
			string propertyValue = defaultValue;
			if (propObj != null)
			{
				try
				{
					var propDescriptor = propObj.GetPropertyDescriptor(propName);
					if (propDescriptor != null && propDescriptor.Converter != null)
					{
						// Hidden properties without the AssertVARProperty flag yield the default
						// value.
						if (!propDescriptor.Attributes.Contains(BrowsableAttribute.Yes) && !propDescriptor.HasFlag(PropertiesSpec.FlagAssertVARProperty))
						{
							return defaultValue;
						}
						var converter = propDescriptor.Converter;
						if (converter != null && converter.CanConvertTo(typeof(SpecString)))
						{
							// The tokenizer's IgnorePosition is set on the shared converter
							// instance and is not restored afterwards.
							if (converter is Jalnora.Architecture.Language.ISpecTokenizer)
							{
								((Jalnora.Architecture.Language.ISpecTokenizer)converter).IgnorePosition = ignorePosition;
							}
							var ctx = new TypeDescriptorContext(propDescriptor, instance);
							var specString = converter.ConvertTo(ctx, System.Globalization.CultureInfo.InvariantCulture, propObj.GetPropertyValue(propName), typeof(SpecString)) as SpecString;
							// An empty conversion result keeps the default value. Exceptions are
							// reported and also leave the default.
							if (specString != null && !string.IsNullOrEmpty(specString.Value))
							{
								propertyValue = specString.Value;
							}
						}
					}
				}
				catch (Exception ex)
				{
					HandleException(ex);
				}
			}
			return propertyValue;
		}

		/// <summary>
		/// Gets the Empty as NULL for for the property that specifies how the column should
		/// be written in the warehouse when it is undefined
		/// The property is stored in the Description and it is NVarChar 
		/// When the property has one of three values, they are converted to int
		/// </summary>
		/// <param name="attEmptyAsNull">A enumerated value set at the SpecProperty of the attribute representing the Empty as NULL property.</param>
		/// <returns>The property value as Int</returns>
		internal static int GetEmptyAsNullForE2S(string attEmptyAsNull)
		{
			switch (attEmptyAsNull)
			{
				case EmptyAsNullEnum.REMOVE:
					//Store EmptyAsNull as (-1)-> 0
					return 0;
				case EmptyAsNullEnum.STORE:
					//Store EmptyAsNull as (0)->1
					return 1;
				case EmptyAsNullEnum.STORE_AS_NULL:
					//Store EmptyAsNull as Null ->2
					return 2;
			}
			// Any unrecognized or null value is treated like STORE and gives 1.
			return 1;
		}


    }
}
