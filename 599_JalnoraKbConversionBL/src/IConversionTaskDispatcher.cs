/*
 * Declares the callbacks through which conversion code reports task progress and task
 * descriptions.
 */
namespace Jalnora.KbConversion.BL
{
	using Jalnora.Architecture.Common.Services;

	public interface IConversionTaskDispatcher
	{
		void NotifyStep(int taskId, int total, int current, KBConversionTaskState state);

		void NotifyTask(int taskId, string description);
	}
}
