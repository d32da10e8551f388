/*
 * Defines the four index-type choices shown in the table editor and the combo box editor that
 * offers them. IndexTypeItem maps a stored IndexType plus IndexSource to a display item, and maps
 * display text back to an item. IndexTypeCell reads and writes through these lookups, and
 * IndexTypeItemEditor fills the drop-down according to the row's source.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors;
using DevExpress.XtraEditors.Repository;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;


namespace Jalnora.Packages.Editors.TableEditor.Indexes.ItemEditors
{
	#region IndexTypeItem

	internal sealed class IndexTypeItem
	{
		/// <summary>
		/// Two stored types yield four items. PrimaryKey with Default gives PrimaryKey and with
		/// User gives Unique. ForeignKey with Default gives ForeignKey and with User gives
		/// Duplicate. Any other combination returns null.
		/// </summary>
		internal static IndexTypeItem GetBy(IndexType indexType, IndexSource indexSource)
		{
			switch (indexType)
			{
                case IndexType.PrimaryKey:
                    {
                        switch (indexSource)
                        {
                            case IndexSource.Default: return PrimaryKey;
                            case IndexSource.User: return Unique;
                        }
                        break;
                    }

                case IndexType.ForeignKey:
                    {
                        switch (indexSource)
                        {
                            case IndexSource.Default: return ForeignKey;
                            case IndexSource.User: return Duplicate;
                        }
                        break;
                    }
			}

			return null;
		}

		/// <summary>
		/// Exact match against the localized descriptions: the first hit in m_items wins, and null
		/// means no match.
		/// </summary>
		internal static IndexTypeItem GetBy(string description)
		{
			for (int i = 0; i < m_items.Length; ++i)
			{
				if (m_items[i].Description == description)
				{
					return m_items[i];
				}
			}

			return null;
		}

		private readonly IndexType m_indexType;
		private readonly string m_description;

		private IndexTypeItem(IndexType indexType, string description)
		{
			m_indexType = indexType;
			m_description = description;
		}

		internal IndexType IndexType
		{
			get
			{
				return m_indexType;
			}
		}

		public string Description
		{
			get
			{
				return m_description;
			}
		}

		public override string ToString()
		{
			return m_description;
		}

		internal static readonly IndexTypeItem PrimaryKey = new IndexTypeItem(IndexType.PrimaryKey, Messages.PrimaryKeyIndexTypeDescription);
		/// <summary>
		/// Unique and Duplicate reuse the PrimaryKey and ForeignKey stored types, so these choices
		/// differ from the automatic ones only by source.
		/// </summary>
		internal static readonly IndexTypeItem Unique = new IndexTypeItem(IndexType.PrimaryKey, Messages.UniqueIndexTypeDescription);
		internal static readonly IndexTypeItem Duplicate = new IndexTypeItem(IndexType.ForeignKey, Messages.DuplicateIndexTypeDescription);
		internal static readonly IndexTypeItem ForeignKey = new IndexTypeItem(IndexType.ForeignKey, Messages.ForeignKeyIndexTypeDescription);

		private static readonly IndexTypeItem[] m_items = new IndexTypeItem[]
		{
			PrimaryKey,
			Unique,
			Duplicate,
			ForeignKey
		};
	}

	#endregion

	#region IndexTypeItemEditor

	internal class IndexTypeItemEditor : ComboboxItemEditor
	{
		public IndexTypeItemEditor(StructEditor editor) : base(editor)
		{
		}

		protected override void CustomizeCombobox(RepositoryItemComboBox combo)
		{
            // Cleared first so that repeated calls do not pile up items.
            combo.Items.Clear();

            IndexItem indexItem = Item as IndexItem;

            if (indexItem != null && indexItem.IndexData != null)
			{
                switch (indexItem.IndexData.Source)
				{
                    case IndexSource.Default:
						combo.Items.Add(IndexTypeItem.PrimaryKey);
						break;

                    case IndexSource.User:
						combo.Items.Add(IndexTypeItem.Unique);
						break;
				}

				// Added as text rather than as the item, which is why IndexTypeCell's setter also
				// accepts strings. It is offered for every row that has index data.
				combo.Items.Add(IndexTypeItem.Duplicate.ToString());
			}
		}
	}

	#endregion
}
