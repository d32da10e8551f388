/*
 * Event arguments that carry one document view, fixed at construction and exposed read-only
 * through View. A null view is stored unchecked.
 */
using System;

using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class DocumentViewEventArgs : EventArgs
    {
        private readonly IDocumentView m_View;

        public DocumentViewEventArgs(IDocumentView view)
        {
            m_View = view;
        }

        public IDocumentView View
        {
            get { return m_View; }
        }
    }  
}
