/*
 * Converts strings to CopyCondition and also accepts the spelling "Allways" as Always; every other
 * value goes to the standard enum conversion.
 */
using System;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Wiki
{
	public class CopyConditionConverter : EnumConverter
	{
		public CopyConditionConverter()
			: base(typeof(CopyCondition))
		{
		}


		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is String && (string)value == "Allways")
			{
				return CopyCondition.Always;
			}

			return base.ConvertFrom(context, culture, value);
		}
	}
}
