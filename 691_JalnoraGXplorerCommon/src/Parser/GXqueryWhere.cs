/*
 * Wraps the token list of one where condition.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class GXqueryWhere
	{
		public List<Token> Tokens { get; } = new List<Token>();
		public GXqueryWhere(List<Token> tokens)
		{
			Tokens = tokens;
		}
	}
}
