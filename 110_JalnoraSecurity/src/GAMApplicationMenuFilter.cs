/*
 * Wraps an application-menu filter SDT; every public property reads or writes the matching field
 * of m_Sdt, and this class applies no validation or defaults. The filter has no child collections,
 * so the collection-copy overrides do nothing. The static helpers convert between GX collections
 * of filter SDTs and wrapper lists.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMApplicationMenuFilter : ExternalObject<SdtApplicationMenuFilterSDT>
    {

        public GAMApplicationMenuFilter() : base()
        {
        }

        public GAMApplicationMenuFilter(SdtApplicationMenuFilterSDT sdt) : base(sdt)
        {
        }

        public GAMApplicationMenuFilter(IGxContext context) : base(context)
        {
        }

        public GAMApplicationMenuFilter(IGxContext context, SdtApplicationMenuFilterSDT sdt) : base(context, sdt)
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

        /// <summary>
        /// Only stored in the SDT; nothing in this class acts on the flag.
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
        /// Start and Limit are passed through as given; this class applies no range or sign check.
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

        public string Token
        {
            get { return m_Sdt.gxTpr_Token; }
            set { m_Sdt.gxTpr_Token = value; }
        }

        /// <summary>
        /// Wraps each element of the 1-based GX collection with GxContext.Current; an element that
        /// is not an SdtApplicationMenuFilterSDT throws InvalidCastException.
        /// </summary>
        internal static List<GAMApplicationMenuFilter> MapGxCollectionToList(IGxCollection gxCollection)
        {
            List<GAMApplicationMenuFilter> lst = new List<GAMApplicationMenuFilter>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenuFilter((IGxContext)GxContext.Current, (SdtApplicationMenuFilterSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Same as above, with the caller's context for every wrapper.
        /// </summary>
        internal static List<GAMApplicationMenuFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMApplicationMenuFilter> lst = new List<GAMApplicationMenuFilter>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenuFilter(context, (SdtApplicationMenuFilterSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Returns a new collection holding each wrapper's InnerSdt in list order; an empty list
        /// gives an empty collection.
        /// </summary>
        internal static GXBaseCollection<SdtApplicationMenuFilterSDT> MapListToGxCollection(List<GAMApplicationMenuFilter> lst)
        {
            GXBaseCollection<SdtApplicationMenuFilterSDT> collection = new GXBaseCollection<SdtApplicationMenuFilterSDT>();
            foreach (GAMApplicationMenuFilter element in lst)
            {
                collection.Add(element.InnerSdt);
            }
            return collection;
        }

        /// <summary>
        /// Left empty because the filter SDT is handled only through scalar properties; there are
        /// no wrapper lists to refresh.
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
