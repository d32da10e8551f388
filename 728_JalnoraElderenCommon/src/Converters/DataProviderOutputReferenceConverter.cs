/*
 * Converts text to a KB object reference through the base converter and wraps it as a
 * DataProviderOutputReference, or returns null. IsValidOutput accepts SDTs, and transactions whose
 * idISBUSINESSCOMPONENT property is true.
 */
using System;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class DataProviderOutputReferenceConverter : KBObjectReferenceConverter
	{
		public static bool IsValidOutput(IKBObject obj)
		{
			return obj.Type == ObjClass.SDT || (obj.Type == ObjClass.Transaction && ((IPropertyBag)obj).GetPropertyValue<bool>("idISBUSINESSCOMPONENT"));
		}
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			KBObjectReference nameRef = base.ConvertFrom(context, culture, value) as KBObjectReference;
			if (nameRef == null)
				return null;
			return new DataProviderOutputReference(nameRef);
		}
	}
}
