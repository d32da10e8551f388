/*
 * Drop-down editor and autocomplete source for theme class references. EditValue hosts a
 * ThemeClassReferenceUITypeEditorControl, starts it with the context, editor service and current
 * value, and returns its Value when the drop-down closes. GetAutocompleteValues walks the property
 * converter's standard values and yields the names of the classes each reference list points to.
 * Those names come either from design system classes or from ThemeClass objects. Nothing is
 * painted beside the value in the grid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using VisualHint.SmartPropertyGrid.JalnoraUI;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ThemeClassReferenceUITypeEditor : System.Drawing.Design.UITypeEditor, ISizeable, IAutocompleteValuesProvider
	{
		/// <summary>
		/// Holds the width set through ISizeable and returned by Width.
		/// </summary>
		private int m_ControlWith = 0;

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider != null)
			{
				IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (edSvc == null)
				{
					return value;
				}

				using (ThemeClassReferenceUITypeEditorControl list = new ThemeClassReferenceUITypeEditorControl())
				{
					list.Start(context, edSvc, value);
					edSvc.DropDownControl(list);
					// The control's Value is taken as soon as the drop-down closes. Unlike the
					// text colour editor, there is no separate commit flag.
					value = list.Value;
				}
			}

			return value;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
		}

		#region ISizeable Members

		public int Width
		{
			get
			{
				return m_ControlWith;
			}
			set
			{
				m_ControlWith = value;
			}
		}

		#endregion

		#region IAutocompleteValuesProvider Members

		/// <summary>
		/// This is an iterator, so none of the checks below run until the caller enumerates the
		/// result. A null model, descriptor or converter yields an empty sequence rather than
		/// failing at the call.
		/// </summary>
		public IEnumerable<string> GetAutocompleteValues(ITypeDescriptorContext context)
        {
            KBModel model = PropertyContextHelper.GetModel(context);
            if (model != null && context.PropertyDescriptor != null && context.PropertyDescriptor.Converter != null)
            {
                System.Collections.ICollection stdValues = context.PropertyDescriptor.Converter.GetStandardValues(context);
                // Standard values that are not ThemeClassReferenceList are ignored. Names are
                // yielded in order with no de-duplication, so a class referenced by several lists
                // appears more than once.
                foreach (ThemeClassReferenceList list in stdValues.OfType<ThemeClassReferenceList>())
                {
                    if (list.IsDesignSystemClassesList)
                    {
                        foreach (DesignSystemClassReference classReference in list)
                        {
                            if (!classReference.IsMissingEntity)
                            {
                                // Design system classes are looked up by id in model.KB; a
                                // reference whose class is not found is skipped.
                                DesignSystemClass entity = DesignSystemClass.Get(model.KB, classReference.EntityKey.Id);
                                if (entity != null)
                                {
                                    yield return entity.Name;
                                }
                            }
                            else
                            {
                                // References flagged as missing still yield their stored name, so
                                // those names stay offered for autocomplete.
                                yield return classReference.MissingEntityName;
                            }
                        }
                    }
                    else
                    {
                        // A list that is neither a design system list nor a theme list yields
                        // nothing.
                        if (list.IsThemeClassesList)
                        {
                            foreach (ThemeClassReference classReference in list)
                            {
                                if (!classReference.IsMissingEntity)
                                {
                                    // Theme class references resolve through KBObject.Get using
                                    // the full entity key. Results that are null or not a
                                    // ThemeClass are skipped.
                                    Jalnora.Elderen.Common.Objects.ThemeClass entity = KBObject.Get(model, classReference.EntityKey) as Jalnora.Elderen.Common.Objects.ThemeClass;
                                    if (entity != null)
                                    {
                                        yield return entity.Name;
                                    }
                                }
                                else
                                {
                                    yield return classReference.MissingEntityName;
                                }
                            }
                        }
                    }
                }
            }
        }

		#endregion
	}
}
