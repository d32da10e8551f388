// Written from its callers (182 AgamApi.3.cs, 182 authenticationtypeotpapi.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeOTPSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeOTPSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeOTPSDT : GxUserType
	{
		public SdtAuthenticationTypeOTPSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeOTPSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Bigimagename", gxTv_SdtAuthenticationTypeOTPSDT_Bigimagename, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeOTPSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeOTPSDT_Descriptions, false);
			AddObjectProperty("Functionid", gxTv_SdtAuthenticationTypeOTPSDT_Functionid, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeOTPSDT_Impersonate, false);
			AddObjectProperty("Isenable", gxTv_SdtAuthenticationTypeOTPSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeOTPSDT_Name, false);
			AddObjectProperty("Otp", gxTv_SdtAuthenticationTypeOTPSDT_Otp, false);
			AddObjectProperty("Smallimagename", gxTv_SdtAuthenticationTypeOTPSDT_Smallimagename, false);
			AddObjectProperty("Useforfirstfactorauthentication", gxTv_SdtAuthenticationTypeOTPSDT_Useforfirstfactorauthentication, false);
		}

		[SoapElement(ElementName = "Bigimagename" )]
		[XmlElement(ElementName = "Bigimagename"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public string gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Functionid" )]
		[XmlElement(ElementName = "Functionid"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "Isenable" )]
		[XmlElement(ElementName = "Isenable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Otp" )]
		[XmlElement(ElementName = "Otp"   )]
		public string gxTpr_Otp
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Otp ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Otp = value;
				SetDirty("Otp");
			}
		}

		[SoapElement(ElementName = "Smallimagename" )]
		[XmlElement(ElementName = "Smallimagename"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Useforfirstfactorauthentication" )]
		[XmlElement(ElementName = "Useforfirstfactorauthentication"   )]
		public bool gxTpr_Useforfirstfactorauthentication
		{
			get {
				return gxTv_SdtAuthenticationTypeOTPSDT_Useforfirstfactorauthentication ;
			}
			set {
				gxTv_SdtAuthenticationTypeOTPSDT_Useforfirstfactorauthentication = value;
				SetDirty("Useforfirstfactorauthentication");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeOTPSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Description = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Descriptions = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeOTPSDT_Name = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Otp = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeOTPSDT_Useforfirstfactorauthentication = false;
		}

		protected string gxTv_SdtAuthenticationTypeOTPSDT_Bigimagename ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Description ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Functionid ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeOTPSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Otp ;
		protected string gxTv_SdtAuthenticationTypeOTPSDT_Smallimagename ;
		protected bool gxTv_SdtAuthenticationTypeOTPSDT_Useforfirstfactorauthentication ;
	}
}
