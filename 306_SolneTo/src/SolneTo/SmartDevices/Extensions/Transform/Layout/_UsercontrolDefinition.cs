// Written for this build from its callers: UsercontrolDefinition (Jalnora/Generators/Metadata/WWSD/Common/WindowsWorkWithDevices.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	/// <summary>
	/// The view that this transform's steps take of UsercontrolDefinition.
	/// </summary>
	public interface _UsercontrolDefinition
	{
	}
}
