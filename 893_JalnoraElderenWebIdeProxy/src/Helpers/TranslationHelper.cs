/*
 * Reads and writes message translations of a knowledge-base model, resolving the language by name
 * first; an unknown language makes either call return false. Reads go through TranslationCache.
 * Every write saves the language and resets that language's cache entry, so later reads see the
 * change.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Helpers {
	/// <summary>
	/// Get translated messages
	/// </summary>
	public class TranslationHelper {
		
		/// <summary>
		/// Get translated message
		/// </summary>
		/// <param name="msg">message to translate</param>
		/// <returns>translated message</returns>
		public bool GetTranslation(GxKBModel model, string langName, string msg, out string translation)
		{
			KnowledgeBase kb = model.InnerModel.KB;
			int kbId = model.ID;
			Jalnora.Elderen.Common.Objects.Language lan = Jalnora.Elderen.Common.Objects.Language.Get(model.InnerModel, langName);
			if(lan != null)
			{
				translation = TranslationCache.GetTranslationFor(kb, kbId, lan.Id, msg);
				// A language that exists but has no cached entry for msg also yields false.
				return translation != null;
			}
			else
			{
				translation = null;
				return false;
			}
		}
		
		public bool SetTranslation(GxKBModel model, string langName, string msg, string translation)
		{
			Jalnora.Elderen.Common.Objects.Language lan = Jalnora.Elderen.Common.Objects.Language.Get(model.InnerModel, langName);
			if(lan != null)
			{
				bool found = false;
				// The match on Message is exact, and only the first match is updated.
				foreach(Translation tr in lan.LNGStructure.Translations)
				{
					if (tr.Message == msg){
						tr.TranslatedMsg = translation;
						found = true;
						break;
					}
				}
				if (!found)
				{
					// The new entry is numbered after the current count, for example 4 when three
					// entries exist, and is marked as coming from the UI.
					Translation tran= new Translation(lan.LNGStructure, (lan.LNGStructure.Translations.Count + 1), msg, translation, Translation.MessageType.FromUI);
					lan.LNGStructure.Translations.Add(tran);
				}
				lan.LNGStructure.Dirty = true;
				lan.Save();
				TranslationCache.ResetLanguage(lan.Id);
				return true;
			}
			else {
				return false;
			}
		}
	}
}
