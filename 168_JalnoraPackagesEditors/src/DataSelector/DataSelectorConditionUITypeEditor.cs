/*
 * Gives property grids a modal editor for a data selector condition. EditValue finds the condition
 * from the grid's selected object, which may be a ConditionItem or the condition itself. It opens
 * the condition editor control in a dialog and returns the control's value when the dialog ends
 * with OK. Every other path returns the incoming value unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.DataSelector.Items;

namespace Jalnora.Packages.Editors.DataSelector
{
	public class DataSelectorConditionUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider == null)
			{
				return value;
			}
			// Editing proceeds only when the host supplies a Windows Forms editor service.
			IWindowsFormsEditorService windowsFormsEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (windowsFormsEditorService == null)
			{
				return value;
			}
			ConditionItem conditionItem = context.Instance as ConditionItem;
			DataSelectorCondition condition = null;
			if (conditionItem != null)
			{
				condition = conditionItem.Condition;
			}
			else
			{
				condition = (context.Instance as DataSelectorCondition);
			}

			if (condition == null || condition.Structure == null)
			{
				return value;
			}
			using (DataSelectorContidionEditorControl dataSelectorContidionEditorControl = new DataSelectorContidionEditorControl())
			{
				// An item with an editor is passed whole; otherwise the control is started from
				// the bare condition.
				if (conditionItem != null && conditionItem.Editor != null)
				{
					dataSelectorContidionEditorControl.Start(conditionItem);
				}
				else
				{
					dataSelectorContidionEditorControl.Start(condition);
				}

				using (TextEditorDialog<DataSelectorContidionEditorControl> textEditorDialog = new TextEditorDialog<DataSelectorContidionEditorControl>(dataSelectorContidionEditorControl))
				{
					textEditorDialog.Text = Messages.DataSelectorConditionEditorTitle;
					if (UIServices.IsEnvironmentAvailable)
					{
						// Cancelling returns the original value, so the property is left as it
						// was.
						if (UIServices.Environment.ShowModalDialog(textEditorDialog) != DialogResult.OK)
						{
							return value;
						}
						value = dataSelectorContidionEditorControl.Value;
					}
					else if (textEditorDialog.ShowDialog() == DialogResult.OK)
					{
						value = dataSelectorContidionEditorControl.Value;
					}
				}
			}
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// No small preview of the value is painted beside it in the grid.
			return false;
		}
	}
}
