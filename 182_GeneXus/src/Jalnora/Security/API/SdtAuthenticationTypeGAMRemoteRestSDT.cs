// Written from its callers (182 AgamApi.3.cs, 182 AuthenticationTypeGAMRemoteRestAPI.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeGAMRemoteRestSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeGAMRemoteRestSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeGAMRemoteRestSDT : GxUserType
	{
		public SdtAuthenticationTypeGAMRemoteRestSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeGAMRemoteRestSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Bigimagename", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Bigimagename, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Descriptions, false);
			AddObjectProperty("Functionid", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Functionid, false);
			AddObjectProperty("Gamremoterest", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Gamremoterest, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Impersonate, false);
			AddObjectProperty("Isenable", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Name, false);
			AddObjectProperty("Smallimagename", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Smallimagename, false);
			AddObjectProperty("Twofactorauthentication", gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Twofactorauthentication, false);
		}

		[SoapElement(ElementName = "Bigimagename" )]
		[XmlElement(ElementName = "Bigimagename"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public string gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Functionid" )]
		[XmlElement(ElementName = "Functionid"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "Gamremoterest" )]
		[XmlElement(ElementName = "Gamremoterest"   )]
		public string gxTpr_Gamremoterest
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Gamremoterest ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Gamremoterest = value;
				SetDirty("Gamremoterest");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "Isenable" )]
		[XmlElement(ElementName = "Isenable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Smallimagename" )]
		[XmlElement(ElementName = "Smallimagename"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication" )]
		[XmlElement(ElementName = "Twofactorauthentication"   )]
		public SdtTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Twofactorauthentication ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Twofactorauthentication = value;
				SetDirty("Twofactorauthentication");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Description = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Descriptions = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Gamremoterest = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Name = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Twofactorauthentication = new SdtTwoFactorAuthenticationSDT(context);
		}

		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Bigimagename ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Description ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Functionid ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Gamremoterest ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Smallimagename ;
		protected SdtTwoFactorAuthenticationSDT gxTv_SdtAuthenticationTypeGAMRemoteRestSDT_Twofactorauthentication ;
	}
}
