/*
 * Supplies a modal property-grid editor for CT_GXTXVAL_type values. EditValue resolves a typed
 * object for the edited instance and loads the current value into a CT_GXTXVAL_EditorControl. It
 * shows that control owned by the main window and replaces the value only when the dialog returns
 * OK. GetTypedObject tries several sources in turn, stops at the first that yields an object, and
 * then passes it through COL_COUNTDefaultResolver.GetFieldIfNeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class CT_GXTXVAL_UITypeEditor : UITypeEditor
	{
		#region Overrides

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// When provider is null, no dialog opens and the value is returned untouched.
			if (provider != null)
			{
				using( CT_GXTXVAL_EditorControl editorControl = new CT_GXTXVAL_EditorControl())
				{
					ITypedObject typedObject = GetTypedObject(context.Instance);
					if (typedObject != null)
						editorControl.TypedObject = typedObject;
					// A value of another type becomes null through the cast, and the control's
					// setter turns that into an empty list. Cancelling keeps the original value.
					editorControl.TXVALValues = (value == null) ? new CT_GXTXVAL_type(): value as CT_GXTXVAL_type;
					if (editorControl.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
						value = editorControl.TXVALValues;
				}

				PropertiesObject po = PropertiesObject.GetFrom(context.Instance);
			}

            return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// GetPaintValueSupported - determines if this type-editor supports drawing the property-value, for display in PropertyGrid 
		/// </summary>
		/// <returns>boolean value</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}
		#endregion

		/// <summary>
		/// The lookup order is the instance itself, then its PropertiesObject, then the TypedObject
		/// of the AttID reference (or ColAttId if AttID is null), then the CONTROL_BASED_ON_TYPE
		/// property. It returns null when none of these yields one.
		/// </summary>
		private ITypedObject  GetTypedObject(object o)
		{
			ITypedObject typedObject = o as ITypedObject;
			PropertiesObject pb = PropertiesObject.GetFrom(o);
			if (typedObject == null)
				typedObject = pb as ITypedObject;
			if (typedObject == null && pb != null)
			{
				AttributeVariableReference avr = pb.GetPropertyValue<AttributeVariableReference>("AttID");
				if (avr == null)
					avr = pb.GetPropertyValue<AttributeVariableReference>("ColAttId");
				if (avr != null)
					typedObject = avr.TypedObject;
			}
			if (typedObject == null && pb != null)
				typedObject = pb.GetPropertyValue<ITypedObject>("CONTROL_BASED_ON_TYPE");
			if (typedObject != null && pb != null)
				typedObject = COL_COUNTDefaultResolver.GetFieldIfNeeded(pb, typedObject);
			return typedObject;
		}
	}
}
