/*
 * Accepts opacity text that parses with invariant culture as a number above 0 and at most 1; blank
 * or non-string values pass, while the NonEmpty subclass rejects null and empty strings first.
 */
using Jalnora.Common.Properties;
using System.Globalization;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OpacityPropertyValidResolver : IValidResolver, IResolver
	{
		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			decimal @decimal;
			// The lower bound is exclusive and the upper inclusive, so "0.5" and "1" pass while
			// "0" and "1.5" fail.
			if (decimal.TryParse(text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out @decimal) && @decimal > decimal.Zero && @decimal <= decimal.One)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
	public class NonEmptyOpacityValidResolver : OpacityPropertyValidResolver
	{
		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (string.IsNullOrEmpty(value as string))
			{
				return false;
			}
			return base.IsValid(propertyBag, value);
		}
	}
}
