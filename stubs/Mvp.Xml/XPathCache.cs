// Stand-in for Mvp.Xml.Common.XPath.XPathCache of Mvp.Xml.dll: selects with XPath expressions
// that are compiled once per expression text and kept.
using System.Collections.Generic;
using System.Xml.XPath;

namespace Mvp.Xml.Common.XPath
{
	public static class XPathCache
	{
		private static readonly Dictionary<string, XPathExpression> s_Cache = new Dictionary<string, XPathExpression>();

		public static XPathNodeIterator Select(string expression, XPathNavigator source)
		{
			XPathExpression compiled;
			lock (s_Cache)
			{
				if (!s_Cache.TryGetValue(expression, out compiled))
				{
					compiled = XPathExpression.Compile(expression);
					s_Cache.Add(expression, compiled);
				}
			}
			// Each caller gets its own copy: a compiled expression carries its context.
			return source.Select(compiled.Clone());
		}
	}
}
