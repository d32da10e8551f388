/*
 * Progress of a conversion step: its id, total and current counts, its state, and a settable
 * Cancel flag.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IKBConversionStep
	{
		int ID { get; }
		int Total { get; }
		int Current { get; }
		KBConversionTaskState State { get; }
		bool Cancel { get; set; }
	}
}
