// Written for this build from its callers: SDTReference (Jalnora/Generators/Metadata/GXApp/Common/MainApplicationData.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Types
{
	/// <summary>
	/// The view that this transform's steps take of SDTReference.
	/// </summary>
	public interface _SDTReference
	{
	}
}
