/*
 * Tree item that wraps one data selector condition. It refreshes itself whenever the condition's
 * Source property changes, and it exposes the owning editor part and the condition under typed
 * names.
 */
using Jalnora.Common.Controls.Editors;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class ConditionItem : StructItem
	{
		public ConditionItem(DataSelectorEditorPart editor, DataSelectorCondition cond) : base(editor, ItemKind.Condition, cond)
		{
			cond.PropertyValueChanged += Condition_PropertyValueChanged;
		}

		private void Condition_PropertyValueChanged(object sender, Common.Properties.PropertyValueChangedArgs e)
		{
			if (e.Name == "Source")
			{
				// Skips the refresh once the item no longer holds data.
				if (this.Data != null)
					this.Update();
			}
		}

		public new DataSelectorEditorPart Editor
		{
			get => base.Editor as DataSelectorEditorPart;
		}

		public DataSelectorCondition Condition
		{
			get => this.Data as DataSelectorCondition;
		}
	}
}
