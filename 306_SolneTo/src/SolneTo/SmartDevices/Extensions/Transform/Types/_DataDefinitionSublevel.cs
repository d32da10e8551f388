// Written for this build from its callers: DataDefinitionSublevel (Jalnora/Generators/Metadata/WWSD/Common/DashboardPattern.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Types
{
	/// <summary>
	/// The view that this transform's steps take of DataDefinitionSublevel.
	/// </summary>
	public interface _DataDefinitionSublevel
	{
	}
}
