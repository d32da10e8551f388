// Written for this build from its one caller: AsyncStatement (Jalnora/Generators/Metadata/WWSD/Common/Expressions*.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Actions
{
	/// <summary>
	/// The view that this transform's steps take of AsyncStatement.
	/// </summary>
	public interface _AsyncStatement
	{
	}
}
