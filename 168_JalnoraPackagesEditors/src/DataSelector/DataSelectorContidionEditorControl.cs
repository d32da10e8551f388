/*
 * Text editor control for a data selector condition. It is bound to the condition's Source through
 * a type converter, and its language info parses with the DataSelectorCondition parser type. Both
 * Start overloads lead into Initialize and differ only in which variables are in scope.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common;
using Jalnora.Editors.Common.MemoExpressions;
using Jalnora.FrameworkDE.Text;
using Jalnora.FrameworkDE.Text.Editors;
using Jalnora.Elderen.Common.Parts;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.DataSelector
{
	internal class DataSelectorContidionEditorControl : BaseTextEditorControl
	{
		/// <summary>
		/// Puts in scope every parameter variable that the owning editor part reports.
		/// </summary>
		public void Start(Items.ConditionItem condition)
		{
			Initialize(condition.Condition, condition.Editor.GetAllParameterVariables());
		}

		/// <summary>
		/// Puts in scope the variables of the condition's own structure.
		/// </summary>
		public void Start(DataSelectorCondition condition)
		{
			Initialize(condition, condition.Structure.Variables.Variables);
		}

		private void Initialize(DataSelectorCondition condition, System.Collections.Generic.IEnumerable<Genexus.Common.Variable> varScope)
		{
			var model = condition.Structure.Model;
			this.Initialize(new TypeDescriptorContext(null, condition), new DataSelectorConditionSourceTypeConverter(), condition.Source, "DataSelectorConditionEditor");
			
			this.TextEditor.LanguageInfo = new DataSelectorConditionLanguageInfo(Genexus.Common.Types.DataTypeProvider.GetProvider(model).LanguageManager,
																			model,
																			new ParserInfo(condition.Structure.KBObject, this.ParserType),
																			varScope);
			// The configuration is cloned before the settings below are changed on it, so the
			// editor hides line numbers and outlining and wraps long conditions.
			this.TextEditor.CloneConfiguration();
			this.TextEditor.Configuration.ShowLineNumbers = false;
			this.TextEditor.Configuration.WordWrapEnabled = true;
			this.TextEditor.OutliningButtonVisible = false;
			this.TextEditor.SmartIndentButtonVisible = false;
		}

		public Genexus.Common.Parts.DataSelectorConditionSource Value
		{
			get => base.Value as Genexus.Common.Parts.DataSelectorConditionSource;
		}

		protected override ParserType ParserType
		{
			get => ParserType.DataSelectorCondition;
		}
	}
}
