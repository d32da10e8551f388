/*
 * Holds the result of an external GAM authentication: access token, token type, expiry, scope,
 * user id, refresh token and a list of external role strings. The main class is serialized to XML
 * or SOAP through attributes, and it builds its own JSON in ToJSON, where the expiry is formatted
 * by hand. Typed setters record the changed field with SetDirty. The role collection stays null
 * until it is first read. The RESTInterface class at the end forwards each DataContract member to
 * a wrapped instance and converts the expiry between DateTime and string with DateTimeUtil.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;

namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName=@"GAMExternalAuthenticationOutputSDT")]
	[XmlType(TypeName =  @"GAMExternalAuthenticationOutputSDT" , Namespace = @"jalnora.security" )]
	[Serializable]
	public class SdtGAMExternalAuthenticationOutputSDT : GxUserType
	{
		/// <summary>
		/// Created empty the first time JsonMap is called and shared by all instances. A lookup
		/// returns null for any key not stored in it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Working buffers that ToJSON uses to build the expiry text. initialize clears them.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime datetime_STZ ;
		protected string gxTv_SdtGAMExternalAuthenticationOutputSDT_Access_token;

		protected string gxTv_SdtGAMExternalAuthenticationOutputSDT_Token_type;

		/// <summary>
		/// DateTime.MinValue marks an expiry that has not been set. The nullable XML property maps
		/// it to null.
		/// </summary>
		protected DateTime gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in;

		protected string gxTv_SdtGAMExternalAuthenticationOutputSDT_Scope;

		protected string gxTv_SdtGAMExternalAuthenticationOutputSDT_User_id;

		protected string gxTv_SdtGAMExternalAuthenticationOutputSDT_Refresh_token;

		/// <summary>
		/// Stays null until one of the collection getters creates it, so ToJSON can emit null for
		/// roles that were never touched.
		/// </summary>
		protected GxSimpleCollection<string> gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = null;

		/// <summary>
		/// Sets the strings to "" and the expiry to MinValue. It does not set a context and leaves
		/// the role collection null.
		/// </summary>
		public SdtGAMExternalAuthenticationOutputSDT()
		{
			gxTv_SdtGAMExternalAuthenticationOutputSDT_Access_token = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Token_type = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in = DateTime.MinValue;

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Scope = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_User_id = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Refresh_token = "";

		}

		/// <summary>
		/// Stores the context first, then calls initialize, which sets the same defaults and also
		/// clears the ToJSON buffers.
		/// </summary>
		public SdtGAMExternalAuthenticationOutputSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		 override public void ToJSON()
		{
			// Delegates to the overload with includeState set to true.
			ToJSON(true) ;
			return;
		}

		 override public void ToJSON(bool includeState)
		{
			AddObjectProperty("access_token", gxTpr_Access_token, false);


			AddObjectProperty("token_type", gxTpr_Token_type, false);



			// Builds yyyy-MM-ddTHH:mm:ss by left-padding each part. The year gets 4 minus its
			// digit count in zeros, so 987 becomes "0987". The other parts get 2 minus their digit
			// count, so month 3 becomes "03". An unset expiry is still written, with year 1 as
			// "0001".
			datetime_STZ = gxTpr_Expires_in;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// The text has no time-zone suffix and no fractional seconds.
			AddObjectProperty("expires_in", sDateCnv, false);






			AddObjectProperty("scope", gxTpr_Scope, false);


			AddObjectProperty("user_id", gxTpr_User_id, false);


			AddObjectProperty("refresh_token", gxTpr_Refresh_token, false);





			// Passes the raw field rather than the getter, so no empty collection is created here,
			// and null goes out if the roles were never read.
			AddObjectProperty("external_roles", gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles, false);
			return;
		}



		[SoapElement(ElementName="access_token")]
		[XmlElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get {
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_Access_token; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_Access_token = value;
				SetDirty("Access_token");
			}
		}




		[SoapElement(ElementName="token_type")]
		[XmlElement(ElementName="token_type")]
		public string gxTpr_Token_type
		{
			get {
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_Token_type; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_Token_type = value;
				SetDirty("Token_type");
			}
		}




		/// <summary>
		/// String form of the expiry used by the XML serializer. MinValue becomes null, and null or
		/// GxDatetimeString.NullValue becomes MinValue. Any other text goes through DateTime.Parse,
		/// which throws on unparseable input. This setter does not call SetDirty.
		/// </summary>
		[ SoapElement( ElementName = "expires_in" )]
		[ XmlElement( ElementName = "expires_in" , IsNullable=true )]
		public string gxTpr_Expires_in_Nullable
		{
			get {
				if ( gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in == DateTime.MinValue)
					return null;
				return new GxDatetimeString( gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in).value ;
			}

			set {
				if ( value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in = DateTime.MinValue;
				else
					gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in = DateTime.Parse( value);
			}
		}


		/// <summary>
		/// Hidden from XML so that only the string property above is serialized. Code that assigns
		/// here marks Expires_in dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Expires_in
		{
			get {
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in = value;
				SetDirty("Expires_in");
			}
		}






		[SoapElement(ElementName="scope")]
		[XmlElement(ElementName="scope")]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_Scope; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_Scope = value;
				SetDirty("Scope");
			}
		}




		[SoapElement(ElementName="user_id")]
		[XmlElement(ElementName="user_id")]
		public string gxTpr_User_id
		{
			get {
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_User_id; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_User_id = value;
				SetDirty("User_id");
			}
		}




		[SoapElement(ElementName="refresh_token")]
		[XmlElement(ElementName="refresh_token")]
		public string gxTpr_Refresh_token
		{
			get {
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_Refresh_token; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_Refresh_token = value;
				SetDirty("Refresh_token");
			}
		}




		/// <summary>
		/// XML view of the roles, written as an external_roles element with one Item per string.
		/// The setter leaves the field equal to value, including null, and does not call SetDirty.
		/// </summary>
		[XmlArray(ElementName="external_roles")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false)]
		[SoapElement(ElementName="external_roles")]
		public GxSimpleCollection<string> gxTpr_External_roles_GxSimpleCollection
		{
			get {
				if (gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles == null)
				{
					gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = new GxSimpleCollection<string>();
				}
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles; 
			}
			set {
				if (gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles == null)
				{
					gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = new GxSimpleCollection<string>();
				}
				gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = value;
			}
		}


		/// <summary>
		/// Property for code use. The getter creates an empty collection when the field is null, so
		/// callers never get null from it. The setter marks External_roles dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		
		public GxSimpleCollection<string> gxTpr_External_roles
		{
			get {
				if (gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles == null)
				{
					gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = new GxSimpleCollection<string>();
				}
				return gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles; 
			}
			set {
				gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = value;
				SetDirty("External_roles");
			}
		}








		/// <summary>
		/// After this, IsNull returns true until a getter creates a new empty collection.
		/// </summary>
		public void gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles_SetNull()
		{
			gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles = null;
		}

		/// <summary>
		/// Checks the field directly, so it can tell unset roles from an empty list without
		/// triggering the getters' creation of one.
		/// </summary>
		public bool gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles_IsNull()
		{
			if (gxTv_SdtGAMExternalAuthenticationOutputSDT_External_roles == null)
			{
				return true;
			}
			return false;
		}







		/// <summary>
		/// Resets every field to the same defaults as the parameterless constructor and clears the
		/// ToJSON buffers. The role collection is not touched.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtGAMExternalAuthenticationOutputSDT_Access_token = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Token_type = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Expires_in = (DateTime)(DateTime.MinValue);

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Scope = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_User_id = "";

			gxTv_SdtGAMExternalAuthenticationOutputSDT_Refresh_token = "";

			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



	}
	#region Rest interface
	/// <summary>
	/// DataContract view of the output SDT for REST, with members in order 0 to 6. Each member
	/// works on the wrapped instance through sdt.
	/// </summary>
	[DataContract(Name = @"GAMExternalAuthenticationOutputSDT", Namespace = @"jalnora.security")]
	public class SdtGAMExternalAuthenticationOutputSDT_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthenticationOutputSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMExternalAuthenticationOutputSDT_RESTInterface() : base()
		{	
		}

		public SdtGAMExternalAuthenticationOutputSDT_RESTInterface( SdtGAMExternalAuthenticationOutputSDT psdt ) : base(psdt)
		{	
		}
		[DataMember(Name="access_token", Order=0)]
		public  string gxTpr_Access_token
		{
			get { 
				return  sdt.gxTpr_Access_token;
			}
			set { 
				 sdt.gxTpr_Access_token = value;
			}
		}
		[DataMember(Name="token_type", Order=1)]
		public  string gxTpr_Token_type
		{
			get { 
				// token_type, scope and user_id are right-trimmed on read, while access_token and
				// refresh_token are returned unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Token_type);
			}
			set { 
				 sdt.gxTpr_Token_type = value;
			}
		}
		[DataMember(Name="expires_in", Order=2)]
		public  string gxTpr_Expires_in
		{
			get { 
				// The conversion is done by DateTimeUtil.TToC2 and CToT2, not by the hand-built
				// format that ToJSON uses.
				return  DateTimeUtil.TToC2( sdt.gxTpr_Expires_in);
			}
			set { 
				sdt.gxTpr_Expires_in = DateTimeUtil.CToT2( value);
			}
		}
		[DataMember(Name="scope", Order=3)]
		public  string gxTpr_Scope
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Scope);
			}
			set { 
				 sdt.gxTpr_Scope = value;
			}
		}
		[DataMember(Name="user_id", Order=4)]
		public  string gxTpr_User_id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_User_id);
			}
			set { 
				 sdt.gxTpr_User_id = value;
			}
		}
		[DataMember(Name="refresh_token", Order=5)]
		public  string gxTpr_Refresh_token
		{
			get { 
				return  sdt.gxTpr_Refresh_token;
			}
			set { 
				 sdt.gxTpr_Refresh_token = value;
			}
		}
		[DataMember(Name="external_roles", Order=6)]
		public GxSimpleCollection<String> gxTpr_External_roles
		{
			get { 
				// Returns the collection instance held by the wrapped object, created there if it
				// was null. Adding to it changes sdt directly.
				return sdt.gxTpr_External_roles;
			}
			set { 
				sdt.gxTpr_External_roles = value;
			}
		}
		#region Sdt
		/// <summary>
		/// Typed cast of the base class's Sdt that every member above relies on.
		/// </summary>
		public SdtGAMExternalAuthenticationOutputSDT sdt
		{
			get { 
				return (SdtGAMExternalAuthenticationOutputSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before members are set during deserialization, so the setters find an instance to
		/// write to even though no constructor ran.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMExternalAuthenticationOutputSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
