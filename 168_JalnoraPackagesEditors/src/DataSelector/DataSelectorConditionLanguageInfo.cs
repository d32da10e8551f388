/*
 * Describes the code-editor language for data selector condition text, registered as
 * "DataSelectorCondition". It combines a colorizer pointing at a definitions file, base tip,
 * intellitip and drag-drop managers, and a choice manager that limits variable completions to a
 * given scope. The constructor wires these parts together and passes the variable scope only to
 * the choice manager.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.TextEditor.RulesLanguage;

namespace Jalnora.Packages.Editors.DataSelector
{
	internal partial class DataSelectorConditionLanguageInfo : GenericLanguageInfo
	{
		#region DataSelectorConditionColorizer

		private class DataSelectorConditionColorizer : IColorizer
		{
			private readonly string m_ConfigurationFile;

			public DataSelectorConditionColorizer(string basePath)
			{
				// For a basePath of "bin" this gives "bin\Definitions\conditions.xml".
				this.m_ConfigurationFile = System.IO.Path.Combine(basePath, @"Definitions\conditions.xml");
			}

			public string ConfigurationFile
			{
				get { return this.m_ConfigurationFile; }
			}
		}

		#endregion

		#region DataSelectorConditionChoiceManager

		private partial class DataSelectorConditionChoiceManager : BaseChoiceManager
		{
			/// <summary>
			/// Variables offered for MemVar completion; when null, such requests yield no choices.
			/// </summary>
			private readonly IEnumerable<Variable> m_VarScope;

			/// <summary>
			/// Lets the iterator below reach the base implementation, since C# treats base access
			/// inside an iterator body as unverifiable.
			/// </summary>
			private IEnumerable<ChoiceInfo> GetBaseChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType type, int lstIdxOfPto)
			{
				return base.GetChoices(document, context, type, lstIdxOfPto);
			}

			public override IEnumerable<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType type, int lstIdxOfPto)
			{
				if (type == ChoiceInfo.ChoiceType.MemVar)
				{
					if (this.m_VarScope != null)
					{
						// Every leading '&' is stripped before matching, so a context of "&Tot" is
						// matched as "Tot".
						foreach (ChoiceInfo choice in ChoiceInfoHelper.GetChoices(this.m_VarScope, type, context.TrimStart('&')))
						{
							yield return choice;
						}
					}
				}
				else
				{
					foreach (ChoiceInfo base_choice in this.GetBaseChoices(document, context, type, lstIdxOfPto))
					{
						yield return base_choice;
					}
				}
			}
		}

		#endregion
		
		public DataSelectorConditionLanguageInfo(ILanguageManager languageManager, KBModel model, ParserInfo parserInfo, IEnumerable<Variable> varScope) : base("DataSelectorCondition", new DataSelectorConditionColorizer(PathHelper.StartupPath), new BaseInfoTipManager(languageManager, parserInfo, model), new BaseIntelliTipsManager(languageManager, parserInfo), new DataSelectorConditionChoiceManager(languageManager, model, parserInfo, varScope), null, new BaseDragDropManager(), null)
		{
		}

	}
}
