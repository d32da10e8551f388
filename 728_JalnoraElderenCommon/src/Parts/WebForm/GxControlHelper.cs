/*
 * Turns control property dictionaries into a single ';'-separated, escaped "name=value" string
 * stored in an HTML or XML attribute, and parses it back. Writes values with AddProperty and
 * EscapePropertyValue and reads them with SerializeFrom and UnescapePropertyValue. It also builds
 * the opening span markup for controls and copies XML element attributes into dictionaries and
 * back, splitting a style attribute into mapped properties through HtmlTagHelper. Other helpers
 * decide whether an element is a user control, using the userControl attribute, control
 * definitions from CalroRaServices.UserControlsManager and the definition's platform list.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public static class GxControlHelper
	{
		/// <summary>
		/// Attribute on the span that carries the built-in control type name; it is written by
		/// GetElementStartHtml and read by GetControlType and IsGxControl.
		/// </summary>
		private const string GX_CTRL_ATT_NAME = "gxControl";
		/// <summary>
		/// Attribute on the span that carries a user control type name in place of gxControl.
		/// </summary>
		private const string USER_CTRL_ATT_NAME = "userControl";

		public const string CONTAINER_ID_ATT = "containerId";
		public const string PROP_ATT_NAME = "gxProp";
		/// <summary>
		/// Written right after a property name, with no '=', to mark a null value; SerializeFrom
		/// recognises a pair ending in this character and restores null.
		/// </summary>
		private const char NULL_MARK = '¬';

		/// <summary>
		/// Returns false and appends nothing when name is null. The ';' goes in only when something
		/// is already in the builder, so {a:"1", b:null} yields "a=1;b¬". Names are not escaped, so
		/// a name must not contain ';' or '=' if it is to read back the same way.
		/// </summary>
		public static bool AddProperty(StringBuilder sProps, object name, object value)
		{
			if (name == null)
				return false;

			if (sProps.Length > 0)
				sProps.Append(';');

			if (value == null)
			{
				// No '=' is written here; that absence is what lets SerializeFrom tell a null from
				// an empty string, which is written as "name=".
				sProps.AppendFormat("{0}{1}", name, NULL_MARK);
			}
			else
			{
				string sValue = value.ToString();
				// Escaping removes every ';' and '=' from the value, so SerializeFrom can split
				// pairs on ';' and then on the first '='.
				EscapePropertyValue(ref sValue);
				sProps.AppendFormat("{0}={1}", name, sValue);
			}
			return true;
		}

		public static void EscapePropertyValue(ref string value)
		{
			// Backslashes are doubled first, so the backslashes added by the later replacements
			// are not doubled again.
			value = value.Replace("\\", "\\\\");
			value = value.Replace("\"", "\\x022"); // COMILLAS
			value = value.Replace("&", "\\x026"); // AMPERSAND
			value = value.Replace(";", "\\x03B"); // PUNTO Y COMA
			value = value.Replace("\n", "\\x013");
			value = value.Replace("\r", "\\x010");
			value = value.Replace("=", "\\x03D");			
		}
		/// <summary>
		/// Reverses EscapePropertyValue in the opposite order, with the doubled backslash handled
		/// last, so sequences restored earlier are not touched again.
		/// </summary>
		public static void UnescapePropertyValue(ref string value)
		{
			value = value.Replace("\\x03D", "=");
			value = value.Replace("\\x010", "\r");
			value = value.Replace("\\x013", "\n");
			value = value.Replace("\\x03B", ";");
			value = value.Replace("\\x026", "&");
			value = value.Replace("\\x022", "\"");
			value = value.Replace("\\\\", "\\");
		}

		/// <summary>
		/// Any type without its own case, including Unknown, falls back to "HTMLOBJ".
		/// </summary>
		public static string GetPropObj(GxControlType type)
		{
			switch (type)
			{
				case GxControlType.TextBlock: return "HTMLSPAN";
				case GxControlType.Attribute: return "HTMLATT";
				case GxControlType.Button: return "HTMLBTN";
				case GxControlType.Grid: return "HTMLSFL";
				case GxControlType.Column: return "HTMLSFLCOL";
				case GxControlType.EmbeddedPage: return "HTMLEMBPAGE";
				case GxControlType.ErrorViewer: return "HTMLERRVW";
				case GxControlType.Layout: return "HTMLLAYOUT";
				case GxControlType.WebComponent: return "HTMLWEBCOMP";
				case GxControlType.ContentPlaceHolder: return "HTMLCONTHOLDER";
				case GxControlType.DataArea: return "HTMLDATAREA";
				default: return "HTMLOBJ";
			}
		}

		/// <summary>
		/// Attribute name for one grid column's properties, e.g. 3 gives "gxProp.3".
		/// </summary>
		private static string ColumnPropName(int nColumn)
		{
			return ("gxProp." + nColumn.ToString());
		}
		/// <summary>
		/// The tag is left open with no '&gt;', so callers can append GetPropertiesHtml output. For
		/// example, Grid gives &lt;span gxControl="Grid".
		/// </summary>
		public static string GetElementStartHtml(GxControlType type)
		{
			return "<span " + GX_CTRL_ATT_NAME + "=\"" + GetControlId(type) + "\"";
		}		
		public static string GetElementEndHtml()
		{
			return "</span>";
		}
		/// <summary>
		/// The type string goes into the attribute exactly as passed, with no escaping.
		/// </summary>
		public static string GetElementStartHtml(string type)
		{
			return "<span " + USER_CTRL_ATT_NAME + "=\"" + type + "\"";
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.LoadInnerElements()", true)]
		public static void LoadInnerElements(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement e, Dictionary<string, Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement> innerElements)
		{
			// Walks the children recursively. A child with a containerId attribute is stored under
			// that id and its own subtree is not searched. Children without the attribute are
			// searched further down. If an id repeats, the later element replaces the earlier one.
			if (e.GetChildren() is Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElementCollection children)
			{
				for (int i = 0; i < children.GetLength(); i++)
				{
					if (children.Item(i, 0) is Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement child)
					{
						object[] att = new object[1];
						child.GetAttribute(CONTAINER_ID_ATT, 0, att);
						if ((att[0] != null) && (att[0] != DBNull.Value))
						{
							innerElements[att[0].ToString()] = child;
						}
						else
						{
							LoadInnerElements(child, innerElements);
						}
					}
				}
			}
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.RestoreInnerElements()", true)]
		public static void RestoreInnerElements(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement e, Dictionary<string, string> innerElements)
		{
			Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElementCollection children = (Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElementCollection)e.GetChildren();
			for (int i = 0; i < children.GetLength(); i++)
			{
				if (children.Item(i, 0) is Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement child)
				{
					object[] att = new object[1];
					child.GetAttribute(CONTAINER_ID_ATT, 0, att);
					if ((att[0] != null) && (att[0] != DBNull.Value) && innerElements.ContainsKey(att[0].ToString()))
					{
						child.SetInnerHTML(innerElements[att[0].ToString()]);
					}
					else
					{
						RestoreInnerElements(child, innerElements);
					}
				}
			}
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.IsGxControl()", true)]
		public static bool IsGxControl(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem)
		{
			// A missing attribute comes back as null or DBNull, so both count as "not a gx
			// control".
			object[] att = new object[1];
			elem.GetAttribute(GX_CTRL_ATT_NAME, 0, att);
			return (att[0] != null) && !(att[0] == DBNull.Value);
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.IsUserControl()", true)]
		public static bool IsUserControl(KBObject kbObj, Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem)
		{
			object[] att = new object[1];
			elem.GetAttribute(USER_CTRL_ATT_NAME, 0, att);
			if ((att[0] != null) && (att[0] != DBNull.Value))
			{
				return true;
			}
			if (GetControlType(elem) == GxControlType.Attribute)
			{
				Hashtable props = new Hashtable();
				SerializeFromHtml(elem, props);
				if (props.ContainsKey("ControlType"))
				{
					// ControlType holds a description, so the definition is looked up by that
					// description before its id is checked.
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, props["ControlType"].ToString());
					if (controlDef != null)
					{
						if (CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, controlDef.ControlInfoId))
						{
							return true;
						}
					}
				}
				else if (props.ContainsKey("AttID"))
				{
					return IsUserControlAttribute(kbObj, props, "AttID", "FieldSpecifier");
				}
			}
			return false;
		}

		/// <summary>
		/// True only when a web-capable user control definition is found for the attribute or
		/// variable.
		/// </summary>
		private static bool IsUserControlAttribute(KBObject kbObj, Hashtable props, string attributePropName, string fieldSpecPropName)
		{
			ControlDefinition controlDef = GetUserControlAttribute(kbObj, props, attributePropName, fieldSpecPropName);
			return controlDef != null && UserControlSupportsWeb(controlDef);
		}

		/// <summary>
		/// The caller must make sure attributePropName is present in props; the field specifier is
		/// optional and stays null when absent.
		/// </summary>
		private static ControlDefinition GetUserControlAttribute(KBObject kbObj, Hashtable props, string attributePropName, string fieldSpecPropName)
		{
			string attVarId = props[attributePropName].ToString();
			string fieldSpec = null;

			if (props.ContainsKey(fieldSpecPropName))
				fieldSpec = props[fieldSpecPropName].ToString();

			return GetUserControlAttribute(kbObj, attVarId, fieldSpec);
		}

		/// <summary>
		/// When fieldSpec is null, attVarId is resolved directly. Otherwise the specifier is
		/// converted to source text and resolved as a member expression. Either way, the resolved
		/// object's ControlType property must parse to an int that is a user control type, and that
		/// definition must support the web.
		/// </summary>
		public static ControlDefinition GetUserControlAttribute(KBObject kbObj, string attVarId, string fieldSpec)
		{
			ITypedObject att;
			if (fieldSpec == null)
			{
				att = AttributeVariableConverter.ConvertFromAttID
					(attVarId, kbObj.Model, kbObj.Parts.Get<VariablesPart>(), kbObj.Parts.Get<StructurePart>()).TypedObject;
			}
			else
			{
				ParserInfo parserInfo = new ParserInfo(kbObj, ParserType.Prg);
				string strExpression = CalroRaServices.Language.CreateEngine().ConvertSourceToString(parserInfo, fieldSpec);
				// The attribute or variable is put in front of the member path unless the
				// expression is a variable reference ('&'), already starts with attVarId, or
				// attVarId is a "var:" id. For example, "Customer" with "Name" becomes
				// "Customer.Name".
				if (!strExpression.StartsWith("&") && !strExpression.StartsWith(attVarId, StringComparison.OrdinalIgnoreCase)
						&& !attVarId.StartsWith("var:", StringComparison.OrdinalIgnoreCase))
				{
					strExpression = attVarId + "." + strExpression;
				}
				att = Jalnora.Elderen.Common.Resolvers.SdtItemObjectDefaultResolver.GetMember(parserInfo, strExpression) as ITypedObject;
			}

			int ctrlTypeID;
			if (att != null
				&& int.TryParse(PropertyAccessor.GetValue(att, "ControlType").ToString(), out ctrlTypeID)
				&& CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, ctrlTypeID))
			{
				ControlDefinition def = CalroRaServices.UserControlsManager.GetControlInfoById(kbObj.Model, ctrlTypeID);
				if (UserControlSupportsWeb(def))
					return def;
			}

			return null;
		}


		public static bool UserControlSupportsWeb(ControlDefinition def)
		{
			return UserControlSupportsWeb(def.Platforms);
		}

		/// <summary>
		/// An empty platform list counts as supporting every web platform here, as in the WebHtml
		/// and WebLayout checks below.
		/// </summary>
		public static bool UserControlSupportsWeb(List<string> platforms)
		{
			return platforms.Count == 0 || platforms.Contains("Web") || platforms.Contains("WebLayout");
		}

		public static bool UserControlSupportsWebHtml(ControlDefinition def)
		{
			return UserControlSupportsWebHtml(def.Platforms);
		}

		public static bool UserControlSupportsWebHtml(List<string> platforms)
		{
			return platforms.Count == 0 || platforms.Contains("Web");
		}

		public static bool UserControlSupportsWebLayout(ControlDefinition def)
		{
			return UserControlSupportsWebLayout(def.Platforms);
		}

		public static bool UserControlSupportsWebLayout(List<string> platforms)
		{
			return platforms.Count == 0 || platforms.Contains("WebLayout");
		}

		public static bool UserControlSupportsWebActionGroup(ControlDefinition def)
		{
			return UserControlSupportsWebActionGroup(def.Platforms);
		}

		/// <summary>
		/// Unlike the web checks, an empty list gives false; "WebActionGroup" must be listed
		/// explicitly.
		/// </summary>
		public static bool UserControlSupportsWebActionGroup(List<string> platforms)
		{
			return platforms.Contains("WebActionGroup");
		}

		public static bool UserControlSupportsSmartDevices(ControlDefinition def)
		{
			return UserControlSupportsSmartDevices(def.Platforms);
		}

		/// <summary>
		/// As with action groups, an empty list gives false; "SmartDevices" must be listed.
		/// </summary>
		public static bool UserControlSupportsSmartDevices(List<string> platforms)
		{
			return platforms.Contains("SmartDevices");
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.GetUserControlType()", true)]
		public static string GetUserControlType(KBObject kbObj, Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem)
		{
			object[] att = new object[1];
			elem.GetAttribute(USER_CTRL_ATT_NAME, 0, att);
			if ((att[0] != null) && (att[0] != DBNull.Value))
			{
				return att[0].ToString();
			}
			else
			{
				Hashtable props = new Hashtable();
				SerializeFromHtml(elem, props);
				if (props.ContainsKey("ControlType"))
				{
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, props["ControlType"].ToString());
					if (controlDef != null)
					{
						if (CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, controlDef.ControlInfoId))
						{
							return controlDef.Name;
						}
					}
				}
				else if (props.ContainsKey("AttID"))
				{
					ControlDefinition controlDef = GetUserControlAttribute(kbObj, props, "AttID", "FieldSpecifier");
					if (controlDef != null)
						return controlDef.Name;
				}

				return "Unknown";
			}
		}
		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.GetControlType()", true)]
		public static GxControlType GetControlType(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem)
		{
			object[] att = new object[1];
			elem.GetAttribute(GX_CTRL_ATT_NAME, 0, att);
			if ((att[0] != null) && (att[0] != DBNull.Value))
			{
				return HtmlFactory.StringToControlType(att[0].ToString());
			}
			return GxControlType.Unknown;
		}

		/// <summary>
		/// Handles XML tag names such as "gxGrid", passing "Grid" to
		/// HtmlFactory.StringToControlType; names without the "gx" prefix give Unknown.
		/// </summary>
		public static GxControlType GetControlTypeFromName(string xmlTagName)
		{
			if (xmlTagName.StartsWith("gx"))
			{
				return HtmlFactory.StringToControlType(xmlTagName.Substring(2));
			}
			return GxControlType.Unknown;
		}

		/// <summary>
		/// Removes the "gx" prefix; a name without it gives an empty string.
		/// </summary>
		public static string GetUserControlType(string xmlTagName)
		{
			if (xmlTagName.StartsWith("gx"))
			{
				return xmlTagName.Substring(2);
			}
			return string.Empty;
		}

		/// <summary>
		/// A user control tag starts with "gx", has text after the prefix, is not a known built-in
		/// control type and is not "gxFreeStyle".
		/// </summary>
		private static bool IsUserControl(string xmlTagName)
		{
			return GetControlTypeFromName(xmlTagName) == GxControlType.Unknown &&
				!xmlTagName.Equals("container") && !xmlTagName.Equals("gxFreeStyle") && !String.IsNullOrEmpty(GetUserControlType(xmlTagName));
		}

		/// <summary>
		/// User control elements keep "style" as an ordinary property; all other elements have
		/// their style split into, or merged from, mapped properties.
		/// </summary>
		internal static bool HasStyleAttribute(XmlNode xmlNode)
		{
			return !IsUserControl(xmlNode.Name);
		}

		/// <summary>
		/// Unknown becomes "ERROR"; every other type uses its enum name.
		/// </summary>
		public static string GetControlId(GxControlType type)
		{
			if (type == GxControlType.Unknown)
			{
				return "ERROR";
			}
			return type.ToString();
		}

		/// <summary>
		/// The leading space lets this follow the open tag from GetElementStartHtml directly. The
		/// value escaping turns '"' and '&amp;' into backslash sequences, so the string can sit
		/// inside the double quotes.
		/// </summary>
		public static string GetPropertiesHtml(IDictionary props)
		{
			return " " + PROP_ATT_NAME + "=\"" + SerializeTo(props) + "\"";
		}

		public static string GetPropertiesHtml(IDictionary props, int nColumn)
		{
			return " " + ColumnPropName(nColumn) + "=\"" + SerializeTo(props) + "\"";
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.SerializeFromHtml()", true)]
		public static bool SerializeFromHtml(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem, System.Collections.IDictionary props)
		{
			return SerializeFromHtml(elem, props, PROP_ATT_NAME);			
		}
		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.", true)]
		public static bool SerializeFromHtml(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem, System.Collections.IDictionary props, int nColumn)
		{
			return SerializeFromHtml(elem, props, ColumnPropName(nColumn));
		}
		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.SerializeFromHtml()", true)]
		private static bool SerializeFromHtml(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem, System.Collections.IDictionary props, string propsAttName)
		{
			object[] att = new object[1];
			elem.GetAttribute(propsAttName, 0, att);
			if ((att[0] != null) && (att[0] != DBNull.Value))
			{
				SerializeFrom(props, att[0].ToString());
				return true;
			}
			return false;
		}

		public static void SerializeToXml(XmlElement elem, IDictionary props)
		{
			SerializeToXml(elem, props, PROP_ATT_NAME);
		}        

        /// <summary>
        /// Copies the element's attributes into props and then expands style and gxProp through
        /// ConvertProperties. The "freestyle" key chooses which style map applies.
        /// </summary>
        public static bool SerializeFromXml(XmlElement elem, IDictionary props)
		{
			if (!SerializeFromXml(elem, props, PROP_ATT_NAME))
				return false;

			ConvertProperties(props, props.Contains("freestyle"), HasStyleAttribute(elem), elem.Name);
			return true;
		}

		/// <summary>
		/// The style entries are handled before gxProp, and SerializeFrom never overwrites keys
		/// that already exist. So values from plain attributes or from style take precedence over
		/// the same names inside gxProp. A lowercase "gxprop" key is accepted when the exact name
		/// is absent.
		/// </summary>
		public static void ConvertProperties(IDictionary props, bool isFreeStyle, bool hasStyleAttributes, string nodeName)
		{
			if (hasStyleAttributes && props.Contains("style"))
			{
				string strStyleContent;
				SerializeFromStyle(props, props["style"].ToString(), HtmlTagHelper.GetStylePropertiesMap(isFreeStyle, nodeName), out strStyleContent);
				props.Remove("style");
			}

			if (props.Contains(PROP_ATT_NAME))
			{
				SerializeFrom(props, props[PROP_ATT_NAME].ToString());
				props.Remove(PROP_ATT_NAME);
			}
			else if (props.Contains(PROP_ATT_NAME.ToLower()))
			{
				SerializeFrom(props, props[PROP_ATT_NAME.ToLower()].ToString());
				props.Remove(PROP_ATT_NAME.ToLower());
			}
		}

		/// <summary>
		/// Each ';' entry of the form "name: value" whose CSS name matches a map value (ignoring
		/// case) is stored under that map key. Other entries are collected as they are. For
		/// example, "color: red; margin:0" with ForeColor mapped to "color" sets ForeColor="red"
		/// and returns " margin:0;".
		/// </summary>
		public static void SerializeFromStyle(IDictionary props, string style, IDictionary<string, string> styleMap, out string styleContent)
		{
			StringBuilder sbStyle = new StringBuilder();
			foreach (string it in style.Split(';'))
			{
				if (string.IsNullOrWhiteSpace(it))
					continue;

				bool found = false;
				int separator = it.IndexOf(':');
				if (separator != -1)
				{
					string name = it.Substring(0, separator).Trim();
					foreach (KeyValuePair<string, string> prop in styleMap)
					{
						// The first map entry whose CSS name matches wins; props is assigned
						// through the indexer, so an existing value is overwritten.
						if(StringComparer.OrdinalIgnoreCase.Equals(name, prop.Value))
						{
							string value = it.Substring(separator + 1).Trim();
							props[prop.Key] = value;
							found = true;
							break;
						}
					}
				}

				if (!found)
				{
					sbStyle.Append(it);
					sbStyle.Append(";");
				}
			}
			styleContent = sbStyle.ToString();

		}

		public static void SerializeToXml(XmlElement elem, IDictionary props, int nColumn)
		{
			SerializeToXml(elem, props, ColumnPropName(nColumn));
		}

        public static bool SerializeFromXml(XmlElement elem, IDictionary props, int nColumn)
		{
			return SerializeFromXml((XmlNode)elem, props, ColumnPropName(nColumn));			
		}

		private static void SerializeToXml(XmlElement elem, IDictionary props, string propsAttName)
		{
			//remove all attributes
			elem.RemoveAllAttributes();
            IDictionary<string, string> styleMap = HtmlTagHelper.GetStylePropertiesMap(props, elem.Name);
			bool hasStyleAttributes = HasStyleAttribute(elem); 

			List<string> style = new List<string>();
            foreach (DictionaryEntry de in props)
			{
				string name = de.Key.ToString();
				// A raw style value loses trailing whitespace and one trailing ';', so joining
				// with "; " below does not give ";;". A style that is empty after trimming adds
				// nothing.
				if (hasStyleAttributes && name.ToLower() == "style")
				{
					if (de.Value != null)
					{
						string content = de.Value.ToString().TrimEnd();
						if (content.Length > 0)
						{
							if (content[content.Length - 1] == ';')
							{
								content = content.Substring(0, content.Length - 1).TrimEnd();
							}
							if (content.Length > 0)
							{
								style.Add(content);
							}
						}
					}
				}
                else if (styleMap.ContainsKey(name))
                {
                    style.Add(string.Format("{0}: {1}", styleMap[name], de.Value));
                }
				else if (StringComparer.OrdinalIgnoreCase.Equals(name, HtmlTagHelper.WORDWRAP_PROP))
				{
					// Only the presence of the word-wrap key is checked here; its value is not
					// read.
					style.Add("WHITE-SPACE: nowrap");
				}
				else
				{
					var value = (de.Value != null) ? de.Value.ToString() : null;
					// Keys that are neither style nor mapped become plain attributes under their
					// own names.
					elem.SetAttribute(name, value);
				}

                
			}
			if (style.Count > 0)
			{
				// Mapped properties and raw style text are combined into one style attribute, in
				// the dictionary's enumeration order.
				elem.SetAttribute("style", String.Join("; ", style));
			}
		}

		/// <summary>
		/// Always returns true. Add is used, so a key already in props, such as one the caller put
		/// there, makes a standard dictionary throw.
		/// </summary>
		private static bool SerializeFromXml(XmlNode elem, IDictionary props, string propsAttName)
		{
			foreach (XmlAttribute att in elem.Attributes)
			{
                props.Add(att.Name, att.Value);
            }
			return true;
		}

		/// <summary>
		/// Pairs follow the dictionary's enumeration order; an empty dictionary gives an empty
		/// string.
		/// </summary>
		public static string SerializeTo(IDictionary props)
		{
			StringBuilder sSerialized = new StringBuilder();
			IDictionaryEnumerator de = props.GetEnumerator();
			while (de.MoveNext())
			{
				AddProperty(sSerialized, de.Key, de.Value);
			}
			return sSerialized.ToString();
		}

		/// <summary>
		/// Splits on ';' and then on the first '='. Existing keys, and earlier duplicates within
		/// the string, win over later ones. Empty pairs and pairs starting with '=' are skipped.
		/// For example, "a=1;b¬;=x" adds a="1" and b=null and drops "=x".
		/// </summary>
		public static void SerializeFrom(IDictionary props, string sProps)
		{
			foreach (string pair in sProps.Split(';'))
			{
				int idxSplit = pair.IndexOf("=");
				if (idxSplit > 0)
				{                    
					string value = pair.Substring(idxSplit + 1);
					UnescapePropertyValue(ref value);
					string name = pair.Substring(0, idxSplit);
					if (!props.Contains(name))
						props.Add(name, value);
				}
				else
                {
                    if (pair.Length > 0 && pair[pair.Length - 1] == NULL_MARK)
                    {
                        string name = pair.Substring(0, pair.Length - 1);
                        if (!props.Contains(name))
                            props.Add(name, null);
                    }
                }
			}
		}

		/// <summary>
		/// Looks up the exact name first and then its lowercase form; the result is null for a null
		/// element or a missing property.
		/// </summary>
		public static object GetPropertyValueFromXml(XmlElement elem, string propertyName)
		{
			Hashtable props = new Hashtable();
			if (elem != null && SerializeFromXml(elem, props))
			{
				if (props.ContainsKey(propertyName))
					return props[propertyName];
				propertyName = propertyName.ToLower();
				if (props.ContainsKey(propertyName))
					return props[propertyName];
			}
			return null;
		}

		/// <summary>
		/// Fetches the PROP_ATT_NAME entry through GetPropertyValueFromXml and, only if it is
		/// non-null, parses it as a serialized property string to find propertyName.
		/// </summary>
		public static object GetPropertyValueFromXml2(XmlElement elem, string propertyName)
		{
			object value = GetPropertyValueFromXml(elem, PROP_ATT_NAME);
			if (value != null)
			{
				Hashtable props = new Hashtable();
				SerializeFrom(props, value.ToString());
				if (props.ContainsKey(propertyName))
				{
					return props[propertyName];
				}
			}
			return null;
		}

		[Obsolete("Use Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.GetColumnCount()", true)]
		public static int GetColumnCount(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem)
		{
			// Probes gxProp.1, gxProp.2, and so on until an attribute reads back as DBNull. The
			// counter has then gone one past the last column, so finding gxProp.1 and gxProp.2
			// stops at 3 and returns 2.
			int nColumns = 0;
			object[] att = new object[1];
			do
			{
				nColumns++;
				elem.GetAttribute(ColumnPropName(nColumns), 0, att);
			} while (att[0] != DBNull.Value);
			return (nColumns - 1);
		}
	}
}
