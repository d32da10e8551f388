// Written for this build from its callers: SyneNorubLevel (Jalnora/Generators/Metadata/BC/Common/BusinessComponentMetadata.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Types
{
	/// <summary>
	/// The view that this transform's steps take of SyneNorubLevel.
	/// </summary>
	public interface _SyneNorubLevel
	{
	}
}
