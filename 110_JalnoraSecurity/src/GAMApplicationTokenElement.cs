/*
 * Wraps one application-token element SDT. Each property reads and writes the matching SDT field
 * directly, and the class keeps no other state. Static helpers turn a 1-based GeneXus collection
 * into a wrapper list, under the current or a supplied context, and turn a wrapper list back into
 * an SDT collection.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMApplicationTokenElement : ExternalObject<SdtApplicationTokenElementSDT>
	{
		public GAMApplicationTokenElement():base() {}
		public GAMApplicationTokenElement(SdtApplicationTokenElementSDT sdt):base(sdt){}
		public GAMApplicationTokenElement(IGxContext context):base(context){}
		public GAMApplicationTokenElement(IGxContext context, SdtApplicationTokenElementSDT sdt):base(context, sdt){}
		public string Name
		{
			get{return m_Sdt.gxTpr_Name;}
			set{m_Sdt.gxTpr_Name=value;}
		}

		public string Description
		{
			get{return m_Sdt.gxTpr_Description;}
			set{m_Sdt.gxTpr_Description=value;}
		}

		/// <summary>
		/// Order is a short, so only values from -32768 to 32767 can be assigned.
		/// </summary>
		public short Order
		{
			get{return m_Sdt.gxTpr_Order;}
			set{m_Sdt.gxTpr_Order=value;}
		}

		public string WebServiceHost
		{
			get{return m_Sdt.gxTpr_Webservicehost;}
			set{m_Sdt.gxTpr_Webservicehost=value;}
		}

		public string WebServiceName
		{
			get{return m_Sdt.gxTpr_Webservicename;}
			set{m_Sdt.gxTpr_Webservicename=value;}
		}

		/// <summary>
		/// Each SDT item is cast and wrapped under GxContext.Current, and the list capacity is
		/// preset to Count. An empty collection yields an empty list.
		/// </summary>
		internal static List<GAMApplicationTokenElement> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMApplicationTokenElement> lst = new List<GAMApplicationTokenElement>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMApplicationTokenElement(GeneXus.Application.GxContext.Current, (SdtApplicationTokenElementSDT)gxCollection.Item(idx)));
			}
			return lst;
		}

		internal static List<GAMApplicationTokenElement> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMApplicationTokenElement> lst = new List<GAMApplicationTokenElement>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMApplicationTokenElement(context,	(SdtApplicationTokenElementSDT)gxCollection.Item(idx)));
			}
			return lst;
		}
		/// <summary>
		/// Collects each wrapper's InnerSdt, in list order, into a new collection.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> MapListToGxCollection(List<GAMApplicationTokenElement> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT> collection = new GeneXus.Utils.GXBaseCollection<SdtApplicationTokenElementSDT>();
			foreach (GAMApplicationTokenElement entity in lst)
			{
				collection.Add(entity.InnerSdt);
			}
			return collection;
		}
		/// <summary>
		/// The element has no collection members, so there is nothing to sync in either direction.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
