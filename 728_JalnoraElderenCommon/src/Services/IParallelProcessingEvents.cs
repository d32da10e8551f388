using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// Extended AsyncService to allow local state.
	/// Initialize and cleanup events should provide methods for 
	/// setting up and tearing down local state.
	/// </summary>
	public interface IParallelProcessingEvents
	{
		/// <summary>
		/// Initialize local state
		/// This will be called once per batch.
		/// </summary>
		void InitializeBatch(KBModel model);

		/// <summary>
		/// This will be called once per batch.
		/// </summary>
		void CleanupBatch(KBModel model);
	}
}
