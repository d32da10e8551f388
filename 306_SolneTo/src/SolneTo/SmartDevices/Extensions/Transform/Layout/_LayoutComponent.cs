// Written for this build from its callers: LayoutComponent (Jalnora/Generators/Metadata/WWSD/Common/WWCellLayouts.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	/// <summary>
	/// The view that this transform's steps take of LayoutComponent.
	/// </summary>
	public interface _LayoutComponent
	{
	}
}
