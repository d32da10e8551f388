/*
 * An operation that can be run and undone, with a root element.
 */
namespace Jalnora.Packages.Patterns.Objects
{
	public interface IOperation
	{
		PatternInstanceElement GetChangeRoot();
		void Execute();
		void Unexecute();
	}
}
