// Written for this build from its callers: WWvariable (Jalnora/Generators/Metadata/WWSD/Common/DashboardPattern.cs) implements it; no step reads a member of it yet.
namespace SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc
{
	/// <summary>
	/// The view that this transform's steps take of WWvariable.
	/// </summary>
	public interface _WWvariable
	{
	}
}
