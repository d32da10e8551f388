// Stand-in for the element objects MSHTML hands out through IHTMLElement (Comzept.Genesis.NetRix's
// interop): one element node of the HtmlAgilityPack tree.
using System;
using System.Linq;
using HtmlAgilityPack;

namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	internal class HTMLElement : HTMLDOMNode, IHTMLElement, IHTMLElement2
	{
		internal HTMLElement(HtmlNode node) : base(node)
		{
		}

		/// <summary>MSHTML names the class attribute by its property, className.</summary>
		private static string AttributeName(string name)
		{
			return string.Compare(name, "className", true) == 0 ? "class" : name;
		}

		public string GetTagName()
		{
			return m_Node.Name.ToUpperInvariant();
		}

		public object GetChildren()
		{
			return new HTMLElementCollection(m_Node.ChildNodes.Where(n => n.NodeType == HtmlNodeType.Element).Select(n => (IHTMLElement)new HTMLElement(n)).ToList());
		}

		public void GetAttribute(string strAttributeName, int lFlags, object[] pvars)
		{
			HtmlAttribute att = m_Node.Attributes[AttributeName(strAttributeName)];
			pvars[0] = att == null ? (object)DBNull.Value : HtmlEntity.DeEntitize(att.Value);
		}

		public void SetAttribute(string strAttributeName, object attributeValue, int lFlags)
		{
			m_Node.SetAttributeValue(AttributeName(strAttributeName), Convert.ToString(attributeValue).Replace("&", "&amp;").Replace("\"", "&quot;"));
		}

		public bool RemoveAttribute(string strAttributeName, int lFlags)
		{
			string name = AttributeName(strAttributeName);
			bool had = m_Node.Attributes[name] != null;
			m_Node.Attributes.Remove(name);
			return had;
		}

		public string GetClassName()
		{
			object[] value = new object[1];
			GetAttribute("class", 0, value);
			return value[0] as string;
		}

		public void SetClassName(string className)
		{
			SetAttribute("class", className, 0);
		}

		public IHTMLStyle GetStyle()
		{
			return new HTMLStyle(m_Node);
		}

		public IHTMLElement GetParentElement()
		{
			return parentNode as IHTMLElement;
		}

		public object GetDocument()
		{
			return new HTMLDocument(m_Node.OwnerDocument);
		}

		/// <summary>A body tag inside the markup adds nothing of its own: its content takes its place,
		/// as the HTML parser does with a second body start tag.</summary>
		public void SetInnerHTML(string html)
		{
			m_Node.InnerHtml = html;
			foreach (HtmlNode body in m_Node.ChildNodes.Where(n => n.Name == "body").ToList())
			{
				foreach (HtmlNode child in body.ChildNodes.ToList())
					m_Node.InsertBefore(child, body);
				m_Node.RemoveChild(body);
			}
		}

		public string GetInnerHTML()
		{
			return m_Node.InnerHtml;
		}

		public void SetOuterHTML(string html)
		{
			HtmlNode holder = m_Node.OwnerDocument.CreateElement("div");
			holder.InnerHtml = html;
			foreach (HtmlNode node in holder.ChildNodes.ToList())
				m_Node.ParentNode.InsertBefore(node, m_Node);
			m_Node.Remove();
		}

		public string GetOuterHTML()
		{
			return m_Node.OuterHtml;
		}

		public void ClearAttributes()
		{
			foreach (HtmlAttribute att in m_Node.Attributes.Where(a => a.Name != "id" && a.Name != "style").ToList())
				m_Node.Attributes.Remove(att);
		}
	}
}
