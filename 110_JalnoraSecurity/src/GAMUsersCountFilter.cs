/*
 * Wraps an SDT with four string filter fields, exposing each as a property that reads or writes
 * the SDT field directly. The static mappers convert between 1-based GeneXus collections and lists
 * of wrappers. The copy hooks are empty because none of the fields is a collection.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMUsersCountFilter : ExternalObject<API.SdtUsersCountFilterSDT>
	{
		public GAMUsersCountFilter() : base()
		{
		}
		public GAMUsersCountFilter(API.SdtUsersCountFilterSDT sdt) : base(sdt)
		{
		}

		public GAMUsersCountFilter(IGxContext context) : base(context){}

		public GAMUsersCountFilter(IGxContext context, API.SdtUsersCountFilterSDT sdt) : base(context, sdt){}

		/// <summary>
		/// All four fields are strings rather than booleans; this wrapper passes them through
		/// unchanged and defines no accepted values.
		/// </summary>
		public string ActiveUsers
		{
			get
			{
				return m_Sdt.gxTpr_Activeusers;
			}
			set
			{
				m_Sdt.gxTpr_Activeusers = value;
			}
		}

		public string BlockedUsers
		{
			get
			{
				return m_Sdt.gxTpr_Blockedusers;
			}
			set
			{
				m_Sdt.gxTpr_Blockedusers = value;
			}
		}

		public string UserGender
		{
			get
			{
				return m_Sdt.gxTpr_Usergender;
			}
			set
			{
				m_Sdt.gxTpr_Usergender = value;
			}
		}

		public string IsDeviceAnonymousUser
		{
			get
			{
				return m_Sdt.gxTpr_Isdeviceanonymoususer;
			}
			set
			{
				m_Sdt.gxTpr_Isdeviceanonymoususer = value;
			}
		}

		/// <summary>
		/// Iterates indexes 1 to Count of the 1-based GeneXus collection, casting each element; a
		/// wrong type throws InvalidCastException. An empty collection gives an empty list.
		/// </summary>
		internal static List<GAMUsersCountFilter> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMUsersCountFilter> coll = new List<GAMUsersCountFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMUsersCountFilter(GeneXus.Application.GxContext.Current, (API.SdtUsersCountFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Same loop as above, but each wrapper gets the caller's context instead of
		/// GxContext.Current.
		/// </summary>
		internal static List<GAMUsersCountFilter> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMUsersCountFilter> coll = new List<GAMUsersCountFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMUsersCountFilter(context, (API.SdtUsersCountFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Collects each wrapper's InnerSdt into a new collection, keeping list order.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtUsersCountFilterSDT> MapListToGxCollection(List<GAMUsersCountFilter> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtUsersCountFilterSDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtUsersCountFilterSDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		/// <summary>
		/// No collection fields exist here, so both hooks are empty.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
