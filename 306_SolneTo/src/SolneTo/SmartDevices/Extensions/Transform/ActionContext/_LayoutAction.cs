// Written for this build from its callers: LayoutAction (Jalnora/Generators/Metadata/WWSD/Common/LayoutAction.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
	/// <summary>
	/// The view that this transform's steps take of LayoutAction.
	/// </summary>
	public interface _LayoutAction
	{
	}
}
