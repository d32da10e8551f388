// Written from its caller (496's ConnectionInfo.RefreshPropertiesControls): the kind of control a
// property is shown in, which no part holds.
namespace Jalnora.ReverseEngineering.Config.Properties
{
	public enum ControlTypes
	{
		Default,
		Boolean,
		MultiValued
	}
}
