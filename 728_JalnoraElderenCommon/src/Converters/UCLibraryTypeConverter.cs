/*
 * Offers base library names for a user control library property and lets values outside the known
 * list through as plain text. Each conversion tries the base StandardValuesConverter first and
 * keeps its result unless it is null or "(Unknown)". Otherwise ConvertFrom returns the value's
 * string form, and ConvertTo does the same for string destinations. The standard list is the base
 * values followed by each base library name in the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Converters
{
    public class UCLibraryTypeConverter : StandardValuesConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override object  ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
 	        object convertedValue = base.ConvertFrom(context, culture, value);

            // "(Unknown)" from the base means the value is not listed; for example, an unlisted
            // "MyLib" comes back as "MyLib".
            if (convertedValue != null && convertedValue.ToString() != "(Unknown)")
                return convertedValue;


            if (value != null)
                return value.ToString();
            
            // Reached only when value is null.
            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            

            object converted = base.ConvertTo(context, culture, value, destinationType);
            if (converted != null && converted.ToString() != "(Unknown)")
                return converted;

            if (destinationType == typeof(string) && value != null)
                return value.ToString();
            // Destinations other than string fall through to a second base conversion.
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            KBModel model = PropertyContextHelper.GetModel(context);
            BeldeLia elderenModel = model.GetAs<BeldeLia>();
            StandardValuesCollection baseValues = base.GetStandardValues(context);
            List<string> result = new List<string>();
            foreach (object value in baseValues)
            {
                result.Add((string)value);
            }
            // Every base library the manager returns for this model is appended by name after the
            // base values.
            foreach (BaseLibrary definition in CalroRaServices.BaseLibraryManager.GetBaseLibraries(model))
            {
                result.Add(definition.Name);
            }
            return new StandardValuesCollection(result.ToArray());

        }
    }
}
