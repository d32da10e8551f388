// Written for this build from its callers: ActionBarActionItem (Jalnora/Generators/Metadata/WWSD/Common/PanelDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Actions
{
	/// <summary>
	/// The view that this transform's steps take of ActionBarActionItem.
	/// </summary>
	public interface _ActionBarActionItem
	{
	}
}
