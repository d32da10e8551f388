namespace Jalnora.Architecture.Common.Services
{
	// The events of the index service: the queue's new length, an item indexed.
	public delegate void QueueLengthChangedHandler(int length);
	public delegate void ContentIndexedHandler(IIndexableItem item);
}
