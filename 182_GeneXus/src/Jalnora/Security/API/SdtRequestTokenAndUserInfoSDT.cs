// Written from its callers (182 gamssorestvalidclientapplicationaccesstoken.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RequestTokenAndUserInfoSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RequestTokenAndUserInfoSDT" )]
	[Serializable]
	public class SdtRequestTokenAndUserInfoSDT : GxUserType
	{
		public SdtRequestTokenAndUserInfoSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRequestTokenAndUserInfoSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Token", gxTv_SdtRequestTokenAndUserInfoSDT_Token, false);
			AddObjectProperty("User", gxTv_SdtRequestTokenAndUserInfoSDT_User, false);
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtRequestTokenAndUserInfoSDT_Token ;
			}
			set {
				gxTv_SdtRequestTokenAndUserInfoSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "User" )]
		[XmlElement(ElementName = "User"   )]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtRequestTokenAndUserInfoSDT_User ;
			}
			set {
				gxTv_SdtRequestTokenAndUserInfoSDT_User = value;
				SetDirty("User");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRequestTokenAndUserInfoSDT_Token = "";
			gxTv_SdtRequestTokenAndUserInfoSDT_User = "";
		}

		protected string gxTv_SdtRequestTokenAndUserInfoSDT_Token ;
		protected string gxTv_SdtRequestTokenAndUserInfoSDT_User ;
	}
}
