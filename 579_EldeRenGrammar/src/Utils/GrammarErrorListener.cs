/*
 * Records each syntax error the parser reports as an Error-level entry in the OutputMessages list
 * passed in.
 */
using System.IO;
using Antlr4.Runtime;
using Jalnora.Common.Diagnostics;

namespace EldeRen.Grammar.Utils
{
	public class GrammarErrorListener : BaseErrorListener{

		private OutputMessages _messages;

		public GrammarErrorListener(OutputMessages messages)
		{
			_messages = messages;
		}

		public override void SyntaxError(TextWriter output, IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
		{
			base.SyntaxError(output, recognizer, offendingSymbol, line, charPositionInLine, msg, e);
			// Only the message text is stored: the line, column and offending token are dropped.
			_messages.Add(new OutputError(msg, MessageLevel.Error));
		}
	}
}
