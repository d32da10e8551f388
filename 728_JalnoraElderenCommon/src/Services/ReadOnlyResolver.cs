/*
 * Marks any property it is attached to as read-only, with null as its dependency list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
	public class ReadOnlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties)
		{
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
