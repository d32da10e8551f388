/*
 * Converts messages values between their stored string form and a StringValue object.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational.Custom
{
	internal class MessagesTypeConverter : IPatternCustomTypeConverter
	{
		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			StringValue value = new StringValue(strValue);
			return value;
		}
		/// <summary>
		/// A StringValue is written through its own ToString and a plain string as it is; any other
		/// value becomes null.
		/// </summary>
		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute,	CustomTypeConversion target, object value)
		{
			if (value is StringValue)
			{
				return value.ToString();
			}
			else if (value is string)
			{
				return value as string;
			}
			return value as string;
		}
	}
}
