/*
 * Wraps a connection property SDT and maps Id and Value straight onto the SDT fields, so every
 * read and write goes to the wrapped record. Unlike GAMConnectionInfoProperties, this type wraps
 * SdtConnection_Property, though its members are otherwise alike. The static mappers turn a
 * 1-based GeneXus collection into a List and back. The collection hooks do nothing because the
 * record has no nested list.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMConnectionProperties : ExternalObject<SdtConnection_Property>
	{
		public GAMConnectionProperties() {
		}

		public GAMConnectionProperties(SdtConnection_Property sdt) : base(sdt){
		}

		public GAMConnectionProperties(IGxContext context) : base(context) {
		}

		public GAMConnectionProperties(IGxContext context, SdtConnection_Property sdt) : base(context, sdt) {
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

		internal static List<GAMConnectionProperties> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMConnectionProperties> list = new List<GAMConnectionProperties>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMConnectionProperties(GxContext.Current, (SdtConnection_Property)gxCollection.Item(i)));
            }
			return list;
		}

		/// <summary>
		/// Works like the overload above, except every wrapper shares the supplied context instead
		/// of GxContext.Current. A collection of three yields wrappers for Item(1), Item(2) and
		/// Item(3), in that order.
		/// </summary>
		internal static List<GAMConnectionProperties> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMConnectionProperties> list = new List<GAMConnectionProperties>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMConnectionProperties(context, (SdtConnection_Property)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// The order follows the list, and an empty list gives an empty collection.
		/// </summary>
		internal static GXBaseCollection<SdtConnection_Property> MapListToGxCollection(List<GAMConnectionProperties> lst)
		{
			GXBaseCollection<SdtConnection_Property> gxBaseCollection = new GXBaseCollection<SdtConnection_Property>();
			foreach (GAMConnectionProperties item in lst)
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
