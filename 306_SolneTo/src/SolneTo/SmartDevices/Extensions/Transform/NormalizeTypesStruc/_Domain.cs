// Written for this build from its callers: Domain (Jalnora/Generators/Metadata/GXApp/Common/Domain.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc
{
	/// <summary>
	/// The view that this transform's steps take of Domain.
	/// </summary>
	public interface _Domain
	{
	}
}
