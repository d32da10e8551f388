// Written for this build from its one caller: FunctionExpression (Jalnora/Generators/Metadata/WWSD/Common/Expressions*.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc
{
	/// <summary>
	/// The view that this transform's steps take of FunctionExpression.
	/// </summary>
	public interface _FunctionExpression
	{
	}
}
