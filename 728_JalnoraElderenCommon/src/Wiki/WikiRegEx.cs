/*
 * Holds the wiki markup regex patterns and the helpers around them. Scape swaps tilde-prefixed
 * brackets for fixed tokens, UnScape restores what Scape replaced, and UnScapeBrowsable turns the
 * tokens into bare brackets without the tilde. Replace and Matches fetch a compiled Regex from a
 * pattern-keyed cache and hold a lock on that instance for the whole call, so callers using the
 * same pattern run one at a time.
 */
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace Jalnora.Elderen.Common.Wiki
{
	public static class WikiRegEx
	{
		public const string ICOMPONENT_REGEX = @"({{COMPONENT:).*?(}})"; //Uses non-greedy so it will match {{COMPONENT: name:param}}{{COMPONENT: name2:param}}
		public const string ILINK_REGEX = @"(\[\[).*?(\]\])"; //Uses non-greedy so it will match [[link1]] [[link2]]
		public const string EXTLINK_REGEX = @"(\[).*?(\])"; //Uses non-greedy so it will match [link1] [link2]
		public const string OPEN_COMMAND_LINK = @"({{OPEN:).*?(}})";//Uses non-greedy so it will match {{OPEN:link1}} {{OPEN:link2}}
		
		/// <summary>
		/// Shared by all callers; every read and write of it happens in GetFromCache under a lock
		/// on this dictionary.
		/// </summary>
		private static Dictionary<string, Regex> m_RegExCache = new Dictionary<string, Regex>();
		public static string Scape(string content)
		{
			return WikiRegEx.SmartReplace(content, WikiRegEx.m_ScapeReplacements);
		}
		public static string UnScape(string content)
		{
			return WikiRegEx.SmartReplace(content, WikiRegEx.m_UnScapeReplacements);
		}
		public static string UnScapeBrowsable(string content)
		{
			return WikiRegEx.SmartReplace(content, WikiRegEx.m_UnScapeBrowsableReplacements);
		}
		private static string SmartReplace(string content, KeyValuePair<string, string>[] replacements)
		{
			if(!string.IsNullOrEmpty(content))
			{
				// This first pass only sizes the result: num is the projected length and num2 the
				// total match count. For "a~[b" under the Scape table there is one "~[" match, so
				// num = 4 + 1*(7-2) = 9, the length of "a&ampOS;b". A "~[[" is also counted by
				// "~[", so num can exceed the final length and serves only as a capacity hint.
				int num = content.Length;
				int num2 = 0;
				int[] array = new int[replacements.Length];
				for (int i = 0; i < replacements.Length; i++)
				{
					string key = replacements[i].Key;
					// Each search resumes one character after the previous hit, so overlapping
					// occurrences are counted; the ternary ends the loop once j reaches the last
					// character.
					for (int j = content.IndexOf(key, 0); j >= 0; j = ((j + 1 >= content.Length) ? -1 : content.IndexOf(key, j + 1)))
					{
						array[i]++;
					}
					num += array[i] * (replacements[i].Value.Length - key.Length);
					num2 += array[i];
				}
				// When no key occurs, the same string instance is returned unchanged.
				if (num2 == 0)
				{
					return content;
				}
				// Order matters. "~[[" is replaced before "~[", otherwise "~[[" would become
				// "&ampOS;[".
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(content, Math.Max(content.Length, num));
				foreach (KeyValuePair<string, string> keyValuePair in replacements)
				{
					stringBuilder.Replace(keyValuePair.Key, keyValuePair.Value);
				}
				return stringBuilder.ToString();
			}
			return content;
		}
		static Regex GetFromCache(string pattern)
		{
			lock (m_RegExCache)
			{
				Regex RegEx;
				if (!m_RegExCache.TryGetValue(pattern, out RegEx))
				{
					// Each distinct pattern is compiled once, on first use, and then kept in the
					// cache.
					RegEx = new Regex(pattern, RegexOptions.Compiled);
					m_RegExCache.Add(pattern, RegEx);
				}
				return RegEx;
			} //end lock
		}
		public static string Replace(string input, string pattern, MatchEvaluator matchEvaluator)
		{
			Regex RegEx = GetFromCache(pattern);
			lock (RegEx)
			{
				try
				{
					return RegEx.Replace(input, matchEvaluator);
				}
				finally
				{
					RegEx.Replace("", matchEvaluator); //Deletes the cache in the regex: 
				}
			}
		}		
		/// <summary>
		/// Returns matches of a pattern in the specified input, replacing the cached management.
		/// </summary>		
		public static IEnumerable<Match> Matches(string pattern, string input)
		{
			Regex RegEx = GetFromCache(pattern);
			lock (RegEx)
			{
				try
				{
					// ToList runs the lazy MatchCollection while the lock is held, so matching
					// finishes before another thread can use the same Regex.
					return RegEx.Matches(input).OfType<Match>().ToList();
				}
				finally
				{
					RegEx.Matches("").OfType<Match>().ToList(); //Deletes the cache in the regex: 					
				}
			}
		}
		private static readonly KeyValuePair<string, string>[] m_ScapeReplacements = new KeyValuePair<string, string>[]{ 
            new KeyValuePair<string, string>("~[[", "&ampOD;"), 
			new KeyValuePair<string, string>("~]]", "&ampCD;"), 
			new KeyValuePair<string, string>("~[", "&ampOS;"), 
			new KeyValuePair<string, string>("~]", "&ampCS;") 
        };

		private static readonly KeyValuePair<string, string>[] m_UnScapeReplacements = new KeyValuePair<string, string>[]{ 
            new KeyValuePair<string, string>("&ampOD;", "~[["), 
			new KeyValuePair<string, string>("&ampCD;", "~]]"), 
			new KeyValuePair<string, string>("&ampOS;", "~["), 
			new KeyValuePair<string, string>("&ampCS;", "~]") 
        };
		private static readonly KeyValuePair<string, string>[] m_UnScapeBrowsableReplacements = new KeyValuePair<string, string>[]{ 
            new KeyValuePair<string, string>("&ampOD;", "[["), 
			new KeyValuePair<string, string>("&ampCD;", "]]"), 
			new KeyValuePair<string, string>("&ampOS;", "["), 
			new KeyValuePair<string, string>("&ampCS;", "]") 
        };
	}
}
