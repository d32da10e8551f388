/*
 * Wraps a menu-option filter SDT whose fields pass through unchanged to m_Sdt;
 * GAMApplicationMenu.GetMenuOptions sends its InnerSdt to the option-listing procedure. There are
 * no child collections, so both collection-copy overrides are empty. The static helpers convert
 * between GX collections of filter SDTs and wrapper lists.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMApplicationMenuOptionFilter : ExternalObject<SdtApplicationMenuOptionFilterSDT>
    {

        public GAMApplicationMenuOptionFilter() : base()
        {
        }

        public GAMApplicationMenuOptionFilter(SdtApplicationMenuOptionFilterSDT sdt) : base(sdt)
        {
        }

        public GAMApplicationMenuOptionFilter(IGxContext context) : base(context)
        {
        }

        public GAMApplicationMenuOptionFilter(IGxContext context, SdtApplicationMenuOptionFilterSDT sdt) : base(context, sdt)
        {
        }

        public string GUID
        {
            get { return m_Sdt.gxTpr_Guid; }
            set { m_Sdt.gxTpr_Guid = value; }
        }

        public string Name
        {
            get { return m_Sdt.gxTpr_Name; }
            set { m_Sdt.gxTpr_Name = value; }
        }

        public string Description
        {
            get { return m_Sdt.gxTpr_Description; }
            set { m_Sdt.gxTpr_Description = value; }
        }

        public long Id
        {
            get { return m_Sdt.gxTpr_Id; }
            set { m_Sdt.gxTpr_Id = value; }
        }

        public string Type
        {
            get { return m_Sdt.gxTpr_Type; }
            set { m_Sdt.gxTpr_Type = value; }
        }

        /// <summary>
        /// Typed as int here, while GAMApplicationMenuOption.Order is a short.
        /// </summary>
        public int Order
        {
            get { return m_Sdt.gxTpr_Order; }
            set { m_Sdt.gxTpr_Order = value; }
        }

        /// <summary>
        /// Only stored in the SDT; this class does not act on the flag.
        /// </summary>
        public bool LoadDescriptions
        {
            get { return m_Sdt.gxTpr_Loaddescriptions; }
            set { m_Sdt.gxTpr_Loaddescriptions = value; }
        }

        public bool LoadProperties
        {
            get { return m_Sdt.gxTpr_Loadproperties; }
            set { m_Sdt.gxTpr_Loadproperties = value; }
        }

        /// <summary>
        /// Start and Limit are stored as given; this class applies no range or sign check.
        /// </summary>
        public int Start
        {
            get { return m_Sdt.gxTpr_Start; }
            set { m_Sdt.gxTpr_Start = value; }
        }

        public int Limit
        {
            get { return m_Sdt.gxTpr_Limit; }
            set { m_Sdt.gxTpr_Limit = value; }
        }

        /// <summary>
        /// Wraps each element of the 1-based GX collection using GxContext.Current; an element of
        /// another type throws InvalidCastException.
        /// </summary>
        internal static List<GAMApplicationMenuOptionFilter> MapGxCollectionToList(IGxCollection gxCollection)
        {
            List<GAMApplicationMenuOptionFilter> lst = new List<GAMApplicationMenuOptionFilter>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenuOptionFilter((IGxContext)GxContext.Current, (SdtApplicationMenuOptionFilterSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Same mapping, with the caller's context for every wrapper.
        /// </summary>
        internal static List<GAMApplicationMenuOptionFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMApplicationMenuOptionFilter> lst = new List<GAMApplicationMenuOptionFilter>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenuOptionFilter(context, (SdtApplicationMenuOptionFilterSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Gathers each wrapper's InnerSdt in list order; an empty list yields an empty collection,
        /// and a null list throws NullReferenceException.
        /// </summary>
        internal static GXBaseCollection<SdtApplicationMenuOptionFilterSDT> MapListToGxCollection(List<GAMApplicationMenuOptionFilter> lst)
        {
            GXBaseCollection<SdtApplicationMenuOptionFilterSDT> collection = new GXBaseCollection<SdtApplicationMenuOptionFilterSDT>();
            foreach (GAMApplicationMenuOptionFilter element in lst)
            {
                collection.Add(element.InnerSdt);
            }
            return collection;
        }

        /// <summary>
        /// Empty because every filter field is a scalar read straight from m_Sdt; there is no
        /// wrapper list to rebuild.
        /// </summary>
        protected override void CopyCollectionsFromSDT()
        {
        }

        /// <summary>
        /// Nothing to write back, for the same reason.
        /// </summary>
        protected override void CopyCollectionsToSDT()
        {
        }
    }
}
