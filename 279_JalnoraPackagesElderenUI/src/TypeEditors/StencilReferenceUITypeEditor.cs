/*
 * Narrows the base object-reference picker to stencils. The selection list gets the
 * StencilReferenceConverter.IsValidOutput filter, and a picked reference is wrapped in a
 * StencilReference.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class StencilReferenceUITypeEditor : Core.UI.Controls.KBObjectReferenceUITypeEditor
	{
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			KBObjectReference result = base.EditValue(context, provider, value) as KBObjectReference;
			if (result != null)
			{
				return new StencilReference(result);
			}
			// Null is returned whenever the base result is not a KBObjectReference, including when
			// it is null.
			return null;
		}

		public override SelectObjectOptions GetOptions(System.ComponentModel.ITypeDescriptorContext context, KBObjectReference value)
		{
			SelectObjectOptions options = base.GetOptions(context, value);
			options.Filters.Add(StencilReferenceConverter.IsValidOutput);
			return options;
		}
	}
}
