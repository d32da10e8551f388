/*
 * Holds criteria for selecting authentication types as a thin wrapper over a filter SDT, with no
 * load or save procedure of its own. Every property reads or writes that SDT directly, so there is
 * no separate state to keep in step with it. Static helpers map one-based GeneXus collections to
 * lists of these wrappers and back.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMAuthenticationTypeFilter : ExternalObject<SdtAuthenticationTypeFilterSDT>
    {
        public GAMAuthenticationTypeFilter() : base() { }
        public GAMAuthenticationTypeFilter(SdtAuthenticationTypeFilterSDT sdt) : base(sdt) { }

        public GAMAuthenticationTypeFilter(IGxContext context) : base(context) { }
        public GAMAuthenticationTypeFilter(IGxContext context, SdtAuthenticationTypeFilterSDT sdt) : base(context, sdt) { }
        public string Name
        {
            get
            {
                return m_Sdt.gxTpr_Name;
            }
            set
            {
                m_Sdt.gxTpr_Name = value;
            }
        }

        public string Type
        {
            get
            {
                // Type, IsEnable and IsIdentityProvider are strings here, unlike the bool IsEnable
                // of the authentication-type wrappers. They reach the SDT unchanged.
                return m_Sdt.gxTpr_Type;
            }
            set
            {
                m_Sdt.gxTpr_Type = value;
            }
        }
        public string Description
        {
            get
            {
                return m_Sdt.gxTpr_Description;
            }
            set
            {
                m_Sdt.gxTpr_Description = value;
            }
        }
        public GAMDescription Descriptions
        {
            get
            {
                // A single description object, not a list. Each read wraps the SDT's nested value
                // in a new GAMDescription.
                return new GAMDescription(Context, m_Sdt.gxTpr_Descriptions);
            }
            set
            {
                // A null value throws, since InnerSdt is read from it.
                m_Sdt.gxTpr_Descriptions = value.InnerSdt;
            }
        }
        public GAMProperty Properties
        {
            get
            {
                // Follows the same pattern as Descriptions: each read creates a new GAMProperty
                // wrapper around the nested properties SDT.
                return new GAMProperty(Context, m_Sdt.gxTpr_Properties);
            }
            set
            {
                m_Sdt.gxTpr_Properties = value.InnerSdt;
            }
        }
        public int Start
        {
            get
            {
                return m_Sdt.gxTpr_Start;
            }
            set
            {
                // Start and Limit are stored as given. Nothing here checks their range, so a
                // negative value reaches the SDT as is.
                m_Sdt.gxTpr_Start = value;
            }
        }
        public int Limit
        {
            get
            {
                return m_Sdt.gxTpr_Limit;
            }
            set
            {
                m_Sdt.gxTpr_Limit = value;
            }
        }
        public string IsEnable
        {
            get
            {
                return m_Sdt.gxTpr_Isenable;
            }
            set
            {
                m_Sdt.gxTpr_Isenable = value;
            }
        }
        public string IsIdentityProvider
        {
            get
            {
                return m_Sdt.gxTpr_Isidentityprovider;
            }
            set
            {
                m_Sdt.gxTpr_Isidentityprovider = value;
            }
        }
        internal static List<GAMAuthenticationTypeFilter> MapGxCollectionToList(IGxCollection gxCollection)
        {
            List<GAMAuthenticationTypeFilter> lst = new List<GAMAuthenticationTypeFilter>(gxCollection.Count);
            // Walks the one-based collection from 1 to Count, casts each item to the filter SDT
            // and wraps it with GxContext.Current. An empty collection yields an empty list.
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                lst.Add(new GAMAuthenticationTypeFilter(GxContext.Current, (SdtAuthenticationTypeFilterSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static List<GAMAuthenticationTypeFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMAuthenticationTypeFilter> lst = new List<GAMAuthenticationTypeFilter>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                // Same walk, but every wrapper gets the supplied context.
                lst.Add(new GAMAuthenticationTypeFilter(context, (SdtAuthenticationTypeFilterSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static GXBaseCollection<SdtAuthenticationTypeFilterSDT> MapListToGxCollection(List<GAMAuthenticationTypeFilter> lst)
        {
            // Gathers each wrapper's inner SDT, in list order, into a new collection.
            GXBaseCollection<SdtAuthenticationTypeFilterSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeFilterSDT>();
            foreach (GAMAuthenticationTypeFilter item in lst)
            {
                gxCollection.Add(item.InnerSdt);
            }
            return gxCollection;
        }
        /// <summary>
        /// No property here is mirrored in a separate list, so both collection hooks have nothing
        /// to copy.
        /// </summary>
        protected override void CopyCollectionsFromSDT()
        {
        }
        protected override void CopyCollectionsToSDT()
        {
        }
    }
}
