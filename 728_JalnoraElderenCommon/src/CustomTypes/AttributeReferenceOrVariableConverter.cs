/*
 * Converts attribute-or-variable references to and from stored strings by translating ATT_PREFIX
 * into the form the base ControlAttVarConverter expects. When reading, a prefixed KMString loses
 * its prefix, and a prefixed StringStorage has the prefix replaced by "att:". When writing, the
 * reverse is applied to attribute references, so both storage forms round-trip.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Properties;
using Jalnora.Common.Language;

namespace Jalnora.Elderen.Common.CustomTypes
{
    class AttributeReferenceOrVariableConverter : ControlAttVarConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
			string attPrefix = AttributeReferenceOrVariable.ATT_PREFIX;

			KMString tempKMString = value as KMString;
			if (tempKMString != null)
			{
				if (tempKMString.Data.StartsWith(attPrefix))
				{
					// Example: a KMString holding ATT_PREFIX + "Name" reaches the base converter
					// as "Name".
					value = new KMString(tempKMString.Data.Substring(attPrefix.Length));
				}
			}
			else
			{
				StringStorage tempStringStorage = value as StringStorage;
				if (tempStringStorage != null && tempStringStorage.Data.StartsWith(attPrefix))
				{
					value = new StringStorage("att:" + tempStringStorage.Data.Substring(attPrefix.Length));
				}
			}

			object result = base.ConvertFrom(context, culture, value);
            AttributeVariableReference created = result as AttributeVariableReference;
            if (created != null)
            {
                // The base result is rewrapped so the value carries this type and its converter.
                return new AttributeReferenceOrVariable(created.TypedObject);
            }
            else
            {
                // created is null on this branch, so any result that is not an
                // AttributeVariableReference comes back as null.
                return created;
            }
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            object objtoConvert = base.ConvertTo(context, culture, value, destinationType);

            if (destinationType == typeof(KMString) && objtoConvert != null)
            {
                AttributeVariableReference var = value as AttributeVariableReference;
                // Only attribute references get the prefix; variables pass through unchanged.
                if (var != null && var.IsAttribute)
					return new KMString(AttributeReferenceOrVariable.ATT_PREFIX + objtoConvert.ToString());
			}
			else if (destinationType == typeof(StringStorage) && objtoConvert != null && objtoConvert.ToString().StartsWith("att:"))
			{
				// Example: "att:X" becomes ATT_PREFIX + "X", mirroring ConvertFrom.
				return new StringStorage(AttributeReferenceOrVariable.ATT_PREFIX + objtoConvert.ToString().Substring("att:".Length));
			}

			return objtoConvert;
        }
    }
}
