/*
 * Aldanix output service that can attach a listener to the common output service so that long
 * output runs keep the Windows Forms UI responsive. SetOutputPriority(true) registers a new
 * listener and SetOutputPriority(false) unregisters it. The listener writes nothing itself; it
 * only pumps the message queue whenever output arrives.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Common.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Jalnora.Aldanix.UI.Services
{
    [Guid("164B43C8-C0B3-4186-B0E5-908ED22F3F95")]
    internal class AldanixOutputService : AbstractService, IAldanixOutputService
    {
        /// <summary>
        /// The listener currently registered with CommonServices.Output, or null when fast flushing
        /// is off.
        /// </summary>
        private AldanixOutputListener m_OutputListener;

        public override Guid Id
        {
            get { return typeof(AldanixOutputService).GUID; }
        }

        /// <summary>
        /// true creates and registers a new listener. false removes the stored listener, if there
        /// is one, and forgets it, so a second call with false does nothing.
        /// </summary>
        public void SetOutputPriority(bool fastFlush)
        {
            if (fastFlush)
            {
                m_OutputListener = new AldanixOutputListener();
                CommonServices.Output.AddListener(m_OutputListener);
            }
            else
            {
                if (m_OutputListener != null)
                {
                    CommonServices.Output.RemoveListener(m_OutputListener);
                    m_OutputListener = null;
                }
            }
        }

        /// <summary>
        /// Receives the same calls as the real output targets but ignores their content. Every
        /// member except AddText calls Application.DoEvents, so queued window messages such as
        /// paint and input are processed between output calls.
        /// </summary>
        private class AldanixOutputListener : IOutputTarget
        {
            #region IOutputTarget Members

            public void StartSection(string sectionName)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void StartSection(string sectionId, string sectionName)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void StartSection(string sectionName, bool reuseSection)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void StartSection(string sectionId, string sectionName, bool reuseSection)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void EndSection(string sectionName, bool success)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void EndSection(string sectionId, string sectionName, bool success)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void Clear()
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void Add(OutputError value)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            /// <summary>
            /// The only member that does not pump messages.
            /// </summary>
            public void AddText(string value)
            { }

            public void AddLine(string value)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void AddWarningLine(string value)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void AddErrorLine(string value)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void AddAll(IOutputMessages output, bool textOnly)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            public void Show()
            {
                System.Windows.Forms.Application.DoEvents();
            }

            #endregion
        }
    }
}
