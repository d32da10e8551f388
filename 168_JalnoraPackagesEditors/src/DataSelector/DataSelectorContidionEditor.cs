/*
 * Edits a data selector condition cell with autocomplete, showing the referenced data selector as
 * a call with its variables, or else the raw condition text. If the base start throws
 * ConditionNotMetException, a modal dialog edits the condition instead, and then the inline
 * control is restarted.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.UI;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.DataSelector.Items;
using System.Linq;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.DataSelector
{
	class DataSelectorContidionEditor : AutocompleteItemEditor<Architecture.Common.Objects.DataSelector>
	{
		public DataSelectorContidionEditor(StructEditor editor) : base(editor)
		{
		}

		/// <summary>
		/// Example: a selector named Active with two variables renders as Active(a,b), where a and
		/// b are each variable's source string; a selector with no variables renders as Active().
		/// </summary>
		public override string GetText(StructItem item)
		{
			var cond = item.Data as DataSelectorCondition;

			var dataSelector = cond.Source.Value as Architecture.Common.Objects.DataSelector;

			if (dataSelector != null)
				return string.Format("{0}({1})", dataSelector.Name, string.Join(",", dataSelector.Structure.Variables.Select(v => v.Variable.ToSourceString()).ToArray()));

			return cond.Source.Condition;
		}

		public override void StartEdit(StructItem item, EditorCellBounds bounds)
		{
			try
			{
				base.StartEdit(item, bounds);
			}
			catch (ConditionNotMetException ex)
			{
                // Automatic invocation with a single object => Open dialog with multiline editor to enter the condition
				this.ControlVisible = false;
				var cond = item.Data as DataSelectorCondition;
				DataSelectorConditionEditDialog editor = new DataSelectorConditionEditDialog(cond);
				if (UIServices.Dialogs.ShowDialog(editor) == System.Windows.Forms.DialogResult.OK)
				{
					var str = editor.Value.ToString();
					cond.Source.Value = str;
					item.OnUpdate();
				}
				// Runs whether or not the dialog was confirmed, so the control always shows the
				// current condition.
				this.Control.Start(item as Items.ConditionItem);
				this.ControlVisible = true;
				this.Control.Focus();
			}
		}
	}
}
