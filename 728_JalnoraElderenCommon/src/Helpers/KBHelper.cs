/*
 * Reads the knowledge base's TranslateToLanguageId property as its default language; a null model
 * or knowledge base gives null instead of throwing.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Helpers
{
	public class KBHelper
	{
		public static LanguageReference GetDefaultKBLanguage(KBModel model)
		{
			return GetDefaultKBLanguage(model?.KB);
		}

		public static LanguageReference GetDefaultKBLanguage(KnowledgeBase kb)
		{
			
			return kb?.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId");
		}
	}
}
