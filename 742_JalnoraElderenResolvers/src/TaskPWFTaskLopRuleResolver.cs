/*
 * IsVisible returns false for any property bag, and GetDependencies returns null.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskLopRuleResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		return false;
	}

	public string[] GetDependencies()
	{
		return null;
	}
}

}
