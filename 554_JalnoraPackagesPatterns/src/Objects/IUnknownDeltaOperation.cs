// Written from its callers: UnknownChangeCommand implements it (with the members of an
// IDifferenceDeltaOperation), and the merge helper stops on any operation of this kind.
namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// A change the code cannot interpret: it can be shown and compared, never executed.
	/// </summary>
	internal interface IUnknownDeltaOperation : IDifferenceDeltaOperation
	{
	}
}
