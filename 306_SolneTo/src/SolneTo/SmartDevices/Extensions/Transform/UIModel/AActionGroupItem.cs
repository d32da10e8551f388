// Written for this build from its callers: ActionGroupItem (Jalnora/Generators/Metadata/WWSD/Common/PanelDefinition.cs) implements it; no step reads a member of it yet. It names the
// WWSD.Common.IUIElement that ActionGroupItem implements, as PrepareUIModel registers it as a UI element.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of ActionGroupItem.
	/// </summary>
	public interface AActionGroupItem : Jalnora.Generators.Metadata.WWSD.Common.IUIElement
	{
	}
}
