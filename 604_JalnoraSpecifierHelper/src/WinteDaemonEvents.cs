/*
 * Publishes two event-broker events around specification. Each fire method checks for subscribers,
 * clears the global EventsSuspended flag so the handlers actually run, raises the event, and then
 * restores the flag's previous value. fireBeforeSpecify wraps the model, found by its integer id,
 * in cancelable arguments and reports whether any handler cancelled.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;

namespace Jalnora.Specifier.Helper
{
	public class WinteDaemonEvents
	{
		public WinteDaemonEvents()
		{
		}

		/// <summary>
		/// Raised before specification.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/BeforeSpecifyDaemon")]
		public event EventHandler<KBModelCancelEventArgs> BeforeSpecifyDaemon;

		/// <summary>
		/// Raised after specification.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/AfterSpecifyDaemon")]
		public event EventHandler<SpecificationEventArgs> AfterSpecifyDaemon;


		/**
			Call the BeforeSpecify event
		**/
		public bool fireBeforeSpecify(KnowledgeBase KB, int Model)
		{
			if (BeforeSpecifyDaemon != null)
			{
				KBModelCancelEventArgs e = new KBModelCancelEventArgs(KB.Models.Get(EntityKey.CreateKey<Jalnora.Architecture.Common.Objects.KBModel>(Model)));
				bool eventsSuspended = EventsService.Events.EventsSuspended;
				// The previous suspension state is saved first so it can be put back after the
				// handlers run.
				EventsService.Events.EventsSuspended = false;

				// execute all blocking events
				BeforeSpecifyDaemon(this, e);

				EventsService.Events.EventsSuspended = eventsSuspended;
				// Returns false when a handler set Cancel; with no subscribers, specification is
				// always allowed and true is returned.
				return (!e.Cancel);
			}
			return true;
		}

		/**
			Call the AfterSpecify event
		**/
		public void fireAfterSpecify(SpecificationEventArgs args)
		{
			if (AfterSpecifyDaemon != null)
			{
				bool eventsSuspended = EventsService.Events.EventsSuspended;
				EventsService.Events.EventsSuspended = false;

				// execute all events
				AfterSpecifyDaemon(this, args);

				EventsService.Events.EventsSuspended = eventsSuspended;
			}
		}
	}
}
