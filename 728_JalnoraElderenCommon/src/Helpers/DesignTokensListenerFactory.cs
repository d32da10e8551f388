/*
 * Parses design-token source with the ANTLR-generated lexer and parser, then walks the parse tree
 * with a new DesignTokensListenerImpl, whose collected tokens and default options callers read
 * afterwards.
 */
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using EldeRen.Design.Grammars;
using EldeRen.Design.Grammars.DesignStyles;
using Elderen.Design.Grammars;

namespace Jalnora.Elderen.Common.Helpers
{
    public class DesignTokensListenerFactory
    {
	    /// <summary>
	    /// Obsolete with error set to true, so no code can call it.
	    /// </summary>
	    [System.Obsolete("Deprecated, please use  Get(KBObject obj, string source, OutputMessages output) as needed", true)]
	    DesignTokensListenerImpl Get(string source, OutputMessages output) { return Get(null, source, output); }

	    public static DesignTokensListenerImpl Get(KBObject obj, string source, OutputMessages output)
	    {
		    // Null or whitespace-only source returns an empty listener without running the parser.
		    if (source == null || source.Trim() == "")
			    return new DesignTokensListenerImpl();

		    DesignTokensLexer lexer = new DesignTokensLexer(new AntlrInputStream(source));
		    CommonTokenStream tokenStream = new CommonTokenStream(lexer);
		    DesignTokensParser parser = new DesignTokensParser(tokenStream);
		    EditorErrorInfo errorList = new EditorErrorInfo();
		    DesignStylesPartErrorListenerAlt errorListener = new DesignStylesPartErrorListenerAlt(obj, output, errorList);
		    // Added alongside ANTLR's default console listener; syntax errors go to output, and
		    // the recovered tree is still walked.
		    parser.AddErrorListener(errorListener);
		    DesignTokensParser.DesigntokensContext parsedProperties = parser.designtokens();
		    ParseTreeWalker walker = new ParseTreeWalker();
		    DesignTokensListenerImpl listener = new DesignTokensListenerImpl();
		    walker.Walk(listener, parsedProperties);
		    return listener;
	    }
    }
}
