/*
 * Event argument classes that carry a document part or a document to handlers.
 * DocumentCancelEventArgs adds a Cancel flag that starts false and any handler may set; it has
 * effect only where the code raising the event reads it back.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class DocumentPartEventArgs : EventArgs
	{
		private readonly IGxDocumentPart m_part;

		public IGxDocumentPart DocumentPart
		{
			get
			{
				return m_part;
			}
		}

		public DocumentPartEventArgs(IGxDocumentPart part)
		{
			m_part = part;
		}
	}
	public class DocumentEventArgs : EventArgs
	{
		private readonly IGxDocument m_Document;

		public IGxDocument Document
		{
			get
			{
				return m_Document;
			}
		}

		public DocumentEventArgs(IGxDocument document)
		{
			m_Document = document;
		}
	}
	public class DocumentCancelEventArgs : DocumentEventArgs
	{
		private bool m_Cancel;

		public bool Cancel
		{
			get
			{
				return m_Cancel;
			}
			set
			{
				m_Cancel = value;
			}
		}

		public DocumentCancelEventArgs(IGxDocument document)
			: base(document)
		{
		}
	}
}
