/*
 * Lets a user edit a data selector condition's source text in a dialog opened from a button on a
 * structure-editor text cell. The button is enabled at construction. A click checks the cell and
 * the item, then hands the editor's PopupEdit a callback. That callback builds the condition
 * editor control, wraps it in a dialog, and copies the control's value into the condition only
 * when the dialog ends with OK.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Helpers.Structure;
using Jalnora.FrameworkDE.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using DevExpress.XtraEditors.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Editors.DataSelector.Items;

namespace Jalnora.Packages.Editors.DataSelector
{
	public class DataSelectorConditionItemEditor : TextItemEditor
	{
		public DataSelectorConditionItemEditor(StructEditor editor) : base(editor)
		{
			this.ShowButton = true;
		}

		protected override void OnButtonClick(object sender, StructItemCellEventArgs args, ButtonPressedEventArgs bpArgs)
		{
			ConditionNameCell conditionNameCell = this.Cell as ConditionNameCell;
			// Clicks on any cell that is not a writable condition-name cell are ignored.
			if (conditionNameCell == null || !conditionNameCell.CanWrite())
			{
				return;
			}
			ConditionItem conditionItem = this.Item as ConditionItem;
			if (conditionItem == null || conditionItem.Condition == null || conditionItem.Editor == null)
			{
				return;
			}
			((StructEditorPlus)this.Editor).PopupEdit(delegate()
			{
				using (DataSelectorContidionEditorControl dataSelectorContidionEditorControl = new DataSelectorContidionEditorControl())
				{
					dataSelectorContidionEditorControl.Start(conditionItem);
					using (TextEditorDialog<DataSelectorContidionEditorControl> textEditorDialog = new TextEditorDialog<DataSelectorContidionEditorControl>(dataSelectorContidionEditorControl))
					{
						textEditorDialog.Text = Messages.DataSelectorConditionEditorTitle;
						// With a hosting environment the dialog is shown through it; otherwise a
						// plain ShowDialog is used, and both branches save only on OK.
						if (UIServices.IsEnvironmentAvailable)
						{
							if (UIServices.Environment.ShowModalDialog(textEditorDialog) == System.Windows.Forms.DialogResult.OK)
							{
                                conditionItem.Condition.Source = dataSelectorContidionEditorControl.Value;
                            }
						}
						else if (textEditorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							conditionItem.Condition.Source = dataSelectorContidionEditorControl.Value;
                        }
                        // Editing of the cell resumes whether the dialog was accepted or
                        // cancelled.
                        this.ContinueEditing(args.Cell);
					}
				}
			});
		}
	}
}
