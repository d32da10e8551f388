/*
 * Opens a modal tree editor for the ordersProperty or searchProperty of a control. It builds the
 * matching tree descriptor from the grid data of the control's element and shows a
 * PatternTreeModalEditor for it. EditValue returns null on every path, because edits are made
 * inside the dialog rather than passed back as a value.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class PatternTreeUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			ControlProperties cp = context.Instance as ControlProperties;
			if (cp != null 
				&& cp.Element != null 
				&& context.PropertyDescriptor != null)
			{
				// When no grid data is found for the element, no dialog opens.
				var gridRefData = LayoutReferenceHelper.GetGridData(cp.Element);
				if (gridRefData != null)
				{
					ITreeDescriptor descriptor;
					// Any other property name returns null without showing a dialog.
					if (context.PropertyDescriptor.Name == "ordersProperty")
						descriptor = new OrdersTreeDescriptor(gridRefData);
					else if (context.PropertyDescriptor.Name == "searchProperty")
						descriptor = new SearchTreeDescriptor(gridRefData);
					else 
						return null;

					Form modalPattern = new PatternTreeModalEditor(context.PropertyDescriptor.DisplayName, cp.Factory, descriptor);
					UIServices.Environment.ShowModalDialog(modalPattern);
				}
			}

			return null;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
