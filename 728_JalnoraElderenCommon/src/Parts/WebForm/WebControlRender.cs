/*
 * Renders a web control to HTML by running an XSL transform over a single GxControl element that
 * carries only the control type. The renderer registers itself as an extension object under
 * urn:GXControlAdap, so the stylesheet calls back its public methods for property values,
 * measures, fonts, colours, display names, translations and value lists. Subclasses add more
 * extension objects by overriding GetXsltArgumentList. Transform errors are logged and whatever
 * output was produced is returned.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebControlRender : IExtendsPropertiesObject
	{
		protected PropertiesObject m_Properties;
		/// <summary>
		/// Shared by all renderers and loaded from controls.xsl in the startup path on the first
		/// parameterless GetHTMLControl call.
		/// </summary>
		private static XslCompiledTransform s_transform = null;

		const int MEASURE_TYPE_COLROW = 0;
		const int MEASURE_TYPE_STYLE = 1;
		/// <summary>
		/// Both unit suffixes, "chr" and "row", are three characters long, so this one length
		/// strips either.
		/// </summary>
		private static readonly int COLROW_UNIT_LEN = "chr".Length;
		/// <summary>
		/// The ratio of the rendered widths of these two strings turns a size in average characters
		/// into a number of underscores.
		/// </summary>
		protected const string AllChars = "abcdefghijklmnopqrstuvwxyz ABCDEFGHIJKLMNOPQRSTUVWXYZ";
		protected const string AllUnderscores = "_____________________________________________________";

		public WebControlRender(PropertiesObject properties)
		{
			m_Properties = properties;
		}

		#region IExtendsPropertiesObject Members

		public PropertiesObject GetPropertiesObject()
		{
			return m_Properties;
		}

		#endregion

		#region IExtendsProperties Members

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			return null;
		}
		#endregion

		public string GetHTMLControl(string type)
		{
			if (s_transform == null)
			{
				string strPath = PathHelper.StartupPath;
				s_transform = new XslCompiledTransform();
				s_transform.Load(strPath + "\\controls.xsl");
			}

			return GetHTMLControl(type, s_transform);
		}

		public string GetHTMLControl(string type, XslCompiledTransform transform)
		{
			// The stylesheet sees only the type attribute; every other value reaches it through
			// extension-object calls.
			XPathDocument document = new XPathDocument(new StringReader("<GxControl type=\"" + type + "\"/>"));
			using (MemoryStream stream = new MemoryStream())
			{
				Encoding encoding = new UTF8Encoding();
				using (StreamWriter writer = new StreamWriter(stream, encoding))
				{
					try
					{
						transform.Transform(document.CreateNavigator(), GetXsltArgumentList(), writer);
					}
					catch (System.Exception e)
					{
						ExceptionManager.LogException(e);
					}
					stream.Position = 0;
					using (StreamReader reader = new StreamReader(stream, encoding))
					{
						// Removes the extension namespace declaration from the output and turns
						// escaped ampersands back into raw ones, e.g. "a&amp;b" becomes "a&b".
						return reader.ReadToEnd().Replace("xmlns:gxca=\"urn:GXControlAdap\"", "").Replace("&amp;", "&");
					}
				}
			}
		}

		protected virtual XsltArgumentList GetXsltArgumentList()
		{
			XsltArgumentList list = new XsltArgumentList();
			// The URN matches the namespace removed from the output, so stylesheet calls under
			// that prefix land on this instance.
			list.AddExtensionObject("urn:GXControlAdap", this);
			return list;
		}

		public string GetTranslationFor(string text)
		{
			KBModel model = ResolverHelper.GetModel(m_Properties);
			
			if (model == null)
				return text;

			// Returns the input unchanged when there is no model or the cache holds no
			// translation.
			return TranslationCache.GetTranslationFor(model.KB, text) ?? text;
		}

		protected static string GetPropValue(PropertiesObject properties, System.String propName)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(null, properties);
			// Properties are looked up with the DirtyLoadAttribute.Yes filter; an unknown name
			// gives a null descriptor and an empty result.
			PropertyDescriptor descriptor = properties.GetProperties(DirtyLoadAttribute.Yes)[propName];
			object value;
			string result = "";
			context.PropertyDescriptor = descriptor;
			if (descriptor != null)
			{
				value = descriptor.GetValue(properties);
				if (value != null)
				{
					if (descriptor.PropertyType == typeof(System.String))
					{
						result = (string)value;
					}
					else
					{
						// Non-string values go through the property's converter with invariant
						// culture; if it cannot produce a string the result stays empty, and the
						// final coalesce keeps the result from being null.
						if (descriptor.Converter.CanConvertTo(context, typeof(System.String)))
							result = descriptor.Converter.ConvertToInvariantString(context, value);
					}
				}
			}
			return result ?? "";
		}

		public virtual string GetPropValue(System.String propName)
		{
			// Virtual so that subclasses can adjust particular values before the stylesheet sees
			// them.
			return GetPropValue(m_Properties, propName);
		}

		public string GetPropValueImage(string propName)
		{
			KBObject part = ResolverHelper.GetObject(m_Properties);

			if (part == null)
				return String.Empty;

			return WebRenderHelper.GetImageUrl(part, m_Properties, propName);
		}

		public virtual object GetPropValueObject(string propertyName)
		{
			PropertyDescriptor descriptor = m_Properties.GetPropertyDescriptor(propertyName);
			if (descriptor != null)
				return descriptor.GetValue(this);
			else
				return null;
		}

		public string GetPropMeasure(string propName, int type)
		{
			string value = GetPropValue(propName);
			return GetPropMeasureValue(value, type);
		}

		/// <summary>
		/// Example: type 0 turns "40chr" into "40" and "xxrow" into ""; type 1 turns any chr or row
		/// value into "". Other values such as "100px" are kept only for type 1 and become ""
		/// otherwise.
		/// </summary>
		public string GetPropMeasureValue(string value, int type)
		{
			if ((value.EndsWith("chr")) || (value.EndsWith("row")))
			{
				if (type == MEASURE_TYPE_COLROW)
				{
					int intResult;
					if (int.TryParse(value.Substring(0, value.Length - COLROW_UNIT_LEN), out intResult))
						value = intResult.ToString();
					else
						value = string.Empty;
				}
				else
				{
					value = string.Empty;
				}
			}
			else
			{
				if (type != MEASURE_TYPE_STYLE)
					value = string.Empty;
			}
			return value;
		}

		//Devuelve true si el valor de la propiedad es igual a su valor por defecto.
		public bool IsPropDefault(string propName)
		{
			return m_Properties.IsPropertyDefault(propName);
		}

		/// <summary>
		/// The id is parsed by the reference type's converter with this renderer as context; any
		/// failure is logged and null is returned, which GetDisplayName turns into "".
		/// </summary>
		private AttributeVariableReference GetAttVarRef(string attVarId)
		{
			AttributeVariableReference result = null;

			try
			{
				TypeDescriptorContext context = new TypeDescriptorContext(null, this);
				TypeConverter converter = TypeDescriptor.GetConverter(typeof(AttributeVariableReference));
				result = (converter.ConvertFromInvariantString(context, attVarId) as AttributeVariableReference);
			}
			catch (System.Exception e)
			{
				ExceptionManager.LogException(e);
			}
			return result;
		}

		public string GetDisplayName(string attVarId)
		{
			string sdtMember = GetPropValue("FieldSpecifier");
			return GetDisplayName(attVarId, sdtMember);
		}

		public string GetDisplayName(string attVarId, string sdtMember)
		{
			AttributeVariableReference attVarRef = GetAttVarRef(attVarId);
			if (attVarRef == null)
				return "";

			// Example: reference name "Amount" with member "Total" gives "Amount.Total"; an empty
			// member gives "Amount".
			if (sdtMember.Length > 0)
				sdtMember = "." + sdtMember;

			return attVarRef.Name + sdtMember;
		}

		public string GetHtmlFontStyle(string Font)
		{
			string result;			
			// Results are cached per renderer type and font string, including "" for a font that
			// fails to parse, so each string is parsed once.
			if (!ScopedValuesCache.TryGetValue(this.GetType(), Font, out result))
			{
				FontConverter converter = new FontConverter();
				Font convertedFont;
				try
				{
					convertedFont = (Font)converter.ConvertFromInvariantString(Font);
				}
				catch (System.Exception e)
				{
					ExceptionManager.LogException(e);
					convertedFont = null;
				}
				result = "";
				if (convertedFont != null)
				{
					result = string.Format("font-style: {0}; ", convertedFont.Italic ? "italic" : "normal");
					result += string.Format("font-weight: {0}; ", convertedFont.Bold ? "bold" : "normal");
					result += string.Format("font-family: '{0}'; ", convertedFont.FontFamily.Name);
					// The size uses current-culture formatting, so a comma separator is swapped
					// for a point, e.g. "8,25" becomes "8.25pt".
					result += string.Format("font-size: {0}pt; ", convertedFont.SizeInPoints.ToString().Replace(',', '.'));

					string textDecoration;
					if (convertedFont.Underline || convertedFont.Strikeout)
					{
						if (convertedFont.Underline && convertedFont.Strikeout)
							textDecoration = "underline line-through";
						else if (convertedFont.Underline)
							textDecoration = "underline";
						else
							textDecoration = "line-through";
					}
					else
					{
						textDecoration = "none";
					}
					result += string.Format("text-decoration: {0}", textDecoration);
					convertedFont.Dispose();
				}
				ScopedValuesCache.SetValue(this.GetType(), Font, result);
			}
			return result;
		}

		public string GetHtmlColor(string Color)
		{
			ColorConverter converter = new ColorConverter();
			// If parsing fails this default Color is what reaches the HTML conversion.
			Color convertedColor = new Color();
			try
			{
				TypeDescriptorContext context = new TypeDescriptorContext(null, this);
				convertedColor = (Color)converter.ConvertFromString(context, CultureInfo.InvariantCulture, Color);
			}
			catch (System.Exception e)
			{
				ExceptionManager.LogException(e);
			}
			return HtmlHelpers.GetHtmlColor(convertedColor);
		}

		/// <summary>
		/// Example: "Yes:1,No:0" gives count 2 and two controlvalue elements with nval 0 and 1. Any
		/// item without exactly one unescaped colon resets the whole list to count 0 with no items.
		/// </summary>
		public XPathNodeIterator GetHtmlControlValues(string controlValues)
		{
			string[] controlList = SplitExceptEscaped(controlValues, ',');
			string xml = "<controlvalues count=\"" + controlList.Length.ToString() + "\">";
			int i = 0;
			foreach (string control in controlList)
			{
				string[] controlValue = SplitExceptEscaped(control, ':');
				if (controlValue.Length != 2)
				{
					xml = "<controlvalues count=\"0\">";
					break;
				}
				xml += "<controlvalue nval=\"" + (i++).ToString() + "\" name=\"" + HtmlHelpers.ConvertToSpecialXMLCharacters(controlValue[0]) + "\" value=\"" + HtmlHelpers.ConvertToSpecialXMLCharacters(controlValue[1]) + "\"/>";
			}
			xml += "</controlvalues>";
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			return doc.CreateNavigator().Select("controlvalues");
		}

		/// <summary>
		/// A backslash right before the separator is dropped and the separator kept as text, e.g.
		/// a\,b,c split on ',' gives "a,b" and "c". An empty input gives one empty item, and a
		/// trailing separator adds a trailing empty item.
		/// </summary>
		protected static string[] SplitExceptEscaped(string str, char splitChar)
		{
			string currentString = string.Empty;
			List<string> result = new List<string>();
			for (int i = 0; i < str.Length; i++)
			{
				if (str[i] == splitChar)
				{
					if (currentString.EndsWith("\\"))
						currentString = currentString.Substring(0, currentString.Length - 1) + splitChar;
					else
					{
						result.Add(currentString);
						currentString = string.Empty;
					}
				}
				else
					currentString += str[i];
			}
			result.Add(currentString);
			return result.ToArray();
		}


		public string GetTextForDynamicControlsWidth(string Size, string Font)
		{
			string res = "";
			decimal size;
			if (decimal.TryParse(Size, out size))
			{
				FontConverter converter = new FontConverter();
				Font convertedFont;
				try
				{
					convertedFont = (Font)converter.ConvertFromInvariantString(Font);
				}
				catch (System.Exception e)
				{
					ExceptionManager.LogException(e);
					convertedFont = null;
				}
				if (convertedFont != null)
				{
					KBObject kbObject = ResolverHelper.GetObject(m_Properties);

					if (kbObject != null)
					{
						int WebMaximunEditLength = kbObject.KB.Properties.GetPropertyValue<int>("WebMaximunEditLength");
						// Example: size 10 with a width ratio of 1.5 gives 15 underscores, capped
						// by the KB's WebMaximunEditLength. A non-numeric size, an unparsable font
						// or no owning object gives "".
						decimal unitFactor = (decimal)TextRenderer.MeasureText(AllChars, convertedFont).Width / (decimal)TextRenderer.MeasureText(AllUnderscores, convertedFont).Width;
						int length = Math.Min((int)(Math.Round(size * unitFactor)), WebMaximunEditLength);
						int j;
						for (j = 0; j < length; j++)
						{
							res += "_";
						}
					}
					convertedFont.Dispose();
				}
			}
			return res;
		}
	}
}
