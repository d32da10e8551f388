// Written from its callers (182 gamcreateoauthgrantaccess.cs, 182 gamoauth20authentication.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMCreateOauthGrantAccessSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMCreateOauthGrantAccessSDT" )]
	[Serializable]
	public class SdtGAMCreateOauthGrantAccessSDT : GxUserType
	{
		public SdtGAMCreateOauthGrantAccessSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMCreateOauthGrantAccessSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Accesscode", gxTv_SdtGAMCreateOauthGrantAccessSDT_Accesscode, false);
			AddObjectProperty("Applicationid", gxTv_SdtGAMCreateOauthGrantAccessSDT_Applicationid, false);
			AddObjectProperty("Isokgrant", gxTv_SdtGAMCreateOauthGrantAccessSDT_Isokgrant, false);
			AddObjectProperty("Refreshtoken", gxTv_SdtGAMCreateOauthGrantAccessSDT_Refreshtoken, false);
			AddObjectProperty("Token", gxTv_SdtGAMCreateOauthGrantAccessSDT_Token, false);
			AddObjectProperty("Userguid", gxTv_SdtGAMCreateOauthGrantAccessSDT_Userguid, false);
		}

		[SoapElement(ElementName = "Accesscode" )]
		[XmlElement(ElementName = "Accesscode"   )]
		public string gxTpr_Accesscode
		{
			get {
				return gxTv_SdtGAMCreateOauthGrantAccessSDT_Accesscode ;
			}
			set {
				gxTv_SdtGAMCreateOauthGrantAccessSDT_Accesscode = value;
				SetDirty("Accesscode");
			}
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtGAMCreateOauthGrantAccessSDT_Applicationid ;
			}
			set {
				gxTv_SdtGAMCreateOauthGrantAccessSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Isokgrant" )]
		[XmlElement(ElementName = "Isokgrant"   )]
		public bool gxTpr_Isokgrant
		{
			get {
				return gxTv_SdtGAMCreateOauthGrantAccessSDT_Isokgrant ;
			}
			set {
				gxTv_SdtGAMCreateOauthGrantAccessSDT_Isokgrant = value;
				SetDirty("Isokgrant");
			}
		}

		[SoapElement(ElementName = "Refreshtoken" )]
		[XmlElement(ElementName = "Refreshtoken"   )]
		public string gxTpr_Refreshtoken
		{
			get {
				return gxTv_SdtGAMCreateOauthGrantAccessSDT_Refreshtoken ;
			}
			set {
				gxTv_SdtGAMCreateOauthGrantAccessSDT_Refreshtoken = value;
				SetDirty("Refreshtoken");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtGAMCreateOauthGrantAccessSDT_Token ;
			}
			set {
				gxTv_SdtGAMCreateOauthGrantAccessSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtGAMCreateOauthGrantAccessSDT_Userguid ;
			}
			set {
				gxTv_SdtGAMCreateOauthGrantAccessSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMCreateOauthGrantAccessSDT_Accesscode = "";
			gxTv_SdtGAMCreateOauthGrantAccessSDT_Applicationid = 0;
			gxTv_SdtGAMCreateOauthGrantAccessSDT_Isokgrant = false;
			gxTv_SdtGAMCreateOauthGrantAccessSDT_Refreshtoken = "";
			gxTv_SdtGAMCreateOauthGrantAccessSDT_Token = "";
			gxTv_SdtGAMCreateOauthGrantAccessSDT_Userguid = "";
		}

		protected string gxTv_SdtGAMCreateOauthGrantAccessSDT_Accesscode ;
		protected long gxTv_SdtGAMCreateOauthGrantAccessSDT_Applicationid ;
		protected bool gxTv_SdtGAMCreateOauthGrantAccessSDT_Isokgrant ;
		protected string gxTv_SdtGAMCreateOauthGrantAccessSDT_Refreshtoken ;
		protected string gxTv_SdtGAMCreateOauthGrantAccessSDT_Token ;
		protected string gxTv_SdtGAMCreateOauthGrantAccessSDT_Userguid ;
	}
}
