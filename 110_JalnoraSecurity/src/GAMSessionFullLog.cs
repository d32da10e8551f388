/*
 * Wraps a SdtSessionFullLogSDT so that its GUID, DateTime, Type and Detail fields can be read and
 * written as plain properties, and converts between GeneXus collections of that SDT and lists of
 * wrappers. Every getter and setter goes straight to m_Sdt, so a write is seen at once by any code
 * holding the same SDT.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security
{
	public class GAMSessionFullLog : ExternalObject<SdtSessionFullLogSDT>
	{
		public GAMSessionFullLog() : base() {}

		public GAMSessionFullLog(SdtSessionFullLogSDT sdt) : base(sdt) { }

		public GAMSessionFullLog(IGxContext context) : base(context) { }

		public GAMSessionFullLog(IGxContext context, SdtSessionFullLogSDT sdt) : base(context, sdt) { }

		public string GUID
		{
			get
			{
				return m_Sdt.gxTpr_Guid;
			}
			set
			{
				m_Sdt.gxTpr_Guid = value;
			}
		}

		public DateTime DateTime
		{
			get
			{
				return m_Sdt.gxTpr_Datetime;
			}
			set
			{
				m_Sdt.gxTpr_Datetime = value;
			}
		}

		public string Type
		{
			get
			{
				return m_Sdt.gxTpr_Type;
			}
			set
			{
				m_Sdt.gxTpr_Type = value;
			}
		}

		public string Detail
		{
			get
			{
				return m_Sdt.gxTpr_Detail;
			}
			set
			{
				m_Sdt.gxTpr_Detail = value;
			}
		}

		/// <summary>
		/// Builds one wrapper per element, walking the GeneXus collection with 1-based indexes from
		/// 1 to Count. An empty collection yields an empty list, and an element of another type
		/// makes the cast throw. Each wrapper gets GxContext.Current.
		/// </summary>
		internal static List<GAMSessionFullLog> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSessionFullLog> lst = new List<GAMSessionFullLog>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionFullLog(GxContext.Current, (SdtSessionFullLogSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMSessionFullLog> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionFullLog> lst = new List<GAMSessionFullLog>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionFullLog(context, (SdtSessionFullLogSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static GXBaseCollection<SdtSessionFullLogSDT> MapListToGxCollection(List<GAMSessionFullLog> lst)
		{
			GXBaseCollection<SdtSessionFullLogSDT> gxCollection = new GXBaseCollection<SdtSessionFullLogSDT>();
			foreach (GAMSessionFullLog item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Left empty because this wrapper has no collection-valued properties to keep in step with
		/// the SDT.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{

		}

		protected override void CopyCollectionsToSDT()
		{

		}
	}
}
