// Written for this build from its callers: ExternalObjectAction (Jalnora/Generators/Metadata/WWSD/Common/ActionComponents.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of ExternalObjectAction.
	/// </summary>
	public interface _ExternalObjectAction
	{
	}
}
