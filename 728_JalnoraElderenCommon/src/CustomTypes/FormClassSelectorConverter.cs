/*
 * Converts a FormClassSelector, which is a list of form class ids, to and from two text forms. A
 * plain string holds comma-separated form class names resolved against the model taken from the
 * context. StringStorage holds the comma-separated numeric ids themselves. Names are resolved by
 * lookup in both directions, so a name or id with no matching form class is silently dropped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.CustomTypes
{
    public class FormClassSelectorConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string)) || (sourceType == typeof(StringStorage));
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string)) || (destinationType == typeof(StringStorage));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
                return null;

            List<int> ids = new List<int>();

            // Names are not trimmed, so "Main, Other" looks up " Other" with its leading space.
            // Unknown names are skipped, so "Main,Missing" yields only Main's id.
            if (value.GetType() == typeof(string))
            {
                KBModel model = PropertyContextHelper.GetModel(context);
                string[] names = ((string)value).Split(',');
                foreach (string name in names)
                {
                    FormClass formClass = FormClassManager.GetByName(model, name);
                    if (formClass != null)
                        ids.Add(formClass.Id);
                }
            }
            else if (value.GetType() == typeof(StringStorage))
            {
                StringStorage res = (StringStorage)value;
                // Entries that do not parse as integers are skipped, so "3,x,7" gives ids 3 and 7.
                string[] listIds = res.Data.Split(',');
                for (int k = 0; k < listIds.Length; k++)
                {
                    int id = 0;
                    if (int.TryParse(listIds[k], out id))
                        ids.Add(id);
                }
            }

            // A value of any other type still returns a selector, but with an empty list.
            return new FormClassSelector(ids.ToArray());
        }
        
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return null;

            // The value must be a FormClassSelector, otherwise the cast throws
            // InvalidCastException.
            IEnumerable<int> fromList = ((FormClassSelector)value).List;

            if (destinationType == typeof(string))
            {
                KBModel model = PropertyContextHelper.GetModel(context);
                // Ids whose form class no longer exists in the model are left out of the name
                // list.
                var names = fromList.
                    Select(formClassId => new { Id = formClassId, formClass = FormClassManager.Get(model, formClassId) }).
                    Where(a => a.formClass != null).
                    Select(a => a.formClass.Name);

                return String.Join(",", names);
            }
            else if (destinationType == typeof(StringStorage))
            {
                // Ids are written as they are, without a model lookup, so [3, 7] becomes "3,7".
                return new StringStorage(String.Join(",", fromList));
            }

            // Any destination type other than the two supported ones gives null.
            return null;
        }
    }
}
