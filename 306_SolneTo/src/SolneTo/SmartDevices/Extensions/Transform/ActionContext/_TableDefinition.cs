// Written for this build from its callers: TableDefinition (Jalnora/Generators/Metadata/WWSD/Common/WWCellLayouts.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
	/// <summary>
	/// The view that this transform's steps take of TableDefinition.
	/// </summary>
	public interface _TableDefinition
	{
	}
}
