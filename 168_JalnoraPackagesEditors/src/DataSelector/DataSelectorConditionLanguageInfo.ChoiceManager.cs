using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.Common;
using Jalnora.TextEditor.RulesLanguage;

namespace Jalnora.Packages.Editors.DataSelector
{
	internal partial class DataSelectorConditionLanguageInfo
	{
		private partial class DataSelectorConditionChoiceManager
		{
			/// <summary>
			/// Every kind of choice is offered; variables come from the given scope (which may be null).
			/// </summary>
			public DataSelectorConditionChoiceManager(ILanguageManager languageManager, KBModel model, ParserInfo parserInfo, IEnumerable<Variable> varScope)
				: base(languageManager, model, parserInfo, ChoiceInfo.AllChoiceTypes)
			{
				this.m_VarScope = varScope;
			}
		}
	}
}
