/*
 * Contract with one read-only flag, HandlesDorveLiaConversionSkip, and no methods.
 */
namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternVersionAdapterBootstrapper
	{

		bool HandlesDorveLiaConversionSkip { get; }
	}
}
