/*
 * Wraps an SdtAuthenticationSaml20SDT so that callers can read and set SAML 2.0 settings through
 * plain properties. The settings cover the identity provider, the service provider and endpoints,
 * keystore and trust-store credentials, the authentication context and forced authentication.
 * Every scalar property reads and writes the wrapped object directly, so this class keeps no copy
 * of those values. The nested user-info block is exposed by wrapping the SDT's own user-info
 * object. Static helpers convert between the GeneXus collection form and typed lists of this
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using GeneXus.Utils;

namespace Jalnora.Security
{
	public class GAMAuthenticationSaml20 : ExternalObject<SdtAuthenticationSaml20SDT>
	{
		public GAMAuthenticationSaml20(): base()
		{
		}
		public GAMAuthenticationSaml20(SdtAuthenticationSaml20SDT sdt): base(sdt)
		{
		}
		public GAMAuthenticationSaml20(GeneXus.Application.IGxContext context): base(context)
		{
		}
		public GAMAuthenticationSaml20(GeneXus.Application.IGxContext context, SdtAuthenticationSaml20SDT sdt): base(context, sdt)
		{
		}
		/// <summary>
		/// Each scalar property forwards to the matching gxTpr_ member of m_Sdt, so a set is
		/// visible at once to anything else holding the same SDT.
		/// </summary>
		public String IdentityProviderEntityId
		{
			get
			{
				return m_Sdt.gxTpr_Identityproviderentityid;
			}
			set
			{
				m_Sdt.gxTpr_Identityproviderentityid = value;
			}
		}
		public String ServiceProviderEntityId
		{
			get
			{
				return m_Sdt.gxTpr_Serviceproviderentityid;
			}
			set
			{
				m_Sdt.gxTpr_Serviceproviderentityid = value;
			}
		}
		public String LocalSiteURL
		{
			get
			{
				return m_Sdt.gxTpr_Localsiteurl;
			}
			set
			{
				m_Sdt.gxTpr_Localsiteurl = value;
			}
		}
		public String SamlEndpointLocation
		{
			get
			{
				return m_Sdt.gxTpr_Samlendpointlocation;
			}
			set
			{
				m_Sdt.gxTpr_Samlendpointlocation = value;
			}
		}
		public String SingleLogoutEndpoint
		{
			get
			{
				return m_Sdt.gxTpr_Singlelogoutendpoint;
			}
			set
			{
				m_Sdt.gxTpr_Singlelogoutendpoint = value;
			}
		}
		public String KeyStPathCredential
		{
			get
			{
				return m_Sdt.gxTpr_Keystpathcredential;
			}
			set
			{
				m_Sdt.gxTpr_Keystpathcredential = value;
			}
		}
		public String KeyStPwdCredential
		{
			get
			{
				return m_Sdt.gxTpr_Keystpwdcredential;
			}
			set
			{
				m_Sdt.gxTpr_Keystpwdcredential = value;
			}
		}
		public String KeyAliasCredential
		{
			get
			{
				return m_Sdt.gxTpr_Keyaliascredential;
			}
			set
			{
				m_Sdt.gxTpr_Keyaliascredential = value;
			}
		}
		public String KeyStoreCredential
		{
			get
			{
				return m_Sdt.gxTpr_Keystorecredential;
			}
			set
			{
				m_Sdt.gxTpr_Keystorecredential = value;
			}
		}
		public String KeyStoreFilePathTrustCred
		{
			get
			{
				return m_Sdt.gxTpr_Keystorefilepathtrustcred;
			}
			set
			{
				m_Sdt.gxTpr_Keystorefilepathtrustcred = value;
			}
		}
		public String KeyStorePwdTrustCred
		{
			get
			{
				return m_Sdt.gxTpr_Keystorepwdtrustcred;
			}
			set
			{
				m_Sdt.gxTpr_Keystorepwdtrustcred = value;
			}
		}
		public String KeyAliasTrustCred
		{
			get
			{
				return m_Sdt.gxTpr_Keyaliastrustcred;
			}
			set
			{
				m_Sdt.gxTpr_Keyaliastrustcred = value;
			}
		}
		public String KeyStoreTrustCred
		{
			get
			{
				return m_Sdt.gxTpr_Keystoretrustcred;
			}
			set
			{
				m_Sdt.gxTpr_Keystoretrustcred = value;
			}
		}
		public String CriteriaKey
		{
			get
			{
				return m_Sdt.gxTpr_Criteriakey;
			}
			set
			{
				m_Sdt.gxTpr_Criteriakey = value;
			}
		}
		public String AuthnContext
		{
			get
			{
				return m_Sdt.gxTpr_Authncontext;
			}
			set
			{
				m_Sdt.gxTpr_Authncontext = value;
			}
		}
		public bool ForceAuthn
		{
			get
			{
				return m_Sdt.gxTpr_Forceauthn;
			}
			set
			{
				m_Sdt.gxTpr_Forceauthn = value;
			}
		}
		/// <summary>
		/// Each read builds a new GAMAuthenticationSaml20UserInfo around m_Sdt.gxTpr_Userinfo, so
		/// two reads give distinct wrapper objects. The setter stores value.InnerSdt, so assigning
		/// null throws a NullReferenceException.
		/// </summary>
		public GAMAuthenticationSaml20UserInfo UserInfo
		{
			get
			{
				return new GAMAuthenticationSaml20UserInfo(Context, m_Sdt.gxTpr_Userinfo);
			}
			set
			{
				m_Sdt.gxTpr_Userinfo = value.InnerSdt;
			}
		}
		/// <summary>
		/// The GeneXus collection is 1-based, so the loop runs from 1 to Count inclusive. With
		/// Count 3 it reads Item(1), Item(2) and Item(3) into list positions 0 to 2. An element
		/// that is not an SdtAuthenticationSaml20SDT fails the cast with InvalidCastException. This
		/// overload binds each wrapper to GxContext.Current.
		/// </summary>
		internal static List<GAMAuthenticationSaml20> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationSaml20> lst = new List<GAMAuthenticationSaml20>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMAuthenticationSaml20 obj = new GAMAuthenticationSaml20(GeneXus.Application.GxContext.Current, (SdtAuthenticationSaml20SDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		/// <summary>
		/// Same 1-based walk as the overload above, but each wrapper is bound to the given context
		/// instead of the current one.
		/// </summary>
		internal static List<GAMAuthenticationSaml20> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationSaml20> lst = new List<GAMAuthenticationSaml20>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMAuthenticationSaml20 obj = new GAMAuthenticationSaml20(context, (SdtAuthenticationSaml20SDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt in list order, so the result holds the wrapped SDT objects,
		/// not the wrappers. A null list, or a null entry in it, throws.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationSaml20SDT> MapListToGxCollection(List<GAMAuthenticationSaml20> lst)
		{
			GXBaseCollection<SdtAuthenticationSaml20SDT> coll = new GXBaseCollection<SdtAuthenticationSaml20SDT>();
			foreach(GAMAuthenticationSaml20 item in lst)
			{
				coll.Add(item.InnerSdt);
			}
			return coll;
		}
		/// <summary>
		/// This type has no list-valued members, so there is nothing to move between a local list
		/// and the SDT in either direction.
		/// </summary>
		override protected void CopyCollectionsFromSDT()
		{
		}
		override protected void CopyCollectionsToSDT()
		{
		}
	}
}
