/*
 * Implements ISegmentFactory by passing the name, flag and size unchanged to a new LocalSegment or
 * LocalSegmentQueue. Each call builds a fresh object, so those constructors decide whether to
 * attach or create.
 */
namespace Jalnora.Common.IPC.Local
{
    class LocalSegmentFactory : ISegmentFactory
    {
        public ISegment CreateSegment(string name, SharedMemoryCreationFlag creationFlag, int size)
        {
            return new LocalSegment(name, creationFlag, size);
        }

        public ISegmentQueue CreateSegmentQueue(string name, SharedMemoryCreationFlag creationFlag, int size)
        {
            return new LocalSegmentQueue(name, creationFlag, size);
        }
    }
}
