/*
 * Wraps an SdtAuthenticationOpenIdSDT and exposes one string field and one int field as properties
 * that read and write the SDT directly. Static helpers convert in both directions between a
 * 1-based GeneXus collection of these SDTs and a List of wrappers. The collection-copy overrides
 * are empty because the wrapper holds no lists.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security
{
	public class GAMAuthenticationOpenId : ExternalObject<SdtAuthenticationOpenIdSDT>
	{
      #region Constructors.
		public GAMAuthenticationOpenId(): base()
		{
		}
		public GAMAuthenticationOpenId(SdtAuthenticationOpenIdSDT sdt): base(sdt)
		{
		}
      public GAMAuthenticationOpenId( IGxContext context) : base (context)
		{
		}
      public GAMAuthenticationOpenId( IGxContext context, SdtAuthenticationOpenIdSDT sdt) : base (context, sdt)
		{
		}
		#endregion
      #region Properties
      public  String Version
      {
         get{
            return m_Sdt.gxTpr_Version;
            
         }

         set{
            m_Sdt.gxTpr_Version = value;
         }
      }

      /// <summary>
      /// The int passes through as is, with no range check here, so zero or negative values are
      /// stored unchanged.
      /// </summary>
      public  int Timeout
      {
         get{
            return m_Sdt.gxTpr_Timeout;
            
         }

         set{
            m_Sdt.gxTpr_Timeout = value;
         }
      }

      #endregion

      /// <summary>
      /// Reads items 1 through Count and wraps each under GxContext.Current. An empty source gives
      /// an empty list.
      /// </summary>
      internal static List<GAMAuthenticationOpenId> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationOpenId> list = new List<GAMAuthenticationOpenId>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationOpenId(GxContext.Current, (SdtAuthenticationOpenIdSDT) gxCollection.Item(i)));
			}
			return list;
		}
      
      /// <summary>
      /// Uses the supplied context for every wrapper instead of the current one.
      /// </summary>
      internal static List<GAMAuthenticationOpenId> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationOpenId> list = new List<GAMAuthenticationOpenId>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationOpenId(context, (SdtAuthenticationOpenIdSDT) gxCollection.Item(i)));
			}
			return list;
		}

		/// <summary>
		/// Each list element adds its InnerSdt, in the same order as the list.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationOpenIdSDT> MapListToGxCollection(List<GAMAuthenticationOpenId> lst)
		{
			GXBaseCollection< SdtAuthenticationOpenIdSDT > collection = new GXBaseCollection<SdtAuthenticationOpenIdSDT>();
			foreach(GAMAuthenticationOpenId item in lst)
			{
				collection.Add(item.InnerSdt);
			}
			return collection;
		}

		protected override void CopyCollectionsFromSDT()
		{
		}

		/// <summary>
		/// Empty, like CopyCollectionsFromSDT, since the SDT holds all the state.
		/// </summary>
		protected override void CopyCollectionsToSDT ()
		{
		}
	}
}
