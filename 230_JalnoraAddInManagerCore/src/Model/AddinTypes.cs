/*
 * Add-in kinds as powers of two, each tagged with a display string; the value of All includes
 * every kind's bit.
 */
namespace Jalnora.AddInManager.Core.Model
{
	public enum AddinTypes
	{
		[StringValue("Extension")]
		Extension = 1,
		[StringValue("External Object")]
		ExternalObjects = 2,
		[StringValue("External Tool")]
		ExternalTools = 4,
		[StringValue("Pattern")]
		Patterns = 8,
		[StringValue("User Control")]
		UserControls = 16,
		[StringValue("Sample")]
		Samples = 32,
		[StringValue("All")]
		All = 65535
	}
}
