/*
 * Renders user controls. When the control's definition supplies a designer helper, it is exposed
 * to the stylesheet under urn:UserRenderHelper. Also adds stylesheet helpers for the definition
 * directory, a literal ampersand, digit filtering, RGB colour text and writing property values
 * back.
 */
using System.Xml.Xsl;
using System.Drawing;
using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebUserRender : WebControlRender
	{
		private IWebUserControl m_Control;

		public WebUserRender(IWebUserControl control)
			: base(control.Properties)
		{
			m_Control = control;
		}

		protected override XsltArgumentList GetXsltArgumentList()
		{
			XsltArgumentList list = base.GetXsltArgumentList();
			object helper = m_Control.Definition.GetDesignerHelper(m_Control);
			if (helper != null)
			{
				list.AddExtensionObject("urn:UserRenderHelper", helper);
			}
			return list;
		}

		public string GetMyPath()
		{
			return m_Control.Definition.DefinitionDirectory;
		}

		public string GetAmp()
		{
			return "&";
		}

		public string GetStringPropertyValue(string propName)
		{
			return GetPropValue(propName);
		}

		//Necesario para actualizar propiedades.
		public string SetPropValue(string propName, string propValue)
		{
			// The string is converted with the property's converter under invariant culture before
			// it is stored; if the converter cannot read strings nothing is written. The input is
			// returned either way.
			TypeDescriptorContext context = new TypeDescriptorContext(null, this);
			PropertyDescriptor descriptor = m_Properties.GetPropertyDescriptor(propName);
			context.PropertyDescriptor = descriptor;
			if (descriptor.Converter.CanConvertFrom(context, typeof(System.String)))
			{
				object convertedStr;
				convertedStr = descriptor.Converter.ConvertFrom(context, CultureInfo.InvariantCulture, propValue);
				descriptor.SetValue(this, convertedStr);
			}
			return propValue;
		}

		public string GetPropertyValueInt(string propName)
		{
			string value = base.GetPropValue(propName);
			string res = "";
			// Keeps only numeric characters and '%', e.g. "100px" gives "100" and "50 %" gives
			// "50%".
			foreach (char c in value)
			{
				if ((Char.IsNumber(c)) || (c == '%'))
					res += c;
			}
			return res;
		}

		public string GetClickedElementId(string defaultId)
		{
			string clickedElementId = m_Control.GetClickedElementId();
			if (string.IsNullOrEmpty(clickedElementId))
				return defaultId;
			else
				return clickedElementId;        
		}

		public string GetPropertyValueColorRGB(string propName)
		{
			object value = base.GetPropValueObject(propName);
			// Anything other than a Color gives ""; pure red gives "255,0,0".
			if (value == null || !(value is Color))
				return "";

			Color color = (Color) value;
			return string.Format("{0},{1},{2}", color.R, color.G, color.B);
		}
	}
}
