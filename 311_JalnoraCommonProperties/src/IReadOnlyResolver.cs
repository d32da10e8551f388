/*
 * Decides read-only state for a bag, plus a dependency array.
 */
namespace Jalnora.Common.Properties
{
	public interface IReadOnlyResolver : IResolver
	{
		bool IsReadOnly(IPropertyBag properties);
		string[] GetDependencies();
	}
}
