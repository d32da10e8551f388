// Written for this build from its callers: ActionBarDefinition (Jalnora/Generators/Metadata/WWSD/Common/ActionBarDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of ActionBarDefinition.
	/// </summary>
	public interface AActionBarDefinition
	{
	}
}
