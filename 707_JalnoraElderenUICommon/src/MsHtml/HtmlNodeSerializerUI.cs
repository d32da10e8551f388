/*
 * Converts the body of an MSHTML document to an XmlDocument and back, passing through an IHtmlNode
 * tree both ways. Serialize walks the live DOM with SaveNode, which turns Gx controls, grids, user
 * controls and free-style tables into dedicated node types and other elements into HtmlTag, then
 * ConvertToXml maps that tree to XML. Deserializing reverses this: ConvertFromXml rebuilds the
 * tree, the root's attributes are set on the target DOM node, and its children are rendered by
 * RestoreTagChildren into one HTML string passed to SetInnerHTML. The 1-based column numbering and
 * the tbody wrapper written by RestoreTagChildren match how SaveNode reads grids and free-style
 * tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;

using Comzept.Genesis.NetRix.ComInterop.Interop;
using System.Text;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
	public static partial class HtmlNodeSerializerUI
	{
		public static object Serialize(IHTMLDocument2 doc)
		{
			return Serialize(doc, new HtmlSerializerResolver());
		}

		public static object Serialize(IHTMLDocument2 doc, HtmlSerializerResolver resolver)
		{
			// A null document yields null, not an empty XmlDocument.
			if (doc == null)
				return null;

			// If the body is missing or not a DOM node, root is null, ConvertToXml returns null
			// and an XmlDocument without a root element is returned.
			IHtmlNode root = SaveNode(doc.GetBody() as IHTMLDOMNode);
			XmlDocument xmlResult = new XmlDocument();
			XmlNode xmlNode = ConvertToXml(xmlResult, root, resolver);
			if (xmlNode != null)
				xmlResult.AppendChild(xmlNode);

			return xmlResult;
		}

		public static void DeserializeToWellFormedXml(IHTMLDocument2 doc, object data)
		{
			IHTMLDOMNode node = doc.GetBody() as IHTMLDOMNode;

			// Clearing first removes every attribute and child of the body, so attributes absent
			// from the saved data do not survive the restore.
			ClearNode(node);

			DeserializeTo2(node, data, true);
		}

		public static bool DeserializeTo(IHTMLDOMNode node, object data)
		{
			return DeserializeTo2(node, data, false);
		}

		private static bool DeserializeTo2(IHTMLDOMNode node, object data, bool isBody)
		{
			if (data is XmlDocument)
			{
				// Only a root that converts to an HtmlTag is restored; for an empty XmlDocument
				// DocumentElement is null, ConvertFromXml returns null and false is returned with
				// the node untouched.
				HtmlTag tag = ConvertFromXml((data as XmlDocument).DocumentElement) as HtmlTag;
				if (tag != null)
				{
					// Root attributes go through SetElementAttribute, so style becomes cssText,
					// src is skipped and class is written as className.
					RestoreTagAttributes(tag, node);
					IHTMLElement elem = node as IHTMLElement;
					if (elem != null)
					{
						StringBuilder html = new StringBuilder();
						RestoreTagChildren(html, tag);
						if (isBody)
							elem.SetInnerHTML("<body>" + html.ToString() + "</body>");
						else
							elem.SetInnerHTML(html.ToString());
					}
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Recursive: elements become XmlElements named by XmlName, text nodes become XML text, and
		/// any other node kind yields null.
		/// </summary>
		private static XmlNode ConvertToXml(XmlDocument xmlDoc, IHtmlNode node, HtmlSerializerResolver resolver)
		{
			if (node is IHtmlElement)
			{
				IHtmlElement elem = (IHtmlElement)node;
				XmlElement xmlEl = xmlDoc.CreateElement(elem.XmlName);

				foreach (DictionaryEntry entry in elem.Attributes)
				{
					// Attributes with an empty name are dropped silently and null values become
					// empty strings, while a name the resolver cannot map aborts the whole
					// serialization with GxException.
					if (entry.Key.ToString().Length > 0)
					{
						string prefix, localName;
						if (resolver.GetValidAttributeName(entry.Key.ToString(), out prefix, out localName))
						{
							string att = string.Empty;
							if (entry.Value != null)
								att = entry.Value.ToString();
							xmlEl.SetAttribute(prefix, localName, att);
						}
						else
							throw new GxException(string.Format("'{0}' invalid attribute", entry.Key.ToString()));
					}
				}

				foreach (IHtmlNode child in elem.Children)
					xmlEl.AppendChild(ConvertToXml(xmlDoc, child, resolver));
				return xmlEl;
			}
			else if (node is IHtmlText)
			{
				IHtmlText text = (IHtmlText)node;
				return xmlDoc.CreateTextNode(text.Data);
			}

			return null;
		}

		/// <summary>
		/// Inverse of ConvertToXml: names are copied unchanged, and XML node kinds other than
		/// elements and text, such as comments, CDATA or whitespace nodes, produce null.
		/// </summary>
		private static IHtmlNode ConvertFromXml(XmlNode xmlNode)
		{
			if (xmlNode is XmlElement)
			{
				XmlElement xmlElement = (XmlElement)xmlNode;
				IHtmlElement elem = HtmlFactory.CreateElement(xmlNode.Name);
				foreach (XmlAttribute att in xmlElement.Attributes)
					elem.SetAttribute(att.Name, att.Value);
				foreach (XmlNode child in xmlElement.ChildNodes)
					elem.AppendChild(ConvertFromXml(child));
				return elem;
			}
			else if (xmlNode is XmlText)
				return HtmlFactory.CreateText(((XmlText)xmlNode).Value);
			return null;
		}

		private static IHTMLDOMNode SearchTR(IHTMLDOMNode node)
		{
			return HtmlHelperUI.GetChildByName(node, "TR", 0);
		}

		/// <summary>
		/// Builds the IHtmlNode tree from the live DOM; nodeType 1 is an element and 3 a text node,
		/// and every other kind returns null.
		/// </summary>
		private static IHtmlNode SaveNode(IHTMLDOMNode node)
		{
			if (node == null || String.IsNullOrEmpty(node.nodeName))
				return null;

			if (node.nodeType == 1)
			{
				IHTMLElement element = (IHTMLElement)node;
				if (GxControlHelperUI.IsGxControl(element))
				{
					HtmlGxControl newObj;
					GxControlType type = GxControlHelperUI.GetControlType(element);
					// A grid stores its own properties, then one HtmlGxColumn per column read with
					// indexes 1 through GetColumnCount inclusive.
					if (type == GxControlType.Grid)
					{
						HtmlGxGrid grid = new HtmlGxGrid();
						GxControlHelperUI.SerializeFromHtml(element, grid.Properties);
						for (int i = 1; i <= GxControlHelperUI.GetColumnCount(element); i++)
						{
							HtmlGxColumn column = new HtmlGxColumn();
							GxControlHelperUI.SerializeFromHtml(element, column.Properties, i);
							grid.AddColumn(column);
						}
						return grid;
					}
					else
					{
						newObj = new HtmlGxControl(type);
						GxControlHelperUI.SerializeFromHtml(element, newObj.Properties);
					}

					return newObj;
				}
				else if (GxControlHelperUI.IsUserControl(null, element))
				{
					HtmlUserControl userControl = new HtmlUserControl(GxControlHelperUI.GetUserControlType(null, element));
					GxControlHelperUI.SerializeFromHtml(element, userControl.Properties);
					// Each inner element of a user control is saved recursively and wrapped in an
					// HtmlContainerNode, in the order the dictionary yields its values.
					Dictionary<string, IHTMLElement> innerElements = new Dictionary<string,IHTMLElement>();
					GxControlHelperUI.LoadInnerElements(element, innerElements);
					foreach (IHTMLElement innerElement in innerElements.Values)
					{
						IHtmlNode child = new HtmlContainerNode(SaveNode(innerElement as IHTMLDOMNode) as IHtmlElement);
						userControl.AppendChild(child);
					}
					return userControl;
				}
				else
				{
					bool isFreeStyle = HtmlTagHelperUI.IsFreeStyleGrid(element);
					HtmlTag newTag = isFreeStyle ? new HtmlFreeStyle() : new HtmlTag(node.nodeName);

					// Attribute names and values are parsed from the element's outer HTML text, so
					// only attributes written in the markup are kept.
					foreach (KeyValuePair<string, string> attribute in GetAttributes(element.GetOuterHTML()))
						newTag.SetAttribute(attribute.Key, attribute.Value);

					if (isFreeStyle)
					{
						// Only a class of exactly FreeStyleGrid is removed; any other class value
						// is kept.
						if (newTag.Properties.Contains("class") && newTag.Properties["class"].ToString() == "FreeStyleGrid")
							newTag.Properties.Remove("class");

						GxControlHelper.ConvertProperties(newTag.Properties, true, true, String.Empty);

						// Children of a free-style table are read from the first TR's parent, so
						// the wrapper level such as TBODY is skipped; with no TR, node becomes
						// null and no children are saved.
						node = SearchTR(node);
						if (node != null)
							node = node.parentNode;
					}

					if (node != null)
					{
						// Stack of open elements, top at index 0, for unknown tags: an end tag
						// arrives as a separate sibling whose name starts with a slash, so
						// siblings in between are appended to the top open element instead of
						// newTag.
						List<HtmlElement> tagsList = new List<HtmlElement>();
						IHTMLDOMChildrenCollection children = (IHTMLDOMChildrenCollection)node.childNodes;
						for (int i = 0; i < children.length; i++)
						{
							IHTMLDOMNode nodeChild = (IHTMLDOMNode)children.item(i);

							//close any unclosed tag
							if (tagsList.Count > 0 && (nodeChild is IHTMLUnknownElement) && nodeChild.nodeName.StartsWith("/"))
							{
								// The nearest open element with a matching name (case-insensitive)
								// is found at j, each newer element's children move into the one
								// below it, and j+1 entries are popped. Example: siblings <X>,
								// <Y>, b, </X> give [Y, X] with b inside Y; j is 1, X takes b
								// beside Y, both are popped. An unmatched end tag is ignored.
								string tagName = nodeChild.nodeName.Substring(1);
								for (int j = 0; j < tagsList.Count; j++)
									if (String.Compare(tagName, tagsList[j].XmlName, true) == 0)
									{
										for (int k = j; k > 0; k--)
											tagsList[k].MoveChildrenFrom(tagsList[k - 1]);
										tagsList.RemoveRange(0, j + 1);
										break;
									}
							}

							if (!nodeChild.nodeName.StartsWith("/"))
							{
								IHtmlNode child = SaveNode(nodeChild);
								if (child != null)
								{
									if (tagsList.Count > 0)
										tagsList[0].AppendChild(child);
									else
										newTag.AppendChild(child);

									if ((nodeChild is IHTMLUnknownElement) && (child is HtmlElement))
										tagsList.Insert(0, (HtmlElement)child);
								}
							}

						}

						// Tags never closed are folded the same way, and the outermost one's
						// children finally move into newTag.
						while (tagsList.Count > 1)
						{
							tagsList[1].MoveChildrenFrom(tagsList[0]);
							tagsList.RemoveAt(0);
						}

						if (tagsList.Count > 0)
							newTag.MoveChildrenFrom(tagsList[0]);

						// An element with no child nodes but non-empty inner HTML keeps that inner
						// HTML as one raw text node.
						if (children.length == 0)
						{
							string innerText = element.GetInnerHTML();
							if (!String.IsNullOrEmpty(innerText))
								newTag.AppendChild(new HtmlText(innerText));
						}
					}
					return newTag;
				}
			}
			else if (node.nodeType == 3)
				return new HtmlText(node.nodeValue.ToString());

			return null;
		}

		/// <summary>
		/// Hand-parses the start tag. Example: '&lt;td nowrap class="a b"&gt;' yields (nowrap, "")
		/// because a space precedes any '=', then (class, "a b") because the opening quote makes
		/// only the closing quote end the value. Parsing stops at '&gt;' or '/&gt;', or when a
		/// value has no terminator.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, string>> GetAttributes(string itemHtml)
		{
			if (itemHtml == null)
				yield break;
			itemHtml = itemHtml.TrimStart();
			int delimiterPosition = itemHtml.IndexOfAny(new char[] { ' ', '>' });

			if (delimiterPosition != -1)
			{
				itemHtml = itemHtml.Substring(delimiterPosition).TrimStart();

				while (itemHtml.Length > 0 && !(itemHtml.StartsWith(">") || itemHtml.StartsWith("/>")))
				{
					delimiterPosition = itemHtml.IndexOfAny(new char[] { ' ', '>' });
					int posEqual = itemHtml.IndexOf('=');
					if (delimiterPosition != -1 && (posEqual == -1 || delimiterPosition < posEqual))
					{
						string attName = itemHtml.Substring(0, delimiterPosition);
						yield return new KeyValuePair<string, string>(attName, "");
					}
					else
					{
						char[] delimiter = new char[] { ' ', '>' };
						int valueStart = posEqual + 1;
						if (itemHtml[valueStart] == '"' || itemHtml[valueStart] == '\'')
						{
							delimiter = new char[] { itemHtml[valueStart] };
							valueStart++;
						}
						delimiterPosition = itemHtml.IndexOfAny(delimiter, valueStart);
						if (delimiterPosition == -1)
							yield break;
						int valueLen = (delimiterPosition != -1 ? delimiterPosition : itemHtml.Length) - valueStart;
						string attName = itemHtml.Substring(0, posEqual);
						string attValue = itemHtml.Substring(valueStart, valueLen);
						yield return new KeyValuePair<string, string>(attName, Unescape(attValue));
					}

					if (delimiterPosition == -1)
						yield break;

					if (itemHtml[delimiterPosition] == '"' || itemHtml[delimiterPosition] == '\'')
						delimiterPosition++;

					itemHtml = itemHtml.Substring(delimiterPosition).TrimStart();
				}
			}
		}

		/// <summary>
		/// &amp;quot; is replaced before &amp;amp; so that &amp;amp;quot; decodes to the text
		/// &amp;quot; rather than to a quote character.
		/// </summary>
		private static string Unescape(string attValue)
		{
			attValue = attValue.Replace("&quot;", "\"");
			attValue = attValue.Replace("&amp;", "&");
			attValue = attValue.Replace("&#9;", "\t");
			return attValue;
		}

		/// <summary>
		/// Removes all attributes when the node supports IHTMLElement2, then every child, one
		/// firstChild at a time.
		/// </summary>
		private static void ClearNode(IHTMLDOMNode node)
		{
			if (node == null)
				return;
			if (node is IHTMLElement2)
				((IHTMLElement2)node).ClearAttributes();
			while (node.hasChildNodes())
				node.removeChild(node.firstChild);
		}

		private static void RestoreTagAttributes(IHtmlElement tag, IHTMLDOMNode node)
		{
			IHTMLElement elem = node as IHTMLElement;
			foreach (DictionaryEntry entry in tag.Attributes)
				SetElementAttribute(elem, entry.Key, entry.Value);
		}

		/// <summary>
		/// HtmlGxGrid is tested inside the HtmlGxControl branch and HtmlFreeStyle before HtmlTag,
		/// because each also passes the broader type's check.
		/// </summary>
		private static void RestoreTagChildren(StringBuilder html, IHtmlElement tag)
		{
			foreach (object child in tag.Children)
			{
				if (child is HtmlGxControl)
				{
					HtmlGxControl control = child as HtmlGxControl;
					html.Append(GxControlHelper.GetElementStartHtml(control.Type));
					html.Append(GxControlHelper.GetPropertiesHtml(control.Properties));
					if (child is HtmlGxGrid)
					{
						HtmlGxGrid grid = child as HtmlGxGrid;
						int i = 0;
						foreach (HtmlGxColumn column in grid.Columns)
						{
							i++;
							html.Append(GxControlHelper.GetPropertiesHtml(column.Properties, i));
						}
					}
					html.Append(">");
					html.Append(GxControlHelper.GetElementEndHtml());
				}
				else if (child is HtmlUserControl)
				{
					HtmlUserControl ctrl = child as HtmlUserControl;
					html.Append(GxControlHelper.GetElementStartHtml(ctrl.Type));
					html.Append(GxControlHelper.GetPropertiesHtml(ctrl.Properties));
					html.Append(">");
					RestoreTagChildren(html, ctrl);
					html.Append(GxControlHelper.GetElementEndHtml());
				}
				else if (child is HtmlContainerNode)
				{
					HtmlContainerNode container = child as HtmlContainerNode;
					html.AppendFormat("<span {0}=\"{1}\">", "containerId", container.Id);
					RestoreTagChildren(html, container);
					html.Append("</span>");
				}
				else if (child is HtmlFreeStyle)
				{
					HtmlFreeStyle tbl = child as HtmlFreeStyle;

					html.Append("<table freestyle=\"1\"");
					// Removed because the opening tag already writes freestyle="1" and it would
					// otherwise appear twice.
					tbl.Properties.Remove("freestyle");
					GxControlHelper.ConvertProperties(tbl.Properties, true, true, String.Empty);
					html.Append(GxControlHelper.GetPropertiesHtml(tbl.Properties));
					html.Append("><tbody>");

					RestoreTagChildren(html, tbl);

					html.Append("</tbody></table>");
				}
				else if (child is HtmlTag)
				{
					HtmlTag htmlTag = child as HtmlTag;

					// An empty BR is written without an end tag; any other empty tag gets an
					// explicit start and end pair.
					if (htmlTag.IsEmpty)
					{
						if (htmlTag.Name.ToUpper() == "BR")
							html.AppendFormat("<{0}>", htmlTag.Name);
						else
							html.AppendFormat("<{0}></{0}>", htmlTag.Name);
						continue;
					}

					html.AppendFormat("<{0}", htmlTag.Name);
					foreach (DictionaryEntry entry in htmlTag.Attributes)
					{
						html.AppendFormat(" {0}", entry.Key);
						string value = entry.Value.ToString();
						// Empty values are written as bare attributes such as nowrap; quotes
						// inside values become &quot;.
						if (value.Length > 0)
							html.AppendFormat("=\"{0}\"", value.Replace("\"", "&quot;"));
					}

					html.Append(">");

					if (htmlTag.Name.ToUpper() != "BR")
					{
						RestoreTagChildren(html, htmlTag);
						html.AppendFormat("</{0}>", htmlTag.Name);
					}
				}
				else if (child is HtmlText)
				{
					html.Append(HtmlHelpers.ConvertToSpecialXMLCharacters((child as HtmlText).Data));
				}
			}
		}

		/// <summary>
		/// A null name, value or element leaves the element unchanged; noWrap is always set to
		/// "True" whatever value was passed.
		/// </summary>
		public static void SetElementAttribute(IHTMLElement elem, object name, object value)
		{
			if (name == null || value == null || elem == null)
				return;

			string attName = name.ToString();

			if (attName.Equals("style"))
			{
				elem.GetStyle().SetCssText(value.ToString());
				return;
			}
			if (attName.Equals("src"))
				return;
			if (name.ToString().Equals("class"))
			{
				attName = "className";
			}
			else if (attName == "noWrap")
				value = "True";
			elem.SetAttribute(attName, value, 0);
		}
	}

}
