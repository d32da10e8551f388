// Written for this build from its one caller: CallStatement (Jalnora/Generators/Metadata/WWSD/Common/Expressions*.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.PanelCalls
{
	/// <summary>
	/// The view that this transform's steps take of CallStatement.
	/// </summary>
	public interface _CallStatement
	{
	}
}
