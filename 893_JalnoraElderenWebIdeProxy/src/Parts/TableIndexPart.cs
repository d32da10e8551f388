/*
 * Presents a table's indexes to the web IDE as GxTableIndex objects, each listing its members as
 * GxTableIndexMember objects. The part builds the index list from the backing TableIndexesPart on
 * the first Indexes read and keeps it. Each index and member copies its name, description, type or
 * order text at construction, so later changes to the table are not seen through a list that is
 * already built.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxTableIndexesPart : GxKBObjectPart
    {
        #region Private Members

        TableIndexesPart m_innerPart;
        GxKBObject m_owner;
        List<GxTableIndex> m_indexes;

        #endregion

        #region Internal 
        /// <param name="owner">The table that owns this part</param>
        internal GxTableIndexesPart(TableIndexesPart part, GxKBObject owner)
            : base(part)
        {
            m_innerPart = part;
            m_owner = owner;
        }
        #endregion

        public GxTableIndexesPart()
            : base(null)
        {
        }
        
        public List<GxTableIndex> Indexes
        {
            get
            {
                if (m_indexes == null)
                {
                    LoadIndexes();
                }
                return m_indexes;
            }
        }

        /// <summary>
        /// Replaces m_indexes with a fresh list holding one wrapper per backing index, in the order
        /// the part returns them.
        /// </summary>
        void LoadIndexes()
        {
            m_indexes = new List<GxTableIndex>();
            foreach (TableIndex index in m_innerPart.Indexes)
            {
                m_indexes.Add(new GxTableIndex(index));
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

    public class GxTableIndex
    {
        private string m_name;
        private string m_description;        
        private string m_idxType;
        /// <summary>
        /// Initialized here so an instance made with the parameterless constructor still returns an
        /// empty, non-null Members list.
        /// </summary>
        private List<GxTableIndexMember> m_members = new List<GxTableIndexMember>();

        internal GxTableIndex(TableIndex idx)
        {
            m_name = idx.Index.Name;
            m_description = idx.Index.Description;
            // IndexType is kept as the text of the index type value rather than as the value
            // itself.
            m_idxType = idx.Index.IndexType.ToString();
            LoadMembers(idx);
        }

        public GxTableIndex()
        {
        }

        public List<GxTableIndexMember> Members
        {
            get
            {
                // Returns the internal list itself, so a caller adding to it changes this index's
                // members.
                return m_members;
            }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public string Description
        {
            get
            {
                return m_description;
            }
        }

        public string IndexType
        {
            get
            {
                return m_idxType;
            }
        }

        private void LoadMembers(TableIndex idx)
        {
            foreach (IndexMember ixm in idx.Index.IndexStructure.Members)
            {
                m_members.Add(new GxTableIndexMember(ixm));
            }
        }


    }	

    public class GxTableIndexMember
    {
        private string m_order;
        private string m_name;
        private string m_description;

        public GxTableIndexMember()
        {
        }

        internal GxTableIndexMember(IndexMember member)
        {
            // Order is kept as the ToString text of the member's order value.
            m_order = member.Order.ToString();
            m_name = member.Name;
            // The description comes from the attribute the member refers to, not from the member.
            m_description = member.Attribute.Description;
        }

        public string Name
        {
            get
            {
                return this.m_name;
            }
        }

        public string Description
        {
            get
            {
                return this.m_description;
            }
        }

        public string Order
        {
            get
            {
                return this.m_order;
            }
        }
    }	

}
