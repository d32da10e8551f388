/*
 * Finds the translatable string literals in an expression written on a panel and produces a
 * translated copy of that expression. The text is validated with the panel's simple-expression
 * parser and built into a syntax tree against the panel's instance part and variables. Each string
 * constant not marked as non-translatable yields its text. The public GetTexts returns the text
 * without quotes, while the translation path keeps the quotes so that each literal can be found
 * and replaced in the source text.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class ExpressionResolvers : IResolver, ITranslationResolver
	{
		public IEnumerable<string> GetTexts(PatternInstanceElement panelElement, string messageText)
		{
			return GetTexts(panelElement, messageText, false);
		}

		/// <summary>
		/// An iterator: parsing runs only when the result is enumerated. An expression that fails
		/// validation yields nothing.
		/// </summary>
		private static IEnumerable<string> GetTexts(PatternInstanceElement panelElement, string messageText, bool keepQuotes)
		{
			ParserInfo parserInfo = WorkWithDevicesSources.GetParserInfoForElement(panelElement, ParserType.SimpleExpression | ParserType.Default);
			IParserEngine2 parser = CalroRaServices.Language.CreateEngine() as IParserEngine2;
			if (parser.Validate(parserInfo, messageText))
			{
				VariablesPart variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
				// The variables part lets variable references in the expression resolve while the
				// tree is built.
				AbstractNode node = ASTNodeFactory.Create(parser.Structure, panelElement.InstancePart, variablesPart, parserInfo);

				foreach (StringConstantNode stringNode in node.GetAll<IParserStringConstant>())
				{
					if (!(stringNode.Node is IParserStringConstantNoTranslatable))
					{
						string stringText = GetStringText(stringNode, keepQuotes);
						if (!string.IsNullOrEmpty(stringText))
						{
							yield return stringText;
						}
					}
				}
			}
		}

		/// <summary>
		/// The text must be at least two characters long and start and end with a single or double
		/// quote, not necessarily the same kind. For example, 'Hello ' without quotes gives "Hello"
		/// after Trim, while keepQuotes returns it unchanged. Anything else gives null, and an
		/// empty result is dropped by the caller.
		/// </summary>
		private static string GetStringText(AbstractNode stringNode, bool keepQuotes)
		{
			string text = NameHelper.GetName(stringNode.Node);
			if (text != null && text.Length >= 2
				&& (text[0] == '"' || text[0] == '\'')
				&& (text[text.Length - 1] == '"' || text[text.Length - 1] == '\''))
			{
				return keepQuotes ? text : text.Substring(1, text.Length - 2).Trim();
			}

			return null;
		}

		#region ITranslationResolver Members

		/// <summary>
		/// Each distinct quoted literal is looked up once, without its quotes, for languageId. A
		/// found translation is wrapped in the literal's opening quote character, so 'Save' whose
		/// translation is Guardar becomes 'Guardar'. Literals without a translation stay as they
		/// are.
		/// </summary>
		public string GetTransationFor(PatternInstanceElement panelElement, int languageId, string messageText)
		{
			Dictionary<string, string> translated = new Dictionary<string, string>();

			foreach (string stringText in GetTexts(panelElement, messageText, true))
			{
				if (!translated.ContainsKey(stringText))
				{
					string translation = TranslationCache.GetTranslationFor(panelElement.Instance.KB, languageId, stringText.Substring(1, stringText.Length - 2), true);
					if (translation != null)
					{
						translated.Add(stringText, $"{stringText[0]}{translation}{stringText[0]}");
					}
				}
			}

			foreach (KeyValuePair<string, string> kvp in translated)
			{
				// Replace works on the raw text, so every occurrence of the quoted literal in the
				// expression is substituted, repeats included.
				messageText = messageText.Replace(kvp.Key, kvp.Value);
			}

			return messageText;
		}
		#endregion
	}
}
