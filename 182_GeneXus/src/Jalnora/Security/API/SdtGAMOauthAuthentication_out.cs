// Written from its callers (110 GAMSecurityProvider.cs, 182 AgamApi.3.cs, 182 agamapi.4.cs, 182 gamgxexternalauthenticationfromsdusingtoken.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMOauthAuthentication.out" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMOauthAuthentication.out" )]
	[Serializable]
	public class SdtGAMOauthAuthentication_out : GxUserType
	{
		public SdtGAMOauthAuthentication_out( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMOauthAuthentication_out( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Access_token", gxTv_SdtGAMOauthAuthentication_out_Access_token, false);
			AddObjectProperty("Expires_in", gxTv_SdtGAMOauthAuthentication_out_Expires_in, false);
			AddObjectProperty("Refresh_token", gxTv_SdtGAMOauthAuthentication_out_Refresh_token, false);
			AddObjectProperty("Scope", gxTv_SdtGAMOauthAuthentication_out_Scope, false);
			AddObjectProperty("Token_type", gxTv_SdtGAMOauthAuthentication_out_Token_type, false);
			AddObjectProperty("User_guid", gxTv_SdtGAMOauthAuthentication_out_User_guid, false);
		}

		[SoapElement(ElementName = "Access_token" )]
		[XmlElement(ElementName = "Access_token"   )]
		public string gxTpr_Access_token
		{
			get {
				return gxTv_SdtGAMOauthAuthentication_out_Access_token ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_out_Access_token = value;
				SetDirty("Access_token");
			}
		}

		[SoapElement(ElementName = "Expires_in" )]
		[XmlElement(ElementName = "Expires_in"   )]
		public string gxTpr_Expires_in
		{
			get {
				return gxTv_SdtGAMOauthAuthentication_out_Expires_in ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_out_Expires_in = value;
				SetDirty("Expires_in");
			}
		}

		[SoapElement(ElementName = "Refresh_token" )]
		[XmlElement(ElementName = "Refresh_token"   )]
		public string gxTpr_Refresh_token
		{
			get {
				return gxTv_SdtGAMOauthAuthentication_out_Refresh_token ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_out_Refresh_token = value;
				SetDirty("Refresh_token");
			}
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtGAMOauthAuthentication_out_Scope ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_out_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Token_type" )]
		[XmlElement(ElementName = "Token_type"   )]
		public string gxTpr_Token_type
		{
			get {
				return gxTv_SdtGAMOauthAuthentication_out_Token_type ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_out_Token_type = value;
				SetDirty("Token_type");
			}
		}

		[SoapElement(ElementName = "User_guid" )]
		[XmlElement(ElementName = "User_guid"   )]
		public string gxTpr_User_guid
		{
			get {
				return gxTv_SdtGAMOauthAuthentication_out_User_guid ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_out_User_guid = value;
				SetDirty("User_guid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMOauthAuthentication_out_Access_token = "";
			gxTv_SdtGAMOauthAuthentication_out_Expires_in = "";
			gxTv_SdtGAMOauthAuthentication_out_Refresh_token = "";
			gxTv_SdtGAMOauthAuthentication_out_Scope = "";
			gxTv_SdtGAMOauthAuthentication_out_Token_type = "";
			gxTv_SdtGAMOauthAuthentication_out_User_guid = "";
		}

		protected string gxTv_SdtGAMOauthAuthentication_out_Access_token ;
		protected string gxTv_SdtGAMOauthAuthentication_out_Expires_in ;
		protected string gxTv_SdtGAMOauthAuthentication_out_Refresh_token ;
		protected string gxTv_SdtGAMOauthAuthentication_out_Scope ;
		protected string gxTv_SdtGAMOauthAuthentication_out_Token_type ;
		protected string gxTv_SdtGAMOauthAuthentication_out_User_guid ;
	}
}
