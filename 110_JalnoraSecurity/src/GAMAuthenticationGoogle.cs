/*
 * Exposes an SdtAuthenticationGoogleSDT through string properties that get and set its fields in
 * place, with no state kept beside the SDT. Static helpers turn a 1-based GeneXus collection of
 * such SDTs into a List of wrappers, and turn a List back into a collection of the inner SDTs. No
 * field is a list, so the two collection-copy overrides are empty.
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
	public class GAMAuthenticationGoogle : ExternalObject<SdtAuthenticationGoogleSDT>
	{
      #region Constructors.
		public GAMAuthenticationGoogle(): base()
		{
		}
		public GAMAuthenticationGoogle(SdtAuthenticationGoogleSDT sdt): base(sdt)
		{
		}
      public GAMAuthenticationGoogle( IGxContext context) : base (context)
		{
		}
      public GAMAuthenticationGoogle( IGxContext context, SdtAuthenticationGoogleSDT sdt) : base (context, sdt)
		{
		}
		#endregion
      #region Properties
      /// <summary>
      /// Each property passes straight through: a read after a write returns what the SDT now
      /// holds, with no caching in this class.
      /// </summary>
      public  String ClientId
      {
         get{
            return m_Sdt.gxTpr_Clientid;
            
         }

         set{
            m_Sdt.gxTpr_Clientid = value;
         }
      }

      public  String ClientSecret
      {
         get{
            return m_Sdt.gxTpr_Clientsecret;
            
         }

         set{
            m_Sdt.gxTpr_Clientsecret = value;
         }
      }

      public  String SiteURL
      {
         get{
            return m_Sdt.gxTpr_Siteurl;
            
         }

         set{
            m_Sdt.gxTpr_Siteurl = value;
         }
      }

      public  String AdditionalScope
      {
         get{
            return m_Sdt.gxTpr_Additionalscope;
            
         }

         set{
            m_Sdt.gxTpr_Additionalscope = value;
         }
      }

      public  String VersionPath
      {
         get{
            return m_Sdt.gxTpr_Versionpath;
            
         }

         set{
            m_Sdt.gxTpr_Versionpath = value;
         }
      }

      #endregion

      /// <summary>
      /// Index i runs from 1 to Count because Item is read 1-based here. For Count 3, items 1, 2
      /// and 3 go into list slots 0, 1 and 2. Each wrapper is bound to GxContext.Current.
      /// </summary>
      internal static List<GAMAuthenticationGoogle> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationGoogle> list = new List<GAMAuthenticationGoogle>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationGoogle(GxContext.Current, (SdtAuthenticationGoogleSDT) gxCollection.Item(i)));
			}
			return list;
		}
      
      /// <summary>
      /// Overload that binds each wrapper to the given context rather than GxContext.Current.
      /// </summary>
      internal static List<GAMAuthenticationGoogle> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationGoogle> list = new List<GAMAuthenticationGoogle>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationGoogle(context, (SdtAuthenticationGoogleSDT) gxCollection.Item(i)));
			}
			return list;
		}

		/// <summary>
		/// Builds a new collection of the wrappers' InnerSdt values in list order. A null list
		/// throws at the foreach.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationGoogleSDT> MapListToGxCollection(List<GAMAuthenticationGoogle> lst)
		{
			GXBaseCollection< SdtAuthenticationGoogleSDT > collection = new GXBaseCollection<SdtAuthenticationGoogleSDT>();
			foreach(GAMAuthenticationGoogle item in lst)
			{
				collection.Add(item.InnerSdt);
			}
			return collection;
		}

		/// <summary>
		/// Nothing to copy, because this wrapper has no list members.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT ()
		{
		}
	}
}
