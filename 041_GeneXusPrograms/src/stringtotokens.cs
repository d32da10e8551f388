using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Splits a filter expression into its tokens, in order: words and numbers, texts in single or
	/// double quotes (kept whole, quotes included), the comparison operators =, &lt;&gt;, &lt;,
	/// &gt;, &lt;= and &gt;=, and each of ( ) [ ] , as a token of its own. Blanks only separate.
	/// (Written for this build from its callers, extractfiltersfromqueryelement and
	/// aparsefilterajax; no part holds it. The metadata id they pass is not needed to split.)
	/// </summary>
	public class stringtotokens : GXProcedure
	{
		public stringtotokens( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MetaId ,
							 string aP1_Expression ,
							 out IGxCollection aP2_Tokens )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9Expression = aP1_Expression;
			initialize();
			executePrivate();
			aP2_Tokens=this.AV10Tokens;
		}

		void executePrivate( )
		{
			string s = AV9Expression ?? "";
			int i = 0;
			while ( i < s.Length )
			{
				char c = s[i];
				int start = i;
				if ( char.IsWhiteSpace(c) )
				{
					i++;
					continue;
				}
				if ( c == '\'' || c == '"' )
				{
					i = s.IndexOf(c, i + 1);
					i = (i < 0) ? s.Length : i + 1;
				}
				else if ( "()[],".IndexOf(c) >= 0 )
				{
					i++;
				}
				else if ( "=<>".IndexOf(c) >= 0 )
				{
					i++;
					if ( c != '=' && i < s.Length && ( s[i] == '=' || ( c == '<' && s[i] == '>' ) ) )
					{
						i++;
					}
				}
				else
				{
					while ( i < s.Length && ! char.IsWhiteSpace(s[i]) && "()[],=<>'\"".IndexOf(s[i]) < 0 )
					{
						i++;
					}
				}
				AV10Tokens.Add(s.Substring(start, i - start), 0);
			}
		}

		public override void initialize( )
		{
			AV10Tokens = new GxSimpleCollection();
		}

		private string AV8MetaId ;
		private string AV9Expression ;
		private IGxCollection AV10Tokens ;
	}
}
