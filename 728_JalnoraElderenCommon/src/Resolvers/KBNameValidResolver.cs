/*
 * Accepts a knowledge base name only when the value is a non-empty string that
 * NameValidator.ValidName approves; null and non-string values fail.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class KBNameValidResolver : IValidResolver, IResolver
	{
		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			string text = value as string;
			if (string.IsNullOrEmpty(text))
			{
				return false;
			}
			return NameValidator.ValidName(text);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
