/*
 * Connects a controlled document with a view. Setting View subscribes to the view's
 * DocumentDataChanged event. Each change then becomes a "DocumentChangedCommand" that the document
 * creates and runs, if one is created. UpdatePart and Activate forward to the view, so View must
 * be set first.
 */
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.WebEditor.GxHtmlEditor
{
	public class GxHtmlEditorController : IGxPartController
	{
		IControlled m_Document;
		IGxView m_View;

		public GxHtmlEditorController()
		{
        }

        IControlled Document
        {
            get
            {
                return m_Document;
            }
        }

        #region IGxPartController Members

        public IControlled Controlled
		{
			set
			{
				m_Document = value;
			}
		}

		public IGxView View
		{
			set
			{
				m_View = value;
				// A null view is stored without subscribing.
				if (m_View != null)
					m_View.DocumentDataChanged += new DataChangedEventHandler(view_DocumentDataChanged);
			}
		}

        private void view_DocumentDataChanged(object sender, object data)
        {
            // Controlled must be set before the view raises changes. A null command means the
            // change is ignored.
            IGxCommand cmd = Document.CreateCommand("DocumentChangedCommand", new object[] { data });
            if (cmd != null)
                cmd.Do();
        }

        private void view_DocumentDataSaved(object sender, object data)
        {
            UpdatePart();
        }

        public void UpdatePart()
        {
            m_View.UpdateData();
        }

        public void Activate()
        {
            m_View.Activate();
        }

        #endregion IGxPartController Members

    }


}
