/*
 * Converts rule, event and condition source text through the language parser engine, using
 * tokenizers that rewrite the source while they scan it. GetType turns the source kind text into a
 * ParserType. Transform runs ConvertYiSourceToRocha, which first replaces &variable names from the
 * context's VariablesMap and then tokenizes with compatibility grammars enabled. When the language
 * is unavailable or tokenizing fails, the source is returned as it is. ConvertCardalSourceToTilo
 * does a similar pass for rules, events and formulas only.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Elderen.Common.Grammar;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.KnowledgeManager.Resources;
using XpzConverter;
using System.Runtime.Remoting.Messaging;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Language;

namespace Jalnora.Packages.KnowledgeManager.Conversion
{
	class SourceConverter
	{
		internal static ParserType GetType (string sourceType)
		{
			// First we assume its a rule
			ParserType t = ParserType.Rules;
			if (sourceType == "Events")
			{
				t = ParserType.Events;
			}
			else if (sourceType == "Conditions")
			{
				t = ParserType.Conditions;
			}
			else if (sourceType == "Rules")
            {
                t = ParserType.RulesConvert;
            }
			return t;
		}
		/// <summary>
		/// Always returns true. An empty or null source leaves convertedSource untouched, and an
		/// exception during conversion puts back the original source.
		/// </summary>
		public static bool Transform (string source, string sourceType, ConverterContext ctxt, ref StringBuilder convertedSource)
		{
            bool transf = true;
			try
			{
				if (!string.IsNullOrEmpty (source))
				{
					convertedSource = new StringBuilder (ConvertYiSourceToRocha(source, GetType(sourceType), ctxt));
				}
			}
			catch (Exception)
			{
				convertedSource = new StringBuilder (source);
			}
			return transf;
		}

		public static string ConvertYiSourceToRocha(string source, ParserType ptype, ConverterContext ctxt)
		{
            if (CalroRaServices.IsLanguageAvailable && !string.IsNullOrEmpty(source))
			{
                if (ctxt.VariablesMap.Count > 0)
                {
                    List<string> keys = new List<string>();

                    foreach (string key in ctxt.VariablesMap.Keys)
                    {
                        keys.Add(key);
                    }
                    // The loop below walks the keys in descending order, so a longer key is tried
                    // before a shorter key that is its prefix. For example, "&ab" matches "ab"
                    // before "a".
                    keys.Sort(StringComparer.InvariantCultureIgnoreCase);
                    StringBuilder result = new StringBuilder();
                    int j = 0;
                    int k = 0;
                    for (; j < source.Length && (k = source.IndexOf('&', j)) >= 0; j = k + 1)
                    {
                        result.Append(source, j, k - j + 1);
                        for (int n = keys.Count; n > 0; n--)
                        {
                            string old = keys[n - 1];
                            // A key matches only when the next character is not a letter, digit or
                            // underscore, and the end of the text counts as a boundary. The '&' is
                            // kept and only the name after it is replaced; "x=&ab+1" becomes "x=&"
                            // followed by the mapped value and "+1".
                            if (k + old.Length + 1 <= source.Length && string.Compare(old, source.Substring(k + 1, old.Length), true) == 0)
                            {
                                char c = k + old.Length + 1 < source.Length ? source[k + old.Length + 1] : '.';
                                if (!char.IsLetterOrDigit(c) && c != '_')
                                {
                                    result.Append(ctxt.VariablesMap[old]);
                                    k += old.Length;
                                    break;
                                }
                            }
                        }
                    }
                    if (j < source.Length)
                    {
                        result.Append(source, j, source.Length - j);
                    }
                    if (result.Length > 0)
                    {
                        source = result.ToString();
                    }
                }
                GrammarConverterTokenizer t = new GrammarConverterTokenizer (ctxt, ptype);
                ParserInfo p = new ParserInfo(ptype);
                p.SetContextInfo("90CompatibilityGrammar", true);
                p.SetContextInfo("CardalCompatibilityGrammar", true);
                IParserEngine parser = CalroRaServices.Language.CreateEngine();
                 
                // Tokenizer messages are passed to the output only when tokenizing succeeds. On
                // failure the source, with variables already replaced, is returned.
                if (parser.Tokenize(t, false, p, source))
                {
                    CommonServices.Output.AddAll(t.Output, true);
                    return t.ConvertedSource;
                }
			}
			return source;
		}

        internal static string ConvertCardalSourceToTilo(string source, ParserType ptype)
        {
            // Other parser types are returned unchanged, and so is all source when the language is
            // unavailable or tokenizing fails.
            if (ptype == ParserType.Rules ||
                ptype == ParserType.Events ||
                ptype == ParserType.Formula)
            {
                if (CalroRaServices.IsLanguageAvailable && !string.IsNullOrEmpty(source))
                {
                    GrammarTrnBaseConverterTokenizer t = new GrammarTrnBaseConverterTokenizer();
                    ParserInfo p = new ParserInfo(ptype);
                    p.SetContextInfo("CardalCompatibilityGrammar", true);
                    IParserEngine parser = CalroRaServices.Language.CreateEngine();                
                    if (parser.Tokenize(t, false, p, source))
                    {
                        return t.ConvertedSource;
                    }
                }
            }
            return source;
        }
    }
}
