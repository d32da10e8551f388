/*
 * Seven watchOS interface object kinds: base object, group, label, button, switch, table and
 * image.
 */
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS
{
	public enum WKInterfaceObjectType
	{
		WKInterfaceObject,
		WKInterfaceGroup,
		WKInterfaceLabel,
		WKInterfaceButton,
		WKInterfaceSwitch,
		WKInterfaceTable,
		WKInterfaceImage
	}
}
