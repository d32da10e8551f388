/*
 * Supplies a System.Resources.ResourceManager.
 */
using System.Resources;
namespace Jalnora.Common.Properties
{
	public interface IResourceManagerResolver
	{
		ResourceManager GetResourceManager();
	}
}
