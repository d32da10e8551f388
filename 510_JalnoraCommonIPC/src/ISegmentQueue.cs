/*
 * Contract for a disposable object queue whose Enqueue can refuse an item by returning false. It
 * can return its contents as an ordinary Queue and report whether its storage was created or
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Jalnora.Common.IPC
{
    public interface ISegmentQueue : IDisposable
    {
        int Count { get; }
        void Clear();
        bool Enqueue(object obj);
        object Dequeue();
        object Peek();
        Queue GetCopyOfQueue();
        SharedMemoryCreationFlag ActualCreationFlag { get; }
    }
}
