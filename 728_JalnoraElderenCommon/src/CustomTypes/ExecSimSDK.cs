using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Common.CustomTypes
{
    /// <summary>
    /// Text-backed SDK version choice whose designer list comes from ExecSimSDKConverter.
    /// </summary>
    [TypeConverter(typeof(ExecSimSDKConverter))]
    public class ExecSimSDK : StringValue
    {
        public ExecSimSDK(string sdk) : base(sdk) { }
    }

    public class ExecSimSDKConverter : TypeConverter
    {
        ExecSimSdkValidResolver m_ValidResolver = new ExecSimSdkValidResolver();

        /// <summary>
        /// Symbolic choice meaning the newest SDK rather than a fixed version.
        /// </summary>
        public const string LATEST = "Latest";

        /// <summary>
        /// Indicates if a text value can be converted to a <see cref="ExecSimSDK"/> value 
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }
        /// <summary>
        /// Indicates if a <see cref="ExecSimSDK"/> value can be converted to a Text value 
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }
        /// <summary>
        /// Indicates the list of standard values exposed is not the complete list of possible values.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // False lets the user type versions not in the list.
            return false;
        }

        /// <summary>
        /// Indicates if this type supports standard values on the context or not.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returns a <see cref="System.ComponentModel.TypeConverter.StandardValuesCollection"/> with the list of values to choose from.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The list is filtered per instance, so the offered versions can differ between
            // objects.
            IPropertyBag propertyBag = PropertiesObject.GetFrom(context.Instance);
            List<ExecSimSDK> valueList = new List<ExecSimSDK>();

            // Order here is the display order, with Latest first.
            AddValue(valueList, propertyBag, LATEST);
            AddValue(valueList, propertyBag, "6.1");
            AddValue(valueList, propertyBag, "7.0");
            AddValue(valueList, propertyBag, "7.1");

            return new StandardValuesCollection(valueList);
        }

        private void AddValue(List<ExecSimSDK> valueList, object propertyBag, string value)
        {
            ExecSimSDK sdk = new ExecSimSDK(value);
            // Values the resolver rejects for this bag are left out of the list.
            if (m_ValidResolver.IsValid((IPropertyBag)propertyBag, sdk))
            {
                valueList.Add(sdk);
            }
        }

        /// <summary>
        /// Converts a given value from a text value to a <see cref="ExecSimSDK"/> value.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Any non-null value is taken as text; no check against the offered versions happens
            // here.
            if (value != null) 
                return new ExecSimSDK(value.ToString());
            return null;
        }

        /// <summary>
        /// Converts a given value from a <see cref="ExecSimSDK"/> value to a text value.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (value != null) 
                return value.ToString();
            return null;
        }
    }
}
