/*
 * Represents one attribute row in the transaction structure editor and wraps a
 * TransactionAttribute as its data. Key state lives on that data, while the normalization flags
 * (inferred, redundant, foreign key, description, image, nullable) are kept in fields here.
 * RefreshNormalizationInfo copies those flags from the data, and each setter redraws the node only
 * when its value changes. GetImageKey combines the flags into a bit mask and picks the best
 * matching icon, and CreateCell maps column names to the attribute-specific cell types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeItem : StructItem, ITypedItem, IGetObjectModule
	{
		/// <summary>
		/// Bit flags combined in GetImageKey; each combination that has its own icon is listed in
		/// Images.
		/// </summary>
		[Flags]
		private enum ImageSelector
		{
			Base = 0x000,
			Key = 0x001,
			Formula = 0x002,
			Subtype = 0x004,
			ForeignKey = 0x008,
			Inferred = 0x010,
			Redundant = 0x020,
			Description = 0x040,
			Image = 0x080,
		}

		/// <summary>
		/// Mask-to-icon table shared by all items, filled on first use by the Images property.
		/// </summary>
		private static Dictionary<ImageSelector, string> s_Images = new Dictionary<ImageSelector, string>();
		/// <summary>
		/// Local copies of normalization state, filled by RefreshNormalizationInfo and changed
		/// through the setters below.
		/// </summary>
		private bool m_IsDescriptionAttribute;
		private bool m_IsImageAttribute;
		private bool m_IsRedundant;
		private bool m_IsForeignKey;
		private bool m_IsInferred;
        private TableAttribute.IsNullableValue m_IsNullable;
        
		public AttributeItem(TransactionEditor editor)
			: this(editor, (Jalnora.Elderen.Common.Objects.Attribute)null)
		{ }

        public AttributeItem(TransactionEditor editor, TransactionAttribute data) 
			: base(editor, ItemKind.Attribute, data)
        { }

		/// <summary>
		/// Wraps a bare attribute (null from the one-argument constructor) in a new
		/// TransactionAttribute for the editor's structure.
		/// </summary>
		public AttributeItem(TransactionEditor editor, Jalnora.Elderen.Common.Objects.Attribute data)
			: base(editor, ItemKind.Attribute, new TransactionAttribute(editor.Structure, data))
        { }

        public new TransactionEditor Editor { get { return base.Editor as TransactionEditor; } }
        public new LevelItem Level { get { return base.Parent as LevelItem; } }

        public TransactionAttribute TransactionAttribute { get { return base.Data as TransactionAttribute; } }
        /// <summary>
        /// Null when there is no transaction attribute; the setter expects one to exist.
        /// </summary>
        public Genexus.Common.Objects.Attribute Attribute 
		{
			get { return TransactionAttribute != null ? TransactionAttribute.Attribute : null; }
			internal set 
			{
				TransactionAttribute.Attribute = value;
			}
		}

        public bool IsKey
		{ 
			get 
			{
				return TransactionAttribute != null ? TransactionAttribute.IsKey : false ;
			}
			set
			{
                // Writes through to the data only on a real change, then redraws the node.
                if (TransactionAttribute.IsKey != value)
                {
                    TransactionAttribute.IsKey = value;
                    if (value)
                    {
                        // Becoming a key resets nullability to the enum's default;
                        // AttributeNullableCell also makes nullability read-only for keys.
                        m_IsNullable = default(TableAttribute.IsNullableValue);
                    }
                    UpdateNode();
                }
			}
		}

        public bool IsDescriptionAttribute
        {
            get
            {
                return m_IsDescriptionAttribute;
            }
            set
            {
                // This setter and the others below change the field and redraw only when the value
                // differs, so repeated refreshes with the same values cost no redraw.
                if (m_IsDescriptionAttribute != value)
                {
                    m_IsDescriptionAttribute = value;
                    UpdateNode();
                }
            }
        }

        public bool IsImageAttribute
        {
            get
            {
                return m_IsImageAttribute;
            }
            set
            {
                if (m_IsImageAttribute != value)
                {
                    m_IsImageAttribute = value;
                    UpdateNode();
                }
            }
        }

        public bool IsRedundant
        {
            get
            {
                return m_IsRedundant;
            }
            set
            {
                if (m_IsRedundant != value)
                {
                    m_IsRedundant = value;
                    UpdateNode();
                }
            }
        }

        public bool IsForeignKey
        {
            get
            {
                return m_IsForeignKey;
            }
            set
            {
                if (m_IsForeignKey != value)
                {
                    m_IsForeignKey = value;
                    UpdateNode();
                }
            }
        }

        public bool IsInferred
        {
            get
            {
                return m_IsInferred;
            }
            set
            {
                if (m_IsInferred != value)
                {
                    m_IsInferred = value;
                    UpdateNode();
                }
            }
        }

        public Genexus.Common.Parts.TableAttribute.IsNullableValue IsNullable
        {
            get
            {
                return m_IsNullable;
            }
            set
            {
                if (m_IsNullable != value)
                {
                    m_IsNullable = value;
                    UpdateNode();
                }
            }
        }

        public bool IsSubtype
        {
			get 
			{
				// An attribute is a subtype when it has a supertype.
				return Attribute != null && Attribute.SuperType != null;
			}
		}
                
        public bool IsFormula
        {
            get
            {
				// Walks up the supertype chain, so an attribute counts as a formula when it or any
				// of its supertypes has a formula.
				for (Genexus.Common.Objects.Attribute g = Attribute; g != null; g = (Genexus.Common.Objects.Attribute) g.SuperType)
				{
					if (g.Formula != null)
					{
						return true;
					}
				}
				return false;
            }
        }

        private static Dictionary<ImageSelector, string> Images
        {
            get
            {
                lock (s_Images)
                {
                    // Built only when the table is empty, under a lock; later calls return the
                    // same table.
                    if (s_Images.Count == 0)
                    {
                        s_Images = new Dictionary<ImageSelector, string>();

                        s_Images[ImageSelector.Base] = ItemImage.Attribute;
                        s_Images[ImageSelector.Key] = ItemImage.AttributeKey;
                        s_Images[ImageSelector.Formula] = ItemImage.AttributeFormula;
                        s_Images[ImageSelector.Subtype] = ItemImage.AttributeSubtype;
                        s_Images[ImageSelector.Inferred] = ItemImage.AttributeInferred;
                        s_Images[ImageSelector.ForeignKey] = ItemImage.AttributeForeign;
                        s_Images[ImageSelector.Redundant] = ItemImage.AttributeRedundant;
                        s_Images[ImageSelector.Image] = ItemImage.AttributeImage;
                        s_Images[ImageSelector.Description] = ItemImage.AttributeDescription;
                        
                        // Only these pairings, and the triples and quadruple below, have combined
                        // icons; any other mix falls back in GetImageKey.
                        s_Images[ImageSelector.Key | ImageSelector.Subtype] = ItemImage.AttributeKeySubtype;
						s_Images[ImageSelector.Key | ImageSelector.ForeignKey] = ItemImage.AttributeKeyForeign;
                        s_Images[ImageSelector.Key | ImageSelector.Description] = ItemImage.AttributeKeyDescription;
                        s_Images[ImageSelector.Formula | ImageSelector.Inferred] = ItemImage.AttributeFormulaInferred;
                        s_Images[ImageSelector.Formula | ImageSelector.Redundant] = ItemImage.AttributeFormulaRedundant;
                        s_Images[ImageSelector.Subtype | ImageSelector.Inferred] = ItemImage.AttributeSubtypeInferred;
						s_Images[ImageSelector.Subtype | ImageSelector.ForeignKey] = ItemImage.AttributeSubtypeForeign;
                        s_Images[ImageSelector.Inferred | ImageSelector.Description] = ItemImage.AttributeInferredDescription;
                        s_Images[ImageSelector.ForeignKey | ImageSelector.Description] = ItemImage.AttributeForeignDescription;
                        s_Images[ImageSelector.Formula | ImageSelector.Description] = ItemImage.AttributeFormulaDescription;
                        s_Images[ImageSelector.Formula | ImageSelector.Image] = ItemImage.AttributeFormulaImage;
                        
                        s_Images[ImageSelector.Key | ImageSelector.Subtype | ImageSelector.ForeignKey] = ItemImage.AttributeKeySubtypeForeign;                        
                        s_Images[ImageSelector.Key | ImageSelector.Subtype | ImageSelector.Description] = ItemImage.AttributeKeySubtypeDescription;
                        s_Images[ImageSelector.Key | ImageSelector.ForeignKey | ImageSelector.Description] = ItemImage.AttributeKeyForeignDescription;
                        s_Images[ImageSelector.Subtype | ImageSelector.Inferred | ImageSelector.Description] = ItemImage.AttributeSubtypeInferredDescription;
                        s_Images[ImageSelector.Subtype | ImageSelector.ForeignKey | ImageSelector.Description] = ItemImage.AttributeSubtypeForeignDescription;
                        s_Images[ImageSelector.Formula | ImageSelector.Subtype | ImageSelector.Inferred] = ItemImage.AttributeFormulaSubtypeInferred;
                        
                        s_Images[ImageSelector.Key | ImageSelector.Subtype | ImageSelector.ForeignKey | ImageSelector.Description] = ItemImage.AttributeKeySubtypeForeignDescription;
                    }
                }
                return s_Images;
            }
        }

        public override string GetImageKey()
        {
            // Each true flag contributes its bit; for example, key plus foreign key gives 0x009.
            ImageSelector selector = (ImageSelector)(
                (IsKey ? (int)ImageSelector.Key : 0) |
                (IsFormula ? (int)ImageSelector.Formula : 0) |
                (IsSubtype ? (int)ImageSelector.Subtype : 0) |
                (IsInferred ? (int)ImageSelector.Inferred : 0) |
                (IsForeignKey ? (int)ImageSelector.ForeignKey : 0) |
                (IsRedundant ? (int)ImageSelector.Redundant : 0) |
                (IsDescriptionAttribute ? (int)ImageSelector.Description : 0) |
                (IsImageAttribute ? (int)ImageSelector.Image : 0));

            // An exact match is used directly. Otherwise flags are cleared one at a time, starting
            // with Image and ending with Key, trying the lookup after each. For example,
            // Key|Formula|Redundant (0x023) is missing; clearing Redundant gives Key|Formula
            // (0x003), also missing; clearing Formula gives Key (0x001), which is found.
            string image = ItemImage.Attribute;
            if (!Images.TryGetValue(selector, out image))
            {
                int selectorInt = (int)selector;
                // Clearing the last set flag reaches Base, which is always in the table, so the
                // loop ends with an icon.
                foreach (int aFlag in new int[] { (int)ImageSelector.Image, (int)ImageSelector.Description, (int)ImageSelector.Redundant, (int)ImageSelector.Inferred, (int)ImageSelector.ForeignKey, (int)ImageSelector.Subtype, (int)ImageSelector.Formula, (int)ImageSelector.Key})
                {
                    if ((selectorInt & aFlag) != 0)
                    {
                        selectorInt = selectorInt ^ aFlag;
                        if (Images.TryGetValue((ImageSelector)selectorInt, out image))
                            break;
                    }
                }
            }
            return image;

        }

		protected override StructCell CreateCell(StructColumn column)
		{
            // Known columns get attribute-specific cells; any other column name falls through to
            // the base cell.
            if (column.Name == "Name")
			{                
				return new AttributeNameCell(this, column);
			}
			if (column.Name == "Type")
			{
				return new AttributeTypeCell(this, column);
			}
			if (column.Name == "Formula")
			{
				return new AttributeFormulaCell(this, column);
			}
			if (column.Name == "IsNullable")
			{
				return new AttributeNullableCell(this, column);
			}
			if (column.Name == "Redundant")
			{
				return new AttributeRedundantCell(this, column);
			}
			if (column.Name == "Details")
			{
				return new AttributeDetailsCell(this, column);
			}
			return base.CreateCell(column);
		}

        #region ITypedItem Members

        public ITypedObject TypedObject
        {
            get { return Attribute; }
        }

        #endregion

        #region IGetObjectModule Members

        public Module Module
        {
            // Null when there is no transaction attribute or it belongs to no transaction.
            get { return TransactionAttribute != null && TransactionAttribute.Transaction != null ? 
						((KBObject)TransactionAttribute.Transaction).Module : null; }
        }

        #endregion

        /// <summary>
        /// Copies normalization state from the data into the local flags; each setter redraws only
        /// if its value changed, and a final redraw follows.
        /// </summary>
        public void RefreshNormalizationInfo()
        {
            IsInferred = TransactionAttribute.IsInferred;
            IsRedundant = TransactionAttribute.IsRedundant;
            IsForeignKey = TransactionAttribute.IsForeignKey;
            IsDescriptionAttribute = TransactionAttribute.IsDescriptionAttribute;
			IsImageAttribute = TransactionAttribute.IsImageAttribute;
			IsNullable = TransactionAttribute.TableAttribute != null ? TransactionAttribute.TableAttribute.IsNullable : default(Genexus.Common.Parts.TableAttribute.IsNullableValue);
			// This later assignment decides IsRedundant: it comes from the table attribute, or
			// false when there is none.
			IsRedundant = TransactionAttribute.TableAttribute != null ? TransactionAttribute.TableAttribute.IsRedundant : false;
			UpdateNode();
        }

        internal bool CanBeRedundant()
        {
            // True only when the item is in a level and that level lists the attribute's key among
            // its possible redundant attributes.
            return Level != null && Attribute != null ? Level.PossibleRedundantAttributes.Contains(Attribute.Key) : false;
        }

        internal bool CanBeNonRedundant()
        {
            return IsRedundant;
        }
    }
}
