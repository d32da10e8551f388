/*
 * Names the condition language "ConditionLanguage" for its base class and builds one colorizer and
 * one choice manager per instance.
 */
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.GXplorer.UI.ConditionEditors
{
    class ConditionLanguageInfo : BaseLanguageInfo
    {
        private ConditionColorizer m_Colorizer;
		private ConditionChoiceManager m_ChoiceManager;

		public ConditionLanguageInfo() : base("ConditionLanguage")
		{
            // With an empty base path, Path.Combine returns the definitions path unchanged, so it
            // stays relative.
            m_Colorizer = new ConditionColorizer("");
			m_ChoiceManager = new ConditionChoiceManager();
		}
    }
}
