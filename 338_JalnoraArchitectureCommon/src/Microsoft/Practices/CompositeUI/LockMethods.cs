using System;

namespace Microsoft.Practices.CompositeUI
{
	// The acquire and release calls of a reader/writer lock that LockBase wraps.
	internal delegate void AcquireIntTimeoutMethod(int timeout);
	internal delegate void AcquireTimeSpanTimeoutMethod(TimeSpan timeout);
	internal delegate void ReleaseMethod();
}
