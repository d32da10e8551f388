// Written for this build from its callers: LayoutDefinition (Jalnora/Generators/Metadata/WWSD/Common/LayoutDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of LayoutDefinition.
	/// </summary>
	public interface AFormElement
	{
	}
}
