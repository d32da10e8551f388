/*
 * Hosts a VersionDiagramViewer that fills this control, forwards version lists to it and exposes
 * its selection.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.UI.Common.Dialogs;
using Northwoods.Go;
using System.Linq;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.TeamDevClient.UI
{
    public class VersionsDiagram : UserControl
    {
        private readonly VersionDiagramViewer m_DiagramView;
        
        public VersionsDiagram()
        {
            m_DiagramView = new VersionDiagramViewer();
            this.Controls.Add(m_DiagramView);
            m_DiagramView.Dock = DockStyle.Fill;
        }

        public void LoadVersions(IEnumerable<IKBVersion> versions)
        {
            // A call from another thread is re-posted through the environment's Invoke so the view
            // is updated on the UI thread, and then this call returns.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(() => this.LoadVersions(versions)));
                return;
            }

            // A null or empty list leaves the diagram unchanged.
            if (versions != null && versions.Count() > 0)
                m_DiagramView.LoadVersions(versions);
        }

        public GoSelection Selection
        {
            get { return m_DiagramView.Selection; }
        }
    }
}
