// Stand-in for Mvp.Xml.Common.XPath.IndexingXPathNavigator of Mvp.Xml.dll, written from its callers
// (501's ModelInstance and XmlMergeHelper): a navigator over another one that keeps XSLT-like keys
// (AddKey: name, match, use), builds their indexes (BuildIndexes) and answers key(name, value) in the
// XPath expressions selected on it; everything else is the wrapped navigator's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Mvp.Xml.Common.XPath
{
	public class IndexingXPathNavigator : XPathNavigator
	{
		private class KeyDefinition
		{
			public string Match;
			public string Use;
		}

		private class Indexes
		{
			public readonly Dictionary<string, KeyDefinition> Keys = new Dictionary<string, KeyDefinition>();
			public readonly Dictionary<string, Dictionary<string, List<XPathNavigator>>> Built = new Dictionary<string, Dictionary<string, List<XPathNavigator>>>();
		}

		private readonly XPathNavigator m_Nav;
		private readonly Indexes m_Indexes;

		public IndexingXPathNavigator(XPathNavigator navigator) : this(navigator.Clone(), new Indexes()) { }

		private IndexingXPathNavigator(XPathNavigator navigator, Indexes indexes)
		{
			m_Nav = navigator;
			m_Indexes = indexes;
		}

		/// <summary>Declares a key as xsl:key does: the nodes matching <paramref name="match"/>, by the string value of <paramref name="use"/>.</summary>
		public void AddKey(string keyName, string match, string use)
		{
			m_Indexes.Keys[keyName] = new KeyDefinition { Match = match, Use = use };
		}

		/// <summary>Walks the whole document once per key and indexes the matching nodes by their key values.</summary>
		public void BuildIndexes()
		{
			m_Indexes.Built.Clear();
			foreach (var pair in m_Indexes.Keys)
			{
				var index = new Dictionary<string, List<XPathNavigator>>();
				XPathNavigator root = m_Nav.Clone();
				root.MoveToRoot();
				string match = pair.Value.Match.StartsWith("/") ? pair.Value.Match : "//" + pair.Value.Match;
				XPathNodeIterator nodes = root.Select(match);
				while (nodes.MoveNext())
				{
					XPathNavigator node = nodes.Current.Clone();
					foreach (string value in Values(node.Evaluate(pair.Value.Use)))
					{
						List<XPathNavigator> list;
						if (!index.TryGetValue(value, out list))
							index[value] = list = new List<XPathNavigator>();
						list.Add(node);
					}
				}
				m_Indexes.Built[pair.Key] = index;
			}
		}

		private static IEnumerable<string> Values(object result)
		{
			var iter = result as XPathNodeIterator;
			if (iter == null)
			{
				yield return Convert.ToString(result, System.Globalization.CultureInfo.InvariantCulture);
				yield break;
			}
			while (iter.MoveNext())
				yield return iter.Current.Value;
		}

		private XPathNodeIterator Key(string keyName, object value)
		{
			var found = new List<XPathNavigator>();
			Dictionary<string, List<XPathNavigator>> index;
			if (m_Indexes.Built.TryGetValue(keyName, out index))
			{
				foreach (string v in Values(value))
				{
					List<XPathNavigator> list;
					if (index.TryGetValue(v, out list))
						found.AddRange(list);
				}
			}
			return new ListIterator(found, 0);
		}

		public override XPathNodeIterator Select(XPathExpression expr)
		{
			XPathExpression e = expr.Clone();
			e.SetContext(new KeyContext(this));
			return m_Nav.Select(e);
		}

		public override object Evaluate(XPathExpression expr, XPathNodeIterator context)
		{
			XPathExpression e = expr.Clone();
			e.SetContext(new KeyContext(this));
			return m_Nav.Evaluate(e, context);
		}

		#region key() function

		private class KeyContext : XsltContext
		{
			private readonly IndexingXPathNavigator m_Owner;

			public KeyContext(IndexingXPathNavigator owner) : base(new NameTable()) { m_Owner = owner; }

			public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
			{
				return string.IsNullOrEmpty(prefix) && name == "key" ? new KeyFunction(m_Owner) : null;
			}

			public override IXsltContextVariable ResolveVariable(string prefix, string name) { return null; }
			public override int CompareDocument(string baseUri, string nextbaseUri) { return string.CompareOrdinal(baseUri, nextbaseUri); }
			public override bool PreserveWhitespace(XPathNavigator node) { return true; }
			public override bool Whitespace { get { return true; } }
		}

		private class KeyFunction : IXsltContextFunction
		{
			private readonly IndexingXPathNavigator m_Owner;

			public KeyFunction(IndexingXPathNavigator owner) { m_Owner = owner; }

			public int Minargs { get { return 2; } }
			public int Maxargs { get { return 2; } }
			public XPathResultType ReturnType { get { return XPathResultType.NodeSet; } }
			public XPathResultType[] ArgTypes { get { return new[] { XPathResultType.String, XPathResultType.Any }; } }

			public object Invoke(XsltContext xsltContext, object[] args, XPathNavigator docContext)
			{
				return m_Owner.Key(Convert.ToString(args[0]), args[1]);
			}
		}

		private class ListIterator : XPathNodeIterator
		{
			private readonly List<XPathNavigator> m_Nodes;
			private int m_Pos;

			public ListIterator(List<XPathNavigator> nodes, int pos) { m_Nodes = nodes; m_Pos = pos; }

			public override XPathNavigator Current { get { return m_Pos > 0 ? m_Nodes[m_Pos - 1] : null; } }
			public override int CurrentPosition { get { return m_Pos; } }
			public override int Count { get { return m_Nodes.Count; } }
			public override XPathNodeIterator Clone() { return new ListIterator(m_Nodes, m_Pos); }

			public override bool MoveNext()
			{
				if (m_Pos >= m_Nodes.Count)
					return false;
				m_Pos++;
				return true;
			}
		}

		#endregion

		#region XPathNavigator over the wrapped navigator

		public override XPathNavigator Clone() { return new IndexingXPathNavigator(m_Nav.Clone(), m_Indexes); }
		public override bool IsSamePosition(XPathNavigator other)
		{
			var idx = other as IndexingXPathNavigator;
			return m_Nav.IsSamePosition(idx != null ? idx.m_Nav : other);
		}
		public override bool MoveTo(XPathNavigator other)
		{
			var idx = other as IndexingXPathNavigator;
			return m_Nav.MoveTo(idx != null ? idx.m_Nav : other);
		}
		public override XPathNodeType NodeType { get { return m_Nav.NodeType; } }
		public override string LocalName { get { return m_Nav.LocalName; } }
		public override string Name { get { return m_Nav.Name; } }
		public override string NamespaceURI { get { return m_Nav.NamespaceURI; } }
		public override string Prefix { get { return m_Nav.Prefix; } }
		public override string BaseURI { get { return m_Nav.BaseURI; } }
		public override bool IsEmptyElement { get { return m_Nav.IsEmptyElement; } }
		public override string Value { get { return m_Nav.Value; } }
		public override XmlNameTable NameTable { get { return m_Nav.NameTable; } }
		public override bool MoveToFirstAttribute() { return m_Nav.MoveToFirstAttribute(); }
		public override bool MoveToNextAttribute() { return m_Nav.MoveToNextAttribute(); }
		public override bool MoveToFirstNamespace(XPathNamespaceScope namespaceScope) { return m_Nav.MoveToFirstNamespace(namespaceScope); }
		public override bool MoveToNextNamespace(XPathNamespaceScope namespaceScope) { return m_Nav.MoveToNextNamespace(namespaceScope); }
		public override bool MoveToNext() { return m_Nav.MoveToNext(); }
		public override bool MoveToPrevious() { return m_Nav.MoveToPrevious(); }
		public override bool MoveToFirstChild() { return m_Nav.MoveToFirstChild(); }
		public override bool MoveToParent() { return m_Nav.MoveToParent(); }
		public override bool MoveToId(string id) { return m_Nav.MoveToId(id); }

		#endregion
	}
}
