/*
 * Accepts any non-empty string as a version; null, empty strings and non-string values fail, while
 * whitespace such as " " passes.
 */
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class StandardClassesSpecificVersionValidResolver : IValidResolver, IResolver
	{
		private static Regex VERSION_PATTERN = new Regex("(\\[?\\(?\\.?[0-9]+){3,}([-a-zA-Z]+)?\\]?\\)?");
		public string[] GetDependencies()
		{
			return null;
		}

		public bool IsValid(IPropertyBag properties, object value)
		{
			return !string.IsNullOrEmpty(value as string);
		}
	}
}
