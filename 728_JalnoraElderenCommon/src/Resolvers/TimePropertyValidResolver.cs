/*
 * Validates CSS time values with LengthPropertyValidator.IsCssTimeValid, letting null, non-string
 * and whitespace-only input pass; NonEmptyTimeValidResolver rejects null and empty strings first.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TimePropertyValidResolver : IValidResolver, IResolver
	{
		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (text == null || text.Trim().Length == 0)
			{
				return true;
			}
			decimal num;
			string text2;
			return LengthPropertyValidator.IsCssTimeValid(text, out num, out text2);
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
	public class NonEmptyTimeValidResolver : TimePropertyValidResolver
	{
		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A whitespace-only string still reaches the base class and passes there.
			if (string.IsNullOrEmpty(value as string))
			{
				return false;
			}
			return base.IsValid(propertyBag, value);
		}
	}
}
