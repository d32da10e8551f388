/*
 * Reads a model's translation settings once at construction: the translation type, the model id,
 * the knowledge base and, when translation is on and the target language resolves, that language's
 * id. Otherwise LanguageId stays 0. All properties are get-only, so the values do not change after
 * construction.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.GXplorer.Common.Helpers
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    public class TranslationContext
    {
        public string TranslationType { get; } = "";

        public TranslationContext(KBModel workingModel)
        {
            TranslationType = workingModel.GetPropertyValue<string>("TranslationType");
            ModelId = workingModel.Id;
            KB = workingModel.KB;

            // Any value other than exactly None triggers the language lookup.
            if (TranslationType != "None")
            {
                LanguageReference objLanguageRef = workingModel.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
                if (objLanguageRef != null)
                {
                    // The referenced object counts only if it is a Language; a missing reference
                    // or an object of another type leaves LanguageId at 0.
                    Language objLanguage = KBObject.Get(workingModel, objLanguageRef.ObjKey) as Language;
                    if (objLanguage != null)
                    {
                        LanguageId = objLanguage.Id;
                    }
                }
            }
        }


        public int ModelId { get; }
        public int LanguageId { get; }
        public KnowledgeBase KB { get; }
    }
}
