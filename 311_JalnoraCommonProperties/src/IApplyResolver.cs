/*
 * Declares a per-bag applicability test, plus a string array of dependencies.
 */
namespace Jalnora.Common.Properties
{
	public interface IApplyResolver : IResolver
	{
		bool IsApplicable(IPropertyBag properties);
		string[] GetDependencies();
	}
}
