/*
 * Presents a single variables part as a minimal IGxDocument. Its identity members return fixed
 * values, and GetDocumentPart hands back the wrapped part only for the Variables part type. Saving
 * and dirty tracking do nothing: Save reports success, and Dirty always reads false and discards
 * writes. VarGxDocumentPart.GetDocument creates one of these around itself on each call.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
    public class VarGxDocument : IGxDocument
    {
        /// <summary>
        /// The only part this document holds, returned both by GetDocumentParts and for the
        /// Variables part type.
        /// </summary>
        IGxDocumentPart m_DocPart;

        public VarGxDocument(IGxDocumentPart docPart)
        {
            m_DocPart = docPart;
        }

        #region IGxDocument Members

        public Guid Class
        {
            get { return ObjClass.WorkWithDevices; }
        }

        public int Id
        {
            get { return 0; }
        }

        public string Name
        {
            get { return "VarSDGxDoc"; }
        }

        public string Title
        {
            get { return "?"; }
        }

        public Icon Icon
        {
            get { return null; }
        }

        public EntityKey Key
        {
            get { return EntityKey.Empty; }
        }

        public string Uri
        {
            get { return string.Empty; }
        }

        public KBObject Object
        {
            get
            {
                return null;
            }
        }

        public ICollection<IGxDocumentPart> GetDocumentParts()
        {
            // A new one-element array on each call, so replacing its entry does not change the
            // stored part.
            return new IGxDocumentPart[] { m_DocPart };
        }

        public IGxDocumentPart GetDocumentPart(Guid partType)
        {
            if (partType == PartType.Variables)
                return m_DocPart;
            return null;
        }

        public event EventHandler<DocumentCancelEventArgs> BeforeSaveDocument;

        /// <summary>
        /// All handlers share one args object; the result is false when Cancel is left true after
        /// they run, and true when no handler is attached.
        /// </summary>
        bool OnBeforeSaveDocument()
        {
            if (BeforeSaveDocument != null)
            {
                DocumentCancelEventArgs ev = new DocumentCancelEventArgs(this);
                BeforeSaveDocument(this, ev);
                return !ev.Cancel;
            }
            return true;
        }

        public event EventHandler<DocumentEventArgs> AfterSaveDocument;

        /// <summary>
        /// Each raiser checks for subscribers first, since invoking a null event delegate would
        /// throw.
        /// </summary>
        void OnAfterSaveDocument()
        {
            if (AfterSaveDocument != null)
                AfterSaveDocument(this, new DocumentEventArgs(this));
        }

        public event EventHandler<DocumentEventArgs> DocumentChanged;

        void OnDocumentChanged()
        {
            if (DocumentChanged != null)
                DocumentChanged(this, new DocumentEventArgs(this));
        }

        public event EventHandler<DocumentEventArgs> DocumentDirtyChanged;

        void OnDocumentDirtyChanged()
        {
            if (DocumentDirtyChanged != null)
                DocumentDirtyChanged(this, new DocumentEventArgs(this));
        }

        public event EventHandler<DocumentPartEventArgs> DocumentPartEditorCreated;

        /// <summary>
        /// The event arguments carry the wrapped part, not this document.
        /// </summary>
        void OnDocumentPartEditorCreated()
        {
            if (DocumentPartEditorCreated != null)
                DocumentPartEditorCreated(this, new DocumentPartEventArgs(m_DocPart));
        }

        public bool IsSaving
        {
            get { return false; }
        }

        /// <summary>
        /// Reads are always false and writes are discarded, so nothing here marks the document as
        /// needing a save.
        /// </summary>
        public bool Dirty
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public bool Save()
        {
            return true;
        }

        public QualifiedName QualifiedName
        {
            get { return null; }
        }

        #endregion
    }
}
