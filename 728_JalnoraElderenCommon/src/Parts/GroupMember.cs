/*
 * Pairs an attribute (the subtype) with its supertype inside a group structure and exposes both
 * for Kmw serialization, with the nested GroupSuperType emitting the supertype's name and guid as
 * a child element. The supertype is stored on the subtype attribute itself, so reading or writing
 * Supertype reads or changes that attribute. Members compare and hash by their subtype, and the
 * static helpers collect the subtypes or supertypes of a member list.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts
{
	[KmwElement(Name = "Subtype")]
	public class GroupMember
	{
		private Attribute m_Subtype;
		private readonly GroupStructurePart m_Structure;
		private readonly GroupSuperType m_SuperType;

		public GroupMember(GroupStructurePart structure)
		{
			m_Structure = structure;
			m_SuperType = new GroupSuperType(this);
		}

		public GroupStructurePart Structure { get { return m_Structure; } }

		public Attribute Subtype
		{
			get { return m_Subtype; }
			set { m_Subtype = value; }
		}

		public Attribute Supertype
		{
			get
			{
				if (Subtype != null)
				{
					// A subtype with no supertype acts as its own supertype, so this returns null
					// only when Subtype is null.
					return Subtype.SuperType != null ? Subtype.SuperType : Subtype;
				}
				return null;
			}
			set
			{
				if (Subtype != null)
					Subtype.SuperType = (Subtype != value) ? value : null;
			}
		}

		[KmwElement]
		public string Name { get { return Subtype.Name; } }

		[KmwElement(Name = "guid", Type = KmwElementType.Guid)]
		public Guid SubTypeGuid { get { return Subtype.Guid; } }

		[KmwElement(Name = "Supertype")]
		public GroupSuperType GroupSupertype { get { return m_SuperType; } }

		[KmwElement(Name = "Supertype")]
		public class GroupSuperType
		{
			private readonly GroupMember m_Member;

			public GroupSuperType(GroupMember member)
			{
				m_Member = member;
			}

			[KmwElement(Type = KmwElementType.String)]
			public string SuperTypeName { get { return m_Member.Supertype.Name; } }

			[KmwElement(Name = "guid", Type = KmwElementType.Guid)]
			public Guid SuperTypeGuid { get { return m_Member.Supertype.Guid; } }
		}

		internal static IBaseCollection<Attribute> SubtypesOf(IBaseCollection<GroupMember> members)
		{
			IBaseCollection<Attribute> subtypes = new BaseCollection<Attribute>();
			foreach (GroupMember member in members)
			{
				if (member != null && member.Subtype != null)
					subtypes.Add(member.Subtype);
			}
			return subtypes;
		}

		internal static IBaseCollection<Attribute> SupertypesOf(IBaseCollection<GroupMember> members)
		{
			IBaseCollection<Attribute> subtypes = new BaseCollection<Attribute>();
			foreach (GroupMember member in members)
			{
				// Because Supertype falls back to the subtype, every member with a subtype
				// contributes, and members sharing a supertype add it more than once.
				if (member != null && member.Supertype != null)
					subtypes.Add(member.Supertype);
			}
			return subtypes;
		}

		public override bool Equals(object obj)
		{
			if (obj is GroupMember)
			{
				return ((GroupMember)obj).Subtype == Subtype;
			}
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			if (Subtype != null)
			{
				return Subtype.GetHashCode();
			}
			return base.GetHashCode();
		}
	}
}
