/*
 * Marks MSHTML span elements as generated controls or user controls through marker attributes, and
 * stores control properties as serialized attribute strings: "gxProp" for the whole control and
 * "gxProp.N" for column N, numbered from 1 with no gaps. The identification methods read these
 * markers. For attribute-type controls they also resolve the serialized properties against the
 * user-control manager of the object's model. UpdateHTMLControl rebuilds an element from rendered
 * outer HTML and carries its markers and properties over, using SaveElement/RestoreElement to hand
 * back the node that now sits at the same place. BeforeRender and AfterRender bracket a render
 * pass and share the static s_Replaces map, which UpdateHTMLControl fills when setting outer HTML
 * fails.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
	public static class GxControlHelperUI
	{

		/// <summary>
		/// Presence of this attribute marks a generated control; its value is the control type id
		/// that GetControlType converts back.
		/// </summary>
		const string GX_CTRL_ATT_NAME = "gxControl";
		/// <summary>
		/// Presence of this attribute marks a user control; its value is the type name that
		/// GetUserControlType returns directly.
		/// </summary>
		const string USER_CTRL_ATT_NAME = "userControl";

		/// <summary>
		/// Attribute holding the properties of one grid column, e.g. 3 gives "gxProp.3";
		/// GetColumnCount stops at the first missing number.
		/// </summary>
		static string ColumnPropName(int nColumn)
		{
			return ("gxProp" + "." + nColumn);
		}

		#region Public Methods
		public static IHTMLElement CreateHTMLElement(IHTMLDocument2 doc2, GxControlType type)
		{
			IHTMLElement elem;

			// Use SPAN tag since div tappers to paragraph inside tables
			elem = doc2.CreateElement("span");
			// Stores the type id so that IsGxControl and GetControlType recognize the element
			// later.
			elem.SetAttribute(GX_CTRL_ATT_NAME, GxControlHelper.GetControlId(type), 0);
			return elem;
		}

		public static IHTMLElement CreateHTMLElement(IHTMLDocument2 doc2, string type)
		{
			IHTMLElement elem;

			// Use SPAN tag since div tappers to paragraph inside tables
			elem = doc2.CreateElement("span");
			// Stores the user-control type name as given, with no id conversion.
			elem.SetAttribute(USER_CTRL_ATT_NAME, type, 0);
			return elem;
		}

		/// <summary>
		/// Walks up the ancestors until one carries either marker; an element that is already a
		/// control is returned itself.
		/// </summary>
		public static IHTMLElement2 ControlElem(IHTMLElement elem)
		{
			while (!IsGxControl(elem) && !IsUserControl(null, elem))
			{
				elem = elem.GetParentElement();
			}
			return (elem as IHTMLElement2);
		}

		/// <summary>
		/// Returns its argument unchanged.
		/// </summary>
		public static IHTMLElement GetRenderElement(IHTMLElement elem)
		{
			return elem;
		}

		/// <summary>
		/// Depth-first search. A child with a "containerId" attribute is recorded under that id and
		/// not descended into, so containers nested inside it are not collected. Other children are
		/// searched further, and a repeated id overwrites the earlier entry.
		/// </summary>
		public static void LoadInnerElements(IHTMLElement e, Dictionary<string, IHTMLElement> innerElements)
		{
			IHTMLElementCollection children = e.GetChildren() as IHTMLElementCollection;

			if (children != null)
			{
				for (int i = 0; i < children.GetLength(); i++)
				{

					IHTMLElement inner = children.Item(i, 0) as IHTMLElement;
					if (inner != null)
					{
						object[] containerIdAtt = new object[1];
						inner.GetAttribute("containerId", 0, containerIdAtt);
                        // GetAttribute reports a missing attribute as null or DBNull, so both are
                        // checked; the same pair of checks recurs below.
                        if (containerIdAtt[0] != null && (containerIdAtt[0] != System.DBNull.Value))
                        {
                            innerElements[containerIdAtt[0].ToString()] = inner;
                        }
						else {
							LoadInnerElements(inner, innerElements);
						}
					}
				}
			}
		}
		/// <summary>
		/// Keeps each container's inner HTML as a string, so that container contents can be saved
		/// before a re-render and put back by RestoreInnerElements.
		/// </summary>
		public static void LoadInnerElements(IHTMLElement e, Dictionary<string, string> innerElements)
		{
			Dictionary<string, IHTMLElement> innerElementsAux = new Dictionary<string, IHTMLElement>();
			LoadInnerElements(e, innerElementsAux);

			foreach (KeyValuePair<string, IHTMLElement> innerElement in innerElementsAux)
			{
				innerElements[innerElement.Key] = innerElement.Value.GetInnerHTML();
			}
		}

		/// <summary>
		/// Mirror of LoadInnerElements: a child whose containerId is in the map gets that inner
		/// HTML. Children with no id, or with an id not in the map, are searched recursively.
		/// </summary>
		public static void RestoreInnerElements(IHTMLElement e, Dictionary<string, string> innerElements)
		{
			IHTMLElementCollection children = (IHTMLElementCollection)e.GetChildren();

			for (int i = 0; i < children.GetLength(); i++)
			{

				IHTMLElement inner = children.Item(i, 0) as IHTMLElement;
				if (inner != null)
				{
					object[] containerIdAtt = new object[1];
					inner.GetAttribute("containerId", 0, containerIdAtt);
                    if ((containerIdAtt[0] != null) && (containerIdAtt[0] != System.DBNull.Value) && innerElements.ContainsKey(containerIdAtt[0].ToString()))
					{
						inner.SetInnerHTML(innerElements[containerIdAtt[0].ToString()]);
					}
					else
					{
						RestoreInnerElements(inner, innerElements);
					}
				}
			}
		}
		/// <summary>
		/// Starts a render pass with an empty map; UpdateHTMLControl records fallback replacements
		/// only while this map exists.
		/// </summary>
		public static void BeforeRender(IHTMLElement element)
		{
			s_Replaces = new Dictionary<string, string>();
		}

		/// <summary>
		/// Applies all recorded text replacements to the element's inner HTML in a single write. It
		/// then drops the map, so updates made outside a pass record nothing.
		/// </summary>
		public static void AfterRender(IHTMLElement element)
		{
			if (s_Replaces.Count > 0)
			{
				string html = element.GetInnerHTML();
				foreach (KeyValuePair<string, string> replace in s_Replaces)
				{
					html = html.Replace(replace.Key, replace.Value);
				}
				element.SetInnerHTML(html);
			}
			s_Replaces = null;
		}
		/// <summary>
		/// Normalizes the markup and then either sets only its inner part, or rebuilds the element
		/// from outer HTML that carries the readonly flag and the saved attributes. Because setting
		/// outer HTML replaces the node, elem is finally re-fetched from the saved location.
		/// </summary>
		public static void UpdateHTMLControl(ref IHTMLElement elem, string outerHtml, bool asReadonly, bool setInner)
		{
			StringBuilder sb = new StringBuilder();

			// Use OuterHTML (sometimes InnerHTML is 'decoded', so loose '&nbsp;' characters in tables

			if (outerHtml == null)
				outerHtml = elem.GetOuterHTML();

			// Sometimes the code comes with trim'ing up/front 
			if ((outerHtml.Length > 0) && (outerHtml[0] != '<'))
			{
				// Strips only leading CR, LF and spaces, e.g. " \r\n<span>" becomes "<span>".
				outerHtml = outerHtml.TrimStart('\r', '\n', ' ');
			}
			// Empty or non-tag markup writes an error text into the element instead of throwing.
			if ((outerHtml.Length == 0) || (outerHtml[0] != '<'))
			{
				elem.SetInnerHTML("Internal Error: Invalid Render");
				return;
			}

			if (setInner)
			{
				// For "<span a=1>x<b>y</b></span>", from is 9 (the first '>') and to is the start
				// of "</span>", so the substring taken is "x<b>y</b>".
				int from = outerHtml.IndexOf('>');
				int to = outerHtml.LastIndexOf('<');
				// Catches a lone tag such as "<br>", where from is 3 and to is 0.
				if (from > to)
				{
					elem.SetInnerHTML("Internal Error: Can't deduce inner HTML");
					return;
				}

				from++;

				outerHtml = outerHtml.Substring(from, to - from);
				elem.SetInnerHTML(outerHtml);
				return;
			}

			// Get tag name
			int tagEnd = outerHtml.IndexOfAny(new char[] { ' ', '>' });
			string tagName = outerHtml.Substring(1, tagEnd - 1);

			// Set as readonly

			if (asReadonly)
			{
				// posEndTag is the first '<' after the tag name. Spans, and elements followed by
				// no tag or only by a closing tag, get ContentEditable. Elements with child
				// elements, e.g. "<div><b>x</b></div>", get AtomicSelection.
				int posEndTag = outerHtml.IndexOf('<', tagEnd);
				if (string.Compare(tagName, "span", true) == 0 || posEndTag == -1 || outerHtml[posEndTag + 1] == '/')
				{
					sb.Append(" ContentEditable=\"false\"");
				}
				else
				{
					sb.Append(" AtomicSelection=\"true\"");
				}
			}

			// ---- Backup control

			Dictionary<string, string> attributesOriginals = new Dictionary<string, string>();

			// Markers and properties are read from the current element so that they can be written
			// into the new markup before the node is replaced.
			object[] value = new object[1];
			elem.GetAttribute(GX_CTRL_ATT_NAME, 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				attributesOriginals.Add(GX_CTRL_ATT_NAME, value[0].ToString());
			}
			elem.GetAttribute(USER_CTRL_ATT_NAME, 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				attributesOriginals.Add(USER_CTRL_ATT_NAME, value[0].ToString());
			}

			elem.GetAttribute("gxProp", 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				attributesOriginals.Add("gxProp", value[0].ToString());
			}

			// Copies column properties from "gxProp.1" upward until the first missing number.
			int nCol = 1;
			while (true)
			{
				String attName = ColumnPropName(nCol);
				object[] valueCol = new object[1];
				elem.GetAttribute(attName, 0, valueCol);
				if (valueCol[0] == null || valueCol[0] == System.DBNull.Value)
					break;

				attributesOriginals.Add(attName, valueCol[0].ToString());
				nCol++;
			}
			// The position is saved before the replacement, because the old reference no longer
			// points at the rendered node afterwards.
			object savedLocation = SaveElement(elem);

			// Some controls (i.e. SPAN in tables) are tapped by the "renderer" with "P"'s, so we must create a new element and replace

			IHTMLElement newElem;

			// The tag names are compared case-insensitively; on a mismatch, a new empty element of
			// the rendered tag takes the old one's place in the DOM and then receives the outer
			// HTML.
			if (String.Compare(elem.GetTagName(), tagName, true) != 0)
			{
				// Create a new element
				newElem = ((IHTMLDocument2)elem.GetDocument()).CreateElement(tagName);
				((IHTMLDOMNode)elem).replaceNode((IHTMLDOMNode)newElem);
			}
			else
			{
				newElem = elem;
			}

			foreach (KeyValuePair<String, String> att in attributesOriginals)
			{
				// Each saved attribute is appended as name="value" after any readonly flag.
				sb.AppendFormat(" {0}=\"{1}\"", att.Key, att.Value);
			}

			// The whole attribute string goes right after the tag name, e.g. "<span>x</span>"
			// becomes "<span ContentEditable="false" gxControl=...>x</span>".
			outerHtml = outerHtml.Insert(tagEnd, sb.ToString());

			try
			{
				newElem.SetOuterHTML(outerHtml);

			}
			catch
			{
				// Sometimes IE crashes when changing the tag-names of
				// Atomic-Selection controls (espacially the DIV-tag)...
				// In this case its better to set the original code 
				// (without changing the tagnames) with "gxReplace" attributes...
				//
				// Set the originals back...

				foreach (KeyValuePair<String, String> att in attributesOriginals)
				{
					// Puts the markers and properties back on the element that is still in place.
					newElem.SetAttribute(att.Key, att.Value, 0);
				}
				if (s_Replaces != null)
				{
					// A new GUID makes this element's outer HTML unique, so AfterRender's text
					// replacement matches only this element.
					newElem.SetAttribute("gxReplace", Guid.NewGuid().ToString(), 0);
					// Key is the element's current outer HTML, trimmed at the start; value is the
					// markup that failed to apply.
					s_Replaces.Add(newElem.GetOuterHTML().TrimStart(), outerHtml);
				}
			}
			// Points elem at the node that now occupies the saved position.
			RestoreElement(savedLocation, ref elem);

		}
		#endregion

		#region "Keeping an element's position"

		/// <summary>
		/// Position as the previous sibling, or as the parent when the element was the first child.
		/// </summary>
		class ElementLocation
		{
			public bool firstChild;
			public IHTMLDOMNode referenceNode;
		}
		#endregion

		#region "Control identification"
		/// <summary>
		/// Returns an ElementLocation as object, or null after logging when DOM access throws;
		/// RestoreElement ignores null.
		/// </summary>
		public static object SaveElement(IHTMLElement elem)
		{
			try
			{
				ElementLocation location = new ElementLocation();
				location.firstChild = false;
				location.referenceNode = ((IHTMLDOMNode)elem).previousSibling;
				if (location.referenceNode == null)
				{
					location.firstChild = true;
					location.referenceNode = ((IHTMLDOMNode)elem).parentNode;
				}
				return location;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e, Jalnora.Common.Diagnostics.MessageLevel.Error);
				return null;
			}
		}
		/// <summary>
		/// Picks the parent's first child when the element was first, otherwise the next sibling of
		/// the reference node. Leaves elem unchanged for null input or an empty reference.
		/// </summary>
		public static void RestoreElement(object location, ref IHTMLElement elem)
		{
			ElementLocation loc = location as ElementLocation;
			if (loc == null)
				return;

			if (loc.referenceNode != null)
			{
				if (loc.firstChild)
				{
					elem = (IHTMLElement)loc.referenceNode.firstChild;
				}
				else
				{
					elem = (IHTMLElement)loc.referenceNode.nextSibling;
				}
			} 
			
		}
		/// <summary>
		/// True when the gxControl attribute is present, whatever its value.
		/// </summary>
		public static bool IsGxControl(IHTMLElement elem)
		{
			bool isGxControl = false;
			object[] value = new object[1];
			elem.GetAttribute(GX_CTRL_ATT_NAME, 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				isGxControl = true;
			}
			return isGxControl;
		}

		/// <summary>
		/// Swaps the user-control marker for gxControl "Attribute", so the element is then
		/// identified through GetControlType.
		/// </summary>
		public static void ConvertToGxControl(IHTMLElement elem)
		{
			elem.RemoveAttribute(USER_CTRL_ATT_NAME, 0);
			elem.SetAttribute(GX_CTRL_ATT_NAME, "Attribute", 0);
		}

		/// <summary>
		/// The containerId attribute marks the elements whose content LoadInnerElements and
		/// RestoreInnerElements keep.
		/// </summary>
		public static bool IsContainerControl(IHTMLElement elem)
		{
			bool isContainerCtrl = false;
			object[] value = new object[1];
			elem.GetAttribute("containerId", 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				isContainerCtrl = true;
			}
			return isContainerCtrl;
		}
		/// <summary>
		/// True when the userControl marker is present. For an Attribute control, it is also true
		/// when its ControlType names a user-control type of the model, or, lacking ControlType,
		/// when AttID (with optional FieldSpecifier) resolves to a web-capable user control. kbObj
		/// is used only in the Attribute branch.
		/// </summary>
		public static bool IsUserControl(KBObject kbObj, IHTMLElement elem)
		{
			bool isUserControl = false;
			object[] value = new object[1];
			elem.GetAttribute(USER_CTRL_ATT_NAME, 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				isUserControl = true;
			}
			else if (GetControlType(elem) == GxControlType.Attribute)
			{
				// Could be a User Control asociated to an attribute...
				Hashtable props = new Hashtable();
				SerializeFromHtml(elem, props);
				if (props.ContainsKey("ControlType"))
				{
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, props["ControlType"].ToString());
					if (controlDef != null && CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, controlDef.ControlInfoId))
					{
						isUserControl = true;
					}
				}
				else if (props.ContainsKey("AttID"))
				{
					isUserControl = IsUserControlAttribute(kbObj, props, "AttID", "FieldSpecifier");
				}
			}
			return isUserControl;
		}

		/// <summary>
		/// Requires both a resolved definition and web support.
		/// </summary>
		private static bool IsUserControlAttribute(KBObject kbObj, Hashtable props, string attributePropName, string fieldSpecPropName)
		{
			ControlDefinition def = GetUserControlAttribute(kbObj, props, attributePropName, fieldSpecPropName);
			return (def != null && GxControlHelper.UserControlSupportsWeb(def));
		}

		/// <summary>
		/// FieldSpecifier is optional and is passed as null when absent; the attribute property is
		/// read unchecked, since the callers test it first.
		/// </summary>
		private static ControlDefinition GetUserControlAttribute(KBObject kbObj, Hashtable props, string attributePropName, string fieldSpecPropName)
		{
			string attIdent = props[attributePropName].ToString();
			string fieldSpecifier = null;
			if (props.ContainsKey(fieldSpecPropName))
			{
				fieldSpecifier = props[fieldSpecPropName].ToString();
			}
			return GxControlHelper.GetUserControlAttribute(kbObj, attIdent, fieldSpecifier);
		}

		/// <summary>
		/// Column variant: applies only to Column controls, reads column nColumn's properties, and
		/// uses ColAttId instead of AttID.
		/// </summary>
		public static bool IsUserControl(KBObject kbObj, IHTMLElement elem, int nColumn)
		{
			bool isUserControl = false;
			if (GetControlType(elem) == GxControlType.Column)
			{
				Hashtable props = new Hashtable();
				SerializeFromHtml(elem, props, nColumn);
				if (props.ContainsKey("ControlType"))
				{
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, props["ControlType"].ToString());
					if (controlDef != null && CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, controlDef.ControlInfoId))
					{
						isUserControl = true;
					}
				}
				else if (props.ContainsKey("ColAttId"))
				{
					isUserControl = IsUserControlAttribute(kbObj, props, "ColAttId", "FieldSpecifier");
				}
			}
			return isUserControl;
		}
		/// <summary>
		/// Returns the definition name resolved from the column's properties, or "Unknown". Unlike
		/// IsUserControl, it neither checks the control type nor requires web support.
		/// </summary>
		public static string GetUserControlType(KBObject kbObj, IHTMLElement elem, int column)
		{
			Hashtable props = new Hashtable();
			SerializeFromHtml(elem, props, column);
			if (props.ContainsKey("ControlType"))
			{
				ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, props["ControlType"].ToString());
				if (controlDef != null && CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, controlDef.ControlInfoId))
				{
					return controlDef.Name;
				}
			}
			else if (props.ContainsKey("ColAttId"))
			{
				ControlDefinition def = GetUserControlAttribute(kbObj, props, "ColAttId", "FieldSpecifier");
				if (def != null)
				{
					return def.Name;
				}
			}
			return "Unknown";
		}

		/// <summary>
		/// Returns the userControl marker's value directly when present; otherwise it runs the same
		/// lookups as IsUserControl and returns the definition name or "Unknown".
		/// </summary>
		public static string GetUserControlType(KBObject kbObj, IHTMLElement elem)
		{
			object[] userControlType = new object[1];
			elem.GetAttribute(USER_CTRL_ATT_NAME, 0, userControlType);
			if (userControlType[0] != null && userControlType[0] != System.DBNull.Value)
			{
				return userControlType[0].ToString();
			}
			else
			{
				Hashtable props = new Hashtable();
				SerializeFromHtml(elem, props);
				if (props.ContainsKey("ControlType"))
				{
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, props["ControlType"].ToString());
					if (controlDef != null && CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, controlDef.ControlInfoId))
					{
						return controlDef.Name;
					}
				}
				else if (props.ContainsKey("AttID"))
				{
					ControlDefinition def = GetUserControlAttribute(kbObj, props, "AttID", "FieldSpecifier");
					if (def != null)
					{
						return def.Name;
					}
				}

			}
			return "Unknown";
		}

		/// <summary>
		/// Unknown when the element has no gxControl marker.
		/// </summary>
		public static GxControlType GetControlType(IHTMLElement elem)
		{
			object[] value = new object[1];
			elem.GetAttribute(GX_CTRL_ATT_NAME, 0, value);
            if (value[0] != null && value[0] != System.DBNull.Value)
            {
                return HtmlFactory.StringToControlType(value[0].ToString());
            }
            return GxControlType.Unknown;
		}

		#endregion
		#region "Getting/Setting properties"


		/// <summary>
		/// Maps outer HTML text to replacement markup; it is non-null only between BeforeRender and
		/// AfterRender.
		/// </summary>
		static Dictionary<string, string> s_Replaces;

		#endregion

		public static void SerializeToHtml(IHTMLElement elem, IDictionary props)
		{
			SerializeToHtml(elem, props, "gxProp");
		}
		/// <summary>
		/// Returns false and leaves props untouched when the attribute is missing.
		/// </summary>
		public static bool SerializeFromHtml(IHTMLElement elem, IDictionary props)
		{
			return SerializeFromHtml(elem, props, "gxProp");
		}

		public static void SerializeToHtml(IHTMLElement elem, IDictionary props, int nColumn)
		{
			SerializeToHtml(elem, props, ColumnPropName(nColumn));
		}
		public static bool SerializeFromHtml(IHTMLElement elem, IDictionary props, int nColumn)
		{
			return SerializeFromHtml(elem, props, ColumnPropName(nColumn));
		}


		private static void SerializeToHtml(IHTMLElement elem, IDictionary props, string propsAttName)
		{
			elem.SetAttribute(propsAttName, GxControlHelper.SerializeTo(props), 0);
		}

		/// <summary>
		/// Raw serialized string of one column, or empty when it is missing.
		/// </summary>
		public static string GetColumnData(IHTMLElement elem, int nColumn)
		{
			object[] value = new object[1];
			elem.GetAttribute(ColumnPropName(nColumn), 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				return value[0].ToString();
			}
			else
			{
				return string.Empty;
			}
		}

		private static bool SerializeFromHtml(IHTMLElement elem, IDictionary props, string propsAttName)
		{
			object[] value = new object[1];
			elem.GetAttribute(propsAttName, 0, value);
			if (value[0] != null && value[0] != System.DBNull.Value)
			{
				GxControlHelper.SerializeFrom(props, value[0].ToString());
				return true;
			}
			return false;
		}

		/// <summary>
		/// Null when elem is null, it has no properties, or the property is absent.
		/// </summary>
		public static object GetPropertyValueFromHtml(IHTMLElement elem, string propertyName)
		{
			Hashtable props = new Hashtable();
			if (elem != null && SerializeFromHtml(elem, props))
			{
				if (props.ContainsKey(propertyName))
					return props[propertyName];
			}
			return null;
		}
		public static object GetPropertyValueFromHtml(IHTMLElement elem, int nColumn, string propertyName)
		{
			Hashtable props = new Hashtable();
			if (elem != null && SerializeFromHtml(elem, props, nColumn))
			{
				if (props.ContainsKey(propertyName))
					return props[propertyName];
			}
			return null;
		}
		/// <summary>
		/// Probes gxProp.1, gxProp.2, and so on until one is DBNull. E.g. with .1 and .2 present,
		/// it reads 1, 2, 3, stops at 3 and returns 2.
		/// </summary>
		public static int GetColumnCount(IHTMLElement elem)
		{
			int nColumns = 0;
			object[] value = new object[1];
			do
			{
				nColumns++;
				elem.GetAttribute(ColumnPropName(nColumns), 0, value);
			} while (value[0] != System.DBNull.Value);
			return nColumns - 1;
		}

		/// <summary>
		/// Accepts 1 to count+1 and shifts columns toward the end, last first, so nothing is
		/// overwritten before it is copied. E.g. with two columns, inserting at 1 sets .3 from .2
		/// and .2 from .1, then .1 gets the new properties.
		/// </summary>
		public static void InsertColumn(IHTMLElement elem, Hashtable props, int nColumn)
		{
			int lastColumn = GetColumnCount(elem) + 1;
			if (nColumn < 1 || nColumn > lastColumn)
				throw new ArgumentOutOfRangeException("nColumn");
			String curName = ColumnPropName(lastColumn);
			while (lastColumn > nColumn)
			{
				lastColumn--;
				String nextName = ColumnPropName(lastColumn);
				Object[] obj = new object[1];
				elem.GetAttribute(nextName, 0, obj);
				// A gap in the numbering aborts the insert.
				if (obj[0] == System.DBNull.Value)
					throw new Jalnora.Common.Diagnostics.GxException("Error inserting column");
				elem.SetAttribute(curName, obj[0], 0);
				curName = nextName;
			}
			elem.SetAttribute(curName, GxControlHelper.SerializeTo(props), 0);
		}

		/// <summary>
		/// Shifts each later column down one slot and removes the last one. E.g. with three
		/// columns, removing 2 sets .2 from .3, then finds .4 missing and removes .3.
		/// </summary>
		public static void RemoveColumn(IHTMLElement elem, int nColumn)
		{
			String curName = ColumnPropName(nColumn);
			while (true)
			{
				nColumn++;
				String nextName = ColumnPropName(nColumn);
				Object[] obj = new object[1];
				elem.GetAttribute(nextName, 0, obj);
				if (obj[0] == System.DBNull.Value)
				{
					//last attribute
					elem.RemoveAttribute(curName, 0);
					break;
				}
				else
					elem.SetAttribute(curName, obj[0], 0);
				curName = nextName;
			}
		}
	}
}
