/*
 * Listener that is told about each conversion step.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IKBConversionProgressListener
	{
		void NotifyStep(IKBConversionStep step);
	}
}
