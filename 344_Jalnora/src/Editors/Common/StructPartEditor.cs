using System;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Packages.Editors;

namespace Jalnora.Editors.Common
{
	/// <summary>
	/// Written from its callers (the 18 structure editors that derive from it: 539's table and data
	/// view editors, 168's, 357's ParametersEditor, 431's QueryEditor, 772's RelevantDataEditor; 706's
	/// VariablesTypeEditor and 335's StencilVariablesEditor): a structure editor that is the view of
	/// one document part. The frame sets Viewed to the document part; the editor then builds its
	/// items from the part (LoadFromPart), marks the part dirty when its commands change it, and
	/// writes its items back into the part (SaveToPart) when asked to save.
	/// </summary>
	public abstract class StructPartEditor : StructEditorPlus, IGxView
	{
		private IViewed m_Viewed;

		/// <summary>
		/// The document part shown (read through IViewed.GetData, as 357's ParametersEditor does);
		/// setting it loads the part into the editor.
		/// </summary>
		public IViewed Viewed
		{
			get { return m_Viewed; }
			set
			{
				m_Viewed = value;
				LoadDocument();
			}
		}

		object IGxView.Viewed
		{
			get { return Viewed; }
			set { Viewed = value as IViewed; }
		}

		/// <summary>
		/// The document part the editor shows (null until the frame sets Viewed).
		/// </summary>
		public IGxDocumentPart DocumentPart
		{
			get { return m_Viewed as IGxDocumentPart; }
		}

		/// <summary>
		/// Empties the editor and builds its items from the part again.
		/// </summary>
		public void LoadDocument()
		{
			Clear();
			if (DocumentPart != null)
				LoadFromPart();
		}

		/// <summary>
		/// Writes the editor's items back into the part.
		/// </summary>
		public void SaveDataToPart()
		{
			if (DocumentPart != null)
				SaveToPart();
		}

		/// <summary>
		/// Builds the editor's items from DocumentPart.
		/// </summary>
		protected abstract void LoadFromPart();

		/// <summary>
		/// Writes the editor's items into DocumentPart.
		/// </summary>
		protected abstract void SaveToPart();

		/// <summary>
		/// A change made by the editor's commands marks the part dirty.
		/// </summary>
		protected override void UpdateEditorStatus(bool dirty)
		{
			base.UpdateEditorStatus(dirty);
			if (dirty && DocumentPart != null)
			{
				DocumentPart.Dirty = true;
				DocumentDataChanged?.Invoke(this, DocumentPart.GetData());
			}
		}

		/// <summary>
		/// Raised when the editor's commands change the part, with the part's data.
		/// </summary>
		public event DataChangedEventHandler DocumentDataChanged;
	}
}
