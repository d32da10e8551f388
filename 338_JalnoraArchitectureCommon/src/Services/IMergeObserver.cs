using Jalnora.Architecture.Common.Events.Merge;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows control the merge N way process.
	/// </summary>
	public interface IMergeObserver
	{
		/// <summary>
		/// Called when the merge is about to compare or solve conflicts 
		/// on the source of a part based on the specified options.
		/// </summary>
		void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args);

		/// <summary>
		/// Called when the N way merge find a property to merge.
		/// </summary>
		void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args);

		/// <summary>
		/// Called when the N way merge begin to solve a kb object.
		/// </summary>
		void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args);

		/// <summary>
		/// Called when the N way merge finish to solve a kb object.
		/// </summary>
		void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args);

		/// <summary>
		/// Called when the N way merge detected that a kb object does not need merge due to time stamps comparison.
		/// </summary>
		void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs args);

		/// <summary>
		/// A whole part could not be merged (the patterns' merge helper raises it); the observer
		/// may resolve it with a part of its choice.
		/// </summary>
		void OnPartConflictFound(object sender, PartConflictFoundEventArgs args);

		/// <summary>
		/// Canceled is read-only to callers, while Conflicted may be set by the merge to flag that
		/// a conflict was found.
		/// </summary>
		bool Canceled { get; }
		bool Conflicted { get; set; }
	}
}
