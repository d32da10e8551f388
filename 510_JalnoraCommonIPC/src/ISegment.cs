/*
 * Contract for a disposable segment that stores and returns an object and reports whether it was
 * created or attached.
 */
using System;
using System.Runtime.Serialization;

namespace Jalnora.Common.IPC
{
	public interface ISegment : IDisposable
	{
		SharedMemoryCreationFlag ActualCreationFlag { get; }
		object GetData( StreamingContext context );
		object GetData();
		void SetData( object obj );
	}
}
