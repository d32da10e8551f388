/*
 * Wraps an SdtSTSAuthorizationTokenSDT and exposes its access token, token type, expiry and scope
 * as properties that read and write the SDT directly. Static helpers map between GeneXus
 * collections and typed lists of this wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using GeneXus.Utils;

namespace Jalnora.Security
{
	public class GAMSTSAuthorizationToken : ExternalObject<SdtSTSAuthorizationTokenSDT>
	{
		public GAMSTSAuthorizationToken(): base()
		{
		}
		public GAMSTSAuthorizationToken(SdtSTSAuthorizationTokenSDT sdt): base(sdt)
		{
		}
		public GAMSTSAuthorizationToken(GeneXus.Application.IGxContext context): base(context)
		{
		}
		public GAMSTSAuthorizationToken(GeneXus.Application.IGxContext context, SdtSTSAuthorizationTokenSDT sdt): base(context, sdt)
		{
		}
		public String access_token
		{
			get
			{
				return m_Sdt.gxTpr_Access_token;
			}
			set
			{
				m_Sdt.gxTpr_Access_token = value;
			}
		}
		public String token_type
		{
			get
			{
				return m_Sdt.gxTpr_Token_type;
			}
			set
			{
				m_Sdt.gxTpr_Token_type = value;
			}
		}
		/// <summary>
		/// Stored as a short, so the value ranges from -32768 to 32767. Larger counts cannot be
		/// represented through this property.
		/// </summary>
		public short expires_in
		{
			get
			{
				return m_Sdt.gxTpr_Expires_in;
			}
			set
			{
				m_Sdt.gxTpr_Expires_in = value;
			}
		}
		public String scope
		{
			get
			{
				return m_Sdt.gxTpr_Scope;
			}
			set
			{
				m_Sdt.gxTpr_Scope = value;
			}
		}
		/// <summary>
		/// Walks the 1-based collection from 1 to Count. With Count 2, Item(1) and Item(2) become
		/// list entries 0 and 1, each bound to GxContext.Current. A wrong element type throws
		/// InvalidCastException.
		/// </summary>
		internal static List<GAMSTSAuthorizationToken> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSTSAuthorizationToken> lst = new List<GAMSTSAuthorizationToken>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMSTSAuthorizationToken obj = new GAMSTSAuthorizationToken(GeneXus.Application.GxContext.Current, (SdtSTSAuthorizationTokenSDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		internal static List<GAMSTSAuthorizationToken> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSTSAuthorizationToken> lst = new List<GAMSTSAuthorizationToken>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMSTSAuthorizationToken obj = new GAMSTSAuthorizationToken(context, (SdtSTSAuthorizationTokenSDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		/// <summary>
		/// Collects each wrapper's InnerSdt in list order. A null list or null item throws.
		/// </summary>
		internal static GXBaseCollection<SdtSTSAuthorizationTokenSDT> MapListToGxCollection(List<GAMSTSAuthorizationToken> lst)
		{
			GXBaseCollection<SdtSTSAuthorizationTokenSDT> coll = new GXBaseCollection<SdtSTSAuthorizationTokenSDT>();
			foreach(GAMSTSAuthorizationToken item in lst)
			{
				coll.Add(item.InnerSdt);
			}
			return coll;
		}
		/// <summary>
		/// This type has no list-valued members, so neither sync hook has anything to copy.
		/// </summary>
		override protected void CopyCollectionsFromSDT()
		{
		}
		override protected void CopyCollectionsToSDT()
		{
		}
	}
}
