/*
 * Treats any part, source or property conflict as final: it cancels the event and records
 * Conflicted, which Canceled reports back. The start, finish and avoided-merge notifications are
 * ignored.
 */
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Comparer.BL.Services
{
	internal class MergeObserver : IMergeObserver
	{
		public void OnPartConflictFound(object sender, PartConflictFoundEventArgs args)
		{
			// The assignment sets Cancel to true and copies that true into Conflicted.
			this.Conflicted = (args.Cancel = true);
		}

		public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
		{
			this.Conflicted = (args.Cancel = true);
		}

		public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
		{
			this.Conflicted = (args.Cancel = true);
		}

		public void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args)
		{
		}

		public void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args)
		{
		}

		public void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs args)
		{
		}

		public bool Canceled
		{
			get
			{
				return this.Conflicted;
			}
		}

		public bool Conflicted { get; set; }
	}
}
