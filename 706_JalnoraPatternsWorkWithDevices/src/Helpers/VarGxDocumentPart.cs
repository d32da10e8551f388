/*
 * Wraps a VariablesPart so it can be handled as a viewed document part. It reports the Variables
 * part type and fixed names, always passes validation, and treats committing and cancelling edits
 * as no-ops. The wrapped part is returned both as Part and as the data from GetData.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Drawing;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
    public class VarGxDocumentPart : IGxDocumentPart, IViewed
    {
        Jalnora.Elderen.Common.Parts.VariablesPart m_Part;

        public VarGxDocumentPart(Jalnora.Elderen.Common.Parts.VariablesPart part)
        {
            m_Part = part;
        }

        #region IGxDocumentPart Members

        public string Name
        {
            get { return "VarSDPartDoc"; }
        }

        public Guid Type
        {
            get { return PartType.Variables; }
        }

        public string Description
        {
            get { return "?"; }
        }

        public string Uri
        {
            get { return string.Empty; }
        }

        public Icon Icon
        {
            get { return null; }
        }

        /// <summary>
        /// Always reads false; setting true only raises PartStatusChanged with Dirty, and setting
        /// false does nothing.
        /// </summary>
        public bool Dirty
        {
            get
            {
                return false;
            }
            set
            {
                if (value)
                    OnPartStatusChanged(DocumentStatus.Dirty);
            }
        }

        public void CreateDefault()
        {
        }

        /// <summary>
        /// Creates a new document on every call, so two calls give distinct document objects that
        /// share this same part.
        /// </summary>
        public IGxDocument GetDocument()
        {
            return new VarGxDocument(this);
        }

        public KBObjectPart Part
        {
            get { return m_Part; }
        }

        #endregion

        #region ICancellableEdit Members

        public void CancelEdit()
        {
        }

        /// <summary>
        /// Reports valid without inspecting the wrapped part.
        /// </summary>
        public ValidationResults IsValid()
        {
            return new ValidationResults(true);
        }

        public void SaveChanges()
        {
        }

        public event StatusChanged PartStatusChanged;
        /// <summary>
        /// Handlers receive the status first and this part second.
        /// </summary>
        void OnPartStatusChanged(DocumentStatus status)
        {
            if (PartStatusChanged != null)
                PartStatusChanged(status, this);
        }
        #endregion

        #region IViewed Members

        public bool Visible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always reads true, and assignments are ignored.
        /// </summary>
        public bool EditorCreated
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        public event PartDataChangedHandler PartDataChanged;

        /// <summary>
        /// Handlers receive this part as sender and null as the event arguments.
        /// </summary>
        void OnPartDataChanged()
        {
            if (PartDataChanged != null)
                PartDataChanged(this, null);
        }

        public event EventHandler EditorCreatedEvent;

        void OnEditorCreatedEvent()
        {
            if (EditorCreatedEvent != null)
                EditorCreatedEvent(this, EventArgs.Empty);
        }

        #endregion

        #region IGxEditDataProvider Members

        public object GetData()
        {
            return m_Part;
        }

        #endregion
    }
}
