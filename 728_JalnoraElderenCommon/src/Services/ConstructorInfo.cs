/*
 * Represents a constructor as a name plus a raw parameter-list string, and converts it to and from
 * text of the form Name(params). ConstructorInfoConverter parses that text in ConvertFrom and
 * builds it again in ConvertTo. ConstructorInfo.ToString goes through the same converter, so
 * printing and parsing share one format, and the TypeConverter attribute ties the class to it.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable]
	[TypeConverter(typeof(ConstructorInfoConverter))]
	public class ConstructorInfo
	{
		string m_name;
		string m_params;
		/// <summary>
		/// Each instance creates its own converter, which only ToString uses.
		/// </summary>
		TypeConverter m_converter = new ConstructorInfoConverter();

		public ConstructorInfo()
		{
		}

		public ConstructorInfo(string name, string parms)
		{
			m_name = name;
			m_params = parms;
		}

        public string Parameters
        {
            get { return m_params; }
            set { m_params = value; }
        }

        [XmlElement(ElementName = "Name")]
        [DisplayName("Name")]
        public string ConstructorName
        {
            get { return m_name; }
            set { m_name = value; }
        }

		public override string ToString()
		{
			return m_converter.ConvertToString(this);
		}
	}

	public class ConstructorInfoConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return false;
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return true;
			}
			return false;
		}

		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
			{
				return null;
			}

			string constructor = value.ToString();
			// Text lacking either parenthesis yields an empty instance rather than null, and that
			// instance's ToString returns an empty string.
			if (constructor.Contains("(") == false || constructor.Contains(")") == false)
			{
				return new ConstructorInfo();
			}

			var iStartParms = constructor.IndexOf("(");
			String name = constructor.Substring(0, iStartParms);
			// The parameters are the text between the first '(' and the first ')': "Build(a, b)"
			// gives name "Build" and parameters "a, b", and anything after ')' is dropped.
			String parms = constructor.Substring(iStartParms + 1, constructor.IndexOf(")") - iStartParms - 1);

            return new ConstructorInfo(name, parms);

        }

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is ConstructorInfo)
			{
				var constructorInfo = (ConstructorInfo)value;
				// An empty name maps to an empty string, as does any value that is not a
				// ConstructorInfo; destinationType is not consulted.
				if (!string.IsNullOrEmpty(constructorInfo.ConstructorName))
                {
                    return String.Format("{0}({1})",constructorInfo.ConstructorName,constructorInfo.Parameters);
                }
				return "";
			}
			return "";
        }
	}
}
