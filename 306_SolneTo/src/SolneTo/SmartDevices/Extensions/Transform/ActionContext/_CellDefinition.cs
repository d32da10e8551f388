// Written for this build from its callers: CellDefinition (Jalnora/Generators/Metadata/WWSD/Common/WWUIModel.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
	/// <summary>
	/// The view that this transform's steps take of CellDefinition.
	/// </summary>
	public interface _CellDefinition
	{
	}
}
