/*
 * Wraps the environment's status bar in a Controls.StatusBar built during Initialize, and exposes
 * visibility, text and a progress panel through it. Every member uses that wrapper, so calls made
 * before Initialize find it null.
 */
using System;

using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Core.UI.Controls;
using Jalnora.FrameworkDE.Controls;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Services
{
    /// <summary>
    /// Implements IStatusBarService.
    /// </summary>
    public class DCOStatusBarService : AbstractService, IStatusBarService
    {
        private Jalnora.Core.UI.Controls.StatusBar m_StatusBar;
        #region Constructor
        public DCOStatusBarService()
        {
        }

        #endregion

        #region IService Members

        public override Guid Id
        {
            get
            {
                return UIServicesGuid.SStatusBarService;
            }
        }

        /// <summary>
        /// Initializes the IStatusBarService service.
        /// </summary>
        public override void Initialize()
        {
            m_StatusBar = new Core.UI.Controls.StatusBar(CoreBase.Environment.StatusBar);
        }

        #endregion

        #region IStatusBarService Members
        /// <summary>
        /// Makes the status bar visible.
        /// </summary>
        public void ShowStatusBar(bool show)
        {
            m_StatusBar.Visible = show;
        }

        /// <summary>
        /// Gets the IStatusBar.
        /// </summary>
        public IStatusBar GetStatusBar()
        {
            return m_StatusBar;
        }
        #endregion

        /// <summary>
        /// Sets the text through the wrapper's SetText; no panel is chosen here.
        /// </summary>
        public void DisplayText(string text)
        {
            m_StatusBar.SetText(text);
        }

        /// <summary>
        /// Returns the first ProgressStatusBarPanel in panel order; for panels text, progress,
        /// progress it returns the one at index 1. With none present, bCreate true appends a new
        /// panel at the end and returns it, and false returns null.
        /// </summary>
        internal ProgressStatusBarPanel GetProgressPanel(bool bCreate)
        {
            //Tengo que buscar si cuento con un panel
            for (int i=0; i<m_StatusBar.Panels.Count; i++)
            {
                if (m_StatusBar.Panels[i] is ProgressStatusBarPanel)
                    return m_StatusBar.Panels[i] as ProgressStatusBarPanel;
            }

            if (bCreate)
            {
                ProgressStatusBarPanel progressPanel = new ProgressStatusBarPanel();
                m_StatusBar.Panels.Add(progressPanel);
                return progressPanel;
            }

            return null;
        }

        internal void Refresh()
        {
            m_StatusBar.Refresh();
        }
    }
}
