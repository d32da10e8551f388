/*
 * Operation with a location that yields an operation adapted to another pattern instance.
 */
namespace Jalnora.Packages.Patterns.Objects
{
	public interface IDeltaOperation : IOperation
	{
		string Location { get; }
		IDeltaOperation AdaptTo(PatternBase instance);
		bool IsSafeToExecute();
	}
}
