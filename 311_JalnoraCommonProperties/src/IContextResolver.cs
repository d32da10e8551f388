/*
 * Supplies two IContext instances, Context and RuntimeContext, plus a dependency array.
 */
namespace Jalnora.Common.Properties
{
	public interface IContextResolver
	{
		IContext Context
		{
			get;
		}
		IContext RuntimeContext
		{
			get;
		}
		string[] GetDependencies();
	}
}
