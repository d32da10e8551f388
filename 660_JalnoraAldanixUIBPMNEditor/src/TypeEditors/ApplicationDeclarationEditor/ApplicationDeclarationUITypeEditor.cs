/*
 * Edits an activity's ApplicationDeclaration property in a property grid through a modal dialog.
 * EditValue checks that the edited instance is an Activity, that a referenced property descriptor
 * exists and that the activity's part belongs to a BusinessProcessDiagramObject, returning the
 * value unchanged if any check fails. It then builds the object-selection options, opens the
 * dialog seeded with the current declaration, and writes the result back only when the dialog
 * returns OK.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Controls;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RelevantDataEditor;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ApplicationDeclarationEditor
{
	public class ApplicationDeclarationUITypeEditor : UITypeEditor
	{
		#region Implementacion de la interface UITypeEditor

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Controles previos que exiten las propiedades
			Activity activity = context.Instance as Activity;
			if (activity == null)
				return value;

			PropertyDescriptor pd = PropertiesHelper.GetReferencedPropertyDescriptor(context);
			if (pd == null)
				return value;

			// The diagram's relevant data part is passed to the dialog, so the declaration is
			// edited against that diagram's data.
			BusinessProcessDiagramObject bpObj = (activity as FlowNode).Part.KBObject as BusinessProcessDiagramObject;
			if (bpObj == null)
				return value;

			RelevantDataCollectionPart parentRelevantDataPart = bpObj.RelevantDataPart;
			
			// Opciones de los IKBObject que se muestran en el dialog
			SelectObjectOptions options = PropertiesHelper.GetSelectObjectOptions(context);
			// When running standalone, objects that fail IsObjectCallableFromWFFilter are excluded
			// from the selectable objects.
			if (AldanixInfoHelper.IsStandaloneRunning)
				options.Filters.Add(IsObjectCallableFromWFFilter);

			// Datos recuperados que se pasan como argumentos al dialog
			ApplicationDeclaration applicationDeclaration = pd.GetValue(context.Instance) as ApplicationDeclaration;
			var dialogSettings = new ApplicationDeclarationDialogSettings(options);
			// If any allowed object type is a diagram, the dialog is worded as a subprocess
			// declaration whose application is a process.
			if (options.ObjectTypes.Any(descriptor => descriptor.Type == typeof(BusinessProcessDiagramObject)))
			{
				dialogSettings.Title = Messages.SubprocessDeclaration;
				dialogSettings.ApplicationDescription = Messages.Process;
			}			
			using (ApplicationDeclarationDialog dialog = new ApplicationDeclarationDialog(parentRelevantDataPart, dialogSettings))
			{
				dialog.ApplicationDeclaration = applicationDeclaration;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// The new declaration is stored under the descriptor's name, then read back
					// through the grid's own descriptor so the returned value matches what is
					// stored. On cancel, the original value is returned.
					applicationDeclaration = dialog.ApplicationDeclaration;
					// Guardar
					activity.SetPropertyValue(pd.Name, applicationDeclaration);

					// Releer el valor para que el PG pueda refrescar el valor mostrado
					value = context.PropertyDescriptor.GetValue(context.Instance);
				}
			}

			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}
		#endregion

		#region virtual methods
		protected virtual string GetDialogTitle()
		{
			return null;
		}

		protected virtual string GetApplicationDescription()
		{
			return null;
		}
		#endregion

		#region Filtros
		/// <summary>
		/// Accepts any non-null object that is not an ICallableObject, and accepts a callable
		/// object only when its boolean property "PWFCallable" is true. A null underlying object is
		/// rejected.
		/// </summary>
		private static bool IsObjectCallableFromWFFilter(IKBObject ikbObj)
		{
			KBObject kob = ikbObj.Object;

			if (kob != null)
			{
				if ((kob as ICallableObject) != null)
				{
					if ((kob as ICallableObject) != null && kob.GetPropertyValue<bool>("PWFCallable"))
						return true; // Retorna si el objeto tiene la propiedad "Callable By Work Flow" en True.
				}
				else
				{
					return true;
				}
			}

			return false;
		}
		#endregion
	}
}
