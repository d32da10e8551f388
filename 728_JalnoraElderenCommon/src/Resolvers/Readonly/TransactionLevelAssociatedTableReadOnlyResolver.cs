/*
 * Always reports read-only and lists no dependencies, returned as an empty array rather than null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Readonly
{
	public class TransactionLevelAssociatedTableReadOnlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties)
		{
			return true;
		}

		public string[] GetDependencies()
		{
			return System.Array.Empty<string>();
		}
	}
}
