/*
 * Exposes the indexes of a data view indexes part as lightweight wrappers. GxDVIndexPart lists
 * GxDataViewIndex items, and each of those lists its platforms and its member columns. Every list
 * is built lazily on first access and then kept, so later reads return the same list instance and
 * do not see changes made to the underlying part after that point. GxDVIndexMember differs from
 * the other wrappers: its constructor copies order, name and attribute description into strings
 * instead of reading through on each access.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxDVIndexPart : GxKBObjectPart
    {
        DataViewIndexesPart m_part;
        List<GxDataViewIndex> m_indexes;

        internal GxDVIndexPart(DataViewIndexesPart part)
            : base(part)
        {
            m_part = part;
        }

        public List<GxDataViewIndex> Indexes
        {
            get
            {
                LoadIndexes();
                return m_indexes;                
            }
        }

        /// <summary>
        /// Builds m_indexes only on the first call. An index collection with no entries yields an
        /// empty list, not null.
        /// </summary>
        private void LoadIndexes()
        {
            if (m_indexes == null)
            {
                m_indexes = new List<GxDataViewIndex>();
                foreach (DataViewIndex idx in m_part.Indexes)
                {
                    m_indexes.Add(new GxDataViewIndex(idx));
                }
            }

        }

        public override GxEntityKey OwnerKey
        {
            get { return base.OwnerKey; }
        }

    }

    public class GxDataViewIndex
    {
        DataViewIndex m_index;
        List<GxDataViewIndexPlatform> m_platforms;
        List<GxDVIndexMember> m_members;

        internal GxDataViewIndex(DataViewIndex idx)
        {
            m_index = idx;
        }

        public string IndexType
        {
            // IndexType is turned into text with ToString on each read.
            get { return m_index.IndexType.ToString(); }
        }

        public string Name
        {
            get { return m_index.Name; }
        }

        public List<GxDataViewIndexPlatform> Platforms
        {
            get
            {
                LoadPlatforms();
                return m_platforms;
            }
        }

        public List<GxDVIndexMember> Members
        {
            get
            {
                LoadMembers();
                return m_members;
            }
        }

        private void LoadPlatforms()
        {
            if (m_platforms == null)
            {
                m_platforms = new List<GxDataViewIndexPlatform>();
                foreach (DataViewIndexesPlatform platform in m_index.Platforms)
                {
                    m_platforms.Add(new GxDataViewIndexPlatform(platform));
                }
            }
        }

        /// <summary>
        /// Members are read through DataViewIndexStructure, so the index must have a structure when
        /// Members is first accessed. Otherwise dereferencing it throws.
        /// </summary>
        private void LoadMembers()
        {
            if(m_members == null)
            {
                m_members = new List<GxDVIndexMember>();
                foreach (IndexMember member in m_index.DataViewIndexStructure.Members)
                {
                    m_members.Add(new GxDVIndexMember(member));
                }
            }
        }
    }

    public class GxDataViewIndexPlatform
    {
        DataViewIndexesPlatform m_platform;

        internal GxDataViewIndexPlatform(DataViewIndexesPlatform platform)
        {
            m_platform = platform;
        }

        public string Name
        {
            // The platform's ToString value serves as its name.
            get { return m_platform.ToString(); }
        }

        public string Description
        {
            get { return m_platform.Description; }
        }
    }

    public class GxDVIndexMember
    {
        string m_order;
        string m_name;
        string m_description;

        /// <summary>
        /// Leaves order, name and description all null.
        /// </summary>
        public GxDVIndexMember() { }

        internal GxDVIndexMember(IndexMember member)
        {
            // Order is stored as text. The description comes from the member's attribute, which is
            // dereferenced here in the constructor, so a member without an attribute fails while
            // the Members list is being built rather than on a later read.
            m_order = member.Order.ToString();
            m_name = member.Name;            
            m_description = member.Attribute.Description;
        }

        public string Name
        {
            get { return m_name; }
        }

        public string Description
        {
            get { return m_description; }
        }

        public string Order
        {
            get { return m_order; }
        }

    }

}
