/*
 * Builds a struct editor item that reports itself as virtual and can't be edited or deleted. Every
 * constructor overload ends in the last one, which builds a virtual item kind from the id, the
 * current text and the allowed child kinds. Plain text is wrapped in a function, so the label cell
 * of the first column can query the text again later.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.Items
{
	public class VirtualItem<TSpecificEditor> : StructItem
		where TSpecificEditor : StructEditor
	{
		/// <summary>
		/// Kept so that the column 0 label cell reads its text through this function, not from the
		/// kind's text captured at construction.
		/// </summary>
		private Func<string> m_TextProvider;

		public VirtualItem(StructEditor editor, string id, StructItemKind childrenKind) : this(editor, id, new[] { childrenKind })
		{ }

		/// <summary>
		/// Overloads without a text argument use the id as the text.
		/// </summary>
		public VirtualItem(StructEditor editor, string id, IEnumerable<StructItemKind> childrenKinds) : this(editor, id, id, childrenKinds)
		{ }

		public VirtualItem(StructEditor editor, string id, string text, StructItemKind childrenKind) : this(editor, id, text, new[] { childrenKind }, null)
		{ }

		public VirtualItem(StructEditor editor, string id, string text, IEnumerable<StructItemKind> childrenKinds) : this(editor, id, text, childrenKinds, null)
		{ }

		public VirtualItem(StructEditor editor, string id, string text, StructItemKind childrenKind, object data) : this(editor, id, text, new[] { childrenKind }, data)
		{ }

		public VirtualItem(StructEditor editor, string id, string text, IEnumerable<StructItemKind> childrenKinds, object data) : this(editor, id, () => text, childrenKinds, data)
		{ }

		public VirtualItem(StructEditor editor, string id, Func<string> textProvider, StructItemKind childrenKind, object data) : this(editor, id, textProvider, new[] { childrenKind }, data)
		{ }

		public VirtualItem(StructEditor editor, string id, Func<string> textProvider, IEnumerable<StructItemKind> childrenKinds, object data) : base(editor, StructItemKind.Virtual(id, textProvider(), childrenKinds), data) 
		{
			if (textProvider == null)
				throw new ArgumentNullException("textProvider");

			m_TextProvider = textProvider;
		}

		public TSpecificEditor Editor
		{
			get { return base.Editor as TSpecificEditor; }
		}

		private string m_ImageKey = "";
		public string ImageKey
		{
			get
			{
				// An empty key falls back to the kind's id, so setting "" restores the default.
				if (m_ImageKey != string.Empty)
					return m_ImageKey;
				else
					return base.Kind.Id;
			}
			set { m_ImageKey = value; }
		}


		public override bool IsVirtual
		{
			get { return true; }
		}

		public override bool CanEdit()
		{
			return false;
		}

		public override bool CanDelete()
		{
			return false;
		}

		public override string GetImageKey()
		{
			return ImageKey;
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.AbsoluteIndex == 0)
				return new StructCellLabel(this, column, m_TextProvider);
			return base.CreateCell(column);
		}

		/// <summary>
		/// Returns false, so selecting this item is not tracked as a selection object.
		/// </summary>
		public override bool TrackChangesToSelectionObject()
		{
			return false;
		}
	}
}
