/*
 * Declares the API editor language under the name "APILang" and wires its editor services. The
 * colorizer and config initializer are set once at construction. Every read of the choice,
 * context, info-tip and intelli-tip properties builds a new manager, and the stored language
 * manager goes to the ones that need it. The three constants are the markers that the context and
 * choice managers match on.
 */
using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;

namespace GeneXus.TextEditor.APILanguage
{
	public class APILanguage : BaseLanguageInfo
	{
		public const string ARROW_DEF = "=>";
		public const string ANNOTATION_DEF = "[";
		public const string VAR_DEF = "&";

		private ILanguageManager _languageManager;

        private IDragDropManager dragDropManager;

		public APILanguage(ILanguageManager languageManager, string startupPath, Guid objClass, Guid partGuid, ILanguageConfigInitializer configInitializer)
			: base("APILang")
		{
			_languageManager = languageManager;
			Colorizer = new APILanguageColorizer(startupPath);
			ConfigInitializer = configInitializer;
		}

		public override IColorizer Colorizer { get; }

		public override ILanguageConfigInitializer ConfigInitializer { get; }

		/// <summary>
		/// Stays null until SetDragDropManager is called.
		/// </summary>
		public override IDragDropManager DragDropManager => dragDropManager;

		public void SetDragDropManager(IDragDropManager dragDropManager)
		{
			this.dragDropManager = dragDropManager;
		}
		public override IChoiceManager ChoiceManager
		{
			// A new instance on each read means the annotation XML is loaded again every time.
			get { return new APIChoiceManager(_languageManager); }
		}

		public override IInfoTipManager InfoTipManager
		{
			get { return new Jalnora.TextEditor.RulesLanguage.BaseInfoTipManager(_languageManager); }
		}

		public override IContextManager ContextManager
		{
			get
			{
				return new APIContextManager();
			}
		}

		public override IInfoIntelliTipsManager ITipsManager
		{
			get { return new Jalnora.TextEditor.RulesLanguage.BaseIntelliTipsManager(_languageManager); }
		}
	}
}
