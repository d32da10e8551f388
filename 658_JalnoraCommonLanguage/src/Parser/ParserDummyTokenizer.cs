using System;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// The tokenizer used when the caller sets none: it accepts every token and keeps nothing.
	/// </summary>
	internal class ParserDummyTokenizer : IParserTokenizer
	{
		public void SetContextProperty(string name, object value)
		{
		}

		public bool NormalizeText
		{
			get { return false; }
		}

		public bool SupportsRedundancy
		{
			get { return false; }
		}

		public bool SetToken(int token, int row, int col, string text, int id)
		{
			return true;
		}
	}
}
