/*
 * Bundles the condition-language services for the text editor under the name "ConditionLanguage".
 * It holds a colorizer that reads its definitions from beside the startup path, plus a choice
 * manager and a tooltip manager that share one resolver, all created once in the constructor.
 */
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Helpers.IO;
using Jalnora.Aldanix.Parser;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    public class LanguageInfo : BaseLanguageInfo
    {
        private readonly Colorizer m_Colorizer;
        private readonly ChoiceManager m_ChoiceManager;
        private readonly InfoIntellitipsManager m_InfoITipsManager;

        public LanguageInfo(IParserDataResolver resolver)
            : base("ConditionLanguage")
        {
            m_Colorizer = new Colorizer(PathHelper.StartupPath);
            m_ChoiceManager = new ChoiceManager(resolver);
            m_InfoITipsManager = new InfoIntellitipsManager(resolver);
        }

        public override IChoiceManager ChoiceManager
        {
            get { return m_ChoiceManager; }
        }

        public override IInfoIntelliTipsManager ITipsManager
        {
            get { return m_InfoITipsManager; }
        }

        public override IColorizer Colorizer
        {
            get { return m_Colorizer; }
        }

        public override ILanguageConfigInitializer ConfigInitializer
        {
            // Unlike the other services, a new initializer is created on every read.
            get { return new Jalnora.FrameworkDE.Text.GeneralConfigInitializer(); }
        }
    }
}
