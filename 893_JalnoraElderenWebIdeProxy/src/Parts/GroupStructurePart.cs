/*
 * Exposes a group structure part's members to the web IDE as GxGroupMember wrappers. Each wrapper
 * gives the subtype and supertype names and descriptions of one GroupMember. The wrapper list is
 * built from the part's Members on the first Members read and then kept.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxGroupStructurePart : GxKBObjectPart
    {
        GroupStructurePart m_structure;
        List<GxGroupMember> m_members;

        internal GxGroupStructurePart(GroupStructurePart part)
            : base(part)
        {
            m_structure = part;
        }

        public List<GxGroupMember> Members
        {
            get
            {
                OnBeforeDataAccess();
                return m_members;
            }
        }

        /// <summary>
        /// Fills m_members only while it is null, so the backing part's Members are copied once,
        /// and members added to the part afterwards do not appear in this list.
        /// </summary>
        void OnBeforeDataAccess()
        {
            if (m_members == null)
            {
                m_members = new List<GxGroupMember>();
                foreach (GroupMember mem in m_structure.Members)
                {
                    m_members.Add(new GxGroupMember(mem));
                }
            }
        }

        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }
    }

    public class GxGroupMember
    {
        GroupMember m_member;

        internal GxGroupMember(GroupMember member)
        {
            m_member = member;
        }

        public string Subtype
        {
            get
            {
                // Read from the wrapped GroupMember on every access rather than copied at
                // construction.
                return m_member.Subtype.Name;
            }
        }

        public string Supertype
        {
            get
            {
                return m_member.Supertype.Name;
            }
        }

        public string SubtypeDescription
        {
            get
            {
                return m_member.Subtype.Description;
            }
        }


        public string SupertypeDescription
        {
            get
            {
                return m_member.Supertype.Description;
            }
        }
    }
}
