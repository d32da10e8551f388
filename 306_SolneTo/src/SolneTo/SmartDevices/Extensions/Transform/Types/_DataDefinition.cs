// Written for this build from its callers: DataDefinition (Jalnora/Generators/Metadata/WWSD/Common/DashboardPattern.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Types
{
	/// <summary>
	/// The view that this transform's steps take of DataDefinition.
	/// </summary>
	public interface _DataDefinition
	{
	}
}
