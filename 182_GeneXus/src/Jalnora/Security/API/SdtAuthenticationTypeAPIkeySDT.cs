// Written from its callers (182 AgamApi.3.cs, 182 AuthenticationTypeAPIKeyAPI.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeAPIkeySDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeAPIkeySDT" )]
	[Serializable]
	public class SdtAuthenticationTypeAPIkeySDT : GxUserType
	{
		public SdtAuthenticationTypeAPIkeySDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeAPIkeySDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Bigimagename", gxTv_SdtAuthenticationTypeAPIkeySDT_Bigimagename, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeAPIkeySDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeAPIkeySDT_Descriptions, false);
			AddObjectProperty("Functionid", gxTv_SdtAuthenticationTypeAPIkeySDT_Functionid, false);
			AddObjectProperty("Isenable", gxTv_SdtAuthenticationTypeAPIkeySDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeAPIkeySDT_Name, false);
			AddObjectProperty("Smallimagename", gxTv_SdtAuthenticationTypeAPIkeySDT_Smallimagename, false);
			AddObjectProperty("Twofactorauthentication", gxTv_SdtAuthenticationTypeAPIkeySDT_Twofactorauthentication, false);
		}

		[SoapElement(ElementName = "Bigimagename" )]
		[XmlElement(ElementName = "Bigimagename"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public string gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Functionid" )]
		[XmlElement(ElementName = "Functionid"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "Isenable" )]
		[XmlElement(ElementName = "Isenable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Smallimagename" )]
		[XmlElement(ElementName = "Smallimagename"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication" )]
		[XmlElement(ElementName = "Twofactorauthentication"   )]
		public SdtTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication
		{
			get {
				return gxTv_SdtAuthenticationTypeAPIkeySDT_Twofactorauthentication ;
			}
			set {
				gxTv_SdtAuthenticationTypeAPIkeySDT_Twofactorauthentication = value;
				SetDirty("Twofactorauthentication");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeAPIkeySDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeAPIkeySDT_Description = "";
			gxTv_SdtAuthenticationTypeAPIkeySDT_Descriptions = "";
			gxTv_SdtAuthenticationTypeAPIkeySDT_Functionid = "";
			gxTv_SdtAuthenticationTypeAPIkeySDT_Isenable = false;
			gxTv_SdtAuthenticationTypeAPIkeySDT_Name = "";
			gxTv_SdtAuthenticationTypeAPIkeySDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeAPIkeySDT_Twofactorauthentication = new SdtTwoFactorAuthenticationSDT(context);
		}

		protected string gxTv_SdtAuthenticationTypeAPIkeySDT_Bigimagename ;
		protected string gxTv_SdtAuthenticationTypeAPIkeySDT_Description ;
		protected string gxTv_SdtAuthenticationTypeAPIkeySDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeAPIkeySDT_Functionid ;
		protected bool gxTv_SdtAuthenticationTypeAPIkeySDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeAPIkeySDT_Name ;
		protected string gxTv_SdtAuthenticationTypeAPIkeySDT_Smallimagename ;
		protected SdtTwoFactorAuthenticationSDT gxTv_SdtAuthenticationTypeAPIkeySDT_Twofactorauthentication ;
	}
}
