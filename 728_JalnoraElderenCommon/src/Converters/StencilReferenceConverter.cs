/*
 * Specialises the KB object reference converter for stencils. IsValidOutput hides the base version
 * and accepts only Stencil objects. Any reference the base conversion produces is wrapped as a
 * StencilReference, and a null result stays null.
 */
using System;
using System.Globalization;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
    public class StencilReferenceConverter : KBObjectReferenceConverter
    {
        public static new bool IsValidOutput(IKBObject obj)
        {
            return obj.Type == ObjClass.Stencil;
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            KBObjectReference objRef = base.ConvertFrom(context, culture, value) as KBObjectReference;
            if (objRef == null)
                return null;

            return new StencilReference(objRef);
        }
    }
}
