/*
 * Holds fifteen strings and six flags, named for an OAuth 2.0 token request and for the field
 * names of its response, and exposes them three ways: XML/SOAP through the attributes on the
 * gxTpr_ properties, JSON through ToJSON, and a REST data contract through
 * SdtAuthenticationOAuth20TokenSDT_RESTInterface. Each gxTpr_ property reads or writes one
 * protected gxTv_ field, and every setter also passes that field's suffix to SetDirty. The REST
 * wrapper keeps no values itself; it forwards each member to a wrapped
 * SdtAuthenticationOAuth20TokenSDT and trims most strings on the way out. All three formats share
 * the same external names, such as URL and GrantType_Include, so renaming one means renaming it in
 * the attributes, in ToJSON and in the DataMember.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="AuthenticationOAuth20TokenSDT")]
	[XmlType(TypeName="AuthenticationOAuth20TokenSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public partial class SdtAuthenticationOAuth20TokenSDT : GxUserType
	{
		/// <summary>
		/// Used by serializers. It sets each of the 15 string fields to an empty string so that
		/// none starts as null, while the six bool fields keep their default of false. Unlike the
		/// constructor below, it leaves context unset.
		/// </summary>
		public SdtAuthenticationOAuth20TokenSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtAuthenticationOAuth20TokenSDT_Url = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Method = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Header_key = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Header_value = "";


			gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_value = "";




			gxTv_SdtAuthenticationOAuth20TokenSDT_Additionalparameters = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseaccesstoken_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responsetokentype_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseexpiresin_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responsescope_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseuserid_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responserefreshtoken_name = "";

			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseerrordescription_name = "";



			gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_url = "";

		}

		/// <summary>
		/// Stores the caller's context first and then resets the 15 string fields through
		/// initialize, giving the same starting values as the parameterless constructor.
		/// </summary>
		public SdtAuthenticationOAuth20TokenSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created lazily on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;


		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// Looks up a name in the shared table. Hashtable returns null for a key with no entry,
			// so any name not present maps to null rather than throwing.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// The parameterless form always passes true for includeState.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Adds one JSON property per field in a fixed order, URL first and RefreshToken_URL
			// last, under the same external names as the XmlElement attributes and the REST
			// DataMember names. Values come through the gxTpr_ getters, so strings are written
			// untrimmed here, unlike the REST wrapper's output.
			AddObjectProperty("URL", gxTpr_Url, false);


			AddObjectProperty("Method", gxTpr_Method, false);


			AddObjectProperty("Header_Key", gxTpr_Header_key, false);


			AddObjectProperty("Header_Value", gxTpr_Header_value, false);



			// Flags are written as their current value; a flag never assigned is written as false.
			AddObjectProperty("GrantType_Include", gxTpr_Granttype_include, false);


			AddObjectProperty("GrantType_Name", gxTpr_Granttype_name, false);


			AddObjectProperty("GrantType_Value", gxTpr_Granttype_value, false);




			AddObjectProperty("AccessCode_Include", gxTpr_Accesscode_include, false);



			AddObjectProperty("ClientId_Include", gxTpr_Clientid_include, false);



			AddObjectProperty("ClientSecret_Include", gxTpr_Clientsecret_include, false);



			AddObjectProperty("RedirectURL_Include", gxTpr_Redirecturl_include, false);



			AddObjectProperty("AdditionalParameters", gxTpr_Additionalparameters, false);


			AddObjectProperty("ResponseAccessToken_Name", gxTpr_Responseaccesstoken_name, false);


			AddObjectProperty("ResponseTokenType_Name", gxTpr_Responsetokentype_name, false);


			AddObjectProperty("ResponseExpiresIn_Name", gxTpr_Responseexpiresin_name, false);


			AddObjectProperty("ResponseScope_Name", gxTpr_Responsescope_name, false);


			AddObjectProperty("ResponseUserId_Name", gxTpr_Responseuserid_name, false);


			AddObjectProperty("ResponseRefreshToken_Name", gxTpr_Responserefreshtoken_name, false);


			AddObjectProperty("ResponseErrorDescription_Name", gxTpr_Responseerrordescription_name, false);



			AddObjectProperty("AutovalidateExternalTokenAndRefresh", gxTpr_Autovalidateexternaltokenandrefresh, false);


			AddObjectProperty("RefreshToken_URL", gxTpr_Refreshtoken_url, false);
			return;
		}



		#endregion

		#region Properties

		/// <summary>
		/// Each property pairs one external element name for both SOAP and XML with a getter that
		/// returns the backing field unchanged. Its setter stores the value first and then calls
		/// SetDirty with the field's internal suffix, here "Url" rather than the external "URL".
		/// </summary>
		[SoapElement(ElementName="URL" )]
		[XmlElement(ElementName="URL"   )]
		public  string gxTpr_Url
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Url; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Url = value;
				SetDirty("Url");
			}
		}


		[SoapElement(ElementName="Method" )]
		[XmlElement(ElementName="Method"   )]
		public  string gxTpr_Method
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Method; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Method = value;
				SetDirty("Method");
			}
		}


		[SoapElement(ElementName="Header_Key" )]
		[XmlElement(ElementName="Header_Key"   )]
		public  string gxTpr_Header_key
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Header_key; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Header_key = value;
				SetDirty("Header_key");
			}
		}


		[SoapElement(ElementName="Header_Value" )]
		[XmlElement(ElementName="Header_Value"   )]
		public  string gxTpr_Header_value
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Header_value; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Header_value = value;
				SetDirty("Header_value");
			}
		}




		/// <summary>
		/// Bool properties follow the same store-then-SetDirty pattern as the strings.
		/// </summary>
		[SoapElement(ElementName="GrantType_Include" )]
		[XmlElement(ElementName="GrantType_Include"   )]
		public bool gxTpr_Granttype_include
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_include; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_include = value;
				SetDirty("Granttype_include");
			}
		}


		[SoapElement(ElementName="GrantType_Name" )]
		[XmlElement(ElementName="GrantType_Name"   )]
		public  string gxTpr_Granttype_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_name = value;
				SetDirty("Granttype_name");
			}
		}


		[SoapElement(ElementName="GrantType_Value" )]
		[XmlElement(ElementName="GrantType_Value"   )]
		public  string gxTpr_Granttype_value
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_value; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_value = value;
				SetDirty("Granttype_value");
			}
		}




		[SoapElement(ElementName="AccessCode_Include" )]
		[XmlElement(ElementName="AccessCode_Include"   )]
		public bool gxTpr_Accesscode_include
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Accesscode_include; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Accesscode_include = value;
				SetDirty("Accesscode_include");
			}
		}


		[SoapElement(ElementName="ClientId_Include" )]
		[XmlElement(ElementName="ClientId_Include"   )]
		public bool gxTpr_Clientid_include
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Clientid_include; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Clientid_include = value;
				SetDirty("Clientid_include");
			}
		}


		[SoapElement(ElementName="ClientSecret_Include" )]
		[XmlElement(ElementName="ClientSecret_Include"   )]
		public bool gxTpr_Clientsecret_include
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Clientsecret_include; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Clientsecret_include = value;
				SetDirty("Clientsecret_include");
			}
		}


		[SoapElement(ElementName="RedirectURL_Include" )]
		[XmlElement(ElementName="RedirectURL_Include"   )]
		public bool gxTpr_Redirecturl_include
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Redirecturl_include; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Redirecturl_include = value;
				SetDirty("Redirecturl_include");
			}
		}


		/// <summary>
		/// Stored as one plain string. Nothing in this class splits, validates or encodes it.
		/// </summary>
		[SoapElement(ElementName="AdditionalParameters" )]
		[XmlElement(ElementName="AdditionalParameters"   )]
		public  string gxTpr_Additionalparameters
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Additionalparameters; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Additionalparameters = value;
				SetDirty("Additionalparameters");
			}
		}


		[SoapElement(ElementName="ResponseAccessToken_Name" )]
		[XmlElement(ElementName="ResponseAccessToken_Name"   )]
		public  string gxTpr_Responseaccesstoken_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responseaccesstoken_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responseaccesstoken_name = value;
				SetDirty("Responseaccesstoken_name");
			}
		}


		[SoapElement(ElementName="ResponseTokenType_Name" )]
		[XmlElement(ElementName="ResponseTokenType_Name"   )]
		public  string gxTpr_Responsetokentype_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responsetokentype_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responsetokentype_name = value;
				SetDirty("Responsetokentype_name");
			}
		}


		[SoapElement(ElementName="ResponseExpiresIn_Name" )]
		[XmlElement(ElementName="ResponseExpiresIn_Name"   )]
		public  string gxTpr_Responseexpiresin_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responseexpiresin_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responseexpiresin_name = value;
				SetDirty("Responseexpiresin_name");
			}
		}


		[SoapElement(ElementName="ResponseScope_Name" )]
		[XmlElement(ElementName="ResponseScope_Name"   )]
		public  string gxTpr_Responsescope_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responsescope_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responsescope_name = value;
				SetDirty("Responsescope_name");
			}
		}


		[SoapElement(ElementName="ResponseUserId_Name" )]
		[XmlElement(ElementName="ResponseUserId_Name"   )]
		public  string gxTpr_Responseuserid_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responseuserid_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responseuserid_name = value;
				SetDirty("Responseuserid_name");
			}
		}


		[SoapElement(ElementName="ResponseRefreshToken_Name" )]
		[XmlElement(ElementName="ResponseRefreshToken_Name"   )]
		public  string gxTpr_Responserefreshtoken_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responserefreshtoken_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responserefreshtoken_name = value;
				SetDirty("Responserefreshtoken_name");
			}
		}


		[SoapElement(ElementName="ResponseErrorDescription_Name" )]
		[XmlElement(ElementName="ResponseErrorDescription_Name"   )]
		public  string gxTpr_Responseerrordescription_name
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Responseerrordescription_name; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Responseerrordescription_name = value;
				SetDirty("Responseerrordescription_name");
			}
		}




		/// <summary>
		/// SetDirty receives the backing field's suffix, not the external element name, so the two
		/// spellings differ here in capitalisation.
		/// </summary>
		[SoapElement(ElementName="AutovalidateExternalTokenAndRefresh" )]
		[XmlElement(ElementName="AutovalidateExternalTokenAndRefresh"   )]
		public bool gxTpr_Autovalidateexternaltokenandrefresh
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Autovalidateexternaltokenandrefresh; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Autovalidateexternaltokenandrefresh = value;
				SetDirty("Autovalidateexternaltokenandrefresh");
			}
		}


		[SoapElement(ElementName="RefreshToken_URL" )]
		[XmlElement(ElementName="RefreshToken_URL"   )]
		public  string gxTpr_Refreshtoken_url
		{
			get { 
				return gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_url; 
			}
			set { 
				gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_url = value;
				SetDirty("Refreshtoken_url");
			}
		}



		#endregion

		/// <summary>
		/// Resets the same 15 string fields as the parameterless constructor but leaves the six
		/// bool fields untouched, so calling it on a used object keeps any flag already set to
		/// true. It writes the fields directly, so no SetDirty call is made.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAuthenticationOAuth20TokenSDT_Url = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Method = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Header_key = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Header_value = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_value = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Additionalparameters = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseaccesstoken_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responsetokentype_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseexpiresin_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responsescope_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseuserid_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responserefreshtoken_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Responseerrordescription_name = "";
			gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_url = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// Backing fields for the gxTpr_ properties. The constructors and initialize write them
		/// directly, and those writes bypass SetDirty.
		/// </summary>
		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Url;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Method;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Header_key;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Header_value;
		
		/// <summary>
		/// Bool backing fields have no initializer and so start false.
		/// </summary>
		protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_include;
	

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Granttype_value;
		
		protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Accesscode_include;
	
		protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Clientid_include;
	
		protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Clientsecret_include;
	
		protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Redirecturl_include;
	

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Additionalparameters;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responseaccesstoken_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responsetokentype_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responseexpiresin_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responsescope_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responseuserid_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responserefreshtoken_name;
		

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Responseerrordescription_name;
		
		protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Autovalidateexternaltokenandrefresh;
	

		protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_url;
		



		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST data contract over the token settings. It adds no fields, and each member reads or
	/// writes the wrapped object through the typed sdt property below.
	/// </summary>
	[DataContract(Name=@"AuthenticationOAuth20TokenSDT", Namespace="jalnora.security")]
	public class SdtAuthenticationOAuth20TokenSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationOAuth20TokenSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationOAuth20TokenSDT_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Hands an existing token object to the base class. The parameterless form instead relies
		/// on checkSdt to supply one during deserialization.
		/// </summary>
		public SdtAuthenticationOAuth20TokenSDT_RESTInterface( SdtAuthenticationOAuth20TokenSDT psdt ) : base(psdt)
		{	
		} 

		/// <summary>
		/// URL is returned exactly as stored, with no trimming, and so is RefreshToken_URL. The
		/// Order values 0 to 20 reproduce the property order used by ToJSON.
		/// </summary>
		[DataMember(Name="URL", Order=0)]
		public  string gxTpr_Url
		{
			get { 
				return sdt.gxTpr_Url;
			}
			set { 
				sdt.gxTpr_Url = value;
			}
		}

		[DataMember(Name="Method", Order=1)]
		public  string gxTpr_Method
		{
			get { 
				// Most string members remove trailing blanks on read via StringUtil.RTrim, so a
				// stored "POST  " comes back as "POST". Writes are stored untrimmed, so a value
				// read back can differ from the one written.
				return StringUtil.RTrim( sdt.gxTpr_Method);
			}
			set { 
				sdt.gxTpr_Method = value;
			}
		}

		[DataMember(Name="Header_Key", Order=2)]
		public  string gxTpr_Header_key
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Header_key);
			}
			set { 
				sdt.gxTpr_Header_key = value;
			}
		}

		[DataMember(Name="Header_Value", Order=3)]
		public  string gxTpr_Header_value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Header_value);
			}
			set { 
				sdt.gxTpr_Header_value = value;
			}
		}

		[DataMember(Name="GrantType_Include", Order=4)]
		public bool gxTpr_Granttype_include
		{
			get { 
				// Bool members pass through unchanged in both directions.
				return sdt.gxTpr_Granttype_include;
			}
			set { 
				sdt.gxTpr_Granttype_include = value;
			}
		}

		[DataMember(Name="GrantType_Name", Order=5)]
		public  string gxTpr_Granttype_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Granttype_name);
			}
			set { 
				sdt.gxTpr_Granttype_name = value;
			}
		}

		[DataMember(Name="GrantType_Value", Order=6)]
		public  string gxTpr_Granttype_value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Granttype_value);
			}
			set { 
				sdt.gxTpr_Granttype_value = value;
			}
		}

		[DataMember(Name="AccessCode_Include", Order=7)]
		public bool gxTpr_Accesscode_include
		{
			get { 
				return sdt.gxTpr_Accesscode_include;
			}
			set { 
				sdt.gxTpr_Accesscode_include = value;
			}
		}

		[DataMember(Name="ClientId_Include", Order=8)]
		public bool gxTpr_Clientid_include
		{
			get { 
				return sdt.gxTpr_Clientid_include;
			}
			set { 
				sdt.gxTpr_Clientid_include = value;
			}
		}

		[DataMember(Name="ClientSecret_Include", Order=9)]
		public bool gxTpr_Clientsecret_include
		{
			get { 
				return sdt.gxTpr_Clientsecret_include;
			}
			set { 
				sdt.gxTpr_Clientsecret_include = value;
			}
		}

		[DataMember(Name="RedirectURL_Include", Order=10)]
		public bool gxTpr_Redirecturl_include
		{
			get { 
				return sdt.gxTpr_Redirecturl_include;
			}
			set { 
				sdt.gxTpr_Redirecturl_include = value;
			}
		}

		[DataMember(Name="AdditionalParameters", Order=11)]
		public  string gxTpr_Additionalparameters
		{
			get { 
				// Only the end of the text is trimmed, so leading blanks in the parameters survive
				// a round trip.
				return StringUtil.RTrim( sdt.gxTpr_Additionalparameters);
			}
			set { 
				sdt.gxTpr_Additionalparameters = value;
			}
		}

		[DataMember(Name="ResponseAccessToken_Name", Order=12)]
		public  string gxTpr_Responseaccesstoken_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responseaccesstoken_name);
			}
			set { 
				sdt.gxTpr_Responseaccesstoken_name = value;
			}
		}

		[DataMember(Name="ResponseTokenType_Name", Order=13)]
		public  string gxTpr_Responsetokentype_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responsetokentype_name);
			}
			set { 
				sdt.gxTpr_Responsetokentype_name = value;
			}
		}

		[DataMember(Name="ResponseExpiresIn_Name", Order=14)]
		public  string gxTpr_Responseexpiresin_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responseexpiresin_name);
			}
			set { 
				sdt.gxTpr_Responseexpiresin_name = value;
			}
		}

		[DataMember(Name="ResponseScope_Name", Order=15)]
		public  string gxTpr_Responsescope_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responsescope_name);
			}
			set { 
				sdt.gxTpr_Responsescope_name = value;
			}
		}

		[DataMember(Name="ResponseUserId_Name", Order=16)]
		public  string gxTpr_Responseuserid_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responseuserid_name);
			}
			set { 
				sdt.gxTpr_Responseuserid_name = value;
			}
		}

		[DataMember(Name="ResponseRefreshToken_Name", Order=17)]
		public  string gxTpr_Responserefreshtoken_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responserefreshtoken_name);
			}
			set { 
				sdt.gxTpr_Responserefreshtoken_name = value;
			}
		}

		[DataMember(Name="ResponseErrorDescription_Name", Order=18)]
		public  string gxTpr_Responseerrordescription_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responseerrordescription_name);
			}
			set { 
				sdt.gxTpr_Responseerrordescription_name = value;
			}
		}

		/// <summary>
		/// Forwarded without change, like the other flags.
		/// </summary>
		[DataMember(Name="AutovalidateExternalTokenAndRefresh", Order=19)]
		public bool gxTpr_Autovalidateexternaltokenandrefresh
		{
			get { 
				return sdt.gxTpr_Autovalidateexternaltokenandrefresh;
			}
			set { 
				sdt.gxTpr_Autovalidateexternaltokenandrefresh = value;
			}
		}

		[DataMember(Name="RefreshToken_URL", Order=20)]
		public  string gxTpr_Refreshtoken_url
		{
			get { 
				// Like URL, the refresh URL is not trimmed, so trailing blanks in the stored value
				// reach the REST caller.
				return sdt.gxTpr_Refreshtoken_url;
			}
			set { 
				sdt.gxTpr_Refreshtoken_url = value;
			}
		}


		#region Json

		/// <summary>
		/// Typed view of the base class's Sdt that every member above dereferences. Assigning it
		/// swaps the wrapped object for all members at once.
		/// </summary>
		public SdtAuthenticationOAuth20TokenSDT sdt
		{
			get { 
				return (SdtAuthenticationOAuth20TokenSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Runs before DataContractSerializer fills the members, which it does without calling
			// a constructor. Creating an empty token object here keeps the member setters from
			// writing through a null sdt. The inner parameterless constructor is used, so the new
			// object's context stays unset.
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationOAuth20TokenSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
