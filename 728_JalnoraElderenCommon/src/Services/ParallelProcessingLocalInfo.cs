/*
 * Per-worker local state for parallel processing. The base has no events and does nothing on
 * Dispose. The cache variant owns a ScopedModelObjectCache, disposes it, and returns whatever
 * events object it was given, which may be null.
 */
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public class ParallelProcessingLocalInfo : IParallelProcessingLocalInfo
	{
		public virtual void Dispose() { }
		public virtual IParallelProcessingEvents GetParallelProcessingEvents() => null;
	}

	public class ParallelProcessingLocalInfoWithCache : ParallelProcessingLocalInfo
	{
		public ScopedModelObjectCache Cache { get; } = new ScopedModelObjectCache();
		IParallelProcessingEvents Events;
		public override IParallelProcessingEvents GetParallelProcessingEvents() => Events;
		/// <summary>
		/// Without events, GetParallelProcessingEvents returns null, just like the base.
		/// </summary>
		public ParallelProcessingLocalInfoWithCache() : this(null) { }
		public ParallelProcessingLocalInfoWithCache(IParallelProcessingEvents Events)
		{
			this.Events = Events;
		}
		public override void Dispose()
		{
			// Disposing this object disposes the cache it owns.
			Cache.Dispose();
		}
	}
}
