using System;

namespace Jalnora.Common.Helpers.SharedMemory
{
    /// <summary>
    /// Thrown when a shared memory segment can't be created, attached, mapped or written.
    /// </summary>
    public class SharedMemoryException : Exception
    {
        public SharedMemoryException(string message)
            : base(message)
        {
        }
    }
}
