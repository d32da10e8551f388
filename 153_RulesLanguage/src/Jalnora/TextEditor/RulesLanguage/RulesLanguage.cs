/*
 * Describes the "Rules" language to the editor. It wires up one instance of each rules-specific
 * manager for the given object class and part.
 */
using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.TextEditor.RulesLanguage
{
	public class RulesLanguage : GenericLanguageInfo
	{
		public RulesLanguage(ILanguageManager languageManager, string startupPath, Guid objClass, Guid partGuid, ILanguageConfigInitializer configInitializer) :
			base("Rules",
				new RulesColorizer(languageManager, startupPath, objClass, partGuid),
				new RulesInfoTipManager(languageManager, objClass, partGuid),
				new RulesIntelliTipsManager(languageManager),
				new RulesChoiceManager(languageManager, objClass, partGuid),
				configInitializer,
				null,
				new RulesDefinitionManager(languageManager, objClass, partGuid))
		{		   
		}

		/// <summary>
		/// Replaces the drag-and-drop manager held in the inherited field after construction, for
		/// example with a RulesDragDropManager.
		/// </summary>
		public void SetDragDropManager(IDragDropManager dragDropManager)
		{
			m_DragDropManager = dragDropManager;
		}
	}
}
