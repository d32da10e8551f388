/*
 * Wraps a property SDT of Id, Token and Value, each read and written straight through to the SDT.
 * GAMPermission keeps its nested properties as these wrappers and adds each one's InnerSdt back to
 * its own SDT. The static helpers turn a 1-based GeneXus collection into a list and back. The
 * collection hooks are empty since there is nothing nested.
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
	public class GAMProperty : ExternalObject<SdtPropertySDT>
	{
		public GAMProperty() {}
		public GAMProperty(SdtPropertySDT sdt) : base(sdt) { }
		public GAMProperty(IGxContext context) : base(context) {}
		public GAMProperty(IGxContext context, SdtPropertySDT sdt) : base(context, sdt) { }

		public string Id
		{
			get { return this.m_Sdt.gxTpr_Id; }
			set { this.m_Sdt.gxTpr_Id = value; }
		}
		public string Token
		{
			get { return this.m_Sdt.gxTpr_Token; }
			set { this.m_Sdt.gxTpr_Token = value; }
		}
		public string Value
		{
			get { return this.m_Sdt.gxTpr_Value; }
			set { this.m_Sdt.gxTpr_Value = value; }
		}

		internal static List<GAMProperty> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMProperty> col = new List<GAMProperty>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++) 
			{
				// A collection of three entries gives a list of three, built from Item(1) through
				// Item(3) in order, each bound to GxContext.Current.
				col.Add(new GAMProperty(GxContext.Current, (SdtPropertySDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static List<GAMProperty> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMProperty> col = new List<GAMProperty>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				col.Add(new GAMProperty(context, (SdtPropertySDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static GXBaseCollection<SdtPropertySDT> MapListToGxCollection(List<GAMProperty> lst)
		{
			GXBaseCollection<SdtPropertySDT> col = new GXBaseCollection<SdtPropertySDT>();
			foreach (GAMProperty item in lst)
			{
				// Each wrapper contributes its InnerSdt, so the result holds SDTs rather than
				// wrappers.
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
