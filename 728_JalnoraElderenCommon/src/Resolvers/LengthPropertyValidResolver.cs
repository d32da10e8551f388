/*
 * Validates CSS lengths through LengthPropertyValidator.IsCssValid, treating null, non-string and
 * whitespace-only input as valid; the NonEmpty subclass rejects null and empty strings before
 * delegating.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class LengthPropertyValidResolver : IValidResolver, IResolver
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
			return LengthPropertyValidator.IsCssValid(text, out num, out text2);
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
	public class NonEmptyLengthValidResolver : LengthPropertyValidResolver
	{
		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Whitespace-only text such as "  " is not caught here and still passes in the base
			// class.
			if (string.IsNullOrEmpty(value as string))
			{
				return false;
			}
			return base.IsValid(propertyBag, value);
		}
	}
}
