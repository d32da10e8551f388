/*
 * Handles a multi-part value such as the four sides of a border: one text string stands for
 * several properties of a PropertiesObject. Serialize joins the values in property order, with "_"
 * for a missing value, and can collapse them into a single value. Set splits text back into tokens
 * and assigns them by position or, for a single token, to every property. The repeat flag, fixed
 * at construction, enables both the collapsing and the one-value-for-all behaviour.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	public class DimensionCompositeTypeBase : CompositeTypeBase
	{
		protected DimensionCompositeTypeBase(PropertiesObject style, string[] props)
            : this(style, props, true)
        {
        }

        private readonly bool m_Repeat = true;

        protected DimensionCompositeTypeBase(PropertiesObject style, string[] props, bool repeat)
            : base(style, props)
		{
            m_Repeat = repeat;
        }

        public string Serialize()
        {
            return Serialize(typeof(string));
        }

        public string Serialize(Type destinationType)
        {
            if (m_PropertyObject == null)
                return string.Empty;

            // output starts as the first present value and is cleared by any later missing or
            // differing value. If it survives, the whole list is written as that one value, e.g.
            // four "1px" values give "1px".
            bool hasAny = false;
            string output = null;
            StringBuilder sb = new StringBuilder();
            PropertyDescriptor[] descriptors = GetDescriptors();
            foreach (PropertyDescriptor pd in descriptors)
            {
                string value = GetValue(pd, destinationType);

                if (!string.IsNullOrEmpty(value))
                {
                    string trimmed = FullTrim(value.ToString());
                    sb.AppendFormat("{0} ", trimmed);
                    if (!hasAny && m_Repeat)
                        output = trimmed;
                    else if (output != null && !trimmed.Equals(output))
                        output = null;
                    hasAny = true;
                }
                else
                {
                    // A missing value is written as "_" so that positions stay aligned. Example:
                    // "1px", missing, "2px", "2px" gives "1px _ 2px 2px " with a trailing space.
                    sb.Append("_ ");
                    if (output != null)
                        output = null;
                }
            }

            if (output != null)
                return output;

            if (!hasAny)
                return string.Empty;

            return sb.ToString();
        }

        protected virtual string GetValue(PropertyDescriptor descriptor, Type destinationType)
        {
            object value = descriptor.GetValue(m_PropertyObject);
            if (value == null)
                return null;

            // Uses the descriptor's converter when it can target destinationType; otherwise plain
            // ToString is used.
            if (descriptor.Converter != null && descriptor.Converter.CanConvertTo(destinationType))
            {
                value = descriptor.Converter.ConvertTo(value, destinationType);
            }

            if (value == null)
                return null;
            return value.ToString();
        }

        /// <summary>
        /// Raw input text stored by the type converters' ConvertFrom.
        /// </summary>
        public string StringValue { get; set; }

        /// <summary>
        /// Removes every space, not just the outer ones: "rgb(1, 2, 3)" becomes "rgb(1,2,3)".
        /// </summary>
        protected static string FullTrim(string s)
        {
            if (s.IndexOf(' ') == -1)
                return s;
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
                if (c != ' ')
                    sb.Append(c);
            return sb.ToString();
        }

        /// <summary>
        /// Resets only the listed properties that have a descriptor on the object.
        /// </summary>
        internal virtual void Reset()
		{
            if (m_PropertyObject == null)
                return;
            string[] props = m_PropertyNames;
            foreach (string prop in props)
            {
                PropertyDescriptor desc = m_PropertyObject.GetPropertyDescriptor(prop);
                if (desc != null)
                    m_PropertyObject.ResetProperty(prop);
            }
        }

        internal virtual void Set(string p)
        {
            if (m_PropertyObject == null)
                return;

            string[] values = Split(p);
            int count = 0;
            // With repeat on, a single token is applied to all properties; otherwise tokens go by
            // position. Extra tokens are ignored, and properties beyond the last token are left
            // unchanged.
            if (values.Length == 1 && m_Repeat)
            {
                foreach (string s in m_PropertyNames)
                {
                    SetPropertyValue(s, values[0]);
                }
            }
            else
            {
                foreach (string s in values)
                {
                    if (m_PropertyNames.Length > count)
                    {
                        SetPropertyValue(m_PropertyNames[count], s);
                    }
                    count++;
                }
            }

            ThemeStyle themeStyle = m_PropertyObject as ThemeStyle;
            if (themeStyle != null)
            {
                // count is 0 after the single-token branch, so every property name is checked;
                // otherwise only the names that were assigned are checked. Example: "1px 2px"
                // checks two names.
                if (count == 0 || count > m_PropertyNames.Length)
                    count = m_PropertyNames.Length;
                for (int i = 0; i < count; i++)
                {
                    if (ThemeStyle.IsBoxShadowComponent(m_PropertyNames[i]))
                        themeStyle.UpdateBoxShadowComponent(m_PropertyNames[i]);
                }
            }
        }

        /// <summary>
        /// A null token, written as "_", resets the property. Otherwise the descriptor's converter
        /// turns the string into a value when it can; if not, the raw string is stored.
        /// </summary>
        protected virtual void SetPropertyValue(string name, string value)
        {
            if (value == null)
            {
                m_PropertyObject.ResetProperty(name);
                return;
            }
            PropertyDescriptor desc = m_PropertyObject.GetPropertyDescriptor(name);
            if (desc != null && desc.Converter.CanConvertFrom(typeof(string)))
            {
                m_PropertyObject.SetPropertyValue(name, desc.Converter.ConvertFrom(value));
            }
            else
            {
                m_PropertyObject.SetPropertyValue(name, value);
            }
        }

        /// <summary>
        /// Tokens are separated by spaces, but a token that starts with "rgb(" runs to the first
        /// ")" so that its inner spaces stay in it. Example: "rgb(1, 2, 3) 2px _" gives
        /// ["rgb(1,2,3)", "2px", null].
        /// </summary>
        private static string[] Split(string s)
        {
            List<string> list = new List<string>();
            s = s.Trim();
            while (s.Length > 0)
            {
                string env; 
                if (s.StartsWith("rgb("))
                {
                    env = s.Substring(0, s.IndexOf(')') + 1);
                    s = s.Substring(s.IndexOf(')') + 1);
                }
                else
                {
                    int sp = s.IndexOf(' ');
                    if (sp > 0)
                    {
                        env = s.Substring(0, sp);
                        s = s.Substring(sp + 1);
                    }
                    else
                    {
                        env = s;
                        s = string.Empty;
                    }
                }
                s = s.Trim();
                if (env == "_")
                    list.Add(null);
                else
                    list.Add(FullTrim(env));
            }
            return list.ToArray();
        }
	}
}
