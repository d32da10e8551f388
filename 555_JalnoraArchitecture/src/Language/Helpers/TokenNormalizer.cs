/*
 * Rewrites source tokens into a canonical case and form. The main Normalize switch picks one rule
 * for each token id: lower case with a trailing parenthesis, first-letter capitalisation, dotted
 * upper-case operator words, or plain upper case. The smaller helpers carry out those rules and
 * can also be called on their own. The overload that takes a tokenizer normalizes only when that
 * tokenizer asks for normalized text.
 */
using System;
using System.Text;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Architecture.Language.Helpers
{
	public class TokenNormalizer
	{
        public static string NormalizeSubroutineName(string name)
        {
            if (name == null)
                return null;

            string sRet = name.ToUpper();
            // The first character is read, so the name must not be empty. A double-quoted name
            // such as "abc" becomes 'ABC'.
            if (name[0] == '\"')
                sRet = sRet.Replace('\"', '\'');

            return sRet;
        }
		public static string NormalizeStandardEvent(string name)
		{
			StringBuilder sb = new StringBuilder();
			// Each space-separated part is capitalised on its own, so "after trn" becomes "After
			// Trn". Double spaces produce empty parts, and these come back unchanged, so the
			// spacing is kept.
			string[] aPart = name.Split(' ');
			int i = 0;
			foreach (string s in aPart)
			{
				if (i > 0) sb.Append(" ");
				sb.Append(NormalizeToFirstLetterUpper(s));
				i++;
			}

			return sb.ToString();
		}
		
		public static string EventNameForSpec(string name)
		{
            // Drops the first and last characters and wraps the rest in single quotes, so the
            // four-character "Go" (quotes included) becomes 'Go'. Names of two characters or fewer
            // are returned unchanged.
            if (name!=null && name.Length>0 && name[0]=='"' && name.Length>2)
			    return string.Format("'{0}'", name.Substring(1, name.Length-2));
            return name;
		}
		
		public static string NormalizePrefixName(string name)
		{
			string normalized = name;
			if (name!=null)
                normalized = name.ToLower();
            return normalized;
		}
		
		public static string NormalizeToFirstLetterUpper(string name)
		{
			string normalized = name;
			if (name!=null)
			{
				int i;
				// Skips leading non-letters, then upper-cases the first letter and lower-cases the
				// rest, so "_nAME" becomes "_Name". A name with no letters is returned unchanged.
				for(i=0; i<name.Length && !Char.IsLetter(name[i]); i++);
				if (i<name.Length)
				{
                    normalized = name.Substring(0, i) + name[i].ToString().ToUpper() + (i+1<name.Length ? name.Substring(i+1).ToLower() : null);
				}
			}
            return normalized;
		}
		
		public static string NormalizeOperatorWord(string word)
		{
			string xnormalized = word;
			if (word!=null)
			{
				// A word that already starts with a dot is only upper-cased. Any other word is
				// wrapped in dots, so "and" becomes ".AND.".
				if (word[0]=='.')
					xnormalized = word.ToUpper();
				else
					xnormalized = String.Format(".{0}.", word.ToUpper());
			}
            return xnormalized;
		}

		public static string Normalize(IParserTokenizer tokenhandler, string word, int tokenId, ExpressionType code)
		{
			string xStr = word;
			// Text is rewritten only when the tokenizer's NormalizeText is set; otherwise the word
			// is returned as written.
			if (tokenhandler.NormalizeText)
				xStr = Normalize(word, tokenId, code);
			return xStr;
		}

		public static string Normalize(string word, int tokenId, ExpressionType code = ExpressionType.None)
		{
			// An id that matches no named TokensIds case lands in the default branch.
			return Normalize(word, (TokensIds)tokenId, code);
		}

		public static string Normalize(string word, TokensIds token, ExpressionType code)
		{
			string normalized = word;

			switch (token)
			{
				case TokensIds.FFN:
					// The word is lower-cased and given a trailing '(' when it lacks one, so "Len"
					// becomes "len(" while "len(" stays as it is.
					normalized = word.ToLower();
					if (normalized[word.Length-1] != '(')
						normalized += "(";
					break;
				case TokensIds.FNC:
					// Reserved words and control properties jump to the FNA capitalisation rule,
					// and subroutines get the subroutine rule. Any other FNC word keeps its
					// original text.
					if (code == ExpressionType.ReservedWord || code == ExpressionType.ControlProperty)
						goto case TokensIds.FNA;
					else if (code == ExpressionType.Subroutine)
						normalized = NormalizeSubroutineName(word);
					break;
				case TokensIds.FNA:
				case TokensIds.FUV:
				case TokensIds.FUA:
				case TokensIds.FCT:
				case TokensIds.FNS:
				case TokensIds.FND:
					normalized = NormalizeToFirstLetterUpper(word);
					break;
				case TokensIds.FRE:
                    // The word is trimmed, and a dotted form loses its first and last characters
                    // before being compared with "like" ignoring case. So ".like." and "like" both
                    // become ".LIKE.", and other relational words stay unchanged.
                    string sNorm = string.IsNullOrEmpty(word) ? null : word.Trim();
                    if (!string.IsNullOrEmpty(sNorm) && sNorm[0] == '.')
                        sNorm = sNorm.Substring(1, sNorm.Length-2);
                    if (string.Compare(sNorm, "like", true) == 0)
                        normalized = NormalizeOperatorWord(word);
					break;				
				case TokensIds.FNT:
				case TokensIds.FAN:
					normalized = NormalizeOperatorWord(word);
					break;
				case TokensIds.FIF:
				case TokensIds.FOT:
				case TokensIds.FOR:
				case TokensIds.TKN_TRUE: // TRUE
				case TokensIds.TKN_FALSE: // FALSE
				case TokensIds.TKN_IN: // IN
				case TokensIds.TDEFINEDBY: // DEFINEDBY
					normalized = word.ToUpper();
					break;
				case TokensIds.TKN_NONE: // NONE
					normalized = NormalizeToFirstLetterUpper(word);
					break;
				case TokensIds.OUTPUTNAME: 
					// Output names keep their exact text.
					break;

				default:
					// Any other token is upper-cased only when TokensIdsManager reports it as a
					// command id; every remaining token is returned unchanged.
					if (TokensIdsManager.IsCommandId(token))
						normalized = word.ToUpper();
					break;
			}
			return normalized;
		}
	}
}
