/*
 * Defines two serializable parameter records that travel over XML, SOAP and JSON. The first holds
 * the settings for inserting an application: repository ids, copy flags and a user GUID. A REST
 * data-contract wrapper sits beside it and shows its integer ids as strings. The second holds the
 * inputs for an external authentication call: fourteen text fields, two short flags, two boolean
 * flags and a nested SdtApplicationSDT. In both records, every property setter stores the value in
 * a protected backing field and then calls SetDirty with the member name. ToJSON emits the members
 * in a fixed order through AddObjectProperty.
 */
using System;
using System.Collections;
using System.Web;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XML type and root are both named GAMApplicationInsertParSDT in the jalnora.security
	/// namespace. Of the nine members, only the string needs explicit setup. The numeric and
	/// boolean fields already start at 0 and false by C# defaults.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="GAMApplicationInsertParSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
   [XmlRoot(ElementName="GAMApplicationInsertParSDT")]
	public class SdtGAMApplicationInsertParSDT : GxUserType
	{
		/// <summary>
		/// Sets only the user GUID to empty, so the string is never null after construction. It
		/// neither takes a context nor calls initialize. checkSdt in the REST wrapper uses this
		/// constructor.
		/// </summary>
		public SdtGAMApplicationInsertParSDT( ) : base()
		{
			gxTv_SdtGAMApplicationInsertParSDT_Userguidloged = "";

		}

		/// <summary>
		/// The context is stored before initialize runs. Both paths leave the same starting values,
		/// because initialize only clears the user GUID.
		/// </summary>
		public SdtGAMApplicationInsertParSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Creates the static Hashtable on first use and looks up the given name in it. A name not
		/// present returns null. A null name throws ArgumentNullException from the Hashtable
		/// indexer.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates to the overload with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads each value through its public getter and emits the nine members in the same order
		/// as the DataMember Order values 0 to 8 of the REST wrapper. The includeState flag is not
		/// read here, so the output is the same for true and false.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("EnableTracing", gxTpr_Enabletracing, false);


			AddObjectProperty("RepositoryId", gxTpr_Repositoryid, false);


			AddObjectProperty("CopyFromRepositoryId", gxTpr_Copyfromrepositoryid, false);


			AddObjectProperty("CopyRoles", gxTpr_Copyroles, false);


			AddObjectProperty("CopySecurityPolicies", gxTpr_Copysecuritypolicies, false);


			AddObjectProperty("CopyApplication", gxTpr_Copyapplication, false);


			AddObjectProperty("CopyFromApplicationId", gxTpr_Copyfromapplicationid, false);


			AddObjectProperty("CopyApplicationRolePermissions", gxTpr_Copyapplicationrolepermissions, false);


			AddObjectProperty("UserGUIDLoged", gxTpr_Userguidloged, false);
			return;
		}



		/// <summary>
		/// Every property follows the same pattern. SoapElement and XmlElement give the wire name,
		/// here EnableTracing. The setter has no equality check, so every assignment, even of an
		/// unchanged value, reaches SetDirty.
		/// </summary>
		[SoapElement(ElementName="EnableTracing" )]
		[XmlElement(ElementName="EnableTracing"   )]
		public short gxTpr_Enabletracing
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Enabletracing ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Enabletracing = value;
				SetDirty("Enabletracing");
			}
		}




		/// <summary>
		/// Held as an int here. The REST wrapper exposes it as a string formatted to 9 digits.
		/// </summary>
		[SoapElement(ElementName="RepositoryId" )]
		[XmlElement(ElementName="RepositoryId"   )]
		public int gxTpr_Repositoryid
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Repositoryid ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Repositoryid = value;
				SetDirty("Repositoryid");
			}
		}




		[SoapElement(ElementName="CopyFromRepositoryId" )]
		[XmlElement(ElementName="CopyFromRepositoryId"   )]
		public int gxTpr_Copyfromrepositoryid
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Copyfromrepositoryid ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Copyfromrepositoryid = value;
				SetDirty("Copyfromrepositoryid");
			}
		}




		[SoapElement(ElementName="CopyRoles" )]
		[XmlElement(ElementName="CopyRoles"   )]
		public bool gxTpr_Copyroles
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Copyroles ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Copyroles = value;
				SetDirty("Copyroles");
			}
		}




		[SoapElement(ElementName="CopySecurityPolicies" )]
		[XmlElement(ElementName="CopySecurityPolicies"   )]
		public bool gxTpr_Copysecuritypolicies
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Copysecuritypolicies ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Copysecuritypolicies = value;
				SetDirty("Copysecuritypolicies");
			}
		}




		[SoapElement(ElementName="CopyApplication" )]
		[XmlElement(ElementName="CopyApplication"   )]
		public bool gxTpr_Copyapplication
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Copyapplication ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Copyapplication = value;
				SetDirty("Copyapplication");
			}
		}




		/// <summary>
		/// Held as a long. The REST wrapper formats it with a width of 12, wider than the 9 used
		/// for the int ids.
		/// </summary>
		[SoapElement(ElementName="CopyFromApplicationId" )]
		[XmlElement(ElementName="CopyFromApplicationId"   )]
		public long gxTpr_Copyfromapplicationid
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Copyfromapplicationid ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Copyfromapplicationid = value;
				SetDirty("Copyfromapplicationid");
			}
		}




		[SoapElement(ElementName="CopyApplicationRolePermissions" )]
		[XmlElement(ElementName="CopyApplicationRolePermissions"   )]
		public bool gxTpr_Copyapplicationrolepermissions
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Copyapplicationrolepermissions ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Copyapplicationrolepermissions = value;
				SetDirty("Copyapplicationrolepermissions");
			}
		}




		/// <summary>
		/// The setter does no check, so null can be stored. The REST getter right-trims the value
		/// on the way out.
		/// </summary>
		[SoapElement(ElementName="UserGUIDLoged" )]
		[XmlElement(ElementName="UserGUIDLoged"   )]
		public string gxTpr_Userguidloged
		{
			get { 
				return gxTv_SdtGAMApplicationInsertParSDT_Userguidloged ;
			}
			set { 
				gxTv_SdtGAMApplicationInsertParSDT_Userguidloged = value;
				SetDirty("Userguidloged");
			}
		}




		/// <summary>
		/// Resets only the user GUID. Numeric and boolean fields keep whatever values they already
		/// hold, so this is not a full reset.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMApplicationInsertParSDT_Userguidloged = "";
			return  ;
		}



		#pragma warning disable 219
		/// <summary>
		/// Static, so it is shared by every instance of this class. The second class declares its
		/// own separate mapper.
		/// </summary>
		private static Hashtable mapper;

		/// <summary>
		/// Backing fields start at C# defaults: 0 for the numbers and false for the flags. Only the
		/// string is set explicitly.
		/// </summary>
		protected short gxTv_SdtGAMApplicationInsertParSDT_Enabletracing;

		protected int gxTv_SdtGAMApplicationInsertParSDT_Repositoryid;

		protected int gxTv_SdtGAMApplicationInsertParSDT_Copyfromrepositoryid;

		protected bool gxTv_SdtGAMApplicationInsertParSDT_Copyroles;

		protected bool gxTv_SdtGAMApplicationInsertParSDT_Copysecuritypolicies;

		protected bool gxTv_SdtGAMApplicationInsertParSDT_Copyapplication;

		protected long gxTv_SdtGAMApplicationInsertParSDT_Copyfromapplicationid;

		protected bool gxTv_SdtGAMApplicationInsertParSDT_Copyapplicationrolepermissions;

		protected string gxTv_SdtGAMApplicationInsertParSDT_Userguidloged;

		#pragma warning restore 219




	}

	#region Rest interface
	/// <summary>
	/// Data-contract view used for REST. It has no storage of its own: each property reads or
	/// writes the wrapped sdt. IRequiresSessionState marks it for handlers that need ASP.NET
	/// session state.
	/// </summary>
	[DataContract(Name=@"GAMApplicationInsertParSDT", Namespace="jalnora.security")]
	public class SdtGAMApplicationInsertParSDT_RESTInterface : GxGenericCollectionItem<SdtGAMApplicationInsertParSDT>, IRequiresSessionState
	{
		public SdtGAMApplicationInsertParSDT_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps an existing record by handing it to the generic base, so changes made through this
		/// wrapper land in that record.
		/// </summary>
		public SdtGAMApplicationInsertParSDT_RESTInterface( SdtGAMApplicationInsertParSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Exposed as a nullable short so that a JSON null is accepted. The setter turns null into
		/// 0. The getter always returns a value, so a null sent in comes back as 0.
		/// </summary>
		[DataMember( Name="EnableTracing", Order=0 )]
		public  Nullable< short >	gxTpr_Enabletracing
		{
			get { 
				return (short?)(sdt.gxTpr_Enabletracing); 
			}
			set { 
				sdt.gxTpr_Enabletracing = (short)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// The getter formats the int with StringUtil.Str at width 9 and 0 decimals, and LTrim
		/// strips the leading padding, so 42 comes out as "42". The setter parses with
		/// NumberUtil.Val using "." as the decimal separator, so "42" is stored as 42.
		/// </summary>
		[DataMember( Name="RepositoryId", Order=1 )]
		public  String gxTpr_Repositoryid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repositoryid), 9, 0));
			}
			set { 
				sdt.gxTpr_Repositoryid = (int)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// Same string round trip as RepositoryId: width 9, left-trimmed, parsed back with "." as
		/// the separator.
		/// </summary>
		[DataMember( Name="CopyFromRepositoryId", Order=2 )]
		public  String gxTpr_Copyfromrepositoryid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Copyfromrepositoryid), 9, 0));
			}
			set { 
				sdt.gxTpr_Copyfromrepositoryid = (int)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// The boolean members pass straight through to the wrapped record with no text conversion.
		/// </summary>
		[DataMember( Name="CopyRoles", Order=3 )]
		public  bool gxTpr_Copyroles
		{
			get { 
				return sdt.gxTpr_Copyroles;
			}
			set { 
				sdt.gxTpr_Copyroles = value;
			}
		}

		[DataMember( Name="CopySecurityPolicies", Order=4 )]
		public  bool gxTpr_Copysecuritypolicies
		{
			get { 
				return sdt.gxTpr_Copysecuritypolicies;
			}
			set { 
				sdt.gxTpr_Copysecuritypolicies = value;
			}
		}

		[DataMember( Name="CopyApplication", Order=5 )]
		public  bool gxTpr_Copyapplication
		{
			get { 
				return sdt.gxTpr_Copyapplication;
			}
			set { 
				sdt.gxTpr_Copyapplication = value;
			}
		}

		/// <summary>
		/// Same formatting as the int ids but with a width of 12, and the parsed value is cast to
		/// long.
		/// </summary>
		[DataMember( Name="CopyFromApplicationId", Order=6 )]
		public  String gxTpr_Copyfromapplicationid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Copyfromapplicationid), 12, 0));
			}
			set { 
				sdt.gxTpr_Copyfromapplicationid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="CopyApplicationRolePermissions", Order=7 )]
		public  bool gxTpr_Copyapplicationrolepermissions
		{
			get { 
				return sdt.gxTpr_Copyapplicationrolepermissions;
			}
			set { 
				sdt.gxTpr_Copyapplicationrolepermissions = value;
			}
		}

		/// <summary>
		/// RTrim runs only on read, while the setter stores the text as given. A GUID sent as "abc
		/// " is therefore stored with its spaces but returned as "abc".
		/// </summary>
		[DataMember( Name="UserGUIDLoged", Order=8 )]
		public  String gxTpr_Userguidloged
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userguidloged);
			}
			set { 
				sdt.gxTpr_Userguidloged = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed access to the wrapped record, done by casting the base class's Sdt value to
		/// SdtGAMApplicationInsertParSDT.
		/// </summary>
		public SdtGAMApplicationInsertParSDT sdt
		{
			get { 
				return (SdtGAMApplicationInsertParSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt can be null when
		/// deserialization starts. Without this hook, the first property setter would dereference
		/// null. The replacement comes from the parameterless constructor, so it has no context and
		/// initialize is not called.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMApplicationInsertParSDT() ;
			}
		}
	}
	#endregion
}
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XML type and root are named GAMExternalAuthenticatinInputSDT. It holds fourteen strings,
	/// two short flags, two boolean flags and a nested Application record, which is created lazily.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="GAMExternalAuthenticatinInputSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
   [XmlRoot(ElementName="GAMExternalAuthenticatinInputSDT")]
	public class SdtGAMExternalAuthenticatinInputSDT : GxUserType
	{
		/// <summary>
		/// Sets all fourteen strings to empty, including Parm_state. The context constructor
		/// instead ends with Parm_state set to "*" through initialize, so the constructor chosen
		/// decides that starting value.
		/// </summary>
		public SdtGAMExternalAuthenticatinInputSDT( ) : base()
		{
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_accesscode = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errorcode = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errordsc = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_key = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthtoken = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthverifier = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthvalue = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientid = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientsecret = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_redirecturi = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_token = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_scope = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_state = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_repository = "";
		}

		/// <summary>
		/// Stores the context and then runs initialize. That leaves Parm_state as "*" and the other
		/// strings empty. The stored context is also what the lazy Application getter passes on.
		/// </summary>
		public SdtGAMExternalAuthenticatinInputSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Same lookup as in the first record, but against this class's own static Hashtable. A
		/// missing name returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits nineteen entries in a fixed order. The first eighteen are read through their
		/// getters. Application is read from the backing field, so an unset Application is written
		/// as null instead of triggering creation of an empty record.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Parm_AccessCode", gxTpr_Parm_accesscode, false);


			AddObjectProperty("Parm_ErrorCode", gxTpr_Parm_errorcode, false);


			AddObjectProperty("Parm_ErrorDsc", gxTpr_Parm_errordsc, false);


			AddObjectProperty("Parm_Key", gxTpr_Parm_key, false);


			AddObjectProperty("Parm_OauthToken", gxTpr_Parm_oauthtoken, false);


			AddObjectProperty("Parm_OauthVerifier", gxTpr_Parm_oauthverifier, false);


			AddObjectProperty("Parm_OAuthValue", gxTpr_Parm_oauthvalue, false);


			AddObjectProperty("Parm_ClientId", gxTpr_Parm_clientid, false);


			AddObjectProperty("Parm_ClientSecret", gxTpr_Parm_clientsecret, false);


			AddObjectProperty("Parm_RedirectUri", gxTpr_Parm_redirecturi, false);


			AddObjectProperty("Parm_Token", gxTpr_Parm_token, false);


			AddObjectProperty("Parm_Scope", gxTpr_Parm_scope, false);


			AddObjectProperty("Parm_State", gxTpr_Parm_state, false);


			AddObjectProperty("Parm_Repository", gxTpr_Parm_repository, false);


			AddObjectProperty("Parm_isServerIP", gxTpr_Parm_isserverip, false);


			AddObjectProperty("Parm_FirstCall", gxTpr_Parm_firstcall, false);


			AddObjectProperty("isOauthEncryptado", gxTpr_Isoauthencryptado, false);


			AddObjectProperty("isUserCustomAttributes", gxTpr_Isusercustomattributes, false);


			AddObjectProperty("Application", gxTv_SdtGAMExternalAuthenticatinInputSDT_Application, false);
			return;
		}



		/// <summary>
		/// All fourteen string properties share this pattern: the wire name comes from SoapElement
		/// and XmlElement, and the setter stores the value with no check, null included, and then
		/// calls SetDirty.
		/// </summary>
		[SoapElement(ElementName="Parm_AccessCode" )]
		[XmlElement(ElementName="Parm_AccessCode"   )]
		public string gxTpr_Parm_accesscode
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_accesscode ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_accesscode = value;
				SetDirty("Parm_accesscode");
			}
		}




		[SoapElement(ElementName="Parm_ErrorCode" )]
		[XmlElement(ElementName="Parm_ErrorCode"   )]
		public string gxTpr_Parm_errorcode
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errorcode ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errorcode = value;
				SetDirty("Parm_errorcode");
			}
		}




		[SoapElement(ElementName="Parm_ErrorDsc" )]
		[XmlElement(ElementName="Parm_ErrorDsc"   )]
		public string gxTpr_Parm_errordsc
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errordsc ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errordsc = value;
				SetDirty("Parm_errordsc");
			}
		}




		[SoapElement(ElementName="Parm_Key" )]
		[XmlElement(ElementName="Parm_Key"   )]
		public string gxTpr_Parm_key
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_key ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_key = value;
				SetDirty("Parm_key");
			}
		}




		[SoapElement(ElementName="Parm_OauthToken" )]
		[XmlElement(ElementName="Parm_OauthToken"   )]
		public string gxTpr_Parm_oauthtoken
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthtoken ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthtoken = value;
				SetDirty("Parm_oauthtoken");
			}
		}




		[SoapElement(ElementName="Parm_OauthVerifier" )]
		[XmlElement(ElementName="Parm_OauthVerifier"   )]
		public string gxTpr_Parm_oauthverifier
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthverifier ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthverifier = value;
				SetDirty("Parm_oauthverifier");
			}
		}




		[SoapElement(ElementName="Parm_OAuthValue" )]
		[XmlElement(ElementName="Parm_OAuthValue"   )]
		public string gxTpr_Parm_oauthvalue
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthvalue ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthvalue = value;
				SetDirty("Parm_oauthvalue");
			}
		}




		[SoapElement(ElementName="Parm_ClientId" )]
		[XmlElement(ElementName="Parm_ClientId"   )]
		public string gxTpr_Parm_clientid
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientid ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientid = value;
				SetDirty("Parm_clientid");
			}
		}




		[SoapElement(ElementName="Parm_ClientSecret" )]
		[XmlElement(ElementName="Parm_ClientSecret"   )]
		public string gxTpr_Parm_clientsecret
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientsecret ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientsecret = value;
				SetDirty("Parm_clientsecret");
			}
		}




		[SoapElement(ElementName="Parm_RedirectUri" )]
		[XmlElement(ElementName="Parm_RedirectUri"   )]
		public string gxTpr_Parm_redirecturi
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_redirecturi ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_redirecturi = value;
				SetDirty("Parm_redirecturi");
			}
		}




		[SoapElement(ElementName="Parm_Token" )]
		[XmlElement(ElementName="Parm_Token"   )]
		public string gxTpr_Parm_token
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_token ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_token = value;
				SetDirty("Parm_token");
			}
		}




		[SoapElement(ElementName="Parm_Scope" )]
		[XmlElement(ElementName="Parm_Scope"   )]
		public string gxTpr_Parm_scope
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_scope ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_scope = value;
				SetDirty("Parm_scope");
			}
		}




		[SoapElement(ElementName="Parm_State" )]
		[XmlElement(ElementName="Parm_State"   )]
		public string gxTpr_Parm_state
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_state ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_state = value;
				SetDirty("Parm_state");
			}
		}




		[SoapElement(ElementName="Parm_Repository" )]
		[XmlElement(ElementName="Parm_Repository"   )]
		public string gxTpr_Parm_repository
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_repository ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_repository = value;
				SetDirty("Parm_repository");
			}
		}




		/// <summary>
		/// A plain short with no range check, so any short value is accepted and stored.
		/// </summary>
		[SoapElement(ElementName="Parm_isServerIP" )]
		[XmlElement(ElementName="Parm_isServerIP"   )]
		public short gxTpr_Parm_isserverip
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_isserverip ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_isserverip = value;
				SetDirty("Parm_isserverip");
			}
		}




		[SoapElement(ElementName="Parm_FirstCall" )]
		[XmlElement(ElementName="Parm_FirstCall"   )]
		public short gxTpr_Parm_firstcall
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_firstcall ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_firstcall = value;
				SetDirty("Parm_firstcall");
			}
		}




		/// <summary>
		/// The wire name keeps the lower-case leading letter as written, isOauthEncryptado, which
		/// differs from the C# property name.
		/// </summary>
		[SoapElement(ElementName="isOauthEncryptado" )]
		[XmlElement(ElementName="isOauthEncryptado"   )]
		public bool gxTpr_Isoauthencryptado
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Isoauthencryptado ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Isoauthencryptado = value;
				SetDirty("Isoauthencryptado");
			}
		}




		[SoapElement(ElementName="isUserCustomAttributes" )]
		[XmlElement(ElementName="isUserCustomAttributes"   )]
		public bool gxTpr_Isusercustomattributes
		{
			get { 
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Isusercustomattributes ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Isusercustomattributes = value;
				SetDirty("Isusercustomattributes");
			}
		}




		/// <summary>
		/// The getter never returns null. On the first read with no record present, it creates an
		/// SdtApplicationSDT with this instance's context, and that creation does not call
		/// SetDirty. The setter accepts null, which the next read replaces with a new record.
		/// </summary>
		[SoapElement(ElementName="Application" )]
		[XmlElement(ElementName="Application"   )]
		public SdtApplicationSDT gxTpr_Application
		{
			get { 
				if ( gxTv_SdtGAMExternalAuthenticatinInputSDT_Application == null )
				{
					gxTv_SdtGAMExternalAuthenticatinInputSDT_Application = new SdtApplicationSDT(context);
				}
				return gxTv_SdtGAMExternalAuthenticatinInputSDT_Application ;
			}
			set { 
				gxTv_SdtGAMExternalAuthenticatinInputSDT_Application = value;
				SetDirty("Application");
			}
		}

		/// <summary>
		/// Clears the nested record without calling SetDirty. A later read of gxTpr_Application
		/// then creates a fresh, empty record.
		/// </summary>
		public void gxTv_SdtGAMExternalAuthenticatinInputSDT_Application_SetNull()
		{
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Application = null;
			return  ;
		}

		/// <summary>
		/// Tests the backing field directly. Unlike reading gxTpr_Application, it never creates a
		/// record, so use it to check presence without side effects.
		/// </summary>
		public bool gxTv_SdtGAMExternalAuthenticatinInputSDT_Application_IsNull()
		{
			if ( gxTv_SdtGAMExternalAuthenticatinInputSDT_Application == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets the fourteen strings, with Parm_state set to "*" and the others to empty. The
		/// short flags, boolean flags and Application are left untouched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_accesscode = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errorcode = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errordsc = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_key = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthtoken = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthverifier = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthvalue = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientid = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientsecret = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_redirecturi = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_token = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_scope = "";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_state = "*";
			gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_repository = "";
			return  ;
		}



		#pragma warning disable 219
		/// <summary>
		/// Static and separate from the first record's mapper, shared by all instances of this
		/// class.
		/// </summary>
		private static Hashtable mapper;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_accesscode;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errorcode;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_errordsc;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_key;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthtoken;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthverifier;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_oauthvalue;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientid;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_clientsecret;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_redirecturi;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_token;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_scope;

		/// <summary>
		/// The starting value depends on the constructor: empty from the parameterless one, "*"
		/// from the context one.
		/// </summary>
		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_state;

		protected string gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_repository;

		/// <summary>
		/// The shorts and booleans start at 0 and false, and neither constructor nor initialize
		/// changes them.
		/// </summary>
		protected short gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_isserverip;

		protected short gxTv_SdtGAMExternalAuthenticatinInputSDT_Parm_firstcall;

		protected bool gxTv_SdtGAMExternalAuthenticatinInputSDT_Isoauthencryptado;

		protected bool gxTv_SdtGAMExternalAuthenticatinInputSDT_Isusercustomattributes;

		/// <summary>
		/// Starts null, and only the Application getter creates it. ToJSON and IsNull read the
		/// field directly, so they see null until something reads or assigns gxTpr_Application.
		/// </summary>
		protected SdtApplicationSDT gxTv_SdtGAMExternalAuthenticatinInputSDT_Application = null;
		#pragma warning restore 219
	}

}
