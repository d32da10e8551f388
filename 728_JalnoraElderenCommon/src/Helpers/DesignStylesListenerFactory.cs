/*
 * Lexes and parses design-styles source with the ANTLR-generated grammar, starting at the
 * designstyles rule. It then walks the tree with a DesignStylesListenerImpl built from the Class
 * property dictionary of dsp and returns the filled listener.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Elderen.Design.Grammars;

namespace Jalnora.Elderen.Common.Helpers
{
	public  class DesignStylesListenerFactory
	{
		public static DesignStylesListenerImpl Get(DesignSystemProperties dsp, string source)
		{
			var inputStream = new AntlrInputStream(source);
			var lexer = new DesignStylesLexer(inputStream);
			var commonTokenStream = new CommonTokenStream(lexer);
			var parser = new DesignStylesParser(commonTokenStream);

			var context = parser.designstyles();
			var walker = new ParseTreeWalker();

			DesignStylesListenerImpl listener = new DesignStylesListenerImpl(DesignSystemPrireNor.GetDictionary(dsp));
			walker.Walk(listener, context);
			return listener;
		}
	}
}
