/*
 * Variant of the dimension composite that reads and writes each part through the
 * PropertiesObject's own string conversion methods instead of through descriptor converters. For
 * that reason GetValue ignores destinationType.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	public class StringDimensionCompositeTypeBase : DimensionCompositeTypeBase
	{
		protected StringDimensionCompositeTypeBase(PropertiesObject style, string[] props) : base(style, props, true)
		{
		}

        protected StringDimensionCompositeTypeBase(PropertiesObject style, string[] props, bool repeat) : base(style, props, repeat)
		{
		}

        protected override string GetValue(PropertyDescriptor descriptor, Type destinationType)
        {
            return m_PropertyObject.GetPropertyValueString(descriptor.Name);
        }

        protected override void SetPropertyValue(string name, string value)
        {
            // A null token, written as "_", resets the property instead of setting it.
            if (value == null)
            {
                m_PropertyObject.ResetProperty(name);
                return;
            }

            object valueObj = m_PropertyObject.GetPropertyValueFromString(name, value);
            m_PropertyObject.SetPropertyValue(name, valueObj);
        }
	}
}
