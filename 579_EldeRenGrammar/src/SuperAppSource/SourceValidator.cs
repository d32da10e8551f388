/*
 * Static and instance entry points for analysing a part's source text. Each one lexes and parses
 * the text with the part grammar, then walks the tree with one listener or visitor and returns
 * what that walker gathered. The shared Walk helper builds the lexer, token stream, parser and
 * walker. Only Validate attaches an error listener and checks the syntax error count. Rewriting
 * methods return the text held by the listener's GrammarReferenceRewriter.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using EldeRen.Grammar.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EldeRen.Grammar.SuperAppSource
{
	public class SourceValidator
	{
		/// <summary>
		/// The factory receives the token stream so a rewriting listener can edit the same tokens
		/// the parser read. The listener is returned only after the full tree has been walked.
		/// </summary>
		private static TListener Walk<TListener>(string source, Func<ITokenStream, TListener> getListener)
			where TListener : IParseTreeListener
		{
			var tokenStream = new CommonTokenStream(new SuperAppSourcePartLexer(new AntlrInputStream(source)));
			var p = new SuperAppSourcePartParser(tokenStream);
			var rule = p.source();
			var walker = new ParseTreeWalker();
			var listener = getListener(tokenStream);
			walker.Walk(listener, rule);
			return listener;
		}

		public static IEnumerable<string> GetVariablesNames(KBObjectPart objPart)
		{

			try
			{
				// Any exception, including an InvalidCastException when the part is not an
				// ISource, yields an empty list instead of propagating.
				return Walk(((ISource)objPart).Source, _ => new SuperAppPartListenerEntryPoints()).VarReferences;
			}
			catch
			{
				return new List<string>();
			}
		}

		public static object GenerateMetadata(string source, Func<string, string> getObjectNameForJson)
		{
			// Returns null when the source rule's exit is never reached. Otherwise it returns the
			// InterfaceObject built by the visitor.
			return Walk(source, _ => new GenerateMetadataVisitor(getObjectNameForJson)).Interface;
		}

		public static IEnumerable<string> GetUsedVariables(string source)
		{
			return Walk(source, _ => new GetVariablesVisitor()).Variables;
		}

		public static string ConvertToInterface(string source, Module module, IKBModelObjects modelObjects, List<Guid> allowedRefTypes, List<Guid> constantTypes)
		{
			return Walk(source, ts => new APIToInterfaceVisitor(ts, modelObjects, module, allowedRefTypes, constantTypes)).Grammar.Rewriter.GetText();
		}

		public string ParseTokens(string source, Module module, IKBModelObjects modelObjects, List<Guid> allowedRefTypes, List<Guid> allowedConstantTypes, bool isDeserializing, bool isInterface, OutputMessages messages, out IList<Guid> references)
		{
			var visitor = Walk(source, ts => new APIReferencesVisitor(ts, modelObjects, module, allowedRefTypes, allowedConstantTypes, isDeserializing, isInterface));
			// Distinct keeps the first occurrence of each Guid, in walk order.
			references = visitor.Grammar.References.Distinct().ToList();
			return visitor.Grammar.Rewriter.GetText();
		}
		public bool Validate(string Source, IKBModelObjects modelObjects, out List<string> references, out List<string> varNames, out bool hasPlaceholder, OutputMessages messages)
		{
			var tokenStream = new CommonTokenStream(new SuperAppSourcePartLexer(new AntlrInputStream(Source)));

			var p = new SuperAppSourcePartParser(tokenStream);

			// Syntax errors are reported into messages during this first parse.
			GrammarErrorListener errors = new GrammarErrorListener(messages);
			p.AddErrorListener(errors);

			p.source();

			// On any syntax error, every out value is cleared and false is returned before the
			// tree is used.
			if (p.NumberOfSyntaxErrors > 0)
			{
				references = null;
				varNames = null;
				hasPlaceholder = false;
				return false;
			}

			// The error listener is removed and the parser reset to the first token, so the second
			// parse does not report the same errors again. That reparse produces the tree for the
			// visitor, which gathers implementation names and the last token text of each variable
			// parameter.
			p.RemoveErrorListener(errors);

			p.Reset();
			var visitor = new SuperAppSourcePartBaseVisitorAlt<bool>();

			visitor.Visit(p.source());
			references = visitor.References;
			varNames = visitor.VarReferences;
			hasPlaceholder = visitor.HasPlaceHolder;
			return true;

		}

		public IEnumerable<SuperAppToken> TokenizePart(ParserInfo info, IKBModelObjects modelObjects, string source, IParserTokenizer tokenizer, OutputMessages output)
		{
			// Because this is an iterator, the walk runs only when the sequence is first
			// enumerated. It runs again on each new enumeration.
			var listener = Walk(source, _ => new SuperAppPartListenerTokenizer());

			foreach (var token in listener.Tokens)
			{
				yield return token;
			}
		}

		public bool GetPublicMethods(string source, out List<string> methods, out Dictionary<string, List<ServiceParameter>> parameters, out Dictionary<string, string> camelnames, out List<string> normalizedNames)
		{
			// Returns false with every out value null if parsing or walking throws.
			try
			{
				var listener = Walk(source, _ => new SuperAppPartListenerEntryPoints());

				methods = listener.MethodNames;
				parameters = listener.MethodParms;
				camelnames = listener.MethodCamelNames;
				normalizedNames = listener.NormalizedMethodNames;
				return true;
			}
			catch
			{
				methods = null;
				parameters = null;
				camelnames = null;
				normalizedNames = null;
				return false;
			}
		}
	}
}
