/*
 * Factory contract that produces segments or segment queues from a name, a creation flag and a
 * size.
 */
namespace Jalnora.Common.IPC
{
    public interface ISegmentFactory
    {
        ISegment CreateSegment(string name, SharedMemoryCreationFlag creationFlag, int size);
        ISegmentQueue CreateSegmentQueue(string name, SharedMemoryCreationFlag creationFlag, int size);
    }
}
