// Stand-in for the style objects MSHTML hands out through IHTMLStyle (Comzept.Genesis.NetRix's
// interop): the declarations of an element's style attribute, read and written in place.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	internal class HTMLStyle : IHTMLStyle
	{
		private readonly HtmlNode m_Node;

		internal HTMLStyle(HtmlNode node)
		{
			m_Node = node;
		}

		private List<KeyValuePair<string, string>> Read()
		{
			return HtmlEntity.DeEntitize(m_Node.GetAttributeValue("style", string.Empty)).Split(';')
				.Select(d => d.Split(new[] { ':' }, 2)).Where(p => p.Length == 2 && p[0].Trim().Length > 0)
				.Select(p => new KeyValuePair<string, string>(p[0].Trim().ToLowerInvariant(), p[1].Trim())).ToList();
		}

		private void Write(List<KeyValuePair<string, string>> declarations)
		{
			SetCssText(string.Join("; ", declarations.Select(d => d.Key + ": " + d.Value)));
		}

		private static int Find(List<KeyValuePair<string, string>> declarations, string name)
		{
			string key = name.Replace("-", string.Empty);
			return declarations.FindIndex(d => string.Compare(d.Key.Replace("-", string.Empty), key, true) == 0);
		}

		public void SetCssText(string cssText)
		{
			if (string.IsNullOrEmpty(cssText))
				m_Node.Attributes.Remove("style");
			else
				m_Node.SetAttributeValue("style", cssText.Replace("&", "&amp;").Replace("\"", "&quot;"));
		}

		public object GetAttribute(string strAttributeName, int lFlags)
		{
			List<KeyValuePair<string, string>> declarations = Read();
			int i = Find(declarations, strAttributeName);
			return i < 0 ? null : declarations[i].Value;
		}

		public void SetAttribute(string strAttributeName, object attributeValue, int lFlags)
		{
			List<KeyValuePair<string, string>> declarations = Read();
			int i = Find(declarations, strAttributeName);
			// A property not set yet is written in CSS form: "backgroundImage" as "background-image".
			string name = i < 0 ? Regex.Replace(strAttributeName, "([a-z])([A-Z])", "$1-$2").ToLowerInvariant() : declarations[i].Key;
			KeyValuePair<string, string> declaration = new KeyValuePair<string, string>(name, System.Convert.ToString(attributeValue));
			if (i < 0)
				declarations.Add(declaration);
			else
				declarations[i] = declaration;
			Write(declarations);
		}

		public bool RemoveAttribute(string strAttributeName, int lFlags)
		{
			List<KeyValuePair<string, string>> declarations = Read();
			int i = Find(declarations, strAttributeName);
			if (i < 0)
				return false;
			declarations.RemoveAt(i);
			Write(declarations);
			return true;
		}

		public string GetWhiteSpace()
		{
			return (string)GetAttribute("white-space", 0);
		}

		public object GetWidth()
		{
			return GetAttribute("width", 0);
		}

		public object GetHeight()
		{
			return GetAttribute("height", 0);
		}

		public object GetBackgroundColor()
		{
			return GetAttribute("background-color", 0);
		}
	}
}
