/*
 * Contract holding a master panel name together with its MasterPanelInfo object.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	public interface _DashboardDefinition
	{
		/* MasterPage */
		string MasterPanel { get; set; }
		MasterPanelInfo MasterPanelInfo { get; set; }
	}
}
