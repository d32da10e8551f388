/*
 * Lexes and parses URL rewrite source text with ANTLR, then walks the parse tree with a listener
 * to build a generation model, check references, or extract text and referenced GUIDs. The entry
 * points that take source text build a token stream and pass that same stream to both the parser
 * and the listener. A parse counts as failed when the parser reports any syntax error; the errors
 * go into OutputMessages through a GrammarErrorListener. The classes below hold the model: a
 * RewriteElement pairs friendly URL steps and query parameters with an ObjectImplementation, and
 * each step or parameter renders itself as a placeholder in several target formats based on its
 * Index.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using EldeRen.Grammar.Utils;

namespace EldeRen.Grammar.UrlRewriteSource
{
	public class UrlRewriteParser
	{
		/// <summary>
		/// Returns the RewriteGenerator's model after a full walk. On syntax errors GetParseTree
		/// yields null, and the collected error text is thrown as an Exception.
		/// </summary>
		public static List<RewriteElement> GeModelForGeneration(KBObject obj, string source, Module module, List<Guid> types, IKBModelObjects modelObjects)
		{
			try
			{
				OutputMessages outputMessages = new OutputMessages();
				ITokenStream stream = GetStream(source);
				var parseTree = GetParseTree(obj, stream, outputMessages);
				if (parseTree != null)
				{
					ParseTreeWalker walker = new ParseTreeWalker();
					RewriteGenerator generator = new RewriteGenerator(stream, module, modelObjects, types);
					walker.Walk(generator, parseTree);
					return generator.GetModel();
				}
				else
					throw new Exception(outputMessages.ErrorText);
			}
			catch (Exception e)
			{
				throw e;
			}
		}	

		/// <summary>
		/// Factory handed to ParserUtils.GetText as a delegate; the visitor reads tokens from the
		/// stream it is given.
		/// </summary>
		public static IReferencesRewriter CreateReferencesVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, bool isDeserializing = false)
		{
            return new ReferencesVisitor(source, objects, module, types);
		}

		/// <summary>
		/// The CommonTokenStream pulls tokens from the lexer as the parser consumes them.
		/// </summary>
		private static ITokenStream GetStream(string source)
		{
			UrlRewriteSourcePartLexer l = new UrlRewriteSourcePartLexer(new AntlrInputStream(source));
			return new CommonTokenStream(l);
		}

		/// <summary>
		/// Returns null as soon as the parser counts one or more syntax errors, so callers test for
		/// null rather than catching. The errors themselves are recorded in messages by the
		/// attached listener.
		/// </summary>
		private static IParseTree GetParseTree(KBObject obj, ITokenStream tokenStream, OutputMessages messages)
		{
			UrlRewriteSourcePartParser parser = new UrlRewriteSourcePartParser(tokenStream);
			GrammarErrorListener errListener = new GrammarErrorListener(messages);
            parser.AddErrorListener(errListener);

			// Parses from the grammar's top rule.
			IParseTree tree = parser.source();
			if (parser.NumberOfSyntaxErrors > 0)
				return null;

            return tree;

		}
		/// <summary>
		/// Hands ParserUtils.GetText a lambda returning this one stream, plus the parse-tree
		/// builder and visitor factory above; the referenced GUIDs come back through references.
		/// </summary>
		public static string GetText(KBObject obj, string source, Module module, IKBModelObjects modelObjects, List<Guid> types, out IList<Guid> references)
		{
			var stream = GetStream(source);
			return ParserUtils.GetText((() => stream), GetParseTree, CreateReferencesVisitor, module, modelObjects, types, obj, out references, false);
		}

		/// <summary>
		/// Returns true only if parsing succeeds and the references walk finishes without throwing.
		/// Syntax errors are already in output when false is returned, and any exception's message
		/// is added as an OutputError.
		/// </summary>
		public static bool Validate(KBObject obj, string source, Module module, List<Guid> types, IKBModelObjects modelObjects, OutputMessages output)
		{
			try
			{
				ITokenStream stream = GetStream(source);
				var parseTree = GetParseTree(obj, stream, output);
				if (parseTree != null)
				{
					ParseTreeWalker walker = new ParseTreeWalker();
					ReferencesVisitor referencesVisitor = new ReferencesVisitor(stream, modelObjects, module, types);
					walker.Walk(referencesVisitor, parseTree);
					return true;
				}
				return false;
			}
			catch (Exception exc)
			{
				output.Add(new OutputError(exc.Message));
				return false;
			}
		}	

		/// <summary>
		/// Runs GetText and keeps only the references, discarding the text.
		/// </summary>
		public static IList<Guid> GetReferences(KBObject obj, string source, List<Guid> types, IKBModelObjects objects, Module module)
		{
			GetText(obj, source, module, objects, types, out IList<Guid> references);
			return references;
		}
	}

	/// <summary>
	/// FriendlyQuery and AllQuery start as null, unlike FriendlyUrl and Implementation.
	/// </summary>
	public class RewriteElement
	{
		public RewriteElement()
		{

		}
		public List<UrlStep> FriendlyUrl { get; set; } = new List<UrlStep>();
		public List<QueryParameter> FriendlyQuery { get; set; }
		public List<QueryParameter> AllQuery { get; set; }
		public ObjectImplementation Implementation { get; set; } = new ObjectImplementation();
	}
	/// <summary>
	/// An Index of -1 marks a literal parameter; every rendering then falls back to ToString,
	/// giving "Name=Value", just Value, or an empty string.
	/// </summary>
	public class QueryParameter
	{
		public string Name { get; set; }
		public string Value { get; set; }
		/// <summary>
		/// Example with Name "id": Index 2 gives "id=%2", NetQueryString gives "id=%3", JavaString
		/// gives "id=%2$s" and NetString gives "id={1}".
		/// </summary>
		public string QueryString  
		{
			get
			{
				if (Index >= 0)
				{
					if (!string.IsNullOrEmpty(Name))
						return $"{Name}=%{Index}";
					return $"%{Index}";
				}
				else
					return ToString();
			}
		}

		public string NetQueryString
		{
			get
			{
				if (Index >= 0)
				{
					if (!string.IsNullOrEmpty(Name))
						return $"{Name}=%{Index + 1}";
					return $"%{Index + 1}";
				}
				else
					return ToString();
			}
		}
		
		public string JavaString
		{
			get
			{
				if (Index >= 0)
				{
					if (!string.IsNullOrEmpty(Name))
						return $"{Name}=%{Index}$s";
					return $"%{Index}$s";
				}
				else
					return ToString();
			}
		}
		/// <summary>
		/// Returns "(.*)" for every parameter, whatever its Index.
		/// </summary>
		public virtual string ApacheString
		{
			get
			{
				return "(.*)";
			}
		}
		public string NetString
		{
			get
			{
				if (Index >= 0)
				{
					if (!string.IsNullOrEmpty(Name))
						return $"{Name}={{{Index-1}}}";
					return $"{{{Index-1}}}";
				}
				else
					return ToString();
			}
		}
		public string QueryApacheParm { get; internal set; }
		public string QueryOldParm { get; internal set; }
		public override string ToString()
		{
			return (!string.IsNullOrEmpty(Name)) ? Name + "=" + Value : (Value ?? "");
		}
		public int Index { get; internal set; } = -1;
	}

	public class ObjectImplementation
	{
		public ObjectImplementation()
		{
			
		}
		public string Name { get; set; }
		public bool Pvc { get; set; }
		public List<ObjParameter> Parameters { get; set; } = new List<ObjParameter>();
	}

	/// <summary>
	/// Index defaults to 0 here, not -1, so renderings use a placeholder unless Index is set
	/// negative. ToString ignores Name.
	/// </summary>
	public class VariableParameter : ObjParameter
	{
		public VariableParameter() : base("")
		{
		}
		public int Index { get; set; }
		public string Name { get; set; }
		public string JavaString
		{
			get
			{
				if (Index >= 0)
				{
					if (!string.IsNullOrEmpty(Name))
						return $"{Name}=%{Index}$s";
					return $"%{Index}$s";
				}
				else
					return ToString();
			}
		}
		public string NamedApacheParm { get; set; }
		public string NetNamedApacheParm { get; set; }
		/// <summary>
		/// Example: Index 3 with no Name gives "{2}"; with Name "p" it gives "p={2}".
		/// </summary>
		public string NetString
		{
			get
			{
				if (Index >= 0)
				{
					if (!string.IsNullOrEmpty(Name))
						return $"{Name}={{{Index - 1}}}";
					return $"{{{Index - 1}}}";
				}
				else
					return ToString();
			}
		}
		public string QueryApacheParm { get; internal set; }
		public override string ToString()
		{
			return $"%{Index}$s";
		}
	}

	public class ObjParameter
	{
		public ObjParameter(string name)
		{
			this.Text = name;
		}
		public string Text { get; set; }
		public override string ToString()
		{
			return Text;
		}
	}

	/// <summary>
	/// The constructor stores p in both Text and Name. Each rendering below overrides the literal
	/// Text with a positional placeholder.
	/// </summary>
	public class UrlVariable : UrlStep
	{
		public UrlVariable(string p) : base(p)
		{
			Name = p;
		}
		public int Index { get; set; }
		public int StepIndex { get; internal set; }
		public string Name { get; set; }
		public override string QueryString
		{
			get
			{
				if (Index >= 0)
					return $"%{Index}";
				else
					return ToString();
			}
		}

		public override string NetQueryString
		{
			get
			{
				if (Index >= 0)
					return $"%{Index + 1}";
				else
					return ToString();
			}
		}

		public override string JavaString
		{
			get
			{
				if (Index >= 0)
					return $"%{Index}$s";
				else
					return ToString();
			}
		}
		public override string ApacheString
		{
			get
			{
				return "(.*)";
			}
		}
		/// <summary>
		/// Example: Index 1 gives "{0}", while QueryString gives "%1" and JavaString gives "%1$s".
		/// </summary>
		public override string NetString
		{
			get
			{
				if (Index >= 0)
				{
					return $"{{{Index-1}}}";
				}
				else
					return ToString();
			}
		}

		public override string ToString()
		{
			return $"%{Index}$s";
		}
	}
	/// <summary>
	/// A literal path segment; every rendering defaults to Text unless a subclass overrides it.
	/// </summary>
	public class UrlStep
	{
		public UrlStep(string text)
		{
			Text = text;
		}
		public string Text { get; set; }
		public virtual string ApacheString
		{
			get { return ToString(); }
		}
		public virtual string NetString
		{
			get { return ToString(); }
		}
		public virtual string JavaString
		{
			get { return ToString(); }
		}
		public virtual string QueryString
		{
			get { return ToString(); }
		}
		public virtual string NetQueryString
		{
			get { return ToString(); }
		}
		public override string ToString()
		{
			return Text;
		}

	}


}
