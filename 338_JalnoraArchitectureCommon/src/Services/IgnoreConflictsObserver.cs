/*
 * Implements IMergeObserver as an observer that reacts to no merge event. All six callbacks have
 * empty bodies, so conflicts, merge start and finish, and avoided merges are passed over with no
 * effect.
 */
namespace Jalnora.Architecture.Common.Services
{
    #region


    using Jalnora.Common.Framework;
    
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Helpers.Generics;
    using Jalnora.Common.Helpers.Strings;

    using Jalnora.Udm.Framework;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.Common.Parts;

    using Jalnora.Architecture.Common.Events;
    using Jalnora.Architecture.Common.Events.Merge;

    using Jalnora.Common.Diagnostics;

	#endregion
 
    public class IgnoreConflictsObserver : IMergeObserver
    {
		#region Properties
		private bool _conflicted = false;
		/// <summary>
		/// Always returns true, whatever events arrived; it does not read _conflicted.
		/// </summary>
		public bool Canceled 
		{
			get 
			{
                return true;
			}
		}

		/// <summary>
		/// Changes only when a caller sets it; no handler in this class updates it, so it stays
		/// false unless set from outside.
		/// </summary>
		public bool Conflicted
		{
			get
			{
                return this._conflicted;
			}
			set 
			{
				this._conflicted = value;
			}
		}
		#endregion 

        #region Methods

        public void OnPartConflictFound(object sender, PartConflictFoundEventArgs args)
        {
        }

        public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
        {
        }

        public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
        {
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
		#endregion
    }
}
