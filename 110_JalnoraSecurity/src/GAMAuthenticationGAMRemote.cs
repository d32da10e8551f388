/*
 * Wraps an SdtAuthenticationGAMRemoteSDT in a typed object. Its properties read and write the
 * SDT's fields directly, so the wrapper keeps no copy of those values. Static helpers convert both
 * ways between a GeneXus collection of these SDTs and a List of wrappers, so code holding either
 * form can hand data to the other. The wrapper has no list fields, so its two collection-copy
 * overrides do nothing.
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
	public class GAMAuthenticationGAMRemote : ExternalObject<SdtAuthenticationGAMRemoteSDT>
	{
      #region Constructors.
		public GAMAuthenticationGAMRemote(): base()
		{
		}
		public GAMAuthenticationGAMRemote(SdtAuthenticationGAMRemoteSDT sdt): base(sdt)
		{
		}
      public GAMAuthenticationGAMRemote( IGxContext context) : base (context)
		{
		}
      public GAMAuthenticationGAMRemote( IGxContext context, SdtAuthenticationGAMRemoteSDT sdt) : base (context, sdt)
		{
		}
		#endregion
      #region Properties
      /// <summary>
      /// The setter writes straight into m_Sdt, so any other reference to the same SDT instance
      /// sees the change at once.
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

      public  String RemoteServerURL
      {
         get{
            return m_Sdt.gxTpr_Remoteserverurl;
            
         }

         set{
            m_Sdt.gxTpr_Remoteserverurl = value;
         }
      }

      public  String RemoteServerKey
      {
         get{
            return m_Sdt.gxTpr_Remoteserverkey;
            
         }

         set{
            m_Sdt.gxTpr_Remoteserverkey = value;
         }
      }

      public  String RemoteRepositoryGUID
      {
         get{
            return m_Sdt.gxTpr_Remoterepositoryguid;
            
         }

         set{
            m_Sdt.gxTpr_Remoterepositoryguid = value;
         }
      }

      #endregion

      /// <summary>
      /// Walks the collection with a 1-based index, from 1 through Count, and wraps each item under
      /// GxContext.Current. An empty collection gives an empty list, and an item of another type
      /// throws InvalidCastException at the cast.
      /// </summary>
      internal static List<GAMAuthenticationGAMRemote> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationGAMRemote> list = new List<GAMAuthenticationGAMRemote>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationGAMRemote(GxContext.Current, (SdtAuthenticationGAMRemoteSDT) gxCollection.Item(i)));
			}
			return list;
		}
      
      /// <summary>
      /// Same mapping, but every wrapper gets the caller's context instead of GxContext.Current.
      /// The list is presized to Count, so adding never reallocates.
      /// </summary>
      internal static List<GAMAuthenticationGAMRemote> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationGAMRemote> list = new List<GAMAuthenticationGAMRemote>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationGAMRemote(context, (SdtAuthenticationGAMRemoteSDT) gxCollection.Item(i)));
			}
			return list;
		}

		/// <summary>
		/// Reverse mapping: puts each wrapper's InnerSdt into a new collection in list order. An
		/// empty list gives an empty collection, and a null list throws at the foreach.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationGAMRemoteSDT> MapListToGxCollection(List<GAMAuthenticationGAMRemote> lst)
		{
			GXBaseCollection< SdtAuthenticationGAMRemoteSDT > collection = new GXBaseCollection<SdtAuthenticationGAMRemoteSDT>();
			foreach(GAMAuthenticationGAMRemote item in lst)
			{
				collection.Add(item.InnerSdt);
			}
			return collection;
		}

		/// <summary>
		/// Left empty because every field here is a scalar held in the SDT itself, so there is
		/// nothing to copy in either direction.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT ()
		{
		}
	}
}
