/*
 * Converts between a transaction's StructurePart and the editor's item tree. Construct walks the
 * levels recursively, building LevelItem and AttributeItem nodes, then resolves each level's
 * description and image attributes and refreshes normalization info. Deconstruct walks the item
 * tree back and rebuilds each level's item list and description and image settings in place on the
 * level data.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Transaction.Items;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Parts.Structure;

namespace Jalnora.Packages.Editors.Transaction
{
	public class TrnEditorAdapter
	{
		private TransactionEditor m_Editor;
		private StructurePart m_Structure;

		public TrnEditorAdapter(TransactionEditor editor, StructurePart structure)
		{
			m_Editor = editor;
			m_Structure = structure;
		}

		/// <summary>
		/// Returns null when there is no structure; otherwise the tree starts at the root level.
		/// </summary>
		public StructItem Construct()
		{
			if (m_Structure == null)
				return null;

			return ConstructLevel(m_Structure.Root);
		}

		LevelItem ConstructLevel(TransactionLevel levelData)
		{
			LevelItem result = new LevelItem(m_Editor, levelData);
            // Any item that is not a TransactionAttribute is treated as a nested TransactionLevel
            // and built recursively.
            foreach (IStructureItem item in levelData.Items)
            {
                TransactionAttribute attr = item as TransactionAttribute;
                if (attr != null)
				{
                    AttributeItem attrItem = ConstructAttribute(attr);
                    result.Items.Add(attrItem);
				}
				else
				{
					LevelItem subLevelItem = ConstructLevel(item as TransactionLevel);
					result.Items.Add(subLevelItem);					
				}
            }                
			#region Definitions
            result.IsDescriptionAttributeDefault = levelData.IsDescriptionAttributeDefault;
			// Resolved only after all children are added, because FindAttribute searches this
			// level's items.
			if (levelData.DescriptionAttribute != null)
            {
                result.DescriptionAttribute = result.FindAttribute(levelData.DescriptionAttribute);
            }
			result.IsImageAttributeDefault = levelData.IsImageAttributeDefault;
            if (levelData.ImageAttribute != null)
            {
                result.ImageAttribute = result.FindAttribute(levelData.ImageAttribute);
            }
			#endregion
			result.RefreshNormalizationInfo();
			return result;
		}

		AttributeItem ConstructAttribute(TransactionAttribute attribute)
		{
			AttributeItem result = new AttributeItem(m_Editor, attribute);
			// Copies the key flag onto the item before normalization info is refreshed.
			result.IsKey = attribute.IsKey;
			result.RefreshNormalizationInfo();
			return result;
		}

		#region reverse engineering

		public void Deconstruct(StructItem item)
		{
			DeconstructLevel(item as LevelItem);
		}

		private void DeconstructLevel(LevelItem levelItem)
		{
			TransactionLevel levelData = levelItem.Data as TransactionLevel;
			// The level's item list is rebuilt from the editor tree, so its order becomes the
			// tree's order.
			levelData.Items.Clear();

			foreach (StructItem item in levelItem.Items)
			{
				// Items without structure data are skipped; sublevels are written recursively
				// after being added.
				if ((item.Data != null) && (item.Data is IStructureItem))
				{
					levelData.Items.Add((IStructureItem)item.Data);
					LevelItem subLevelItem = item as LevelItem;
					if (subLevelItem != null)
					{
						DeconstructLevel(subLevelItem);
					}
				}
			}
			#region description attribute
			levelData.IsDescriptionAttributeDefault = levelItem.IsDescriptionAttributeDefault;
			// A non-default choice writes the chosen attribute or null; when the default is used,
			// the stored attribute is left as it was. The image attribute below follows the same
			// rule.
			if (!levelItem.IsDescriptionAttributeDefault)
			{
				if (levelItem.DescriptionAttribute != null)
				{
					levelData.DescriptionAttribute = levelItem.DescriptionAttribute.TransactionAttribute;
				}
				else
				{
					levelData.DescriptionAttribute = null;
				}
			}
			#endregion
			#region image attribute
			levelData.IsImageAttributeDefault = levelItem.IsImageAttributeDefault;
			if (!levelItem.IsImageAttributeDefault)
			{
				if (levelItem.ImageAttribute != null)
				{
					levelData.ImageAttribute = levelItem.ImageAttribute.TransactionAttribute;
				}
				else
				{
					levelData.ImageAttribute = null;
				}
			}
			#endregion

		}
		#endregion
	}
}
