/*
 * Type converter for object references that shows a reference by its name in the current model
 * when converting to string. A value that is not a KBObjectReference converts to null. Other
 * target types and all conversions from a value go to the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class WikiFileConverter : KBObjectReferenceConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			KBModel model = ConverterHelper.GetModelFromContext(context);
			KBObjectReference reference = value as KBObjectReference;
			if (reference == null)
				return null;
			if (destinationType == typeof(string))
				return reference.GetName(model);
			else
				return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return base.ConvertFrom(context, culture, value);
		}
	}
}
