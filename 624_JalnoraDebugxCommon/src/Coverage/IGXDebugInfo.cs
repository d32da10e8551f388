/*
 * Contract for an object carrying a readable and writable integer SId.
 */
namespace Jalnora.Debugx.Common.Coverage
{
	public interface IGXDebugInfo
	{
		int SId { get; set; }
	}
}
