// Written from its callers (182 AgamApi.3.cs, 182 authenticationtypewechatapi.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeWeChatSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeWeChatSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeWeChatSDT : GxUserType
	{
		public SdtAuthenticationTypeWeChatSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeWeChatSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Bigimagename", gxTv_SdtAuthenticationTypeWeChatSDT_Bigimagename, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeWeChatSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeWeChatSDT_Descriptions, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeWeChatSDT_Impersonate, false);
			AddObjectProperty("Isenable", gxTv_SdtAuthenticationTypeWeChatSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeWeChatSDT_Name, false);
			AddObjectProperty("Smallimagename", gxTv_SdtAuthenticationTypeWeChatSDT_Smallimagename, false);
			AddObjectProperty("Wechat", gxTv_SdtAuthenticationTypeWeChatSDT_Wechat, false);
		}

		[SoapElement(ElementName = "Bigimagename" )]
		[XmlElement(ElementName = "Bigimagename"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public string gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "Isenable" )]
		[XmlElement(ElementName = "Isenable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Smallimagename" )]
		[XmlElement(ElementName = "Smallimagename"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Wechat" )]
		[XmlElement(ElementName = "Wechat"   )]
		public string gxTpr_Wechat
		{
			get {
				return gxTv_SdtAuthenticationTypeWeChatSDT_Wechat ;
			}
			set {
				gxTv_SdtAuthenticationTypeWeChatSDT_Wechat = value;
				SetDirty("Wechat");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeWeChatSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeWeChatSDT_Description = "";
			gxTv_SdtAuthenticationTypeWeChatSDT_Descriptions = "";
			gxTv_SdtAuthenticationTypeWeChatSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeWeChatSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeWeChatSDT_Name = "";
			gxTv_SdtAuthenticationTypeWeChatSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeWeChatSDT_Wechat = "";
		}

		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Bigimagename ;
		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Description ;
		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeWeChatSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeWeChatSDT_Wechat ;
	}
}
