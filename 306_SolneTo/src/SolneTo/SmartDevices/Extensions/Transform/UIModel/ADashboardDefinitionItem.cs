// Written for this build from its callers: DashboardDefinitionItem (Jalnora/Generators/Metadata/WWSD/Common/DashboardPattern.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	/// <summary>
	/// The view that this transform's steps take of DashboardDefinitionItem.
	/// </summary>
	public interface ADashboardDefinitionItem
	{
	}
}
