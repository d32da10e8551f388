// Written for this build from its callers: ActionBarGroupDefinition (Jalnora/Generators/Metadata/WWSD/Common/PanelDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of ActionBarGroupDefinition.
	/// </summary>
	public interface AActionBarGroupDefinition
	{
	}
}
