/*
 * A named string value plus a location, used in deploy target properties.
 */
namespace Jalnora.GxCloud.Common.DTO
{
	public class GXCProperty
	{
		public string Name { get; set; }

		public string Value { get; set; }

		public string Location { get; set; }
	}
}
