/*
 * Data shapes for a list of control services, each holding an attribute name and untyped
 * parameters.
 */
namespace Jalnora.Patterns.WorkWithDevices.Helpers.Metadata
{
	public class SDSVCDefinition
	{
		public Controlservice[] ControlServices { get; set; }
	}

	public class Controlservice
	{
		public string Attribute { get; set; }
		public object[] Parameters { get; set; }
	}
}
