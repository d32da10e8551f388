using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Jalnora.Aldanix.Parser.Data;
using Jalnora.Aldanix.Parser.Resources;
using GoldParser;

namespace Jalnora.Aldanix.Parser
{
	/// <summary>
	/// Base class for parser implementations. Contains common functionality.
	/// </summary>
	public abstract class AbstractParser
	{
		/// <summary>
		/// Defines the error code for lexical errors.
		/// </summary>
		public const int LEXICAL_ERROR = 1;


		/// <summary>
		/// Defines the error code for syntactic errors.
		/// </summary>
		public const int SYNTAX_ERROR = 2;


		/// <summary>
		/// Defines the error code for internal errors.
		/// </summary>
		public const int INTERNAL_ERROR = 3;


		/// <summary>
		/// Defines the error code that is returned when the grammar is undefined.
		/// </summary>
		public const int GRAMMAR_NOT_LOADED_ERROR = 4;


		/// <summary>
		/// Defines the error code for unterminated comments.
		/// </summary>
		public const int COMMENT_ERROR = 5;


		/// <summary>
		/// Static dictionary to keep grammars loaded once
		/// </summary>
		private static Dictionary<String, Grammar> loadedGrammars = new Dictionary<String, Grammar>();


		/// <summary>
		/// Instance of the grammar.
		/// </summary>
		private Grammar m_Grammar;


		/// <summary>
		/// The parser object used to parse source.
		/// </summary>
		private GoldParser.Parser m_Parser;


		/// <summary>
		/// Reference to a <c>ParserDataResolver</c> object that retrieves information from Jalnora external objects used in the processed source.
		/// If the resolver is null, the parser will only run syntactic analysis (no semantic verifications will be made).
		/// </summary>
		private IParserDataResolver m_Resolver;


		/// <summary>
		/// Initialize an instance of <c>Parser</c> from which all <c>Attribute</c> derived parsers will be derived.
		/// </summary>
		public AbstractParser()
		{
			// Runs during base construction, so GrammarFileName is read before any derived
			// constructor body runs; overrides must return a constant.
			LoadGrammarFromAssembly(GrammarFileName);
		}


		/// <summary>
		/// Parses a specified source.
		/// </summary>
		/// <param name="source">Source code to be parsed.</param>
		/// <param name="resolver">A reference to a resolver object which is responsible for retrieving information from external Jalnora objects used in the processed source.</param>
		/// <returns>A <c>SyntaxTree</c> object that contains the parsed source.</returns>
		public SyntaxTree Parse(string source, IParserDataResolver resolver)
		{
			// Each call replaces the parser and resolver, so one instance must not parse two
			// sources at the same time.
			InitializeParser(source, resolver);
			SyntaxTree st = null;

			bool done = false;
			while (!done)
			{
				// Each call advances the engine by one step; the loop ends only on Accept or by
				// throwing.
				ParseMessage result = m_Parser.Parse();

				// Once parse is complete, parser will call different functions
				// for semantic checks and store parse results into tokens
				switch (result)
				{
					case ParseMessage.Reduction:   // Create new node for current reduction rule
						// The node built here becomes the value of the reduced symbol, which later
						// reductions read back through GetReductionSyntaxNode.
						m_Parser.TokenSyntaxNode = CreateSyntaxNode();
						break;

					case ParseMessage.Accept:      // Ready to return the final syntax tree
						// With TrimReductions on, the value here is whatever the top reduction
						// left, so it is null for the empty rule and for any rule CreateSyntaxNode
						// does not handle.
						st = new SyntaxTree((SyntaxNode)m_Parser.TokenSyntaxNode);
						done = true;
						break;

					case ParseMessage.TokenRead:   // Returns the token text for most terminals
						// Tokens that get null here, such as parentheses, are never read back as
						// nodes.
						m_Parser.TokenSyntaxNode = GetTokenText();
						break;

					case ParseMessage.LexicalError:
						throw new ParseException(LEXICAL_ERROR, string.Format(ParserMessages.LexicalError, m_Parser.LineNumber, m_Parser.TokenText));

					case ParseMessage.SyntaxError:
						StringBuilder sb = new StringBuilder();
						// Lists every token the grammar would have accepted at the failure point,
						// each prefixed by a space.
						foreach (Symbol expected in m_Parser.GetExpectedTokens())
						{
							sb.Append(' ');
							sb.Append(expected.ToString());
						}
						throw new ParseException(SYNTAX_ERROR, string.Format(ParserMessages.SyntaxError, m_Parser.LineNumber, sb));

					case ParseMessage.InternalError:
						throw new ParseException(INTERNAL_ERROR, string.Format(ParserMessages.InternalError, "4"));

					case ParseMessage.NotLoadedError:
						throw new ParseException(GRAMMAR_NOT_LOADED_ERROR, string.Format(ParserMessages.InternalError, "5"));

					case ParseMessage.CommentError:
						throw new ParseException(COMMENT_ERROR, ParserMessages.CommentError);
				}
			}

			return st;
		}

		#region Helper Members

		protected abstract SyntaxNode CreateSyntaxNode();
		protected abstract string GetTokenText();
		protected abstract string GrammarFileName { get; }

		protected bool CheckSemantics { get { return (Resolver != null); } }
		protected IParserDataResolver Resolver { get { return m_Resolver; } }
		protected GoldParser.Parser Parser { get { return m_Parser; } }

		/// <summary>
		/// Initialize an instance of the parser.
		/// </summary>
		/// <param name="source">The source code to be parser.</param>
		/// <param name="resolver">A reference to the resolver object responsible of retrieving information from external objects.</param>
		private void InitializeParser(string source, IParserDataResolver resolver)
		{
			m_Resolver = resolver;

			StringReader sr = new StringReader(source);
			m_Parser = new GoldParser.Parser(sr, m_Grammar);
			m_Parser.TrimReductions = true;
		}


		/// <summary>
		/// Loads a grammar file from an embedded assembly resource.
		/// </summary>
		/// <param name="grammarFileName">Grammar file to be loaded.</param>
		private void LoadGrammarFromAssembly(string grammarFileName)
		{
			// The cache is static and unlocked, so parsers built at the same time on different
			// threads can race on it.
			if (!loadedGrammars.TryGetValue(grammarFileName, out m_Grammar))
			{
				// Load the grammar from the assembly.
				Assembly assembly = this.GetType().Assembly;
				// The resource name is the assembly name, a dot, then the grammar file name; a
				// missing resource yields a null stream and makes construction fail.
				BinaryReader br = new BinaryReader(assembly.GetManifestResourceStream(assembly.GetName().Name + "." + grammarFileName));
				m_Grammar = new Grammar(br);

				// Add to dictionary.
				loadedGrammars.Add(grammarFileName, m_Grammar);
			}
		}

		#endregion
	}
}
