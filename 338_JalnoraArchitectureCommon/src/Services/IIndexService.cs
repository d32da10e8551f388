/*
 * Indexing events for a change in queue length and for content that has been indexed.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IIndexService
	{
		event QueueLengthChangedHandler QueueLengthChanged;
		event ContentIndexedHandler ContentIndexed;
	}
}
