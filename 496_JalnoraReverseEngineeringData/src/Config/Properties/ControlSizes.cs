// Written from its caller (496's ConnectionInfo.RefreshPropertiesControls): the width of a property's
// control, which no part holds.
namespace Jalnora.ReverseEngineering.Config.Properties
{
	public enum ControlSizes
	{
		Large,
		Medium,
		Small
	}
}
