/*
 * Holds case-insensitive lookup tables of the functions and methods the query language accepts,
 * with their argument and return types, and parses query text with an ANTLR-generated lexer and
 * parser. Both parse methods follow the same path: wrap the text in a CaseInsensitiveInputStream,
 * tokenize it, parse it into a tree with DontRecoverErrorStrategy as error handler, then walk the
 * tree with a listener and return that listener's Result. ParseQueryElement picks one grammar rule
 * from the element's flags and uses QueryElementListener. ParseQuery parses a whole query and
 * gives QueryListener both the structure part and the input stream.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.GXplorer.Common.Language;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Parser.GxQueryParserAntlr;

namespace Jalnora.GXplorer.Common.Parser
{
	public partial class QueryLanguageParser
	{
		/// <summary>
		/// Structure part given to the constructor; being readonly, it stays fixed for the life of
		/// this parser instance.
		/// </summary>
		private readonly QueryStructurePart m_Structure;

		/// <summary>
		/// Function signatures keyed by name with OrdinalIgnoreCase, so "len", "Len" and "LEN" all
		/// find the same entry. Each entry lists the expected argument base types in order and the
		/// return type. TODAY and NOW declare no Arguments. Aggregate entries also set
		/// AggregationType, and some set AllowedUsage flags combined with the | operator. NOW uses
		/// a nested initializer that writes into the existing Variable object, so
		/// FunctionDefinition must create Variable itself or this static initializer throws. Adding
		/// a key that differs only in case from an existing one throws when the type is
		/// initialized.
		/// </summary>
		public static readonly Dictionary<string, FunctionDefinition> ValidFunctions = new Dictionary<string, FunctionDefinition>(StringComparer.OrdinalIgnoreCase)
		{
			{
				"NumericPart",
				new FunctionDefinition
				{
					Arguments = new[] { new FunctionArg { BaseType = BaseType.String } },
					ReturnType = BaseType.Integer
				}
			},

			{
				"NaturalCompare",
				new FunctionDefinition
				{
					Arguments = new[] { new FunctionArg { BaseType = BaseType.String } },
					ReturnType = BaseType.Integer
				}
			},

			// Type Conversions
			{ "CHAR", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.String } },
			{ "DATE", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Date } },
			{ "DATETIME", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.DateTime } },
			{ "TODATE", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Date } },
			{ "TODAY", new FunctionDefinition { ReturnType = BaseType.Date } },
			{ "TODATETIME", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.DateTime } },
			{ "NOW", new FunctionDefinition { ReturnType = BaseType.DateTime, Variable = { Value = WellKnownQueryFunction.Now } } },
			{ "CTOD", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any }, new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.Date } },
			{ "CTODT", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any }, new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.DateTime } },
			{ "RTOS", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.String } },
			{ "STOD", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Date } },
			{ "TIMESTAMP", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.DateTime } },
			{ "TRUNC", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Decimal } }, ReturnType = BaseType.Decimal } },
			{ "ROUND", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Decimal }, new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.Decimal } },

			// String functions
			{ "ALLTRIM", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "BIN", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.String } },
			{ "HEX", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.String } },
			{ "DEC", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Decimal } },
			{ "INT", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Integer } },
			{ "DIV", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Decimal }, new FunctionArg { BaseType = BaseType.Decimal } }, ReturnType = BaseType.Integer } },
			{ "MOD", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Integer }, new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.Integer } },
			{ "ABS", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Decimal } },
			{ "ASC", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.Integer } },
			{ "VAL", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.Decimal } },
			{ "LEN", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.Integer } },
			{ "LEFT", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.String } },
			{ "LIKE", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.Boolean } },
			{ "LOWER", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "LTRIM", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "POS", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.Integer } },
			{ "PROPER", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "PROCEDURENAME", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "REPLACE", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "RIGHT", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.String } },
			{ "RTRIM", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "STUFF", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.Integer }, new FunctionArg { BaseType = BaseType.Integer }, new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },
			{ "SUBSTR", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String }, new FunctionArg { BaseType = BaseType.Integer }, new FunctionArg { BaseType = BaseType.Integer } }, ReturnType = BaseType.String } },
			{ "TRIM", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.String } }, ReturnType = BaseType.String } },

			// Aggregate functions
			{ "SUM", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Decimal, AggregationType = AggregationType.Sum, AllowedUsage = FunctionArgUsage.CrossTable | FunctionArgUsage.SinglePair | FunctionArgUsage.Snapshot } },
			{ "MAX", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Any, AggregationType = AggregationType.Max } },
			{ "MIN", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Any, AggregationType = AggregationType.Min } },
			{ "AVG", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Decimal, AggregationType = AggregationType.Avg, AllowedUsage = FunctionArgUsage.CrossTable | FunctionArgUsage.Snapshot } },
			{ "STDEV", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Decimal } }, ReturnType = BaseType.Decimal, AggregationType = AggregationType.Stdev, AllowedUsage = FunctionArgUsage.Snapshot } },
			{ "COUNT", new FunctionDefinition { Arguments = new[] { new FunctionArg { BaseType = BaseType.Any } }, ReturnType = BaseType.Integer, AggregationType = AggregationType.Count, AllowedUsage = FunctionArgUsage.CrossTable | FunctionArgUsage.SinglePair | FunctionArgUsage.Snapshot } },
		};

		/// <summary>
		/// Method signatures keyed by name, also with OrdinalIgnoreCase. Parameters is a plain
		/// ordered list of base types, and entries without it declare no parameters. For example,
		/// TagValue takes one String and returns a String, and NestedTable takes a Boolean and
		/// returns a NestedTable.
		/// </summary>
		public static readonly Dictionary<string, MethodDefinition> ValidMethods = new Dictionary<string, MethodDefinition>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Caption", new MethodDefinition { ReturnType = BaseType.String} },
			{ "Description", new MethodDefinition { ReturnType = BaseType.String} },
			{ "HashCode", new MethodDefinition { ReturnType = BaseType.Integer} },
			{ "CatalogName", new MethodDefinition { ReturnType = BaseType.String} },
			{ "LastModified", new MethodDefinition { ReturnType = BaseType.DateTime} },
			{ "ObjGuid", new MethodDefinition { ReturnType = BaseType.String} },
			{ "Dimension", new MethodDefinition { ReturnType = BaseType.String} },
			{ "TagValue", new MethodDefinition { Parameters = new[] { BaseType.String }, ReturnType = BaseType.String} },
			{ "NestedTable", new MethodDefinition { Parameters = new[] { BaseType.Boolean }, ReturnType = BaseType.NestedTable} },
			{ "Format", new MethodDefinition { Parameters= new[] { BaseType.String }, ReturnType = BaseType.String} }
		};

		/// <summary>
		/// Stores the structure part. No parsing happens here; each parse call builds its own
		/// lexer, parser and listener, so calls share no parse state.
		/// </summary>
		public QueryLanguageParser(QueryStructurePart structure)
		{
			m_Structure = structure;
		}

		/// <summary>
		/// Parses one element expression and returns whatever QueryElementListener built while the
		/// parse tree was walked. The grammar rule depends on the element kind, so the same text
		/// can parse differently for a filter, an order node or a data element.
		/// </summary>
		public QueryElementParserResult ParseQueryElement(QueryElement element, string expression)
		{
			// The lexer reads the expression through a case-insensitive stream. The token stream
			// below pulls tokens from this lexer as the parser asks for them.
			QueryObjectLexer lexer = new QueryObjectLexer(new CaseInsensitiveInputStream(expression));
			CommonTokenStream tokens = new CommonTokenStream(lexer);
			// BuildParseTree must stay true because the walker below needs the full tree. The
			// default recovering strategy is replaced with DontRecoverErrorStrategy.
			QueryObjectParser parser = new QueryObjectParser(tokens)
			{
				BuildParseTree = true,
				ErrorHandler = new DontRecoverErrorStrategy()
			};
			// IsFilter is checked first, so an element flagged as both filter and order node is
			// parsed with qry_filter. Only when neither flag is set is qry_data used. The casts
			// give both branches the common IParseTree type, because the rule methods return
			// different context types.
			IParseTree tree = (element.IsFilter ? parser.qry_filter() : element.IsOrderNode ? (IParseTree)parser.qry_order() : (IParseTree)parser.qry_data());
			// A new listener is created for each call and bound to this element, so results from
			// earlier calls cannot leak in.
			QueryElementListener extractor = new QueryElementListener(element: element);
			ParseTreeWalker walker = new ParseTreeWalker();
			// The walker goes depth-first, calling the listener's enter and exit handlers for each
			// node; the listener builds its Result during this walk.
			walker.Walk(extractor, tree);
			// Result is read only after the walk has finished, when the whole tree has been
			// visited.
			return extractor.Result;
		}

		/// <summary>
		/// Parses a complete query using the query grammar rule. It works on the part passed in as
		/// an argument, not on the part stored in m_Structure.
		/// </summary>
		public QueryParserResult ParseQuery(QueryStructurePart part, string expression)
		{
			// The stream is kept in a local because the same instance is handed to the lexer and,
			// below, to the listener.
			CaseInsensitiveInputStream issAntlr = new CaseInsensitiveInputStream(expression);

			QueryObjectLexer lexer = new QueryObjectLexer(issAntlr);
			CommonTokenStream tokens = new CommonTokenStream(lexer);
			QueryObjectParser parser = new QueryObjectParser(tokens)
			{
				BuildParseTree = true,
				ErrorHandler = new DontRecoverErrorStrategy()
			};
			// query is the top-level rule, so the whole expression is parsed as one query and not
			// as a single filter, order or data element.
			IParseTree tree = parser.query();
			// The listener receives the structure part and the same input stream the lexer read.
			QueryListener extractor = new QueryListener(part, issAntlr);
			ParseTreeWalker walker = new ParseTreeWalker();
			// Same depth-first walk as in ParseQueryElement; QueryListener fills in its Result as
			// the nodes are visited.
			walker.Walk(extractor, tree);
			// Returned once the walk is complete; nothing here checks the result, so callers
			// receive whatever the listener produced.
			return extractor.Result;
		}
	}
}
