/*
 * Accepts a numeric length only when the value is a boxed int from 4 to 38 inclusive; for example
 * 3 and 39 fail, and so does a long or a string.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MaxNumericLengthValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (!(value is int))
			{
				return false;
			}
			int num = (int)value;
			return num >= MaxNumericLengthValidResolver.MinNumericLength && num <= MaxNumericLengthValidResolver.MaxNumericLength;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		private static readonly int MaxNumericLength = 38;

		private static readonly int MinNumericLength = 4;
	}
}
