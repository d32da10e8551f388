/*
 * A numbered message with a description, detail text and a severity of Info, Warning or Error.
 */
namespace Jalnora.GxCloud.Common.DTO
{
	public enum ErrorMessageLevel
	{
		Info,
		Warning,
		Error
	}

	public class GXCMessage
	{
		public int Id { get; set; }

		public string Description { get; set; }

		public string Detail { get; set; }

		public ErrorMessageLevel Level { get; set; }
	}
}
