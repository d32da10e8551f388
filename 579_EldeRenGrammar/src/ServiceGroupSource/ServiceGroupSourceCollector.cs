/*
 * Wraps a token source so the lexer's tokens reach the parser unchanged, while every token whose
 * type is in the given list is also kept, in arrival order, in HiddenTokens.
 */
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
namespace EldeRen.Grammar.ServiceGroupSource
{
	internal class ServiceGroupSourceCollector :ITokenSource

	{
		private ITokenSource _source;
		/// <summary>
		/// Returns the live list, which keeps growing as NextToken is called.
		/// </summary>
		public List<IToken> HiddenTokens => _collectedTokens;
		private List<int> _collectTokenTypes = new List<int>();
		private List<IToken> _collectedTokens = new List<IToken>();
		public ServiceGroupSourceCollector(ITokenSource source,List<int> collectTypes)
		{
			_source = source;
			// The type list is copied, so later changes to the caller's list have no effect.
			_collectTokenTypes.AddRange(collectTypes);
		}

		public int Line => _source.Line;

		public int Column => _source.Column;

		public ICharStream InputStream => _source.InputStream;

		public string SourceName => $"Collect hidden channel {_source.SourceName}";

		public ITokenFactory TokenFactory { get { return _source.TokenFactory; } set { _source.TokenFactory = value; } }

		[return: NotNull]
		public IToken NextToken()
		{
			var token = _source.NextToken();
			if (shouldCollect(token))
			{
				_collectedTokens.Add(token);
			}
			return token;
		}
		protected bool shouldCollect(IToken nextToken)
		{
			return _collectTokenTypes.Contains(nextToken.Type);
		}
	}
}
