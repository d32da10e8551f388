// Written for this build from its callers: GroupDefinition (Jalnora/Generators/Metadata/WWSD/Common/WWCellLayouts.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	/// <summary>
	/// The view that this transform's steps take of GroupDefinition.
	/// </summary>
	public interface _GroupDefinition
	{
	}
}
