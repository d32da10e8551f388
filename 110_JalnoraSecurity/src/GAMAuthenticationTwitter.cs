/*
 * Wraps an SdtAuthenticationTwitterSDT whose five string fields are exposed as get/set properties
 * that write straight to the SDT, so the wrapper holds no state of its own. Static helpers map a
 * 1-based GeneXus collection of these SDTs to a List of wrappers and map a List back to a
 * collection. There are no list fields, so the collection-copy overrides are empty.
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
	public class GAMAuthenticationTwitter : ExternalObject<SdtAuthenticationTwitterSDT>
	{
      #region Constructors.
		public GAMAuthenticationTwitter(): base()
		{
		}
		public GAMAuthenticationTwitter(SdtAuthenticationTwitterSDT sdt): base(sdt)
		{
		}
      public GAMAuthenticationTwitter( IGxContext context) : base (context)
		{
		}
      public GAMAuthenticationTwitter( IGxContext context, SdtAuthenticationTwitterSDT sdt) : base (context, sdt)
		{
		}
		#endregion
      #region Properties
      /// <summary>
      /// No validation or trimming happens here: null or empty strings reach the SDT unchanged.
      /// </summary>
      public  String ConsumerKey
      {
         get{
            return m_Sdt.gxTpr_Consumerkey;
            
         }

         set{
            m_Sdt.gxTpr_Consumerkey = value;
         }
      }

      public  String ConsumerSecret
      {
         get{
            return m_Sdt.gxTpr_Consumersecret;
            
         }

         set{
            m_Sdt.gxTpr_Consumersecret = value;
         }
      }

      public  String CallbackURL
      {
         get{
            return m_Sdt.gxTpr_Callbackurl;
            
         }

         set{
            m_Sdt.gxTpr_Callbackurl = value;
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
      /// Loops from 1 through Count because the source collection is indexed from 1. Casting an
      /// item of another type throws InvalidCastException, and a null collection throws when Count
      /// is read.
      /// </summary>
      internal static List<GAMAuthenticationTwitter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationTwitter> list = new List<GAMAuthenticationTwitter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationTwitter(GxContext.Current, (SdtAuthenticationTwitterSDT) gxCollection.Item(i)));
			}
			return list;
		}
      
      /// <summary>
      /// Same walk, but the wrappers use the context passed in, not GxContext.Current.
      /// </summary>
      internal static List<GAMAuthenticationTwitter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationTwitter> list = new List<GAMAuthenticationTwitter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationTwitter(context, (SdtAuthenticationTwitterSDT) gxCollection.Item(i)));
			}
			return list;
		}

		/// <summary>
		/// Gathers each wrapper's InnerSdt into a new collection, keeping list order.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationTwitterSDT> MapListToGxCollection(List<GAMAuthenticationTwitter> lst)
		{
			GXBaseCollection< SdtAuthenticationTwitterSDT > collection = new GXBaseCollection<SdtAuthenticationTwitterSDT>();
			foreach(GAMAuthenticationTwitter item in lst)
			{
				collection.Add(item.InnerSdt);
			}
			return collection;
		}

		/// <summary>
		/// Empty override: with only scalar fields, the SDT already holds all the state.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT ()
		{
		}
	}
}
