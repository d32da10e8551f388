/*
 * A hidden property whose default depends on PWFTaskComTrn. When Compare against the empty string
 * returns nonzero, it supplies true and reports that a default exists; otherwise it returns false.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskRevResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		if (Compare(propertyBag, "PWFTaskComTrn", "") != 0)
		{
			value = true;
			return true;
		}
		// C# requires the out value to be assigned even on this path, where the method reports no
		// default.
		value = false;
		return false;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		return false;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskComTrn" };
}

}
