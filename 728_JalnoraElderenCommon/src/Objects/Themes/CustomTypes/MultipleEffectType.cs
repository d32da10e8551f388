/*
 * Shared base for the enter and close effect composites: subclasses pass their property names and
 * say which one holds the effect name. Serialize reads each descriptor's value from the bound
 * property object, converts the effect-name value to its enumeration name, and joins the values
 * into one space-separated string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Custom type for representing the multiple enter and close effect properties.
	/// </summary>
	[Serializable]
    public abstract class MultipleEffectType : ThemeCompositeTypeBase
	{
        /// <summary>
        /// Stays null when the one-argument constructor is used, so in that case no value gets the
        /// enum conversion.
        /// </summary>
        protected string m_effectNameProperty;
        public MultipleEffectType(ThemeStyle style) :
            base(style, new string[0], false)
        {
        }

        public MultipleEffectType(ThemeStyle style, string[] props) :
            base(style, props, false)
		{
		}

        /// <summary>
        /// Serializes the object into a string.
        /// </summary>
        /// <returns>The serialized object.</returns>
        public string Serialize()
        {
            // Without a bound property object there is nothing to read, so the result is an empty
            // string.
            if (m_PropertyObject == null)
            {
                return String.Empty;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach (System.ComponentModel.PropertyDescriptor p in GetDescriptors())
            {
                object value = p.GetValue(m_PropertyObject);

                if (value != null && p.Name == m_effectNameProperty)
                {
                    value = Enumeration.GetEnum<Properties.FormClassThemeStyle.EnterEffectName_Enum>(value).ToString();
                }

                // Output stops at the first null or empty value, so any later values are dropped.
                // Values X, "10", "500" and "" give "X 10 500 ", with each value followed by a
                // space.
                if (value == null || value.ToString().Length <= 0)
                {
                    break;
                }

                sb.AppendFormat("{0} ", DimensionCompositeTypeBase.FullTrim(value.ToString()));
            }

            return sb.ToString();
        }
	}
}
