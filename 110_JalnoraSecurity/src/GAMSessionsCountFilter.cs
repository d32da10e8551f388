/*
 * Wraps an SDT of five filter fields: a status string, two short codes, a long application id and
 * an authentication type name. Each is read and written straight through to m_Sdt. The static
 * mappers convert between 1-based GeneXus collections and lists of wrappers. Both copy hooks are
 * empty because no field is a collection.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMSessionsCountFilter : ExternalObject<API.SdtSessionsCountFilterSDT>
	{
		public GAMSessionsCountFilter() : base()
		{
		}
		public GAMSessionsCountFilter(API.SdtSessionsCountFilterSDT sdt) : base(sdt)
		{
		}

		public GAMSessionsCountFilter(IGxContext context) : base(context){}

		public GAMSessionsCountFilter(IGxContext context, API.SdtSessionsCountFilterSDT sdt) : base(context, sdt){}

		public string Status
		{
			get
			{
				return m_Sdt.gxTpr_Status;
			}
			set
			{
				m_Sdt.gxTpr_Status = value;
			}
		}

		/// <summary>
		/// Type and Browser are short values passed to the SDT as given; this wrapper defines no
		/// meaning or allowed range for them.
		/// </summary>
		public short Type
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

		public short Browser
		{
			get
			{
				return m_Sdt.gxTpr_Browser;
			}
			set
			{
				m_Sdt.gxTpr_Browser = value;
			}
		}

		/// <summary>
		/// ApplicationId is a long here, so values above int.MaxValue pass through without
		/// narrowing.
		/// </summary>
		public long ApplicationId
		{
			get
			{
				return m_Sdt.gxTpr_Applicationid;
			}
			set
			{
				m_Sdt.gxTpr_Applicationid = value;
			}
		}

		public string AuthenticationTypeName
		{
			get
			{
				return m_Sdt.gxTpr_Authenticationtypename;
			}
			set
			{
				m_Sdt.gxTpr_Authenticationtypename = value;
			}
		}

		/// <summary>
		/// Walks items 1 through Count, the GeneXus 1-based range, casting each to
		/// SdtSessionsCountFilterSDT. A mismatched element throws InvalidCastException. Each item
		/// is wrapped with GxContext.Current.
		/// </summary>
		internal static List<GAMSessionsCountFilter> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMSessionsCountFilter> coll = new List<GAMSessionsCountFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMSessionsCountFilter(GeneXus.Application.GxContext.Current, (API.SdtSessionsCountFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Identical walk, with the caller's context given to each wrapper.
		/// </summary>
		internal static List<GAMSessionsCountFilter> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMSessionsCountFilter> coll = new List<GAMSessionsCountFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMSessionsCountFilter(context, (API.SdtSessionsCountFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt in list order; null entries throw NullReferenceException.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtSessionsCountFilterSDT> MapListToGxCollection(List<GAMSessionsCountFilter> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtSessionsCountFilterSDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtSessionsCountFilterSDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		/// <summary>
		/// No collection fields exist, so both hooks are empty.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
