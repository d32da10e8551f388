/*
 * Wraps an SDT holding three name/value string pairs (client id, client secret, redirect URL) and
 * three nested SDTs. Each string property reads or writes one field of m_Sdt with no checks. The
 * Authorize, Token and UserInfo properties put the nested SDTs inside their own wrapper classes.
 * The static mappers convert between GeneXus collections, which are indexed from 1, and ordinary
 * lists of wrappers. There is no collection member here, so both copy hooks are empty.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMAuthenticationOAuth20 : ExternalObject<API.SdtAuthenticationOAuth20SDT>
	{
		public GAMAuthenticationOAuth20() : base()
		{
		}
		public GAMAuthenticationOAuth20(API.SdtAuthenticationOAuth20SDT sdt) : base(sdt)
		{
		}

		public GAMAuthenticationOAuth20(IGxContext context) : base(context){}

		public GAMAuthenticationOAuth20(IGxContext context, API.SdtAuthenticationOAuth20SDT sdt) : base(context, sdt){}

		/// <summary>
		/// Each _Name/_Value pair below is two independent strings in the SDT; nothing here links
		/// or validates them, and any value, empty or null included, goes straight to the SDT
		/// setter.
		/// </summary>
		public string ClientId_Name
		{
			get
			{
				return m_Sdt.gxTpr_Clientid_name;
			}
			set
			{
				m_Sdt.gxTpr_Clientid_name = value;
			}
		}

		public string ClientId_Value
		{
			get
			{
				return m_Sdt.gxTpr_Clientid_value;
			}
			set
			{
				m_Sdt.gxTpr_Clientid_value = value;
			}
		}

		public string ClientSecret_Name
		{
			get
			{
				return m_Sdt.gxTpr_Clientsecret_name;
			}
			set
			{
				m_Sdt.gxTpr_Clientsecret_name = value;
			}
		}

		public string ClientSecret_Value
		{
			get
			{
				return m_Sdt.gxTpr_Clientsecret_value;
			}
			set
			{
				m_Sdt.gxTpr_Clientsecret_value = value;
			}
		}

		public string RedirectURL_Name
		{
			get
			{
				return m_Sdt.gxTpr_Redirecturl_name;
			}
			set
			{
				m_Sdt.gxTpr_Redirecturl_name = value;
			}
		}

		public string RedirectURL_Value
		{
			get
			{
				return m_Sdt.gxTpr_Redirecturl_value;
			}
			set
			{
				m_Sdt.gxTpr_Redirecturl_value = value;
			}
		}

		/// <summary>
		/// Every read builds a new GAMAuthenticationOAuth20Authorize around m_Sdt.gxTpr_Authorize,
		/// so two reads return two distinct wrapper objects; the setter takes value.InnerSdt, so a
		/// null value throws NullReferenceException.
		/// </summary>
		public GAMAuthenticationOAuth20Authorize Authorize
		{
			get
			{
				return new GAMAuthenticationOAuth20Authorize(this.Context, m_Sdt.gxTpr_Authorize);
			}
			set
			{
				m_Sdt.gxTpr_Authorize = value.InnerSdt;
			}
		}

		/// <summary>
		/// Same pattern as Authorize: a fresh wrapper per read, and the setter needs a non-null
		/// wrapper to take its InnerSdt from.
		/// </summary>
		public GAMAuthenticationOAuth20Token Token
		{
			get
			{
				return new GAMAuthenticationOAuth20Token(this.Context, m_Sdt.gxTpr_Token);
			}
			set
			{
				m_Sdt.gxTpr_Token = value.InnerSdt;
			}
		}

		public GAMAuthenticationOAuth20UserInfo UserInfo
		{
			get
			{
				return new GAMAuthenticationOAuth20UserInfo(this.Context, m_Sdt.gxTpr_Userinfo);
			}
			set
			{
				m_Sdt.gxTpr_Userinfo = value.InnerSdt;
			}
		}

		/// <summary>
		/// Walks the collection from index 1 to Count inclusive because GeneXus Item is 1-based.
		/// Each element is cast to the SDT type, so an element of another type throws
		/// InvalidCastException. Each one is wrapped with GxContext.Current. A collection of 3
		/// items gives a list of 3 in the same order, and an empty collection gives an empty list.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20> coll = new List<GAMAuthenticationOAuth20>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMAuthenticationOAuth20(GeneXus.Application.GxContext.Current, (API.SdtAuthenticationOAuth20SDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Same walk as the overload above, but every wrapper gets the caller's context instead of
		/// the ambient one.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20> coll = new List<GAMAuthenticationOAuth20>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMAuthenticationOAuth20(context, (API.SdtAuthenticationOAuth20SDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt to a new collection in list order; a null list or a null
		/// item throws NullReferenceException.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtAuthenticationOAuth20SDT> MapListToGxCollection(List<GAMAuthenticationOAuth20> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtAuthenticationOAuth20SDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtAuthenticationOAuth20SDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		/// <summary>
		/// There are no collection-typed members to move between wrapper and SDT, so both hooks do
		/// nothing.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
