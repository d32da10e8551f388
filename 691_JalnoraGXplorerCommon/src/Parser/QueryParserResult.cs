/*
 * Holds the text-level result of parsing a whole query: its name and properties plus its elements,
 * parameters, filters and orders. Each part carries plain strings and name-value properties rather
 * than tokens.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class ParsedElement
	{
		/// <summary>
		/// As with every list in this file, the constructor stores its argument in place of this
		/// empty default, so a null argument leaves the list null.
		/// </summary>
		public List<ParsedProperty> Properties { get; } = new List<ParsedProperty>();
		public ParsedElement(string name, string expression, List<ParsedProperty> properties)
		{
			Name = name;
			Expression = expression;
			Properties = properties;
		}
		public string Name { get; }
		public string Expression { get; }
	}

	public class ParsedParameter
	{
		public List<ParsedProperty> Properties { get; } = new List<ParsedProperty>();
		public ParsedParameter(string name, List<ParsedProperty> properties)
		{
			Name = name;
			Properties = properties;
		}
		public string Name { get; }
	}

	/// <summary>
	/// Filters carry only their expression text, with no properties, unlike elements, parameters
	/// and orders.
	/// </summary>
	public class ParsedFilter
	{
		public ParsedFilter(string expression)
		{
			Expression = expression;
		}
		public string Expression { get; }
	}

	public class ParsedOrder
	{
		public List<ParsedProperty> Properties { get; } = new List<ParsedProperty>();
		public ParsedOrder(string expression, List<ParsedProperty> properties)
		{
			Expression = expression;
			Properties = properties;
		}
		public string Expression { get; }
	}

	/// <summary>
	/// Name and value are kept as plain strings; nothing here checks or converts them.
	/// </summary>
	public class ParsedProperty
	{
		public ParsedProperty(string name, string value)
		{
			Name = name;
			Value = value;
		}
		public string Name { get; }
		public string Value { get; }
	}

	public class QueryParserResult
	{
		public List<ParsedProperty> Properties { get; } = new List<ParsedProperty>();
		public List<ParsedElement> Elements { get; } = new List<ParsedElement>();
		public List<ParsedParameter> Parameters { get; } = new List<ParsedParameter>();
		public List<ParsedFilter> Filters { get; } = new List<ParsedFilter>();
		public List<ParsedOrder> Orders { get; } = new List<ParsedOrder>();
		/// <summary>
		/// Each list argument is stored directly, replacing its empty default.
		/// </summary>
		public QueryParserResult(
			string name,
			List<ParsedProperty> properties,
			List<ParsedElement> elements,
			List<ParsedParameter> parameters,
			List<ParsedFilter> filters,
			List<ParsedOrder> orders
			)
		{
			Name = name;
			Properties = properties;
			Elements = elements;
			Parameters = parameters;
			Filters = filters;
			Orders = orders;
		}
		public string Name { get; }
	}
}
