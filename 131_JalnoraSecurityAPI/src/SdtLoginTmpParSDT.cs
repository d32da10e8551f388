/*
 * Carries the parameters of a login request as a serializable record of fifteen fields and exposes
 * it in two shapes. SdtLoginTmpParSDT keeps the values in protected fields behind gxTpr_
 * properties. Each setter also calls SetDirty with the field name, and ToJSON writes every value
 * under a fixed JSON key. SdtLoginTmpParSDT_RESTInterface wraps one instance as a DataContract and
 * reads and writes through it while converting some types: most strings are right-trimmed, the
 * 64-bit ApplicationId travels as text, and the two short fields travel as nullable values. During
 * deserialization the wrapper creates an inner instance before any member is assigned.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XmlRoot and XmlType names with the jalnora.security namespace, together with each
	/// property's XmlElement and SoapElement names, fix the XML wire names. Renaming a C# property
	/// leaves the contract as it is, but editing these strings changes it.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="LoginTmpParSDT")]
	[XmlType(TypeName="LoginTmpParSDT" , Namespace="jalnora.security" )]
	[Serializable]
	public class SdtLoginTmpParSDT : GxUserType
	{
		/// <summary>
		/// Sets every string field to an empty string, so a fresh object reads back "" for each
		/// text property instead of null. ApplicationId, RememberUser, NeedUserName and SessionType
		/// keep their defaults of 0 and false. This path sets no context.
		/// </summary>
		public SdtLoginTmpParSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtLoginTmpParSDT_Repositoryguid = "";

			gxTv_SdtLoginTmpParSDT_Connectionname = "";

			gxTv_SdtLoginTmpParSDT_Namespace = "";

			gxTv_SdtLoginTmpParSDT_Authenticationtypename = "";

			gxTv_SdtLoginTmpParSDT_Authenticationimpersonate = "";

			gxTv_SdtLoginTmpParSDT_Fromurl = "";

			gxTv_SdtLoginTmpParSDT_Toexternalserver = "";

			gxTv_SdtLoginTmpParSDT_Gamtokenstate = "";

			gxTv_SdtLoginTmpParSDT_Sessiontoken = "";

			gxTv_SdtLoginTmpParSDT_Deviceid = "";

			gxTv_SdtLoginTmpParSDT_Redirect_urlscheme = "";

		}

		/// <summary>
		/// Stores the context before calling initialize, which blanks the same eleven string fields
		/// as the parameterless constructor, so both paths start from the same values.
		/// </summary>
		public SdtLoginTmpParSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

#region Json

		/// <summary>
		/// Shared by all instances and created on first use. Nothing in this class adds entries, so
		/// JsonMap returns null for every key, as a Hashtable does for a missing key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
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
		/// Adds each property under its JSON key in declaration order. The keys keep the casing of
		/// the XML names, for example "RepositoryGUID" and the all-lowercase "redirect_urlscheme",
		/// so readers must match them exactly. Values go in as typed, so ApplicationId is a number
		/// here, unlike in the REST wrapper, which sends it as text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepositoryGUID", gxTpr_Repositoryguid, false);

			AddObjectProperty("ConnectionName", gxTpr_Connectionname, false);

			AddObjectProperty("ApplicationId", gxTpr_Applicationid, false);

			AddObjectProperty("RememberUser", gxTpr_Rememberuser, false);

			AddObjectProperty("NeedUserName", gxTpr_Needusername, false);

			AddObjectProperty("NameSpace", gxTpr_Namespace, false);

			AddObjectProperty("AuthenticationTypeName", gxTpr_Authenticationtypename, false);

			AddObjectProperty("AuthenticationImpersonate", gxTpr_Authenticationimpersonate, false);

			AddObjectProperty("SessionType", gxTpr_Sessiontype, false);

			AddObjectProperty("FromURL", gxTpr_Fromurl, false);

			AddObjectProperty("ToExternalServer", gxTpr_Toexternalserver, false);

			AddObjectProperty("GAMTokenState", gxTpr_Gamtokenstate, false);

			AddObjectProperty("SessionToken", gxTpr_Sessiontoken, false);

			AddObjectProperty("DeviceId", gxTpr_Deviceid, false);

			AddObjectProperty("redirect_urlscheme", gxTpr_Redirect_urlscheme, false);
			return;
		}
#endregion

#region Properties
		/// <summary>
		/// Each setter stores the value and then passes the field name, without the gxTpr_ prefix,
		/// to SetDirty. Getters return the field unchanged, so padding in a string survives here;
		/// only the REST wrapper trims it.
		/// </summary>
		[SoapElement(ElementName="RepositoryGUID")]
		[XmlElement(ElementName="RepositoryGUID")]
		public string gxTpr_Repositoryguid
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Repositoryguid; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Repositoryguid = value;
				SetDirty("Repositoryguid");
			}
		}

		[SoapElement(ElementName="ConnectionName")]
		[XmlElement(ElementName="ConnectionName")]
		public string gxTpr_Connectionname
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Connectionname; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Connectionname = value;
				SetDirty("Connectionname");
			}
		}

		/// <summary>
		/// ApplicationId is a 64-bit value here; the REST wrapper converts it to and from a 12-wide
		/// text field.
		/// </summary>
		[SoapElement(ElementName="ApplicationId")]
		[XmlElement(ElementName="ApplicationId")]
		public long gxTpr_Applicationid
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Applicationid; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName="RememberUser")]
		[XmlElement(ElementName="RememberUser")]
		public short gxTpr_Rememberuser
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Rememberuser; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Rememberuser = value;
				SetDirty("Rememberuser");
			}
		}

		[SoapElement(ElementName="NeedUserName")]
		[XmlElement(ElementName="NeedUserName")]
		public bool gxTpr_Needusername
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Needusername; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Needusername = value;
				SetDirty("Needusername");
			}
		}

		[SoapElement(ElementName="NameSpace")]
		[XmlElement(ElementName="NameSpace")]
		public string gxTpr_Namespace
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Namespace; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Namespace = value;
				SetDirty("Namespace");
			}
		}

		[SoapElement(ElementName="AuthenticationTypeName")]
		[XmlElement(ElementName="AuthenticationTypeName")]
		public string gxTpr_Authenticationtypename
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Authenticationtypename; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName="AuthenticationImpersonate")]
		[XmlElement(ElementName="AuthenticationImpersonate")]
		public string gxTpr_Authenticationimpersonate
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Authenticationimpersonate; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Authenticationimpersonate = value;
				SetDirty("Authenticationimpersonate");
			}
		}

		[SoapElement(ElementName="SessionType")]
		[XmlElement(ElementName="SessionType")]
		public short gxTpr_Sessiontype
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Sessiontype; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Sessiontype = value;
				SetDirty("Sessiontype");
			}
		}

		[SoapElement(ElementName="FromURL")]
		[XmlElement(ElementName="FromURL")]
		public string gxTpr_Fromurl
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Fromurl; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Fromurl = value;
				SetDirty("Fromurl");
			}
		}

		[SoapElement(ElementName="ToExternalServer")]
		[XmlElement(ElementName="ToExternalServer")]
		public string gxTpr_Toexternalserver
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Toexternalserver; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Toexternalserver = value;
				SetDirty("Toexternalserver");
			}
		}

		[SoapElement(ElementName="GAMTokenState")]
		[XmlElement(ElementName="GAMTokenState")]
		public string gxTpr_Gamtokenstate
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Gamtokenstate; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Gamtokenstate = value;
				SetDirty("Gamtokenstate");
			}
		}

		[SoapElement(ElementName="SessionToken")]
		[XmlElement(ElementName="SessionToken")]
		public string gxTpr_Sessiontoken
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Sessiontoken; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Sessiontoken = value;
				SetDirty("Sessiontoken");
			}
		}

		[SoapElement(ElementName="DeviceId")]
		[XmlElement(ElementName="DeviceId")]
		public string gxTpr_Deviceid
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Deviceid; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Deviceid = value;
				SetDirty("Deviceid");
			}
		}

		[SoapElement(ElementName="redirect_urlscheme")]
		[XmlElement(ElementName="redirect_urlscheme")]
		public string gxTpr_Redirect_urlscheme
		{
			get { 
				return gxTv_SdtLoginTmpParSDT_Redirect_urlscheme; 
			}
			set { 
				gxTv_SdtLoginTmpParSDT_Redirect_urlscheme = value;
				SetDirty("Redirect_urlscheme");
			}
		}

#endregion
		/// <summary>
		/// Blanks only the string fields. Numeric and boolean fields are not reset, so calling this
		/// on a used instance leaves their earlier values in place.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtLoginTmpParSDT_Repositoryguid = "";
			gxTv_SdtLoginTmpParSDT_Connectionname = "";
			gxTv_SdtLoginTmpParSDT_Namespace = "";
			gxTv_SdtLoginTmpParSDT_Authenticationtypename = "";
			gxTv_SdtLoginTmpParSDT_Authenticationimpersonate = "";
			gxTv_SdtLoginTmpParSDT_Fromurl = "";
			gxTv_SdtLoginTmpParSDT_Toexternalserver = "";
			gxTv_SdtLoginTmpParSDT_Gamtokenstate = "";
			gxTv_SdtLoginTmpParSDT_Sessiontoken = "";
			gxTv_SdtLoginTmpParSDT_Deviceid = "";
			gxTv_SdtLoginTmpParSDT_Redirect_urlscheme = "";
			return  ;
		}

		protected string gxTv_SdtLoginTmpParSDT_Repositoryguid;
		protected string gxTv_SdtLoginTmpParSDT_Connectionname;
		protected long gxTv_SdtLoginTmpParSDT_Applicationid;
		protected short gxTv_SdtLoginTmpParSDT_Rememberuser;
		protected bool gxTv_SdtLoginTmpParSDT_Needusername;
		protected string gxTv_SdtLoginTmpParSDT_Namespace;
		protected string gxTv_SdtLoginTmpParSDT_Authenticationtypename;
		protected string gxTv_SdtLoginTmpParSDT_Authenticationimpersonate;
		protected short gxTv_SdtLoginTmpParSDT_Sessiontype;
		protected string gxTv_SdtLoginTmpParSDT_Fromurl;
		protected string gxTv_SdtLoginTmpParSDT_Toexternalserver;
		protected string gxTv_SdtLoginTmpParSDT_Gamtokenstate;
		protected string gxTv_SdtLoginTmpParSDT_Sessiontoken;
		protected string gxTv_SdtLoginTmpParSDT_Deviceid;
		protected string gxTv_SdtLoginTmpParSDT_Redirect_urlscheme;
	}
	/// <summary>
	/// The DataContract member names and their Order values, 0 through 14, define the REST payload.
	/// Each property reads and writes the wrapped sdt and keeps no state of its own.
	/// IRequiresSessionState marks the type for ASP.NET read/write session access.
	/// </summary>
	[DataContract(Name=@"LoginTmpParSDT", Namespace="jalnora.security")]
	public class SdtLoginTmpParSDT_RESTInterface : GxGenericCollectionItem<SdtLoginTmpParSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLoginTmpParSDT_RESTInterface( ) : base()
		{
		}

		/// <summary>
		/// Wraps an existing instance, so later sets through this wrapper change that same object.
		/// </summary>
		public SdtLoginTmpParSDT_RESTInterface( SdtLoginTmpParSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// RTrim drops trailing blanks on read only. A value set with trailing spaces is stored as
		/// given and comes back trimmed.
		/// </summary>
		[DataMemberAttribute(Name=@"RepositoryGUID", Order=0)]
		public  string gxTpr_Repositoryguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repositoryguid); 
			}
			set { 
				sdt.gxTpr_Repositoryguid = value;
			}
		}

		[DataMemberAttribute(Name=@"ConnectionName", Order=1)]
		public  string gxTpr_Connectionname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Connectionname); 
			}
			set { 
				sdt.gxTpr_Connectionname = value;
			}
		}

		/// <summary>
		/// Str formats the value right-aligned in 12 characters with no decimals, and LTrim strips
		/// the leading padding, so 42 is sent as "42". On set, Val parses the text with "." as the
		/// decimal separator, and the cast to long drops any fraction, so "42.9" stores 42.
		/// </summary>
		[DataMemberAttribute(Name=@"ApplicationId", Order=2)]
		public  string gxTpr_Applicationid
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
			}
			set { 
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// Reads always yield a value. A null sent by the client is stored as 0, so null and 0
		/// cannot be told apart afterwards.
		/// </summary>
		[DataMemberAttribute(Name=@"RememberUser", Order=3)]
		public Nullable<short> gxTpr_Rememberuser
		{
			get { 
				return (sdt.gxTpr_Rememberuser);
			}
			set { 
				sdt.gxTpr_Rememberuser = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMemberAttribute(Name=@"NeedUserName", Order=4)]
		public  bool gxTpr_Needusername
		{
			get { 
				return sdt.gxTpr_Needusername;
			}
			set { 
				sdt.gxTpr_Needusername = value;
			}
		}

		[DataMemberAttribute(Name=@"NameSpace", Order=5)]
		public  string gxTpr_Namespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Namespace); 
			}
			set { 
				sdt.gxTpr_Namespace = value;
			}
		}

		[DataMemberAttribute(Name=@"AuthenticationTypeName", Order=6)]
		public  string gxTpr_Authenticationtypename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Authenticationtypename); 
			}
			set { 
				sdt.gxTpr_Authenticationtypename = value;
			}
		}

		[DataMemberAttribute(Name=@"AuthenticationImpersonate", Order=7)]
		public  string gxTpr_Authenticationimpersonate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Authenticationimpersonate); 
			}
			set { 
				sdt.gxTpr_Authenticationimpersonate = value;
			}
		}

		/// <summary>
		/// Same mapping as RememberUser: a null SessionType becomes 0 on set.
		/// </summary>
		[DataMemberAttribute(Name=@"SessionType", Order=8)]
		public Nullable<short> gxTpr_Sessiontype
		{
			get { 
				return (sdt.gxTpr_Sessiontype);
			}
			set { 
				sdt.gxTpr_Sessiontype = (short)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// Unlike most string members, FromURL and ToExternalServer are returned without RTrim, so
		/// trailing blanks pass through unchanged.
		/// </summary>
		[DataMemberAttribute(Name=@"FromURL", Order=9)]
		public  string gxTpr_Fromurl
		{
			get { 
				return sdt.gxTpr_Fromurl;
			}
			set { 
				sdt.gxTpr_Fromurl = value;
			}
		}

		[DataMemberAttribute(Name=@"ToExternalServer", Order=10)]
		public  string gxTpr_Toexternalserver
		{
			get { 
				return sdt.gxTpr_Toexternalserver;
			}
			set { 
				sdt.gxTpr_Toexternalserver = value;
			}
		}

		[DataMemberAttribute(Name=@"GAMTokenState", Order=11)]
		public  string gxTpr_Gamtokenstate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gamtokenstate); 
			}
			set { 
				sdt.gxTpr_Gamtokenstate = value;
			}
		}

		[DataMemberAttribute(Name=@"SessionToken", Order=12)]
		public  string gxTpr_Sessiontoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sessiontoken); 
			}
			set { 
				sdt.gxTpr_Sessiontoken = value;
			}
		}

		[DataMemberAttribute(Name=@"DeviceId", Order=13)]
		public  string gxTpr_Deviceid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Deviceid); 
			}
			set { 
				sdt.gxTpr_Deviceid = value;
			}
		}

		[DataMemberAttribute(Name=@"redirect_urlscheme", Order=14)]
		public  string gxTpr_Redirect_urlscheme
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Redirect_urlscheme); 
			}
			set { 
				sdt.gxTpr_Redirect_urlscheme = value;
			}
		}

		#endregion

		#region Rest Properties
		/// <summary>
		/// Every REST property goes through this typed view of the base class's Sdt; the getter
		/// casts it to SdtLoginTmpParSDT, and the setter stores the instance back into Sdt.
		/// </summary>
		public SdtLoginTmpParSDT sdt
		{
			get { 
				return (SdtLoginTmpParSDT)Sdt;
			}
			set { 
				Sdt = (GxUserType)value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so the wrapped object would be null
		/// when the member setters start; creating one here gives them a target. The new instance
		/// comes from the parameterless constructor and so has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLoginTmpParSDT() ;
			}
		}
		#endregion
	}
}
