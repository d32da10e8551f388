/*
 * Reports every property as editable and declares no dependencies, whatever the bag holds.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Readonly
{
	public class CheckIfTrialStandardReadonlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties) => false;

		public string[] GetDependencies() => null;
	}
}
