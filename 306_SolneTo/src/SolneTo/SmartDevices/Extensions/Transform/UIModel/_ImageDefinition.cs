// Written for this build from its callers: ImageDefinition (Jalnora/Generators/Metadata/WWSD/Common/ImageDefinition.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of ImageDefinition.
	/// </summary>
	public interface _ImageDefinition
	{
	}
}
