/*
 * Copies tag properties between a live MSHTML element and property collections. SerializeFromHtml
 * fills a Hashtable from the element's attributes and inline style; CheckProperties goes the other
 * way for properties at their default, changing the element or its style only where it already
 * holds a different value. Both log an AccessViolationException from the COM calls and stop
 * processing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Versioning;

using Jalnora.Common.Properties;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
	public static class HtmlTagHelperUI
	{
		/// <summary>
		/// Properties kept in inline style; the CSS name without hyphens is the style attribute
		/// name, so BACKGROUND-COLOR becomes BACKGROUNDCOLOR.
		/// </summary>
		private static IDictionary<string, string> USE_STYLE = new Dictionary<string, string>() {
			{"width", "WIDTH"},
			{"height", "HEIGHT"},
			{"bgColor", "BACKGROUND-COLOR"}
		};

		/// <summary>
		/// A TABLE is free-style when its freestyle attribute is neither null nor DBNull.
		/// </summary>
		public static bool IsFreeStyleGrid(IHTMLElement e)
		{
			if (e.GetTagName().ToUpper().Equals("TABLE"))
			{
				object[] att = new object[1];
				e.GetAttribute("freestyle", 0, att);
				if (att[0] != null && att[0] != DBNull.Value)
					return true;
			}
			return false;
		}

		public static void CheckProperties(IHTMLElement elem, IPropertyBag propBag, PropertyDescriptorCollection propertyDescriptionCollection, object instance)
		{
			try
			{
				TypeDescriptorContext ctx = new TypeDescriptorContext(null, instance);
				foreach (PropertyDescriptor descriptor in propertyDescriptionCollection)
				{
					// Only properties that should not be serialized are examined, and the class
					// property is never written.
					if (!descriptor.ShouldSerializeValue(propBag))
					{
						ctx.PropertyDescriptor = descriptor;
						string value;
						if (HtmlTagHelper.ConvertValueToSave(ctx, descriptor.GetValue(propBag), out value) && !descriptor.Name.Equals(HtmlTagHelper.CLASS_PROP))
						{
							if(USE_STYLE.ContainsKey(descriptor.Name))
							{
								//IE7 & IE8 Standard Mode
								IHTMLStyle style = elem.GetStyle();
								string attName = USE_STYLE[descriptor.Name].Replace("-", "");
								object currentValue = style.GetAttribute(attName, 0);
								// Written only when the style already holds a different non-null
								// value; an unset entry stays unset.
								if (currentValue != null && currentValue != DBNull.Value && !value.Equals(currentValue))
								{
									style.SetAttribute(attName, value, 0);
								}
							}
							else if(descriptor.Name==HtmlTagHelper.WORDWRAP_PROP){
								//wordwrap no se pasa, se obtiene del white-space
								object[] retValue = new object[1];
								elem.GetAttribute(descriptor.Name, 0, retValue);
							}
							else
							{
								//IE7 & IE8 Quirks Mode
								object[] retValue = new object[1];
								elem.GetAttribute(descriptor.Name, 0, retValue);

								// Likewise an attribute is overwritten only when present with a
								// different value.
								if (retValue[0] != null && retValue[0] != DBNull.Value && !value.Equals(retValue[0]))
								{
									elem.SetAttribute(descriptor.Name, value, 0);
								}
							}
						}
					}
				}
			}
			catch (AccessViolationException ave)
			{
				ExceptionManager.LogException("Checking tag style properties in HTML Editor", ave);
			}
		}

		public static bool SerializeFromHtml(IHTMLElement elem, Hashtable props)
		{
			// Word wrap defaults to true and becomes false only when the inline white-space is
			// nowrap.
			props[HtmlTagHelper.WORDWRAP_PROP] = true;
			// Names come from the outer HTML text but values from the live element; class is read
			// through className.
			foreach (KeyValuePair<string, string> attribute in HtmlNodeSerializerUI.GetAttributes(elem.GetOuterHTML()))
			{
				if(attribute.Key=="class")
					props[attribute.Key] = elem.GetClassName();
				else{
					object[] att = new object[1];
					elem.GetAttribute(attribute.Key, 0, att);
				
					if (attribute.Key == HtmlTagHelper.CLASS_PROP)
						props[attribute.Key] = att[0] ?? String.Empty;
					else
						props[attribute.Key] = att[0];
				}
			}
			try
			{
				if ("nowrap".Equals(elem.GetStyle().GetWhiteSpace()))
					props[HtmlTagHelper.WORDWRAP_PROP] = false;
			
				IHTMLStyle style = elem.GetStyle();
				// Style values overwrite any attribute values stored above under the same key.
				foreach (KeyValuePair<string, string> prop in HtmlTagHelper.GetStylePropertiesMap(false, elem.GetTagName()))
				{
					object value;
					if (prop.Value == "WIDTH")
						value = style.GetWidth();
					else if (prop.Value == "HEIGHT")
						value = style.GetHeight();
					else if (prop.Value == "BACKGROUND-COLOR")
						value = style.GetBackgroundColor();
					else
						value = style.GetAttribute(prop.Value.Replace("-", ""), 0);
					props[prop.Key] = value;
				}
			}
			catch (AccessViolationException ave)
			{
				ExceptionManager.LogException("Loading tag style properties in HTML Editor", ave);
			}
			return true;
		}
	}
}
