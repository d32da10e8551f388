// Written for this build from its callers: BindingInfo (SolneTo/SmartDevices/Extensions/Transform/Bindings/BindingInfo.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	/// <summary>
	/// The view that this transform's steps take of BindingInfo.
	/// </summary>
	public interface IBindingInfo
	{
	}
}
