// Written for this build from its callers: GridDefinition (Jalnora/Generators/Metadata/WWSD/Common/WWUIModel.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	/// <summary>
	/// The view that this transform's steps take of GridDefinition.
	/// </summary>
	public interface _GridDefinition
	{
	}
}
