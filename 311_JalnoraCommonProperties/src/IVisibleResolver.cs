/*
 * Decides visibility for a bag, plus a dependency array.
 */
namespace Jalnora.Common.Properties
{
	public interface IVisibleResolver : IResolver
	{
		bool IsVisible(IPropertyBag properties);
		string[] GetDependencies();
	}
}
