/*
 * Wraps a simple property SDT that carries only Id and Value, with no Token, each read and written
 * straight through to the SDT. Its static helpers and empty collection hooks follow the same
 * pattern as GAMProperty. GeneXus collections are read from index 1 through Count, and lists are
 * turned back into GXBaseCollection instances in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Security;

namespace Jalnora.Security
{
	public class GAMPropertySimple : ExternalObject<SdtPropertySimpleSDT>
	{
		public GAMPropertySimple() {}
		public GAMPropertySimple(SdtPropertySimpleSDT sdt) : base(sdt) { }
		public GAMPropertySimple(IGxContext context) : base(context) {}
		public GAMPropertySimple(IGxContext context, SdtPropertySimpleSDT sdt) : base(context, sdt) { }

		public string Id
		{
			get { return this.m_Sdt.gxTpr_Id; }
			set { this.m_Sdt.gxTpr_Id = value; }
		}
		public string Value
		{
			get { return this.m_Sdt.gxTpr_Value; }
			set { this.m_Sdt.gxTpr_Value = value; }
		}

		internal static List<GAMPropertySimple> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMPropertySimple> col = new List<GAMPropertySimple>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++) 
			{
				// Each entry is cast to SdtPropertySimpleSDT, so a collection holding any other
				// SDT type throws InvalidCastException at the first such entry.
				col.Add(new GAMPropertySimple(GxContext.Current, (SdtPropertySimpleSDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static List<GAMPropertySimple> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMPropertySimple> col = new List<GAMPropertySimple>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				col.Add(new GAMPropertySimple(context, (SdtPropertySimpleSDT)gxCollection.Item(i)));
			}
			return col;
		}

		/// <summary>
		/// An empty list gives an empty collection rather than null.
		/// </summary>
		internal static GXBaseCollection<SdtPropertySimpleSDT> MapListToGxCollection(List<GAMPropertySimple> lst)
		{
			GXBaseCollection<SdtPropertySimpleSDT> col = new GXBaseCollection<SdtPropertySimpleSDT>();
			foreach (GAMPropertySimple item in lst)
			{
				col.Add(item.InnerSdt);
			}
			return col;
		}

		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
