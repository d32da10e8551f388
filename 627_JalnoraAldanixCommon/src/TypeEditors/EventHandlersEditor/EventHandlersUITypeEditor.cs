/*
 * Edits a list of object references in a property grid through a modal dialog. The stored
 * references are resolved in the working environment's design model, and only those that are
 * Procedures are shown. On OK the value is replaced by a new reference list built from the
 * dialog's procedures; on any other result the original value is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Drawing.Design;
using Jalnora.Aldanix.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor
{
	public class EventHandlersUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			// A null value, or a value of another type, is treated as an empty list.
			List<Procedure> eventHandlers =
					(value as KBObjectReferenceList ?? new KBObjectReferenceList())
																					.Select(objref => KBObject.Get(UIServices.KB.WorkingEnvironment.DesignModel, objref.EntityKey))
																					.OfType<Procedure>()
																					.ToList();

			using (EventHandlersDialog dialog = new EventHandlersDialog())
			{
				dialog.EventHandlers = eventHandlers;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					KBObjectReferenceList references = new KBObjectReferenceList();
					references.AddRange(dialog.EventHandlers.Select(procedure => new KBObjectReference(procedure)));
					value = references;
				}
			}

			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the grid show a button that opens the dialog through EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}
	}
}
