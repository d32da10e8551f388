// Written from its callers (QueryElement's Expression, QueryStructurePart's Text) and the pieces
// beside it: the members of QueryLanguageParser that only QueryLanguageParser.cs, another version
// left out of the build, held for this version's pieces: the function and method tables that
// QueryLanguageParser.2.cs fills in its static constructor, the constructor, and the two parse
// entries, which read the text through the query language's lexer and parser and walk the tree
// with the listeners of QueryLanguageParser.3.cs to .8.cs.
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.GXplorer.Common.Language;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Parser
{
	public partial class QueryLanguageParser
	{
		/// <summary>Functions the query language accepts, keyed by lower-case name.</summary>
		public static readonly Dictionary<string, FunctionDefinition> ValidFunctions;

		/// <summary>Methods the query language accepts, keyed by lower-case name.</summary>
		public static readonly Dictionary<string, MethodDefinition> ValidMethods;

		private readonly QueryStructurePart m_Structure;

		public QueryLanguageParser(QueryStructurePart structure)
		{
			m_Structure = structure;
		}

		/// <summary>
		/// Parses one data, filter or order expression of the element: its kind chooses the
		/// grammar's entry rule.
		/// </summary>
		public QueryElementParserResult ParseQueryElement(QueryElement element, string expression)
		{
			QueryObjectLexer lexer = new QueryObjectLexer(new CaseInsensitiveInputStream(expression));
			QueryObjectParser parser = new QueryObjectParser(new CommonTokenStream(lexer));
			parser.BuildParseTree = true;
			parser.ErrorHandler = new DontRecoverErrorStrategy();
			IParseTree tree;
			if (element.IsFilter)
				tree = parser.qry_filter();
			else if (element.IsOrderNode)
				tree = parser.qry_order();
			else
				tree = parser.qry_data();
			QueryElementListener listener = new QueryElementListener(element);
			new ParseTreeWalker().Walk(listener, tree);
			return listener.Result;
		}

		/// <summary>
		/// Parses the text of a whole query; the listener reads the original text from the same
		/// stream the lexer read.
		/// </summary>
		public QueryParserResult ParseQuery(QueryStructurePart part, string expression)
		{
			CaseInsensitiveInputStream stream = new CaseInsensitiveInputStream(expression);
			QueryObjectParser parser = new QueryObjectParser(new CommonTokenStream(new QueryObjectLexer(stream)));
			parser.BuildParseTree = true;
			parser.ErrorHandler = new DontRecoverErrorStrategy();
			IParseTree tree = parser.query();
			QueryListener listener = new QueryListener(part, stream);
			new ParseTreeWalker().Walk(listener, tree);
			return listener.Result;
		}
	}
}
