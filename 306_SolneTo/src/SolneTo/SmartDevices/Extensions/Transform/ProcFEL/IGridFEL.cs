// Written for this build from its callers: GridDefinition, TabularGridDefinition (Jalnora/Generators/Metadata/WWSD/Common/TabularGridDefinition.cs, Jalnora/Generators/Metadata/WWSD/Common/WWUIModel.cs) implement it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ProcFEL
{
	/// <summary>
	/// The view that this transform's steps take of the metadata classes that implement it.
	/// </summary>
	public interface IGridFEL
	{
	}
}
