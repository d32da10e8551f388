/*
 * Supplies translations for one knowledge-base language from the translation cache, keyed by the
 * language's KB, model id and language id plus the message text. An empty or missing translation
 * yields null, which lets callers fall back to the untranslated text.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Architecture.Common;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
    internal class LanguageSourceKB : ILanguageSource
    {
	    private readonly Language language;

        public LanguageSourceKB(Language language)
        {
			    this.language = language;
        }
		
		public string Name
		{
			get { return this.language.Name; }
		}

		public LanguageItem GetItem(string id)
		{
			string translation = TranslationCache.GetTranslationFor(this.language.KB, this.language.Model.Id, this.language.Id, id);
			if ( !string.IsNullOrEmpty(translation ) )
			{
				return new LanguageItem( id, translation ); 
			}
			return null;
		}
    }
}
