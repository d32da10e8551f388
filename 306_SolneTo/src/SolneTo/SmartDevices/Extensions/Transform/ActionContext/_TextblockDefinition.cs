// Written for this build from its callers: TextblockDefinition (Jalnora/Generators/Metadata/WWSD/Common/WindowsWorkWithDevices.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
	/// <summary>
	/// The view that this transform's steps take of TextblockDefinition.
	/// </summary>
	public interface _TextblockDefinition
	{
	}
}
