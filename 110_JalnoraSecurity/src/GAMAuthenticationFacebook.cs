/*
 * Exposes the settings in an SdtAuthenticationFacebookSDT as properties that read and write the
 * SDT directly, and keeps no other state. Static helpers convert between 1-based GeneXus
 * collections and wrapper lists, under the current context or a supplied one.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuthenticationFacebook : ExternalObject<SdtAuthenticationFacebookSDT>
	{
		public GAMAuthenticationFacebook():base() {}
		public GAMAuthenticationFacebook(SdtAuthenticationFacebookSDT sdt):base(sdt){}
		public GAMAuthenticationFacebook(IGxContext context):base(context){}
		public GAMAuthenticationFacebook(IGxContext context, SdtAuthenticationFacebookSDT sdt):base(context, sdt){}
		/// <summary>
		/// Each string property hands its value to the SDT setter unchanged. This class does no
		/// trimming or validation.
		/// </summary>
		public string ClientId
		{
			get{return m_Sdt.gxTpr_Clientid;}
			set{m_Sdt.gxTpr_Clientid=value;}
		}

		public string ClientSecret
		{
			get{return m_Sdt.gxTpr_Clientsecret;}
			set{m_Sdt.gxTpr_Clientsecret=value;}
		}

		public string SiteURL
		{
			get{return m_Sdt.gxTpr_Siteurl;}
			set{m_Sdt.gxTpr_Siteurl=value;}
		}

		public string AdditionalScope
		{
			get{return m_Sdt.gxTpr_Additionalscope;}
			set{m_Sdt.gxTpr_Additionalscope=value;}
		}

		public string VersionPath
		{
			get{return m_Sdt.gxTpr_Versionpath;}
			set{m_Sdt.gxTpr_Versionpath=value;}
		}

		/// <summary>
		/// idx runs from 1 to Count inclusive. Casting an item of another SDT type throws
		/// InvalidCastException.
		/// </summary>
		internal static List<GAMAuthenticationFacebook> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationFacebook> lst = new List<GAMAuthenticationFacebook>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMAuthenticationFacebook(GeneXus.Application.GxContext.Current, (SdtAuthenticationFacebookSDT)gxCollection.Item(idx)));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping as above, but every wrapper gets the given context.
		/// </summary>
		internal static List<GAMAuthenticationFacebook> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationFacebook> lst = new List<GAMAuthenticationFacebook>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMAuthenticationFacebook(context,	(SdtAuthenticationFacebookSDT)gxCollection.Item(idx)));
			}
			return lst;
		}
		/// <summary>
		/// Output order matches list order, and each entry is the wrapper's InnerSdt.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuthenticationFacebookSDT> MapListToGxCollection(List<GAMAuthenticationFacebook> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuthenticationFacebookSDT> collection = new GeneXus.Utils.GXBaseCollection<SdtAuthenticationFacebookSDT>();
			foreach (GAMAuthenticationFacebook entity in lst)
			{
				collection.Add(entity.InnerSdt);
			}
			return collection;
		}
		/// <summary>
		/// There is nothing to sync, because the class has no list-valued members.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
