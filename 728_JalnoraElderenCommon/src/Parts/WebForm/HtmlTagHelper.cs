using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Packages;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public static class HtmlTagHelper
	{
		static HtmlTagHelper()
		{
			s_SaveReferencesMap = new Dictionary<string, string>()
			{ {"class", CLASS_PROP}, {"background", "backgroundGX"}, {"src", "imagereference"}};
		}

		#region Definitions
		// For TR
		private static readonly IDictionary<string, string> USE_STYLE_ROW = new Dictionary<string, string>
		{
			{"bgColor", "BACKGROUND-COLOR"},
		};
		private static readonly IDictionary<string, string> USE_STYLE = new Dictionary<string, string>
		{
			{"width", "WIDTH"},
			{"height", "HEIGHT"},
			{"bgColor", "BACKGROUND-COLOR"},
		};

		//This translation is for free style grid.
		private static readonly IDictionary<string, string> USE_STYLE_FS_GRID = new Dictionary<string, string>
		{
			{"GxWidth", "WIDTH"},
			{"GxHeight", "HEIGHT"},
			{"AllBackColor", "BACKGROUND-COLOR"},
		};
		#endregion

		#region Constants
		//Webview propeties won't have the word "Style" in his name so Style property is not exported.
		//That's why we export a property called "classref".
		public static readonly string CLASS_PROP = "classref";
		public static readonly string WORDWRAP_PROP = "noWrap";

		private static readonly Dictionary<string, string> s_SaveReferencesMap;

		public const string FREESTYLE_XML_TAG_NAME = "gxFreeStyle";
		public const string CONTAINER_XML_TAG_NAME = "container";

		public static bool ConvertValueToSave(TypeDescriptorContext context, object objvalue, out string value)
		{
			value = null;
			// A null value reports false, so callers write no entry for the property.
			if (objvalue == null)
			{
				return false;
			}
			PropertyDescriptor propDesc = context.PropertyDescriptor;
			// A converter that can produce StringStorage wins over every other path, including the
			// plain-string and colour cases below.
			if (propDesc.Converter.CanConvertTo(context, typeof(StringStorage)))
			{
				StringStorage propertyStorage = propDesc.Converter.ConvertTo(context, CultureInfo.InvariantCulture, objvalue, typeof(StringStorage)) as StringStorage;
				if (propertyStorage != null)
				{
					value = propertyStorage.Data;
					return true;
				}
				return false;
			}
			// String properties are stored exactly as given; running them through a converter
			// could alter paths that are serialized later.
			if (propDesc.PropertyType == typeof(string))
			{
				//The filename for the Webview, will be serialized via XmlConvert.ToString() 
				//so we should not change the value of the string otherwise the path is not valid.
				value = objvalue.ToString();
				return true;
			}
			if (objvalue is Color)
			{
				// SERIALIZE KNOWN COLORS BY NAME, (UNKNOWN = HTML VALUE)
				Color colorValue = (Color)objvalue;
				if (!colorValue.IsKnownColor)
				{
					// Unknown colours are written as #RRGGBB and alpha is dropped, e.g. R=255,
					// G=128, B=0 gives "#FF8000". Known colours fall through to the converter
					// below, which writes them by name.
					value = string.Format("#{0:X2}{1:X2}{2:X2}", colorValue.R, colorValue.G, colorValue.B);
					return true;
				}
			}
			if (propDesc.Converter.CanConvertTo(context, typeof(string)))
			{
				value = propDesc.Converter.ConvertToInvariantString(context, objvalue);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SavePropertiesTo(IDictionary props, PropertiesObject propsObj)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(null, propsObj);
			PropertyDescriptorCollection description = propsObj.GetProperties();
			IPropertyBag objprops = propsObj;
			foreach (PropertyDescriptor propDesc in description)
			{
				// Only values the descriptor reports as needing serialization are written, so
				// properties left at their default never reach the dictionary.
				if (propDesc.ShouldSerializeValue(objprops))
				{
					context.PropertyDescriptor = propDesc;

					string value;
					if (ConvertValueToSave(context, propDesc.GetValue(objprops), out value))
					{
						props[propDesc.Name] = value;
					}
				}
			}
		}
		#endregion

		#region Common
		public static Hashtable GetUserProperties(IWebTag tag)
		{
			Hashtable processedProperties = new Hashtable();
			Hashtable userProperties = new Hashtable();
			// Managed properties are collected first so that SaveUserProperties can skip every
			// attribute that already has a managed counterpart.
			SavePropertiesTo(processedProperties, tag.Properties);
			bool hasStyleAttributes = GxControlHelper.HasStyleAttribute(tag.Node);
			SaveUserProperties(processedProperties, userProperties, tag.Node.Attributes, hasStyleAttributes, tag.Node.Name);
			// This runs after collection, so attributes such as freestyle or gxprop that have no
			// managed counterpart are still stripped.
			RemoveNonUserProperties(userProperties, hasStyleAttributes);
			return userProperties;
		}

		private static void RemoveNonUserProperties(Hashtable userProps, bool hasStyleAttributes)
		{
			if (userProps.Contains("background"))
				userProps.Remove("background");
			// The name attribute is dropped only when it is empty; a non-empty name is kept as a
			// user property.
			if (userProps.Contains("name") && (userProps["name"].Equals("")))
				userProps.Remove("name");
			if (userProps.Contains("freestyle"))
				userProps.Remove("freestyle");
			if (userProps.Contains("contentEditable"))
				userProps.Remove("contentEditable");
			if (userProps.Contains("gxprop"))
				userProps.Remove("gxprop");
			// When style attributes apply, a blank style is removed and any other style is trimmed
			// before it is kept.
			if (hasStyleAttributes && userProps.Contains("style"))
			{
				string style = userProps["style"] as string;
				if (style != null && !string.IsNullOrWhiteSpace(style))
					userProps["style"] = style.Trim();
				else
					userProps.Remove("style");
			}
			if (userProps.Contains("class"))
				userProps.Remove("class");
		}

		public static void SaveUserProperties(IDictionary gxProps, IDictionary userProps, XmlAttributeCollection nodeAttributes, bool hasStyleAttributes, string nodeName)
		{
			List<string> keysProcessed = new List<string>();
			foreach (object currKey in gxProps.Keys)
			{
				string currKeyStr = currKey as string;
				if (currKeyStr != null)
				{
					// Keys are lower-cased here and attribute names below, so matching ignores
					// case while the stored attribute keeps its original spelling.
					keysProcessed.Add(currKeyStr.ToLower());
				}
			}
			foreach (XmlAttribute at in nodeAttributes)
			{
				string name = at.Name.ToLower();
				if (!keysProcessed.Contains(name))
				{
					// Only the part of the style that the size and colour map does not claim is
					// kept as a user property; a fully mapped style adds nothing.
					if (hasStyleAttributes && name == "style")
					{
						Hashtable styleProperties = new Hashtable();
						string notUsedStyleProperties;
						IDictionary<string, string> stylePropertiesMap = GetStylePropertiesMap(gxProps, nodeName);
						GxControlHelper.SerializeFromStyle(styleProperties, at.Value, stylePropertiesMap, out notUsedStyleProperties);
						if (!string.IsNullOrEmpty(notUsedStyleProperties))
						{
							userProps.Add(at.Name, notUsedStyleProperties);
							// Recording the name keeps a second attribute with the same
							// lower-cased name from being added, since Add would throw on a
							// duplicate key.
							keysProcessed.Add(name);
						}
					}
					else
					{
						userProps.Add(at.Name, at.Value);
						keysProcessed.Add(name);
					}
				}
			}
		}

		public static bool ConvertValueToLoad(TypeDescriptorContext context, string value, out object objvalue)
		{
			TypeConverter converter = context.PropertyDescriptor.Converter;
			Type type = context.PropertyDescriptor.PropertyType;
			if (converter.CanConvertFrom(context, typeof(StringStorage)))
			{
				objvalue = converter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(value));
				return true;
			}
			if (type == typeof(string))
			{
				objvalue = value;
				return true;
			}
			if (converter.CanConvertFrom(context, typeof(string)))
			{
				try
				{
					// Handle EldeRen special cases.
					if (converter is BooleanConverter && string.IsNullOrEmpty(value))
						objvalue = false;
					else
						objvalue = converter.ConvertFromInvariantString(context, value);
					return true;
				}
				catch (Exception ex)
				{
					// A conversion failure is logged and the method reports false, so the property
					// keeps its current value.
					ExceptionManager.LogException(ex);
				}
			}
			objvalue = null;
			return false;
		}

		public static void LoadPropertiesFrom(IDictionary props, PropertiesObject propsObj, KBObject kbObj)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(null, propsObj);
			ContextWebProp.SetObject(propsObj, kbObj);
			IGxPackage kbPackage = kbObj.TypeDescriptor.Provider as IGxPackage;
			// GxObjClass is set only when the object's package is the Elderen BL package.
			if (kbPackage != null && (kbPackage.Id == BLPackageGuid.CalroRa))
			{
				propsObj.SilentSetPropertyValue("GxObjClass", CalroRaServices.ModelInformation.ObjClass_from_GUID(kbObj.Key.Type));
			}
			IDictionaryEnumerator enumer = props.GetEnumerator();
			while (enumer.MoveNext())
			{
				string propName = enumer.Key.ToString();
				PropertyDescriptor pd2 = propsObj.GetPropertyDescriptor(propName);
				// When there is no property under an HTML name such as class, background or src, a
				// non-empty value is redirected to its mapped property. The redirect is skipped
				// when props already holds that mapped name, so an explicit value is never
				// overwritten.
				if (pd2 == null && s_SaveReferencesMap.ContainsKey(propName) && enumer.Value != null && enumer.Value.ToString() != string.Empty)
				{
					propName = s_SaveReferencesMap[propName];
					if (!props.Contains(propName))
						pd2 = propsObj.GetPropertyDescriptor(propName);
				}

				if (pd2 != null)
				{
					if (enumer.Value == null)
					{
						// A null value resets the property instead of converting it.
						propsObj.SilentResetProperty(propName);
					}
					else
					{
						context.PropertyDescriptor = pd2;
						object value;
						if (ConvertValueToLoad(context, enumer.Value.ToString(), out value))
						{
							propsObj.SilentSetPropertyValue(propName, value);
						}
					}
				}
			}
		}

		public static string GetPropObj(string tagName)
		{
			// Tag names compare case-insensitively; any tag not listed maps to HTMLELEM.
			switch (tagName.ToUpper())
			{
				case "BODY":
					return "HTMLBODY";
				case "IMG":
					return "HTMLIMG";
				case "A":
					return "HTMLLINK";
				case "TABLE":
					return "HTMLTBL";
				case "TH":
					return "HTMLTBLCOL";
				case "TR":
					return "HTMLTBLROW";
				case "TD":
					return "HTMLTBLCELL";
				case "FIELDSET":
					return "HTMLFIELDSET";
				case "DIV":
					return "HTMLDIV";
				default:
					return "HTMLELEM";
			};
		}

		internal static IDictionary<string, string> GetStylePropertiesMap(IDictionary props, string nodeName)
		{
			// Free-style grid mapping is chosen whenever a freestyle key is present, whatever its
			// value.
			return GetStylePropertiesMap(props.Contains("freestyle"), nodeName);
		}
		public static IDictionary<string, string> GetStylePropertiesMap(bool isFreeStyle, string nodeName)
		{
			if (isFreeStyle)
				return USE_STYLE_FS_GRID;
			// Only TR uses the row map, which carries background colour but no width or height.
			switch (nodeName.ToLower())
			{
				case "tr":
					return USE_STYLE_ROW;
				default:
					return USE_STYLE;
			}
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.HtmlTagHelperUI.IsFreeStyleGrid()", true)]
		public static bool IsFreeStyleGrid(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement e)
		{
			//EXTENDED DATE CONTROL DOESN'T HAVE FREE STYLE = 1
			if (e.GetTagName().ToUpper().Equals("TABLE"))
			{
				object[] v = new object[1] { null };
				e.GetAttribute("freestyle", 0, v);
				if ((v[0] != null) && (v[0] != DBNull.Value))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// First of all we save the Properties if they do not came from the XML.
		/// Properties that are saved here when coming from the XML, will override
		/// the properties in the XML in the future and the value they will have 
		/// before saving will be wrong.
		/// 1) Properties with flag "DontUseHtmlDefault"
		/// 2) noWrap property should be false (DEFAULT) by default.
		/// </summary>
		/// <param name="webTag"></param>
		internal static void FixProperties(IWebTag webTag)
		{
			bool save = false;
			foreach (PropDefinition prop in webTag.PropertiesDefinition.GetPropertiesDefinition())
			{
				// A flagged property whose attribute is absent from the node is set to its
				// declared default, and that default is then saved.
				if (prop.HasFlag("DontUseHtmlDefault") && webTag.Node.Attributes[prop.Name] == null)
				{
					prop.SetValue(webTag.Properties, prop.DefaultValue);
					save = true;
				}
			}

			// A node carrying a noWrap attribute also forces a save.
			if (!save && webTag.Node.Attributes[HtmlTagHelper.WORDWRAP_PROP] != null)
			{
				IPropertyBag propertiesObj = webTag.Properties;
				save = true;
			}
			if (save)
				webTag.SaveProperties();
		}
		#endregion

		/// <summary>
		/// In JS we prefer to read from the Caption because some of its characteristics
		/// are lost when the HTML is modified in JS.
		/// According to the JS Code: legend attribute is ignored in FS grid and JS widgets modifies legend's caption.
		/// In the future we may want to change this behavior, as WB works with the legend as a tag.
		/// </summary>
		/// <param name="groupNode"></param>
		/// <returns></returns>
		public static string GetGroupCaptionFromLegend(XmlNode groupNode)
		{
			string title = null;
			// Only the first child named LEGEND is used, compared case-insensitively; a node
			// without one yields null.
			foreach (XmlNode hijo in groupNode.ChildNodes)
			{
				if (StringComparer.OrdinalIgnoreCase.Equals(hijo.Name, "LEGEND"))
				{
					title = hijo.InnerXml;
					break;
				}
			}
			//As we read the Title from the InnerXML of the Legend, we need to modify it.
			if (!String.IsNullOrEmpty(title))
			{
				// Double quotes in the legend's inner XML are written as &quot; so that the
				// caption can be placed inside a quoted value.
				title = title.Replace("\"", "&quot;");
			}
			return title;
		}
	}
}
