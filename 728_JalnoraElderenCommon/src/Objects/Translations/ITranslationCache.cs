using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Objects.Translations
{
	/// <summary>
	/// What TranslationCache answers through: translations of messages by language (and model),
	/// the language the UI shows, and the images of a language.
	/// </summary>
	internal interface ITranslationCache
	{
		string GetTranslationFor(KnowledgeBase kb, string message);
		string GetTranslationFor(KnowledgeBase kb, int langId, string message);
		string GetTranslationFor(KnowledgeBase kb, int langId, string message, bool keepTrim);
		string GetTranslationFor(KnowledgeBase kb, int modelId, int langId, string message);
		string GetTranslationFor(KnowledgeBase kb, int modelId, int langId, string message, out int msgId);
		List<KeyValuePair<string, string>> GetTranslationsById(KnowledgeBase kb, int modelId, int langId);
		int UISelectedLanguage { get; set; }
		void Reset();
		void ResetLanguage(int id);
		ImageItemDescriptor GetImageFor(Image image, KBObject obj);
	}
}
