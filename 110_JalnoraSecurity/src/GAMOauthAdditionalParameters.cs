/*
 * Wraps an SdtOauthAdditionalParametersSDT so that its client id, client secret and scope can be
 * read and set as plain properties. Static helpers convert between GeneXus collections and typed
 * lists of this wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using GeneXus.Utils;

namespace Jalnora.Security
{
	public class GAMOauthAdditionalParameters : ExternalObject<SdtOauthAdditionalParametersSDT>
	{
		public GAMOauthAdditionalParameters(): base()
		{
		}
		public GAMOauthAdditionalParameters(SdtOauthAdditionalParametersSDT sdt): base(sdt)
		{
		}
		public GAMOauthAdditionalParameters(GeneXus.Application.IGxContext context): base(context)
		{
		}
		public GAMOauthAdditionalParameters(GeneXus.Application.IGxContext context, SdtOauthAdditionalParametersSDT sdt): base(context, sdt)
		{
		}
		/// <summary>
		/// ClientId, ClientSecret and Scope each read and write m_Sdt directly, with no value kept
		/// in this class.
		/// </summary>
		public String ClientId
		{
			get
			{
				return m_Sdt.gxTpr_Clientid;
			}
			set
			{
				m_Sdt.gxTpr_Clientid = value;
			}
		}
		public String ClientSecret
		{
			get
			{
				return m_Sdt.gxTpr_Clientsecret;
			}
			set
			{
				m_Sdt.gxTpr_Clientsecret = value;
			}
		}
		public String Scope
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
		/// Reads the 1-based collection from Item(1) to Item(Count) and binds each wrapper to
		/// GxContext.Current. An element of another type throws InvalidCastException. The overload
		/// below does the same with an explicit context.
		/// </summary>
		internal static List<GAMOauthAdditionalParameters> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMOauthAdditionalParameters> lst = new List<GAMOauthAdditionalParameters>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMOauthAdditionalParameters obj = new GAMOauthAdditionalParameters(GeneXus.Application.GxContext.Current, (SdtOauthAdditionalParametersSDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		internal static List<GAMOauthAdditionalParameters> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMOauthAdditionalParameters> lst = new List<GAMOauthAdditionalParameters>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMOauthAdditionalParameters obj = new GAMOauthAdditionalParameters(context, (SdtOauthAdditionalParametersSDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt in order. A null list or null item throws.
		/// </summary>
		internal static GXBaseCollection<SdtOauthAdditionalParametersSDT> MapListToGxCollection(List<GAMOauthAdditionalParameters> lst)
		{
			GXBaseCollection<SdtOauthAdditionalParametersSDT> coll = new GXBaseCollection<SdtOauthAdditionalParametersSDT>();
			foreach(GAMOauthAdditionalParameters item in lst)
			{
				coll.Add(item.InnerSdt);
			}
			return coll;
		}
		/// <summary>
		/// This type has no list members, so both collection sync hooks have nothing to copy.
		/// </summary>
		override protected void CopyCollectionsFromSDT()
		{
		}
		override protected void CopyCollectionsToSDT()
		{
		}
	}
}
