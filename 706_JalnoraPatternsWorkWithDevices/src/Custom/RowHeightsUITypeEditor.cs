/*
 * Opens a modal dialog for editing the per-row heights of a RowHeightsCollection from a property
 * grid. EditValue hands the dialog a clone whose Heights list the dialog changes in place, and
 * returns the clone on OK and the original value otherwise. GetTableRowNames builds one label per
 * child row of the owning element from the control names in its cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Controls;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Collections;
using PropertyManager = Jalnora.Common.Properties.PropertyManager;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class RowHeightsUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// With no rows there is nothing to edit, so no dialog is shown and the value is
			// returned as is.
			if ((value as RowHeightsCollection).Heights.Count == 0)
				return value;

			// Editing a clone keeps the original collection unchanged when the dialog is
			// cancelled.
			RowHeightsCollection clone = (value as RowHeightsCollection).Clone();

			string propertyName = Jalnora.Common.Resources.ResourceHelper.TryGetString(Jalnora.Patterns.WorkWithDevices.Resources.Strings.ResourceManager, context.PropertyDescriptor.DisplayName);

			using (Form frm = new RowHeightsWebEditor(clone.Heights, propertyName, GetTableRowNames(context)))
			{
				if (frm.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == DialogResult.OK)
					return clone;
			}

			return value;
		}

		public IList<string> GetTableRowNames(ITypeDescriptorContext context)
		{
			PropertyManager.PropertySpecDescriptor propSpecDescriptor = context.PropertyDescriptor as PropertyManager.PropertySpecDescriptor;
			if (propSpecDescriptor != null)
			{
				PatternInstanceElementAttributes attributes = propSpecDescriptor.Manager.Owner as PatternInstanceElementAttributes;
				if (attributes != null)
				{
					var names = new List<string>();

					// One name is produced per child row, empty when no cell holds a control, so
					// positions line up with the heights list; a row whose cells hold controls
					// named Name, nothing and Email yields "Name, Email".
					foreach (var tableRowElement in attributes.Element.Children)
					{
						StringBuilder sb = new StringBuilder();

						foreach (var cellElement in tableRowElement.Children)
						{
							if (cellElement.Children.Count > 0)
							{
								if (!string.IsNullOrEmpty(sb.ToString()))
									sb.Append(", ");
								sb.Append(cellElement.Children[0].Attributes.GetPropertyValue<string>("controlName"));
							}
						}
						names.Add(sb.ToString());
					}
					return names;
				}
			}
			// Null when the descriptor is not a PropertySpecDescriptor or its owner is not a
			// PatternInstanceElementAttributes.
			return null;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
