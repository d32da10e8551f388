/*
 * A drop-down property-grid editor for data types. EditValue hosts a DataTypeEditorControl in the
 * grid's drop-down and returns the type picked there. GetAutocompleteValues offers the
 * descriptions of the same standard values as text suggestions. Both first pass the context
 * through DataTypeEditorCache.PrepareContext. Width is set by the host through ISizeable and
 * reused as the drop-down width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.UI.Common.CustomTypes;

using VisualHint.SmartPropertyGrid.JalnoraUI;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class DataTypeUITypeEditor : UITypeEditor, ISizeable, IAutocompleteValuesProvider
	{
		private int m_controlWidth;

		public override object EditValue (ITypeDescriptorContext context, IServiceProvider provider, object value)
		{		
			if (provider != null)
			{
				IWindowsFormsEditorService editService = (IWindowsFormsEditorService)provider.GetService (typeof (IWindowsFormsEditorService));
				// Without a provider or an edit service the value is returned untouched and no
				// drop-down is shown.
				if (editService == null)
					return value;

				using (DataTypeEditorControl control = new DataTypeEditorControl ())
				{
					// Width defaults to 0, so the control opens at its 180-pixel minimum until the
					// host sets a larger width.
					if (control.MinimumSize.Width < m_controlWidth)
						control.Width = m_controlWidth;
					else
						control.Width = control.MinimumSize.Width;
					
					context = DataTypeEditorCache.PrepareContext (context);
					control.Start (context, editService, value);
					// This blocks until the control closes the drop-down. Value is then either the
					// picked type or the incoming value, which is null if that value was not an
					// AttCustomType.
					editService.DropDownControl (control);
					value = control.Value;
				}
			}
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle (ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override bool GetPaintValueSupported (ITypeDescriptorContext context)
		{
			return false;
		}

		#region ISizeable members

		public int Width
		{
			get { return m_controlWidth; }
			set { m_controlWidth = value; }
		}

		#endregion

		#region IAutocompleteValuesProvider Members

		public IEnumerable<string> GetAutocompleteValues (ITypeDescriptorContext context)
		{
			// Because this method is an iterator, the check runs when enumeration starts, not when
			// the method is called.
			if (context == null || context.PropertyDescriptor == null || context.PropertyDescriptor.Converter == null)
				throw new System.ArgumentNullException ("context");
				
			context = DataTypeEditorCache.PrepareContext (context);
			foreach (AttCustomType type in context.PropertyDescriptor.Converter.GetStandardValues (context))
			{
				// Each suggestion is the description of one standard value, computed against the
				// model behind the prepared context.
				yield return type.GetDescription (PropertyContextHelper.GetModel (context));
			}
		}

		#endregion
	}
}
