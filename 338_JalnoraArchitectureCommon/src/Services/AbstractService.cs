/*
 * Base class for services that gives empty defaults for initialization, unloading and
 * knowledge-base event handlers, which subclasses override as needed. It also exposes an Unload
 * event that subclasses raise through OnUnload.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.Architecture.Common.Services
{
	[SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes", MessageId = "Jalnora.Architecture.Common.Services.AbstractService")]
	public abstract class AbstractService : IGxService
	{
        public AbstractService()
        {
        }

        public virtual void UnloadService()
		{
		}

        #region IGxService Members

        public virtual void Initialize()
        {

        }

        /// <summary>
        /// Returns Guid.Empty unless overridden, so subclasses that do not override it all report
        /// the same identifier.
        /// </summary>
        public virtual Guid Id
        {
            get { return Guid.Empty; }
        }
        #endregion


        /// <summary>
        /// EventSubscription hooks this handler to the CompositeUI event broker topic; the base
        /// body is empty, so only an override reacts.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes", Justification="username is used until we find a context for the services.")]
		[EventSubscription("event://KnowledgeBase/KBOpened")]
        public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
		}

        /// <summary>
        /// Not virtual and empty, so subclasses cannot react to this topic through this method.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AttachToEvents")]
        protected void OnAttachToKBEvents(object sender, KBEventArgs e)
        {
        }

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[SuppressMessage("Microsoft.MSInternal", "CA906:AvoidCallingProblematicMethods", Justification="OK since OnUnload is protected and is overridable")]
		public event EventHandler Unload;

		/// <summary>
		/// Raises <see cref="Unload"/>. 
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected virtual void OnUnload(EventArgs e)
        {
            // Copying the delegate first means a handler removed on another thread after the null
            // check cannot cause a null reference.
            EventHandler unload = Unload;
            if (unload != null)
                unload(this, e);
        }

    }
}
