/*
 * Sets a document's Language.IsUpdating to true for the life of a using block. Dispose sets it
 * back to false, and a second Dispose does nothing because the flag already matches.
 */
using System;
using ActiproSoftware.SyntaxEditor;

namespace Jalnora.FrameworkDE.Comparer.Helpers
{
    public class DocumentUpdatingLanguage : IDisposable
	{
		private readonly Document m_Document;
		private bool mIsUpdating;

		public DocumentUpdatingLanguage(Document document)
		{
			m_Document = document;
			SetUpdating(true);
		}

		public void Dispose()
		{
			SetUpdating(false);
		}

		/// <summary>
		/// With a null document only the local flag changes.
		/// </summary>
		private void SetUpdating(bool isUpdating)
		{
			if (isUpdating == mIsUpdating)
				return;

			if (m_Document != null)
				m_Document.Language.IsUpdating = isUpdating;

			mIsUpdating = isUpdating;
		}
	}
}
