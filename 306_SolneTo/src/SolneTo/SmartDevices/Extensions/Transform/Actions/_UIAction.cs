// Written for this build from its callers: UIAction (Jalnora/Generators/Metadata/WWSD/Common/ActionComponents.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Actions
{
	/// <summary>
	/// The view that this transform's steps take of UIAction.
	/// </summary>
	public interface _UIAction
	{
	}
}
