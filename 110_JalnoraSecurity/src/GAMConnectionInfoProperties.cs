/*
 * Wraps a single connection-information property SDT and exposes its Id and Value as strings that
 * read and write the SDT fields directly. It is the element type of GAMConnectionInfo's property
 * list, which wraps each SDT item in one of these and takes back InnerSdt when writing the list
 * back. The static mappers convert between 1-based GeneXus collections and List instances. Both
 * collection hooks are empty because the record holds no nested collections.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMConnectionInfoProperties : ExternalObject<SdtConnectionInfoSDT_Property>
	{
		public GAMConnectionInfoProperties() {
		}

		public GAMConnectionInfoProperties(SdtConnectionInfoSDT_Property sdt) : base(sdt){
		}

		public GAMConnectionInfoProperties(IGxContext context) : base(context) {
		}

		public GAMConnectionInfoProperties(IGxContext context, SdtConnectionInfoSDT_Property sdt) : base(context, sdt) {
		}

		public string Id
		{
            get
            {
                return m_Sdt.gxTpr_Id;
            }
            set
            {
                m_Sdt.gxTpr_Id = value;
            }
		}

		public string Value
		{
            get
            {
                return m_Sdt.gxTpr_Value;
            }
            set
            {
                m_Sdt.gxTpr_Value = value;
            }
		}

		/// <summary>
		/// Every wrapper gets GxContext.Current, while the overload below uses a context the caller
		/// passes in. Items are read as Item(1) through Item(Count).
		/// </summary>
		internal static List<GAMConnectionInfoProperties> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMConnectionInfoProperties> list = new List<GAMConnectionInfoProperties>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMConnectionInfoProperties(GxContext.Current, (SdtConnectionInfoSDT_Property)gxCollection.Item(i)));
            }
			return list;
		}

		internal static List<GAMConnectionInfoProperties> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMConnectionInfoProperties> list = new List<GAMConnectionInfoProperties>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMConnectionInfoProperties(context, (SdtConnectionInfoSDT_Property)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// Each wrapper contributes its InnerSdt, so the result holds the SDT records in list
		/// order.
		/// </summary>
		internal static GXBaseCollection<SdtConnectionInfoSDT_Property> MapListToGxCollection(List<GAMConnectionInfoProperties> lst)
		{
			GXBaseCollection<SdtConnectionInfoSDT_Property> gxBaseCollection = new GXBaseCollection<SdtConnectionInfoSDT_Property>();
			foreach (GAMConnectionInfoProperties item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
