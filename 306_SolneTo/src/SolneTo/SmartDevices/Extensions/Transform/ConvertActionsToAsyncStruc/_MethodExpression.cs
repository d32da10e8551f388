// Written for this build from its one caller: MethodExpression (Jalnora/Generators/Metadata/WWSD/Common/Expressions*.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc
{
	/// <summary>
	/// The view that this transform's steps take of MethodExpression.
	/// </summary>
	public interface _MethodExpression
	{
	}
}
