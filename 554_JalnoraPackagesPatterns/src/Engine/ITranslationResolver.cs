/*
 * Message texts for a panel element: GetTexts lists the texts, GetTransationFor returns one text
 * for a language id.
 */
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;

namespace Jalnora.Packages.Patterns.Engine
{
	public interface ITranslationResolver
	{
		IEnumerable<string> GetTexts(PatternInstanceElement panelElement, string messageText);
		string GetTransationFor(PatternInstanceElement panelElement, int languageId, string messageText);
	}
}
