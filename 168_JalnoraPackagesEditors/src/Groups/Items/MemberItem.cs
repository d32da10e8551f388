/*
 * Grid rows and cells for the members of a subtype group. Each MemberItem wraps a GroupMember that
 * pairs a subtype attribute with a supertype attribute. CreateCell maps four column names to a
 * name cell and a description cell for each side. Both cell types read and write through the
 * item's GetAttribute and SetAttribute, and the first SetAttribute call creates the GroupMember.
 * IsPrimary records whether the subtype is a primary attribute; it selects the row icon and is
 * re-read by RefreshNormalizationInfo.
 */
using System;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.UIElements;
using Jalnora.Architecture.UI.Framework.UIElements.Items;
using Jalnora.Common;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Common;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Packages.Editors.Groups.Items
{
	internal class MemberAttributeCell : StructCell
	{
		/// <summary>
		/// Selects which side of the member this cell edits: the subtype or the supertype.
		/// </summary>
		private GroupMemberAttribute m_AttributeReference;
		/// <summary>
		/// Only a subtype cell passes true to the accessor, so only the subtype side may create a
		/// new attribute from typed text.
		/// </summary>
		private bool m_CanCreateAttribute;

		public MemberAttributeCell(MemberItem item, StructColumn column, GroupMemberAttribute attRef)
			: base(item, column)
		{
			m_AttributeReference = attRef;
			m_CanCreateAttribute = attRef == GroupMemberAttribute.Subtype;
		}

		public MemberItem Item
		{
			get{return base.Item as MemberItem;}
		}

		private global::Jalnora.Elderen.Common.Objects.Attribute Attribute
		{
			get { return Item.GetAttribute(m_AttributeReference);}
			set{Item.SetAttribute(m_AttributeReference, value);}
		}

		public override object Value
		{
			get
			{
				if (Attribute == null)
					return string.Empty;
				return Attribute.Name;
			}
			// The typed text is resolved to an attribute by name. If the accessor returns null,
			// the GxException rejects the edit and the member keeps its previous attribute. A null
			// value throws on ToString.
			set
			{
				string text = value.ToString();
				global::Jalnora.Elderen.Common.Objects.Attribute att = CommonAttributeAccessor.Get(text, m_CanCreateAttribute);
				if (att != null)
					Attribute = att;
				else
					throw new GxException(Messages.FormatMEAttributeDoesNotExist(text));
			}
		}
	}

	internal class MemberDescriptionCell : StructCell
	{
		private GroupMemberAttribute m_AttributeReference;

		public MemberDescriptionCell(MemberItem item, StructColumn column, GroupMemberAttribute attRef)
			: base(item, column)
		{
			m_AttributeReference = attRef;
		}

		private global::Jalnora.Elderen.Common.Objects.Attribute Attribute
		{
			get { return Item.GetAttribute(m_AttributeReference); }
		}

		public MemberItem Item
		{
			get { return base.Item as MemberItem; }
		}

		/// <summary>
		/// Only the subtype's description can be edited. The supertype's description is shown
		/// read-only.
		/// </summary>
		public override bool CanWrite()
		{
			return m_AttributeReference == GroupMemberAttribute.Subtype;
		}

		public override object Value
		{
			get
			{
				if (Attribute != null)
					return Attribute.Description;

				return string.Empty;
			}
			// If the row has no attribute yet, the new description is dropped without error.
			set
			{
				if (Attribute != null)
					Attribute.Description = value.ToString();
			}
		}
	}

	internal class MemberItem : StructItem
	{
		private bool m_IsPrimary;

		/// <summary>
		/// Creates an empty row with no GroupMember. SetAttribute creates the GroupMember when the
		/// first name is entered.
		/// </summary>
		public MemberItem(SubtypeGroupEditor editor)
			: this(editor, null)
		{
		}

		public MemberItem(SubtypeGroupEditor editor, GroupMember data)
			: base(editor, ItemKind.Member, data)
		{
            // Goes through the property setter, so a primary subtype triggers UpdateNode during
            // construction. A non-primary subtype leaves the default false and no update happens.
            if (data != null && data.Subtype != null)
            {
                IsPrimary = data.Subtype.Class == AttributeClass.Primary;
            }
		}

		public SubtypeGroupEditor Editor
		{
			get { return base.Editor as SubtypeGroupEditor; }
		}

		public GroupMember GroupMember
		{
			get { return base.Data as GroupMember; }
			private set { base.Data = value; }
		}

		public bool IsPrimary
		{
			get { return m_IsPrimary; }
			// UpdateNode runs only when the flag actually changes, so repeated refreshes do not
			// redraw unchanged rows.
			set
			{
				if (m_IsPrimary != value)
				{
					m_IsPrimary = value;
					UpdateNode();
				}
			}
		}

		public global::Jalnora.Elderen.Common.Objects.Attribute Subtype
		{
			get { return GroupMember == null ? null : GroupMember.Subtype; }
		}

		public global::Jalnora.Elderen.Common.Objects.Attribute Supertype
		{
			get { return GroupMember == null ? null : GroupMember.Supertype; }
		}

		public global::Jalnora.Elderen.Common.Objects.Attribute GetAttribute(GroupMemberAttribute attRef)
		{
			// Any value other than Subtype is treated as Supertype.
			return attRef == GroupMemberAttribute.Subtype ? Subtype : Supertype;
		}

		public void SetAttribute(GroupMemberAttribute attRef, global::Jalnora.Elderen.Common.Objects.Attribute attribute)
		{
			// Creates the GroupMember on the first assignment, tied to the editor's
			// GroupStructure, and stores it as the item's Data.
			if (GroupMember == null)
				GroupMember = new GroupMember(Editor.GroupStructure);

			if (GroupMember != null)
			{
				if (attRef == GroupMemberAttribute.Subtype)
				{
					GroupMember.Subtype = attribute;

					// The new subtype is linked to the existing supertype only when a supertype
					// exists, differs from the subtype, and is not itself in Edit mode.
					if (GroupMember.Supertype != null && GroupMember.Supertype != GroupMember.Subtype && GroupMember.Supertype.Mode != Mode.Edit)
					{
						attribute.SuperType = GroupMember.Supertype;
					}
				}
				else if (attRef == GroupMemberAttribute.Supertype)
				{
					GroupMember.Supertype = attribute;
					// Changing the supertype also changes the current subtype's SuperType.
					// Assigning null clears that link as well.
					if (GroupMember.Subtype != null)
					{
						GroupMember.Subtype.SuperType = attribute;
					}
				}
			}
		}

		public override object SelectionObject
		{
			get { return Subtype; }
		}

		#region Overrides

		protected override StructCell CreateCell(StructColumn column)
		{
			// These names must match the column names added in SubtypeGroupEditor.DefineColumns.
			// Any other column falls back to the base cell.
			if (column.Name == "Subtype")
				return new MemberAttributeCell(this, column, GroupMemberAttribute.Subtype);

			if (column.Name == "Subtype.Description")
				return new MemberDescriptionCell(this, column, GroupMemberAttribute.Subtype);

			if (column.Name == "Supertype")
				return new MemberAttributeCell(this, column, GroupMemberAttribute.Supertype);

			if (column.Name == "Supertype.Description")
				return new MemberDescriptionCell(this, column, GroupMemberAttribute.Supertype);

			return base.CreateCell(column);
		}

		public override string GetImageKey()
		{
			// The key icon needs both a subtype and the primary flag. A row without a subtype
			// always shows the plain member icon.
			if (Subtype != null && IsPrimary)
				return ItemImage.MemberKey;

			return ItemImage.Member;
		}

		#endregion

		public void RefreshNormalizationInfo()
		{
			if (Subtype != null)
			{
				// Re-reads the subtype by Id from its model, so the class reflects the stored
				// attribute rather than the instance held by the row. If the attribute is not
				// found, the row counts as not primary.
				global::Jalnora.Elderen.Common.Objects.Attribute att = global::Jalnora.Elderen.Common.Objects.Attribute.Get(Subtype.Model, Subtype.Id);
				IsPrimary = att != null && att.Class == AttributeClass.Primary;
			}
		}
	}
}
