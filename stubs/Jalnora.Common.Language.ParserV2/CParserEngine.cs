// Stand-in for Jalnora.Common.Language.ParserV2.CParserEngine, the wrapper around the native
// grammar engine (generated yacc/flex tables) that parses a parser manager's source lines. That
// engine is not in this build: Parse fails, saying so.
using System;

namespace Jalnora.Common.Language.ParserV2
{
	public class CParserEngine : IDisposable
	{
		private readonly object parserManager;

		public CParserEngine(object parserManager)
		{
			if (parserManager == null)
				throw new ArgumentNullException("parserManager");
			this.parserManager = parserManager;
		}

		/// <summary>Returns true on failure; here it always throws.</summary>
		public bool Parse()
		{
			throw new NotSupportedException("The grammar engine is not in this build: " + parserManager.GetType().FullName + " cannot be parsed.");
		}

		public void Dispose()
		{
		}
	}
}
