/*
 * Holds the settings for a SAML 2.0 sign-in exchange and exposes them in three ways. The settings
 * are entity ids, endpoint URLs, key store paths, passwords and aliases for a signing credential
 * and a trust credential, a criteria key, an authentication context, two flags and a nested
 * user-info object. SdtAuthenticationSaml20SDT keeps each value in a protected field behind a
 * gxTpr_ property whose setter also calls SetDirty with the field's name. The same properties
 * carry XML and SOAP element names, and ToJSON writes them out through AddObjectProperty.
 * SdtAuthenticationSaml20SDT_RESTInterface wraps one instance and forwards each DataMember
 * property to it, so REST reads and writes land in the wrapped object. The nested UserInfo object
 * is created lazily, and both JSON paths leave it out while it is null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{ 
	/// <summary>
	/// The root element and type name are both AuthenticationSaml20SDT in the jalnora.security
	/// namespace, and the element names on the properties below fix the XML shape independently of
	/// the C# property names.
	/// </summary>
	[XmlRoot(ElementName="AuthenticationSaml20SDT")]
	[XmlType(TypeName="AuthenticationSaml20SDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAuthenticationSaml20SDT : GxUserType
	{
		/// <summary>
		/// Sets every string field to "" so that no string getter returns null on a fresh object.
		/// The two booleans keep their default of false and UserInfo stays null. Unlike the other
		/// constructor, this one does not call initialize, so Userinfo_N stays 0 and context is
		/// left unassigned.
		/// </summary>
		public SdtAuthenticationSaml20SDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtAuthenticationSaml20SDT_Identityproviderentityid = "";

			gxTv_SdtAuthenticationSaml20SDT_Serviceproviderentityid = "";

			gxTv_SdtAuthenticationSaml20SDT_Localsiteurl = "";

			gxTv_SdtAuthenticationSaml20SDT_Singlelogoutendpoint = "";

			gxTv_SdtAuthenticationSaml20SDT_Samlendpointlocation = "";

			gxTv_SdtAuthenticationSaml20SDT_Keystpathcredential = "";

			gxTv_SdtAuthenticationSaml20SDT_Keystpwdcredential = "";

			gxTv_SdtAuthenticationSaml20SDT_Keyaliascredential = "";

			gxTv_SdtAuthenticationSaml20SDT_Keystorecredential = "";

			gxTv_SdtAuthenticationSaml20SDT_Keystorefilepathtrustcred = "";

			gxTv_SdtAuthenticationSaml20SDT_Keystorepwdtrustcred = "";

			gxTv_SdtAuthenticationSaml20SDT_Keyaliastrustcred = "";

			gxTv_SdtAuthenticationSaml20SDT_Keystoretrustcred = "";

			gxTv_SdtAuthenticationSaml20SDT_Criteriakey = "";

			gxTv_SdtAuthenticationSaml20SDT_Authncontext = "";

		}

		/// <summary>
		/// Stores the context before calling initialize. The gxTpr_Userinfo getter later passes
		/// this context to the SdtAuthenticationSaml20UserInfoSDT it creates.
		/// </summary>
		public SdtAuthenticationSaml20SDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


        /// <summary>
        /// Static, so one table is shared by every instance of this class. It starts as null until
        /// JsonMap first runs.
        /// </summary>
        static  Hashtable mapper;

         /// <summary>
         /// Creates the shared table on first use and then looks up the given key. Nothing in this
         /// class adds entries, so for any value the lookup finds no entry, and the Hashtable
         /// indexer returns null.
         /// </summary>
         public override string JsonMap(string value)
        {
           if (mapper == null)
           {
              mapper = new Hashtable();
           }
           return (string)mapper[value]; ;
        }

        /// <summary>
        /// The parameterless form always passes includeState as true. The overload below does not
        /// read includeState, so both forms produce the same output.
        /// </summary>
        public override void ToJSON()
        {
           ToJSON(true) ;
           return;
        }

        /// <summary>
        /// Writes the properties in a fixed order under their external names, such as LocalSiteURL
        /// and isRedirectBinding. These names match the XmlElement and DataMember names, so JSON,
        /// XML and REST output use the same keys.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
           AddObjectProperty("IdentityProviderEntityId", gxTpr_Identityproviderentityid, false);


           AddObjectProperty("ServiceProviderEntityId", gxTpr_Serviceproviderentityid, false);


           AddObjectProperty("LocalSiteURL", gxTpr_Localsiteurl, false);


           AddObjectProperty("SingleLogoutEndpoint", gxTpr_Singlelogoutendpoint, false);


           AddObjectProperty("SamlEndpointLocation", gxTpr_Samlendpointlocation, false);


           AddObjectProperty("KeyStPathCredential", gxTpr_Keystpathcredential, false);


           AddObjectProperty("KeyStPwdCredential", gxTpr_Keystpwdcredential, false);


           AddObjectProperty("KeyAliasCredential", gxTpr_Keyaliascredential, false);


           AddObjectProperty("KeyStoreCredential", gxTpr_Keystorecredential, false);


           AddObjectProperty("KeyStoreFilePathTrustCred", gxTpr_Keystorefilepathtrustcred, false);


           AddObjectProperty("KeyStorePwdTrustCred", gxTpr_Keystorepwdtrustcred, false);


           AddObjectProperty("KeyAliasTrustCred", gxTpr_Keyaliastrustcred, false);


           AddObjectProperty("KeyStoreTrustCred", gxTpr_Keystoretrustcred, false);


           AddObjectProperty("CriteriaKey", gxTpr_Criteriakey, false);


           AddObjectProperty("AuthnContext", gxTpr_Authncontext, false);


           // Both booleans are always written, so an object whose flags were never set still emits
           // ForceAuthn and isRedirectBinding as false.
           AddObjectProperty("ForceAuthn", gxTpr_Forceauthn, false);


           AddObjectProperty("isRedirectBinding", gxTpr_Isredirectbinding, false);

           // Reads the backing field rather than gxTpr_Userinfo on purpose. Going through the
           // property would create an empty UserInfo object and then always emit it.
           if (gxTv_SdtAuthenticationSaml20SDT_Userinfo != null)
           {
              AddObjectProperty("UserInfo", gxTv_SdtAuthenticationSaml20SDT_Userinfo, false);
           }
           return;
        }





		/// <summary>
		/// Each string property follows the same pattern: the getter returns the backing field
		/// unchanged, and the setter stores the value and then calls SetDirty with the field's
		/// short name. The setter stores whatever it is given, including null, so the "" set by the
		/// constructor or initialize holds only until a caller overwrites it.
		/// </summary>
		[SoapElement(ElementName="IdentityProviderEntityId")]
		[XmlElement(ElementName="IdentityProviderEntityId")]
		public string gxTpr_Identityproviderentityid
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Identityproviderentityid; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Identityproviderentityid = value;
				SetDirty("Identityproviderentityid");
			}
		}

		[SoapElement(ElementName="ServiceProviderEntityId")]
		[XmlElement(ElementName="ServiceProviderEntityId")]
		public string gxTpr_Serviceproviderentityid
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Serviceproviderentityid; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Serviceproviderentityid = value;
				SetDirty("Serviceproviderentityid");
			}
		}

		[SoapElement(ElementName="LocalSiteURL")]
		[XmlElement(ElementName="LocalSiteURL")]
		public string gxTpr_Localsiteurl
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Localsiteurl; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Localsiteurl = value;
				SetDirty("Localsiteurl");
			}
		}

		[SoapElement(ElementName="SingleLogoutEndpoint")]
		[XmlElement(ElementName="SingleLogoutEndpoint")]
		public string gxTpr_Singlelogoutendpoint
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Singlelogoutendpoint; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Singlelogoutendpoint = value;
				SetDirty("Singlelogoutendpoint");
			}
		}

		[SoapElement(ElementName="SamlEndpointLocation")]
		[XmlElement(ElementName="SamlEndpointLocation")]
		public string gxTpr_Samlendpointlocation
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Samlendpointlocation; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Samlendpointlocation = value;
				SetDirty("Samlendpointlocation");
			}
		}

		[SoapElement(ElementName="KeyStPathCredential")]
		[XmlElement(ElementName="KeyStPathCredential")]
		public string gxTpr_Keystpathcredential
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keystpathcredential; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keystpathcredential = value;
				SetDirty("Keystpathcredential");
			}
		}

		[SoapElement(ElementName="KeyStPwdCredential")]
		[XmlElement(ElementName="KeyStPwdCredential")]
		public string gxTpr_Keystpwdcredential
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keystpwdcredential; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keystpwdcredential = value;
				SetDirty("Keystpwdcredential");
			}
		}

		[SoapElement(ElementName="KeyAliasCredential")]
		[XmlElement(ElementName="KeyAliasCredential")]
		public string gxTpr_Keyaliascredential
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keyaliascredential; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keyaliascredential = value;
				SetDirty("Keyaliascredential");
			}
		}

		[SoapElement(ElementName="KeyStoreCredential")]
		[XmlElement(ElementName="KeyStoreCredential")]
		public string gxTpr_Keystorecredential
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keystorecredential; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keystorecredential = value;
				SetDirty("Keystorecredential");
			}
		}

		[SoapElement(ElementName="KeyStoreFilePathTrustCred")]
		[XmlElement(ElementName="KeyStoreFilePathTrustCred")]
		public string gxTpr_Keystorefilepathtrustcred
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keystorefilepathtrustcred; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keystorefilepathtrustcred = value;
				SetDirty("Keystorefilepathtrustcred");
			}
		}

		[SoapElement(ElementName="KeyStorePwdTrustCred")]
		[XmlElement(ElementName="KeyStorePwdTrustCred")]
		public string gxTpr_Keystorepwdtrustcred
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keystorepwdtrustcred; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keystorepwdtrustcred = value;
				SetDirty("Keystorepwdtrustcred");
			}
		}

		[SoapElement(ElementName="KeyAliasTrustCred")]
		[XmlElement(ElementName="KeyAliasTrustCred")]
		public string gxTpr_Keyaliastrustcred
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keyaliastrustcred; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keyaliastrustcred = value;
				SetDirty("Keyaliastrustcred");
			}
		}

		[SoapElement(ElementName="KeyStoreTrustCred")]
		[XmlElement(ElementName="KeyStoreTrustCred")]
		public string gxTpr_Keystoretrustcred
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Keystoretrustcred; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Keystoretrustcred = value;
				SetDirty("Keystoretrustcred");
			}
		}

		[SoapElement(ElementName="CriteriaKey")]
		[XmlElement(ElementName="CriteriaKey")]
		public string gxTpr_Criteriakey
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Criteriakey; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Criteriakey = value;
				SetDirty("Criteriakey");
			}
		}

		[SoapElement(ElementName="AuthnContext")]
		[XmlElement(ElementName="AuthnContext")]
		public string gxTpr_Authncontext
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Authncontext; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Authncontext = value;
				SetDirty("Authncontext");
			}
		}

		/// <summary>
		/// Boolean counterpart of the string properties; an unset flag reads as false.
		/// </summary>
		[SoapElement(ElementName="ForceAuthn")]
		[XmlElement(ElementName="ForceAuthn")]
		public bool gxTpr_Forceauthn
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Forceauthn; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Forceauthn = value;
				SetDirty("Forceauthn");
			}
		}

		[SoapElement(ElementName="isRedirectBinding")]
		[XmlElement(ElementName="isRedirectBinding")]
		public bool gxTpr_Isredirectbinding
		{
			get { 
				return gxTv_SdtAuthenticationSaml20SDT_Isredirectbinding; 
			}
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Isredirectbinding = value;
				SetDirty("Isredirectbinding");
			}
		}

		[SoapElement(ElementName="UserInfo")]
		[XmlElement(ElementName="UserInfo")]
		public SdtAuthenticationSaml20UserInfoSDT gxTpr_Userinfo
		{
			// Lazy creation: the first read of a null UserInfo builds a new one with the stored
			// context and keeps it. After such a read, IsNull returns false and
			// ShouldSerializegxTpr_Userinfo_Json returns true, even if the caller never set
			// anything on the object.
			get { 
				if ( gxTv_SdtAuthenticationSaml20SDT_Userinfo == null )
				{
					gxTv_SdtAuthenticationSaml20SDT_Userinfo = new SdtAuthenticationSaml20UserInfoSDT(context);
				}
				return gxTv_SdtAuthenticationSaml20SDT_Userinfo; 
			}
			// Assigning null here clears the object without touching Userinfo_N, whereas SetNull
			// sets the flag as well.
			set { 
				gxTv_SdtAuthenticationSaml20SDT_Userinfo = value;
				SetDirty("Userinfo");
			}

		}
		/// <summary>
		/// Marks UserInfo as null in two ways: the Userinfo_N flag becomes 1 and the field is
		/// cleared. A later read of gxTpr_Userinfo recreates an empty object.
		/// </summary>
		public void gxTv_SdtAuthenticationSaml20SDT_Userinfo_SetNull()
		{
			gxTv_SdtAuthenticationSaml20SDT_Userinfo_N = 1;
			gxTv_SdtAuthenticationSaml20SDT_Userinfo = null;
		}

		/// <summary>
		/// Tests the field directly, so the check never triggers the lazy creation in the getter.
		/// </summary>
		public bool gxTv_SdtAuthenticationSaml20SDT_Userinfo_IsNull()
		{
			if (gxTv_SdtAuthenticationSaml20SDT_Userinfo == null)
			{
				return true;
			}
			return false ;
		}
		/// <summary>
		/// Called by the REST wrapper before it reads gxTpr_Userinfo. This ensures that an absent
		/// UserInfo maps to null instead of being created just to be serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Userinfo_Json()
		{
			return (gxTv_SdtAuthenticationSaml20SDT_Userinfo != null);
		}
		/// <summary>
		/// Null indicator for UserInfo. It is set to 1 by initialize and SetNull and is not read
		/// anywhere in this class.
		/// </summary>
		protected short gxTv_SdtAuthenticationSaml20SDT_Userinfo_N;
		protected SdtAuthenticationSaml20UserInfoSDT gxTv_SdtAuthenticationSaml20SDT_Userinfo =null ;



		/// <summary>
		/// Resets every string field to "" and sets the UserInfo null indicator. It leaves the two
		/// booleans and the UserInfo field as they are, so calling it on a used object does not
		/// clear them.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtAuthenticationSaml20SDT_Identityproviderentityid = "";
			gxTv_SdtAuthenticationSaml20SDT_Serviceproviderentityid = "";
			gxTv_SdtAuthenticationSaml20SDT_Localsiteurl = "";
			gxTv_SdtAuthenticationSaml20SDT_Singlelogoutendpoint = "";
			gxTv_SdtAuthenticationSaml20SDT_Samlendpointlocation = "";
			gxTv_SdtAuthenticationSaml20SDT_Keystpathcredential = "";
			gxTv_SdtAuthenticationSaml20SDT_Keystpwdcredential = "";
			gxTv_SdtAuthenticationSaml20SDT_Keyaliascredential = "";
			gxTv_SdtAuthenticationSaml20SDT_Keystorecredential = "";
			gxTv_SdtAuthenticationSaml20SDT_Keystorefilepathtrustcred = "";
			gxTv_SdtAuthenticationSaml20SDT_Keystorepwdtrustcred = "";
			gxTv_SdtAuthenticationSaml20SDT_Keyaliastrustcred = "";
			gxTv_SdtAuthenticationSaml20SDT_Keystoretrustcred = "";
			gxTv_SdtAuthenticationSaml20SDT_Criteriakey = "";
			gxTv_SdtAuthenticationSaml20SDT_Authncontext = "";
			gxTv_SdtAuthenticationSaml20SDT_Userinfo_N = 1;
		}


		/// <summary>
		/// Backing fields for the gxTpr_ properties. Code in this class or a subclass that writes
		/// these fields directly bypasses SetDirty.
		/// </summary>
		protected string gxTv_SdtAuthenticationSaml20SDT_Identityproviderentityid;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Serviceproviderentityid;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Localsiteurl;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Singlelogoutendpoint;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Samlendpointlocation;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keystpathcredential;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keystpwdcredential;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keyaliascredential;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keystorecredential;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keystorefilepathtrustcred;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keystorepwdtrustcred;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keyaliastrustcred;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Keystoretrustcred;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Criteriakey;
		 

		protected string gxTv_SdtAuthenticationSaml20SDT_Authncontext;
		 

		/// <summary>
		/// The two flags are never assigned outside their setters, so they start as false in both
		/// constructors.
		/// </summary>
		protected bool gxTv_SdtAuthenticationSaml20SDT_Forceauthn;
		 

		protected bool gxTv_SdtAuthenticationSaml20SDT_Isredirectbinding;
		 
	}
	/// <summary>
	/// REST-facing view of one SdtAuthenticationSaml20SDT instance. It keeps no values of its own,
	/// and every DataMember property reads from and writes to the wrapped sdt.
	/// </summary>
	[DataContract(Name=@"AuthenticationSaml20SDT", Namespace="jalnora.security")]
	public class SdtAuthenticationSaml20SDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationSaml20SDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped object to the base class. When a DataContractSerializer builds this
		/// type, checkSdt supplies an instance if none is present.
		/// </summary>
		public SdtAuthenticationSaml20SDT_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps an existing instance, so changes made through this wrapper are visible in psdt.
		/// </summary>
		public SdtAuthenticationSaml20SDT_RESTInterface( SdtAuthenticationSaml20SDT psdt ) : base(psdt)
		{	
		}


		/// <summary>
		/// Order values 0 to 17 fix the element sequence for the data contract. Each setter goes
		/// through the wrapped object's property, so SetDirty still runs for REST writes.
		/// </summary>
		[DataMember(Name="IdentityProviderEntityId", Order=0)]
		public  string gxTpr_Identityproviderentityid
		{
			get {
				return sdt.gxTpr_Identityproviderentityid; 
			}
			set {
				sdt.gxTpr_Identityproviderentityid = value;
			}
		}
		[DataMember(Name="ServiceProviderEntityId", Order=1)]
		public  string gxTpr_Serviceproviderentityid
		{
			get {
				return sdt.gxTpr_Serviceproviderentityid; 
			}
			set {
				sdt.gxTpr_Serviceproviderentityid = value;
			}
		}
		[DataMember(Name="LocalSiteURL", Order=2)]
		public  string gxTpr_Localsiteurl
		{
			get {
				return sdt.gxTpr_Localsiteurl; 
			}
			set {
				sdt.gxTpr_Localsiteurl = value;
			}
		}
		[DataMember(Name="SingleLogoutEndpoint", Order=3)]
		public  string gxTpr_Singlelogoutendpoint
		{
			get {
				return sdt.gxTpr_Singlelogoutendpoint; 
			}
			set {
				sdt.gxTpr_Singlelogoutendpoint = value;
			}
		}
		[DataMember(Name="SamlEndpointLocation", Order=4)]
		public  string gxTpr_Samlendpointlocation
		{
			get {
				return sdt.gxTpr_Samlendpointlocation; 
			}
			set {
				sdt.gxTpr_Samlendpointlocation = value;
			}
		}
		[DataMember(Name="KeyStPathCredential", Order=5)]
		public  string gxTpr_Keystpathcredential
		{
			get {
				return sdt.gxTpr_Keystpathcredential; 
			}
			set {
				sdt.gxTpr_Keystpathcredential = value;
			}
		}
		[DataMember(Name="KeyStPwdCredential", Order=6)]
		public  string gxTpr_Keystpwdcredential
		{
			get {
				// The getter passes the value through StringUtil.RTrim, while the setter stores
				// the incoming value as given. Trimming therefore affects only what is read out
				// through this wrapper. Several of the properties that follow do the same.
				return StringUtil.RTrim( sdt.gxTpr_Keystpwdcredential);
			}
			set {
				sdt.gxTpr_Keystpwdcredential = value;
			}
		}
		[DataMember(Name="KeyAliasCredential", Order=7)]
		public  string gxTpr_Keyaliascredential
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Keyaliascredential);
			}
			set {
				sdt.gxTpr_Keyaliascredential = value;
			}
		}
		[DataMember(Name="KeyStoreCredential", Order=8)]
		public  string gxTpr_Keystorecredential
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Keystorecredential);
			}
			set {
				sdt.gxTpr_Keystorecredential = value;
			}
		}
		[DataMember(Name="KeyStoreFilePathTrustCred", Order=9)]
		public  string gxTpr_Keystorefilepathtrustcred
		{
			get {
				// Unlike its neighbours, this getter and those for the first five members return
				// the wrapped value without StringUtil.RTrim.
				return sdt.gxTpr_Keystorefilepathtrustcred; 
			}
			set {
				sdt.gxTpr_Keystorefilepathtrustcred = value;
			}
		}
		[DataMember(Name="KeyStorePwdTrustCred", Order=10)]
		public  string gxTpr_Keystorepwdtrustcred
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Keystorepwdtrustcred);
			}
			set {
				sdt.gxTpr_Keystorepwdtrustcred = value;
			}
		}
		[DataMember(Name="KeyAliasTrustCred", Order=11)]
		public  string gxTpr_Keyaliastrustcred
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Keyaliastrustcred);
			}
			set {
				sdt.gxTpr_Keyaliastrustcred = value;
			}
		}
		[DataMember(Name="KeyStoreTrustCred", Order=12)]
		public  string gxTpr_Keystoretrustcred
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Keystoretrustcred);
			}
			set {
				sdt.gxTpr_Keystoretrustcred = value;
			}
		}
		[DataMember(Name="CriteriaKey", Order=13)]
		public  string gxTpr_Criteriakey
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Criteriakey);
			}
			set {
				sdt.gxTpr_Criteriakey = value;
			}
		}
		[DataMember(Name="AuthnContext", Order=14)]
		public  string gxTpr_Authncontext
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Authncontext);
			}
			set {
				sdt.gxTpr_Authncontext = value;
			}
		}
		/// <summary>
		/// Plain boolean pass-through with no conversion.
		/// </summary>
		[DataMember(Name="ForceAuthn", Order=15)]
		public bool gxTpr_Forceauthn
		{
			get {
				return sdt.gxTpr_Forceauthn;
			}
			set {
				sdt.gxTpr_Forceauthn = value;
			}
		}
		[DataMember(Name="isRedirectBinding", Order=16)]
		public bool gxTpr_Isredirectbinding
		{
			get {
				return sdt.gxTpr_Isredirectbinding;
			}
			set {
				sdt.gxTpr_Isredirectbinding = value;
			}
		}
		/// <summary>
		/// EmitDefaultValue=false lets the serializer omit UserInfo entirely when the getter
		/// returns null.
		/// </summary>
		[DataMember(Name="UserInfo", Order=17, EmitDefaultValue=false)]
		public  SdtAuthenticationSaml20UserInfoSDT_RESTInterface gxTpr_Userinfo
		{
			get {
				// The check runs before sdt.gxTpr_Userinfo is touched, so serializing an object
				// without UserInfo does not create one as a side effect. When UserInfo is present,
				// a new wrapper is built around the same inner object on every read.
				if (sdt.ShouldSerializegxTpr_Userinfo_Json()) 
					return new SdtAuthenticationSaml20UserInfoSDT_RESTInterface(sdt.gxTpr_Userinfo);
				else
					return null;
			}
			set {
				// Stores the inner object held by the incoming wrapper, which also calls SetDirty
				// on the wrapped SDT.
				sdt.gxTpr_Userinfo = value.sdt;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt, cast to SdtAuthenticationSaml20SDT. Every property
		/// above goes through this accessor.
		/// </summary>
		public SdtAuthenticationSaml20SDT sdt
		{
			get { 
				return (SdtAuthenticationSaml20SDT)Sdt;
			}
			set { 
                Sdt = value;
			}
		}
		/// <summary>
		/// Runs before members are deserialized. DataContractSerializer does not call constructors,
		/// so sdt can be null at this point; a fresh instance is created so that the property
		/// setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationSaml20SDT() ;
			}
		}
	}
}
