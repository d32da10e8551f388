/*
 * Forwards each merge callback to a matching event and records in Conflicted whether that callback
 * signalled a conflict. Conflicted is reassigned on every callback, progress ones included, so it
 * reflects only the most recent one. Canceled is always false, so the observer never asks the
 * merge to stop.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.Packages.Comparer.UI.Managers
{
	class VersionsMergeObserver : Jalnora.Architecture.Common.Services.IMergeObserver
	{
		public bool Canceled
		{
			get { return false; }
		}

		public bool Conflicted { get; set; }

		#region IMergeObserver Members

		public void OnPartConflictFound(object sender,PartConflictFoundEventArgs args)
		{
			OnEventHappened(PartConflictFound, sender, args, false);
		}

		public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
		{
			OnEventHappened(SourceConflictFound, sender, args, false);
		}

		public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
		{
			OnEventHappened(PropertyConflictFound, sender, args, false);
		}

		public void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args)
		{
			OnEventHappened(KBObjectMergeStarted, sender, args, true);

		}

		public void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args)
		{
			OnEventHappened(KBObjectMergeFinished, sender, args, true);

		}

		public void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs args)
		{
			OnEventHappened(MergeAvoided, sender, args, true);
		}

		public event EventHandler<PartConflictFoundEventArgs> PartConflictFound;
		public event EventHandler<SourceConflictFoundEventArgs> SourceConflictFound;
		public event EventHandler<PropertyConflictFoundEventArgs> PropertyConflictFound;
		public event EventHandler<KBObjectMergeStartedEventArgs> KBObjectMergeStarted;
		public event EventHandler<KBObjectMergeFinishedEventArgs> KBObjectMergeFinished;
		public event EventHandler<KBObjectOnAvoidedMergeEventArgs> MergeAvoided;

		/// <summary>
		/// The progressEvent flag separates conflict callbacks, which need a subscriber to be
		/// handled, from progress callbacks, which do not.
		/// </summary>
		protected void OnEventHappened<TEventArgs>(EventHandler<TEventArgs> handler, object sender, TEventArgs args, bool progressEvent)
			where TEventArgs : EventArgs
		{
			// Subscribers run before Cancel is read, so a handler that sets Cancel is seen below.
			if (handler != null)
				handler(sender, args);

			CancelEventArgs ca = args as CancelEventArgs;

			// A conflict callback with no subscriber gives true. A progress callback with no
			// subscriber gives false unless its args are CancelEventArgs with Cancel set. For any
			// callback that has a subscriber, the result is true only if the args are
			// CancelEventArgs and a handler left Cancel true.
			Conflicted = (!progressEvent && handler == null) || (ca != null && ca.Cancel);
		}

		#endregion
	}
}
