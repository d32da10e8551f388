// Written from its callers (182 AgamApi.3.cs, 182 authenticationtypeappleapi.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeAppleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeAppleSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeAppleSDT : GxUserType
	{
		public SdtAuthenticationTypeAppleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeAppleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Apple", gxTv_SdtAuthenticationTypeAppleSDT_Apple, false);
			AddObjectProperty("Bigimagename", gxTv_SdtAuthenticationTypeAppleSDT_Bigimagename, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeAppleSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeAppleSDT_Descriptions, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeAppleSDT_Impersonate, false);
			AddObjectProperty("Isenable", gxTv_SdtAuthenticationTypeAppleSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeAppleSDT_Name, false);
			AddObjectProperty("Smallimagename", gxTv_SdtAuthenticationTypeAppleSDT_Smallimagename, false);
		}

		[SoapElement(ElementName = "Apple" )]
		[XmlElement(ElementName = "Apple"   )]
		public string gxTpr_Apple
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Apple ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Apple = value;
				SetDirty("Apple");
			}
		}

		[SoapElement(ElementName = "Bigimagename" )]
		[XmlElement(ElementName = "Bigimagename"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public string gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "Isenable" )]
		[XmlElement(ElementName = "Isenable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Smallimagename" )]
		[XmlElement(ElementName = "Smallimagename"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeAppleSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeAppleSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeAppleSDT_Apple = "";
			gxTv_SdtAuthenticationTypeAppleSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeAppleSDT_Description = "";
			gxTv_SdtAuthenticationTypeAppleSDT_Descriptions = "";
			gxTv_SdtAuthenticationTypeAppleSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeAppleSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeAppleSDT_Name = "";
			gxTv_SdtAuthenticationTypeAppleSDT_Smallimagename = "";
		}

		protected string gxTv_SdtAuthenticationTypeAppleSDT_Apple ;
		protected string gxTv_SdtAuthenticationTypeAppleSDT_Bigimagename ;
		protected string gxTv_SdtAuthenticationTypeAppleSDT_Description ;
		protected string gxTv_SdtAuthenticationTypeAppleSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeAppleSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeAppleSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeAppleSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeAppleSDT_Smallimagename ;
	}
}
