/*
 * Wraps the token list that forms one filter value.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class GXqueryFilterValue
	{
		public List<Token> Tokens { get; } = new List<Token>();
		public GXqueryFilterValue(List<Token> tokens)
		{
			Tokens = tokens;
		}
	}
}
