/*
 * Contract for types that return an array of property names to make visible.
 */
namespace Jalnora.Common.Properties
{
	public interface IChildrenVisibleDescriptor
	{
		string[] GetVisiblePropertyNames();
	}
}
