/*
 * Supplies true as the default value and reports that a default exists. GetDependencies returns
 * null rather than an array.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskAHSelResolver : TaskResourceResolverBase, IDefaultResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = true;
		return true;
	}

	public string[] GetDependencies()
	{
		return null;
	}
}

}
