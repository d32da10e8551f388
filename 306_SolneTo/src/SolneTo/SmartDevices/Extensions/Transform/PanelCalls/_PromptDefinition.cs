// Written for this build from its callers: PromptDefinition (Jalnora/Generators/Metadata/WWSD/Common/PanelDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.PanelCalls
{
	/// <summary>
	/// The view that this transform's steps take of PromptDefinition.
	/// </summary>
	public interface _PromptDefinition
	{
	}
}
