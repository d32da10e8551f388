/*
 * Bundles the colorizer and the info-tip, intelli-tip, choice, drag-drop, configuration and
 * definition managers that make up a language description. It exposes them through the
 * BaseLanguageInfo overrides. Two constructors build default managers from a language manager and
 * pass them on. The last constructor stores exactly what it receives.
 */
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.TextEditor.RulesLanguage
{
    public class GenericLanguageInfo : BaseLanguageInfo
	{
        protected IColorizer m_Colorizer;
        protected IInfoTipManager m_InfoTipManager;
        protected IChoiceManager m_ChoiceManager;
        protected IInfoIntelliTipsManager m_ITipsManager;
        protected ILanguageConfigInitializer m_ConfigInitializer;
        protected IDragDropManager m_DragDropManager;
        protected IDefinitionManager m_DefinitionManager;

        #region Constructors

        /// <summary>
        /// Takes the language manager from the model's DataTypeProvider. The colorizer, config
        /// initializer and definition manager stay null, so those properties return null. The casts
        /// pick the eight-argument constructor.
        /// </summary>
        public GenericLanguageInfo(string name, KBModel model)
            : this(name, (IColorizer)null,
                   new BaseInfoTipManager(DataTypeProvider.GetProvider(model).LanguageManager),
                   new BaseIntelliTipsManager(DataTypeProvider.GetProvider(model).LanguageManager),
                   new BaseChoiceManager(DataTypeProvider.GetProvider(model).LanguageManager), (ILanguageConfigInitializer)null,
                   new BaseDragDropManager(), (IDefinitionManager)null)
        { }

        /// <summary>
        /// The choice manager is created only when supportedTypes has at least one entry. A null or
        /// empty array leaves ChoiceManager null. The same parser info and model are shared by the
        /// info-tip and choice managers.
        /// </summary>
        public GenericLanguageInfo(string name, IColorizer colorizer, ILanguageConfigInitializer configInitializer, IDragDropManager dragDropManager, IDefinitionManager defManager,
                ILanguageManager languageManager, KBModel model, ParserInfo parserInfo, ChoiceInfo.ChoiceType[] supportedTypes)
            : this(name, colorizer, new BaseInfoTipManager(languageManager, parserInfo, model),
                   new BaseIntelliTipsManager(languageManager, parserInfo),
                   supportedTypes == null || supportedTypes.Length == 0 ? null : new BaseChoiceManager(languageManager, model, parserInfo, supportedTypes),
                   configInitializer, dragDropManager, defManager)
        { }

        /// <summary>
        /// Stores each reference as given; any of them may be null.
        /// </summary>
        public GenericLanguageInfo(string name, IColorizer colorizer, IInfoTipManager infoTipManager, IInfoIntelliTipsManager iTipsManager, IChoiceManager choiceManager,
               ILanguageConfigInitializer configInitializer, IDragDropManager dragDropManager, IDefinitionManager defManager) 
              : base(name)
        {
            m_Colorizer = colorizer;
            m_InfoTipManager = infoTipManager;
            m_ChoiceManager = choiceManager;
            m_ITipsManager = iTipsManager;
            m_ConfigInitializer = configInitializer;
            m_DragDropManager = dragDropManager;
            m_DefinitionManager = defManager;
        }

		#endregion

        /// <summary>
        /// Each property below returns its field unchanged, so a null given to a constructor
        /// reaches callers as null.
        /// </summary>
        public override Jalnora.Architecture.UI.Framework.Language.IColorizer Colorizer
        {
            get { return m_Colorizer; }
        }

        public override Jalnora.Architecture.UI.Framework.Language.IInfoTipManager InfoTipManager
        {
            get { return m_InfoTipManager; }
        }

        public override Jalnora.Architecture.UI.Framework.Language.IInfoIntelliTipsManager ITipsManager
        {
            get { return m_ITipsManager; }
        }

        public override Jalnora.Architecture.UI.Framework.Language.IChoiceManager ChoiceManager
        {
            get { return m_ChoiceManager; }
        }

        public override ILanguageConfigInitializer ConfigInitializer
        {
            get { return m_ConfigInitializer; }
        }

        public override IDragDropManager DragDropManager
        {
            get { return m_DragDropManager; }
        }

        public override IDefinitionManager LanguageDefinitions
        {
            get { return m_DefinitionManager; }
        }
    }
}
