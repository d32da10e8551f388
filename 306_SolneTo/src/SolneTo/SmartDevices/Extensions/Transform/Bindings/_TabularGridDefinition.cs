// Written for this build from its callers: TabularGridDefinition (Jalnora/Generators/Metadata/WWSD/Common/TabularGridDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	/// <summary>
	/// The view that this transform's steps take of TabularGridDefinition.
	/// </summary>
	public interface _TabularGridDefinition
	{
	}
}
