using Jalnora.Packages.Patterns.Custom;

namespace Elderen.Patterns.Conversational
{
    /// <summary>
    /// Import helper of conversational instance files (written from its caller,
    /// ConversationalPattern.GetImportHelper, over the engine's PatternImportHelper). The file
    /// extension, instance version and parent come from the pattern's definition; an instance file
    /// of the pattern holds the instance as it is saved, so its document is taken as it comes and
    /// the version adapters of the instance bring it up to date once it is loaded.
    /// </summary>
    class ConversationalImportHelper : PatternImportHelper
    {
        public ConversationalImportHelper()
            : base(ConversationalPattern.Definition)
        {
        }

        public override void ConvertDocument(OldInstanceFile instanceFile)
        {
        }
    }
}
