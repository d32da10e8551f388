/*
 * Holds the in-memory HTML node tree. An abstract element base keeps ordered attributes and child
 * nodes, and concrete subclasses cover user controls, containers, controls, grids, columns, plain
 * tags, free-style blocks and text. Attribute and child storage is created on the first write, so
 * the read-only accessors return empty arrays until then. The element subclasses differ mainly in
 * the XmlName they report.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public abstract class HtmlElement : IHtmlElement
	{
		/// <summary>
		/// Both collections stay null until the first SetAttribute call, Properties access or
		/// AppendChild call; Children and Attributes substitute empty arrays while they are null.
		/// </summary>
		private OrderedDictionary m_attributes;
		private ArrayList m_children;


		public IEnumerable Children
		{
			get
			{
				return m_children ?? (IEnumerable)new IHtmlNode[] {} ;
			}
		}

		public IEnumerable Attributes
		{
			get
			{
				return (IEnumerable)m_attributes ?? new DictionaryEntry[] { };
			}
		}

		public bool IsEmpty
		{
			get
			{
				return (m_attributes == null || m_attributes.Count == 0) && (m_children == null || m_children.Count == 0);
			}
		}

		public abstract string XmlName { get; }

		public OrderedDictionary Properties
		{
			get
			{
				if ( m_attributes == null )
					m_attributes = new OrderedDictionary();
				return m_attributes;
			}
		}

		public void SetAttribute(string name, string value)
		{
			if ( m_attributes == null )
				m_attributes = new OrderedDictionary();

			if ( m_attributes.Contains(name) )
				m_attributes[name] = value;
			else
				m_attributes.Add(name, value);
		}

		public void AppendChild(IHtmlNode node)
		{
			if ( m_children == null )
				m_children = new ArrayList();
			m_children.Add(node);
		}

		/// <summary>
		/// Splices the given element's children into this list right after that element, then
		/// empties its list. For example, [A, X, B], where X holds [c1, c2], becomes [A, X, c1, c2,
		/// B]. Does nothing if either list is null or X is not a direct child.
		/// </summary>
		public void MoveChildrenFrom(HtmlElement htmlElement)
		{
			if (m_children == null || htmlElement.m_children == null) return;

			int htmlNodeIndex = m_children.IndexOf(htmlElement);

			if (htmlNodeIndex == -1) return;

			m_children.InsertRange(htmlNodeIndex + 1, htmlElement.m_children);

			htmlElement.m_children.Clear();
		}
	}

	[Serializable]
	public class HtmlUserControl : HtmlElement
	{
		private readonly string m_type;
		public HtmlUserControl(string type) { m_type = type; }

		public override string XmlName { get { return "gx" + m_type; } }

		public string Type { get { return m_type; } }

	}

	[Serializable]
	public class HtmlContainerNode : HtmlElement
	{
		public HtmlContainerNode() { }

		/// <summary>
		/// Copies only the first containerId attribute and all child nodes, by reference, from the
		/// given element.
		/// </summary>
		public HtmlContainerNode(IHtmlElement elem)
		{
			OrderedDictionary attrs = Properties;

			foreach (DictionaryEntry item in elem.Attributes)
			{
				if (item.Key.Equals("containerId"))
				{
					attrs.Add("containerId", item.Value);
					break;
				}
			}

			foreach (IHtmlNode node in elem.Children)
			{
				AppendChild(node);
			}
		}

		public override string XmlName { get { return "container"; } }

		/// <summary>
		/// OrderedDictionary returns null for a missing key, so reading Id before containerId is
		/// set throws NullReferenceException.
		/// </summary>
		public string Id { get { return Properties["containerId"].ToString(); } }
	}

	[Serializable]
	public class HtmlGxControl : HtmlElement
	{
		private readonly GxControlType m_type;
		public HtmlGxControl(GxControlType type) { m_type = type; }

		public GxControlType Type { get { return m_type; } }

		public override string XmlName { get { return "gx" + m_type.ToString(); } }
	}

	[Serializable]
	public class HtmlGxGrid : HtmlGxControl
	{
		public HtmlGxGrid() : base(GxControlType.Grid) { }

		public void AddColumn(HtmlGxColumn column)
		{
			AppendChild(column);
		}

		public IEnumerable Columns { get { return Children; } }
	}

	[Serializable]
	public class HtmlGxColumn : HtmlElement
	{
		public override string XmlName { get { return "gxColumn"; } }
	}

	[Serializable]
	public class HtmlTag : HtmlElement
	{
		private readonly string m_name;
		public HtmlTag(string name) { m_name = name; }

		public string Name { get { return m_name; } }

		public override string XmlName { get { return m_name; } }
	}

	[Serializable]
	public class HtmlFreeStyle : HtmlTag
	{
		public HtmlFreeStyle() : base("gxFreeStyle") { }
	}


	[Serializable]
	public class HtmlText : IHtmlText
	{
		private readonly string m_data;
		public HtmlText(string data) { m_data = data; }

		public string Data { get { return m_data; } }
	}
}
