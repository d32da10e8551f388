/*
 * Implements no resolver interface beyond its base class, and GetDependencies returns null.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskComTrnResolver : TaskResourceResolverBase
{
	public string[] GetDependencies()
	{
		return null;
	}
}

}
