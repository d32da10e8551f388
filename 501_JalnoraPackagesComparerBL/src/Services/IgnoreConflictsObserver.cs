/*
 * Merge observer that settles every part, source and property conflict by taking the left version,
 * and records in Conflicted that one occurred, so a merge can run unattended and be checked
 * afterwards.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Comparer.BL.Services
{
    class IgnoreConflictsObserver : IMergeObserver
    {
        #region IMergeObserver Members

        public void OnPartConflictFound(object sender, PartConflictFoundEventArgs args)
        {
            Conflicted = true;
            args.Result = args.Left;
        }

        public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
        {
            Conflicted = true;
            args.Result = args.Left;
        }

        public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
        {
            Conflicted = true;
            args.Result = args.Left;
        }

        public void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args)
        {
        }

        public void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args)
        {
        }

        public void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs obj)
        {
        }

        /// <summary>
        /// Always false, so a merge using this observer is never cancelled through it.
        /// </summary>
        public bool Canceled { get { return false; } }

        #endregion

        /// <summary>
        /// Set to true by each conflict handler and never reset here, so an observer reused across
        /// merges keeps an earlier true.
        /// </summary>
        public bool Conflicted { get; set; }
    }
}
