/*
 * Picks an object through the inherited reference editor and wraps the result as a
 * DataProviderOutputReference. GetOptions adds DataProviderOutputReferenceConverter.IsValidOutput
 * to the filters the base options already carry.
 */
using System.ComponentModel;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class DataProviderOutputReferenceUITypeEditor : KBObjectReferenceUITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            KBObjectReference reference = base.EditValue(context, provider, value) as KBObjectReference;

            // Any result that is not a KBObjectReference, including null, yields null rather than
            // the original value.
            if (reference != null)
            {
                return new DataProviderOutputReference(reference);
            }

            return null;
        }

        public override SelectObjectOptions GetOptions(ITypeDescriptorContext context, KBObjectReference value)
        {
            SelectObjectOptions options = base.GetOptions(context, value);
            options.Filters.Add(DataProviderOutputReferenceConverter.IsValidOutput);

            return options;
        }
    }
}
