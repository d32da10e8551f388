using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The members of a subtype group, each a subtype with its supertype; stored as the XML of
	/// GroupStructureConverter.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("GroupStructure", "Jalnora.Elderen.Common.Resources.Images, GroupStructurePart", Description = "Structure")]
	[Guid("688067EC-6381-46A4-8589-73B1E23EEB20")]
	public class GroupStructurePart : KBObjectPart
	{
		readonly BaseCollection<GroupMember> m_Members = new BaseCollection<GroupMember>();

		public GroupStructurePart(KBObject kbObject) : this(typeof(GroupStructurePart).GUID, kbObject) { }
		protected GroupStructurePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			m_Members.DataChanged += delegate { SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, m_Members); };
		}

		public IBaseCollection<GroupMember> Members
		{
			get { return m_Members; }
		}

		/// <summary>
		/// The members whose supertype is a key attribute of some table, in member order.
		/// </summary>
		public IBaseCollection<GroupMember> PrimaryKey
		{
			get
			{
				return new BaseCollection<GroupMember>(m_Members.Where(member =>
					member.Supertype != null && Table.GetWithKeyAttribute(Model, member.Supertype.Key).Count > 0));
			}
		}

		protected override byte[] SerializeData()
		{
			byte[] data;
			GroupStructureConverter.ToByteArray(this, out data);
			return data;
		}

		protected override void DeserializeData(byte[] data)
		{
			GroupStructureConverter.FromByteArray(this, data);
		}
	}
}
