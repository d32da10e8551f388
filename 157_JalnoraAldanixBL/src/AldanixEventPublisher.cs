/*
 * Publishes three Composite UI event-broker topics, each scoped to the WorkItem, through one
 * shared instance reached via Instance. A caller passes a context object to an On... method, which
 * raises the matching event synchronously with the publisher as sender. Subscribers can therefore
 * read or change the context before the caller goes on.
 */
using Jalnora.Aldanix.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;

namespace Jalnora.Aldanix.BL
{
    /// <summary>
    /// Singleton Class to publish an event based on the BusinessProcess object state
    /// </summary>
    internal class AldanixEventPublisher
    {
        /// <summary>
        /// Created on the first read of Instance and then kept in this static field; the private
        /// constructor leaves Instance as the only way to get one.
        /// </summary>
        static AldanixEventPublisher m_Instance = null;

        AldanixEventPublisher() { }

        #region Aldanix events

        [EventPublication("event://Aldanix/BeforeEnableWorkflowOnBpmnObjectSave", PublicationScope.WorkItem)]
        public event EventHandler <AldanixAskEnableRuntime> BeforeEnableWorkflowOnBpmnObjectSave;

        [EventPublication("event://Aldanix/BeforeEnableWorkflowAfterBpmnObjectImport", PublicationScope.WorkItem)]
        public event EventHandler<AldanixAskEnableRuntime> BeforeEnableWorkflowAfterBpmnObjectImport;

        [EventPublication("event://Aldanix/BeforeUpdateWorkflowPlatform", PublicationScope.WorkItem)]
        public event EventHandler<AldanixAskUpdatePlatform> BeforeUpdateWorkflowPlatform;

        public void OnBeforeEnableWorkflowOnBpmnObjectSave(AldanixAskEnableRuntime context)
        {
            // With no subscriber the delegate is null, so this check makes the call a no-op; the
            // other two On methods follow the same pattern.
            if (null != this.BeforeEnableWorkflowOnBpmnObjectSave)
            {
                this.BeforeEnableWorkflowOnBpmnObjectSave(this, context);
            }
        }

        public void OnBeforeEnableWorkflowAfterBpmnObjectImport(AldanixAskEnableRuntime context)
        {
            if (null != this.BeforeEnableWorkflowAfterBpmnObjectImport)
            {
                this.BeforeEnableWorkflowAfterBpmnObjectImport(this, context);
            }
        }

        public void OnBeforeUpdateWorkflowPlatform(AldanixAskUpdatePlatform context)
        {
            if (null != this.BeforeUpdateWorkflowPlatform)
            {
                this.BeforeUpdateWorkflowPlatform(this, context);
            }
        }
        #endregion

        public static AldanixEventPublisher Instance
        {
            get
            {
                if (m_Instance == null)
                    m_Instance = new AldanixEventPublisher();

                return m_Instance;
            }
        }
    }
}
