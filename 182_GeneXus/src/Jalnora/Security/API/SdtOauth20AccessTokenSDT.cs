// Written from its callers (182 AgamApi.3.cs, 182 GAMExternalAuthenticationMiniApp.cs, 182 agamapi.4.cs, 182 gamexternalauthenticationinput.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "Oauth20AccessTokenSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "Oauth20AccessTokenSDT" )]
	[Serializable]
	public class SdtOauth20AccessTokenSDT : GxUserType
	{
		public SdtOauth20AccessTokenSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtOauth20AccessTokenSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Access_token", gxTv_SdtOauth20AccessTokenSDT_Access_token, false);
			AddObjectProperty("Expires_in", gxTv_SdtOauth20AccessTokenSDT_Expires_in, false);
			AddObjectProperty("Refresh_token", gxTv_SdtOauth20AccessTokenSDT_Refresh_token, false);
			AddObjectProperty("Scope", gxTv_SdtOauth20AccessTokenSDT_Scope, false);
			AddObjectProperty("Token_type", gxTv_SdtOauth20AccessTokenSDT_Token_type, false);
			AddObjectProperty("User_guid", gxTv_SdtOauth20AccessTokenSDT_User_guid, false);
		}

		[SoapElement(ElementName = "Access_token" )]
		[XmlElement(ElementName = "Access_token"   )]
		public string gxTpr_Access_token
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Access_token ;
			}
			set {
				gxTv_SdtOauth20AccessTokenSDT_Access_token = value;
				SetDirty("Access_token");
			}
		}

		[SoapElement(ElementName = "Expires_in" )]
		[XmlElement(ElementName = "Expires_in"   )]
		public int gxTpr_Expires_in
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Expires_in ;
			}
			set {
				gxTv_SdtOauth20AccessTokenSDT_Expires_in = value;
				SetDirty("Expires_in");
			}
		}

		[SoapElement(ElementName = "Refresh_token" )]
		[XmlElement(ElementName = "Refresh_token"   )]
		public string gxTpr_Refresh_token
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Refresh_token ;
			}
			set {
				gxTv_SdtOauth20AccessTokenSDT_Refresh_token = value;
				SetDirty("Refresh_token");
			}
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Scope ;
			}
			set {
				gxTv_SdtOauth20AccessTokenSDT_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Token_type" )]
		[XmlElement(ElementName = "Token_type"   )]
		public string gxTpr_Token_type
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Token_type ;
			}
			set {
				gxTv_SdtOauth20AccessTokenSDT_Token_type = value;
				SetDirty("Token_type");
			}
		}

		[SoapElement(ElementName = "User_guid" )]
		[XmlElement(ElementName = "User_guid"   )]
		public string gxTpr_User_guid
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_User_guid ;
			}
			set {
				gxTv_SdtOauth20AccessTokenSDT_User_guid = value;
				SetDirty("User_guid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtOauth20AccessTokenSDT_Access_token = "";
			gxTv_SdtOauth20AccessTokenSDT_Expires_in = 0;
			gxTv_SdtOauth20AccessTokenSDT_Refresh_token = "";
			gxTv_SdtOauth20AccessTokenSDT_Scope = "";
			gxTv_SdtOauth20AccessTokenSDT_Token_type = "";
			gxTv_SdtOauth20AccessTokenSDT_User_guid = "";
		}

		protected string gxTv_SdtOauth20AccessTokenSDT_Access_token ;
		protected int gxTv_SdtOauth20AccessTokenSDT_Expires_in ;
		protected string gxTv_SdtOauth20AccessTokenSDT_Refresh_token ;
		protected string gxTv_SdtOauth20AccessTokenSDT_Scope ;
		protected string gxTv_SdtOauth20AccessTokenSDT_Token_type ;
		protected string gxTv_SdtOauth20AccessTokenSDT_User_guid ;
	}
}
