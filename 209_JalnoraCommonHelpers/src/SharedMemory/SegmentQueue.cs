/*
 * Keeps a first-in, first-out queue of binary-serialized objects in a Windows named file mapping,
 * so processes that open the same name see one queue. The mapping starts with three longs: the
 * offset of the oldest message, the offset where the next message goes, and the message count. A
 * circular data area follows, where each message is an 8-byte length prefix and its bytes. Enqueue
 * serializes an object and passes the bytes to CopyStreamToSharedMemory, while Dequeue and Peek
 * read through CopySharedMemoryToStream and deserialize. No locking is done here, so callers
 * sharing a segment must coordinate access themselves.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Common.Helpers.SharedMemory
{
    /// <summary>
    /// Queue of serialized objects stored in a named shared memory segment.
    /// </summary>
    public sealed class SegmentQueue : IDisposable
    {
        /// <summary>
        /// True only for instances built over a private byte array by GetCopyOfQueue; Dispose then
        /// leaves that memory alone.
        /// </summary>
        bool localCopy = false;
        /// <summary>
        /// Usable length of the circular data area, where read and write offsets wrap: actualSize
        /// minus the 24-byte header and four message headers, so 1024 gives 968.
        /// </summary>
        int size;
        /// <summary>
        /// Full byte length of the mapping, passed to CreateFileMapping and copied whole by
        /// GetCopyOfQueue.
        /// </summary>
        int actualSize;
        private const int HEADER_SIZE = 24;  // three longs
        private const int MESSAGE_HEADER_SIZE = 8; // size of a long
        public SharedMemoryCreationFlag ActualCreationFlag
        {
            get
            {
                return this.m_ActualCreationFlag;
            }
        }
        /// <summary>
        /// Records whether CreateOrAttach opened an existing segment or made a new one; only a
        /// segment this instance created gets its header zeroed.
        /// </summary>
        private SharedMemoryCreationFlag m_ActualCreationFlag;
        // The file handle of the file-mapping object.
        IntPtr nativeHandle = IntPtr.Zero;
        // The pointer to the base of a view of a mapped file.
        IntPtr nativePointer = IntPtr.Zero;
        private readonly string segmentName = string.Empty;

        /// <summary>
        /// An attaching caller should pass the same size as the creator, because the wrap point is
        /// computed from this value and is not read from the segment.
        /// </summary>
        public SegmentQueue(string name, SharedMemoryCreationFlag creationFlag, int size)
        {
            if ((name == null) || (name == string.Empty))
            {
                throw new SharedMemoryException("You must supply a segment name");
            }
            if ((size < 0) && (creationFlag == SharedMemoryCreationFlag.Create))
            {
                throw new SharedMemoryException("Size must be postive");
            }
            this.actualSize = size;
            this.size = this.actualSize - HEADER_SIZE - 4 * MESSAGE_HEADER_SIZE;
            this.segmentName = name;
            // The segment is mapped here only for a positive size or an Attach flag; otherwise
            // both native pointers stay zero.
            if ((size > 0) || (creationFlag == SharedMemoryCreationFlag.Attach))
            {
                this.CreateOrAttach(creationFlag);
            }
        }
        /// <summary>
        /// Wraps memory that the caller already owns and keeps pinned; no handle is held for it.
        /// </summary>
        private unsafe SegmentQueue(byte* pointer, int actualSize)
        {
            this.actualSize = actualSize;
            this.size = this.actualSize - HEADER_SIZE - 4 * MESSAGE_HEADER_SIZE;
            this.segmentName = "Copy";
            this.nativeHandle = IntPtr.Zero;
            this.nativePointer = new IntPtr(pointer);
            this.localCopy = true;
        }

        private void CreateOrAttach(SharedMemoryCreationFlag creationFlag)
        {
            this.nativeHandle = IntPtr.Zero;
            // If user asked to attach or create, attempt to attach first
            if (creationFlag == SharedMemoryCreationFlag.Attach || creationFlag == SharedMemoryCreationFlag.AttachOrCreate)
            {
                // Opening first lets AttachOrCreate reuse a segment another process already made.
                this.nativeHandle = Win32Native.OpenFileMapping(Win32Native.FileMap.FILE_MAP_ALL_ACCESS, true, this.segmentName);
                if (this.nativeHandle != IntPtr.Zero)
                {
                    // store the flag indicating whether we actually created 
                    // or attached to the segment
                    this.m_ActualCreationFlag = SharedMemoryCreationFlag.Attach;
                }
            }
            // attach failed, create new segment or create was explicitly requested
            if (creationFlag == SharedMemoryCreationFlag.Create || (creationFlag == SharedMemoryCreationFlag.AttachOrCreate && this.nativeHandle == IntPtr.Zero))
            {
                // A handle of -1 asks Windows for a mapping backed by the paging file instead of a
                // disk file.
                this.nativeHandle = Win32Native.CreateFileMapping(new IntPtr(-1), IntPtr.Zero, Win32Native.ProtectionLevel.PAGE_READWRITE, 0, this.actualSize, this.segmentName);
                this.m_ActualCreationFlag = SharedMemoryCreationFlag.Create;
            }
            // Could not open or create the file mapping.
            if (this.nativeHandle == IntPtr.Zero)
            {
                uint err = Win32Native.GetLastError();
                if (err == 6u)
                    throw new SharedMemoryException("Shared memory segment already in use");
                else
                    throw new SharedMemoryException("Unable to access shared memory segment. GetLastError = " + err);
            }
            // Map the entire file.
            this.nativePointer = Win32Native.MapViewOfFile(this.nativeHandle, Win32Native.FileMap.FILE_MAP_ALL_ACCESS, 0, 0, 0);
            if (this.nativePointer == IntPtr.Zero)
            {
                uint err = Win32Native.GetLastError();
                // Closing the handle on a failed map means a constructor that throws leaves no
                // mapping handle open.
                Win32Native.CloseHandle(this.nativeHandle);
                this.nativeHandle = IntPtr.Zero;
                throw new SharedMemoryException("Unable to map shared memory segment. GetLastError = " + err);
            }
            // Zeroing first, last and count marks a new queue empty; an attached segment keeps the
            // state other processes wrote.
            if (this.m_ActualCreationFlag == SharedMemoryCreationFlag.Create)
            {
                this.Clear();
            }
        }

        ~SegmentQueue()
        {
            Dispose(false);
        }

        #region IDisposable implementation

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        void Dispose(bool disposing)
        {
            // A copy's memory is a managed array, so there is nothing to unmap or close.
            if (this.localCopy)
                return;
            if (this.nativePointer != IntPtr.Zero)
            {
                Win32Native.UnmapViewOfFile(this.nativePointer);
                this.nativePointer = IntPtr.Zero;
            }
            if (this.nativeHandle != IntPtr.Zero)
            {
                try
                {
                    Win32Native.CloseHandle(this.nativeHandle);
                }
                catch (System.Runtime.InteropServices.SEHException e)
                {
                    // An exception here is only written as a trace message
                    // and is not thrown any higher to the caller.
                    System.Diagnostics.Trace.WriteLine("Segment.Dispose(" +
                        segmentName + ") failed: " + e.Message + "\n" +
                        e.StackTrace);
                }
                this.nativeHandle = IntPtr.Zero;
            }
        }

        #endregion

        public unsafe int Count
        {
            get
            {
                void* p = nativePointer.ToPointer();
                // The count is the third long of the header.
                Int64 count = *(((long*)p) + 2);
                return ((int)count);
            }
        }

        public unsafe void Clear()
        {
            void* p = nativePointer.ToPointer();
            *(long*)p = 0;
            *(((long*)p) + 1) = 0;
            *(((long*)p) + 2) = 0;
        }
        /// <summary>
        /// Add an object to the SegmentQueue
        /// </summary>
        /// <param name="obj">Object to add to the queue</param>
        /// <returns>true if add is successful, false otherwise</returns>
        public bool Enqueue(object obj)
        {
            // Only the object's own type is checked; the formatter can still throw while
            // serializing a referenced object whose type is not serializable.
            if (!obj.GetType().IsSerializable)
                throw new SharedMemoryException("stored objects must be serializable");
            //** write serialized object to shared memory
            using (MemoryStream buffer = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(buffer, obj);
                using (MemoryStream stream = new MemoryStream())
                {
                    formatter.Serialize(stream, obj);
                    stream.Seek(0, SeekOrigin.Begin);
                    // Returns false when the bytes do not fit in the free part of the ring, and
                    // the object is then not queued.
                    return this.CopyStreamToSharedMemory(stream);
                }
            }
        }
        /// <summary>
        /// Remove an object from the queue. Delete it from shared memory.
        /// </summary>
        public object Dequeue()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                if (!this.CopySharedMemoryToStream(stream, true))
                {
                    throw new System.ArgumentException("Empty queue");
                }
                BinaryFormatter formatter = new BinaryFormatter();
                // A zero-length stored message comes back as null instead of being deserialized.
                if (stream.Length > 0)
                    return formatter.Deserialize(stream);
                else
                    return null;
            }
        }

        /// <summary>
        /// Return the first object in the queue but leave it in the queue.
        /// </summary>
        public object Peek()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                if (!this.CopySharedMemoryToStream(stream, false))
                {
                    throw new System.ArgumentException("Empty queue");
                }
                BinaryFormatter formatter = new BinaryFormatter();
                if (stream.Length > 0)
                    return formatter.Deserialize(stream);
                else
                    return null;
            }
        }
        /// <summary>
        /// Write the given stream to shared memory heap in Enqueue style
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private unsafe bool CopyStreamToSharedMemory(Stream stream)
        {
            // Reads the three header longs, then writes the message either in one piece or split
            // across the wrap point, and updates last and count only after the bytes are in place.
            void* p = nativePointer.ToPointer();
            long first = *(long*)p;
            long last = *((long*)p + 1);
            long count = *((long*)p + 2);
            int length = (int)stream.Length;
            BinaryReader reader = new BinaryReader(stream);
            byte[] buf = reader.ReadBytes(length);
            // Single-piece path, used when the prefix and the whole payload end before the wrap
            // point. Example: size 968, last 100, length 200 gives 308 < 968, so the prefix goes
            // at data offset 100, the payload at 108, and last becomes 308.
            if (last + length + MESSAGE_HEADER_SIZE < this.size)
            {
                // When the writer is behind the reader after a wrap, the new message must not run
                // into the oldest unread bytes.
                if ((last < first) && (last + length > first))
                {
                    return false;
                }
                fixed (byte* bufptr = buf)
                {
                    byte* ptr2 = ((byte*)p) + HEADER_SIZE;
                    ptr2 = ptr2 + last;
                    *((long*)ptr2) = length;
                    ptr2 += MESSAGE_HEADER_SIZE;
                    Win32Native.CopyMemory((int)ptr2, (int)bufptr, length);
                }
                last += length + MESSAGE_HEADER_SIZE;
            }
            else
            {
                // Wrapping: the prefix stays at last, fillmem bytes fill the tail, and the
                // remaining filllen bytes go at the start of the data area. Example: size 968,
                // last 900, length 100 gives fillmem 60 and filllen 40, so last becomes 40 and
                // first must be at least 40.
                int fillmem = (int)(this.size - last - MESSAGE_HEADER_SIZE);
                if (fillmem < 0)
                    fillmem = 0;
                int filllen = length - fillmem;
                // Refuses when the reader is already ahead of the writer, since wrapping would
                // pass it, or when the wrapped part would overwrite the oldest message.
                if ((first > last) || (filllen > first))
                {
                    return false;
                }
                fixed (byte* bufptr = buf)
                {
                    byte* ptr2 = ((byte*)p) + HEADER_SIZE;
                    ptr2 = ptr2 + last;
                    *((long*)ptr2) = length;
                    ptr2 += MESSAGE_HEADER_SIZE;
                    if (fillmem != 0)
                        Win32Native.CopyMemory((int)ptr2, (int)bufptr, fillmem);
                    if (filllen != 0)
                        Win32Native.CopyMemory((int)(((byte*)p) + HEADER_SIZE), (int)bufptr + fillmem, filllen);
                }
                last = filllen;
            }
            *(((long*)p) + 1) = last;
            *(((long*)p) + 2) = count + 1;
            return true;
        }
        /// <summary>
        /// Read the first message of the queue into the given stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="removeFromQueue">if true, remove from queue</param>
        /// <returns>true if successful</returns>
        private unsafe bool CopySharedMemoryToStream(Stream stream, bool removeFromQueue)
        {
            void* p = nativePointer.ToPointer();

            long first = *(long*)p;
            long last = *((long*)p + 1);
            long count = *((long*)p + 2);
            // An empty queue returns false without touching the header; Dequeue and Peek turn that
            // into an ArgumentException.
            if (count == 0)
                return false;
            byte* ptr2 = ((byte*)p) + HEADER_SIZE;
            ptr2 = ptr2 + first;
            Int64 length = *((long*)ptr2);
            ptr2 += MESSAGE_HEADER_SIZE;
            byte[] buf = new byte[length];
            // Uses the same wrap test as the writer, so a message is read back in the same split
            // it was written with.
            if (first + length + MESSAGE_HEADER_SIZE < this.size)
            {
                fixed (byte* bufptr = buf)
                {
                    Win32Native.CopyMemory((int)bufptr, (int)ptr2, (int)length);
                }
                first += length + MESSAGE_HEADER_SIZE;
            }
            else
            {
                int fillmem = (int)(this.size - first - MESSAGE_HEADER_SIZE);
                if (fillmem < 0)
                    fillmem = 0;
                int filllen = (int)(length - fillmem);
                fixed (byte* bufptr = buf)
                {
                    if (fillmem != 0)
                        Win32Native.CopyMemory((int)bufptr, (int)ptr2, fillmem);
                    if (filllen != 0)
                        Win32Native.CopyMemory((int)bufptr + fillmem, (int)(((byte*)p) + HEADER_SIZE), filllen);
                }
                // After a split message, the next one starts right after its wrapped part at the
                // front of the data area.
                first = filllen;
            }
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(buf);
            // Rewinding lets the caller deserialize from the first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            // Peek passes false, so only Dequeue advances first and lowers count; last is never
            // changed by a read.
            if (removeFromQueue)
            {
                *(long*)p = first;
                *(((long*)p) + 2) = count - 1;
            }
            return true;
        }
        /// <summary>
        /// Returns a non blocking serializable copy of the queue.
        /// </summary>
        /// <returns></returns>
        public unsafe Queue GetCopyOfQueue()
        {
            Queue result = new Queue();
            // An empty queue yields an empty Queue without copying the segment.
            if (this.Count != 0)
            {
                byte[] localCopy = new byte[this.actualSize];
                void* p = nativePointer.ToPointer();
                fixed (byte* dest = localCopy)
                {
                    // The whole segment, header included, is copied so the private instance can
                    // walk it with the same offsets.
                    Win32Native.CopyMemory((int)dest, (int)p, this.actualSize);
                    // Dequeuing from the copy changes only the array and leaves the shared header
                    // untouched; the array stays pinned for the whole loop because the copy holds
                    // a raw pointer into it.
                    SegmentQueue localQueue = new SegmentQueue(dest, this.actualSize);
                    while (localQueue.Count != 0)
                        result.Enqueue(localQueue.Dequeue());
                }
            }
            return result;
        }
    }

    /// <summary>
    /// This class represents client shared memory based bi-directional queue.
    /// Client reads from Q2 queue and writes to Q1 queue.
    /// </summary>
    public class SHMBidirClient : Jalnora.Common.IPC.SHMBidirQueue
    {
        public SHMBidirClient(string QueueName)
            : this(QueueName, null, null)
        {
        }
        /// <summary>
        /// Passes QueueName.Q2 and QueueName.Q1 to the base in that order, both with the Attach
        /// flag, together with the optional process and thread.
        /// </summary>
        public SHMBidirClient(string QueueName, Process waitingProcess, Thread waitingThread)
            : base(QueueName + ".Q2", QueueName + ".Q1", Jalnora.Common.IPC.SharedMemoryCreationFlag.Attach, Jalnora.Common.IPC.SharedMemoryCreationFlag.Attach, waitingProcess, waitingThread)
        {
        }
    }

    /// <summary>
    /// This exception is thrown by SHMBidirQueue, when during waiting for a message
    /// from the other side, it's determined that the other side has quit and no message
    /// is forthcoming.
    /// </summary>
    public class ProcessExitedException : Exception
    {
        Process p;
        public Process Proc { get { return p; } set { p = value; } }
        /// <summary>
        /// Keeps the process that was found to have exited, so the code that catches the exception
        /// can inspect it.
        /// </summary>
        public ProcessExitedException(Process p)
        {
            Proc = p;
        }
    }

    /// <summary>
    /// Create always makes a new segment, Attach only opens an existing one, and AttachOrCreate
    /// tries to open and creates only if that fails.
    /// </summary>
    public enum SharedMemoryCreationFlag
    {
        Create = 0,
        Attach = 1,
        AttachOrCreate = 2
    }
}
