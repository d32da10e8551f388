// Written from its callers (182 gamuseraddpermissionsandtheirchildren.cs, 182 userappprmapi.cs, 182 gamuseraddpermissionsandtheirchildren.cs, 182 importrepository.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserAppPrm.Property" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserAppPrm.Property" )]
	[Serializable]
	public class SdtUserAppPrm_Property : GxUserType
	{
		public SdtUserAppPrm_Property( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserAppPrm_Property( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Userappprmpropid", gxTv_SdtUserAppPrm_Property_Userappprmpropid, false);
			AddObjectProperty("Userappprmproptoken", gxTv_SdtUserAppPrm_Property_Userappprmproptoken, false);
			AddObjectProperty("Userappprmpropvalue", gxTv_SdtUserAppPrm_Property_Userappprmpropvalue, false);
		}

		[SoapElement(ElementName = "Userappprmpropid" )]
		[XmlElement(ElementName = "Userappprmpropid"   )]
		public string gxTpr_Userappprmpropid
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmpropid ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmpropid = value;
				SetDirty("Userappprmpropid");
			}
		}

		[SoapElement(ElementName = "Userappprmproptoken" )]
		[XmlElement(ElementName = "Userappprmproptoken"   )]
		public string gxTpr_Userappprmproptoken
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmproptoken ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmproptoken = value;
				SetDirty("Userappprmproptoken");
			}
		}

		[SoapElement(ElementName = "Userappprmpropvalue" )]
		[XmlElement(ElementName = "Userappprmpropvalue"   )]
		public string gxTpr_Userappprmpropvalue
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmpropvalue ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmpropvalue = value;
				SetDirty("Userappprmpropvalue");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserAppPrm_Property_Userappprmpropid = "";
			gxTv_SdtUserAppPrm_Property_Userappprmproptoken = "";
			gxTv_SdtUserAppPrm_Property_Userappprmpropvalue = "";
		}

		protected string gxTv_SdtUserAppPrm_Property_Userappprmpropid ;
		protected string gxTv_SdtUserAppPrm_Property_Userappprmproptoken ;
		protected string gxTv_SdtUserAppPrm_Property_Userappprmpropvalue ;

		// Read and written by 162's SdtUserAppPrm_Property_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "UserAppPrmPropCreDate" )]
		[XmlElement(ElementName = "UserAppPrmPropCreDate"   )]
		public DateTime gxTpr_Userappprmpropcredate
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmpropcredate ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmpropcredate = value;
				SetDirty("Userappprmpropcredate");
			}
		}

		[SoapElement(ElementName = "UserAppPrmPropCreUser" )]
		[XmlElement(ElementName = "UserAppPrmPropCreUser"   )]
		public string gxTpr_Userappprmpropcreuser
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmpropcreuser ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmpropcreuser = value;
				SetDirty("Userappprmpropcreuser");
			}
		}

		[SoapElement(ElementName = "UserAppPrmPropUpdDate" )]
		[XmlElement(ElementName = "UserAppPrmPropUpdDate"   )]
		public DateTime gxTpr_Userappprmpropupddate
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmpropupddate ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmpropupddate = value;
				SetDirty("Userappprmpropupddate");
			}
		}

		[SoapElement(ElementName = "UserAppPrmPropUpdUser" )]
		[XmlElement(ElementName = "UserAppPrmPropUpdUser"   )]
		public string gxTpr_Userappprmpropupduser
		{
			get {
				return gxTv_SdtUserAppPrm_Property_Userappprmpropupduser ;
			}
			set {
				gxTv_SdtUserAppPrm_Property_Userappprmpropupduser = value;
				SetDirty("Userappprmpropupduser");
			}
		}
		protected DateTime gxTv_SdtUserAppPrm_Property_Userappprmpropcredate ;
		protected string gxTv_SdtUserAppPrm_Property_Userappprmpropcreuser = "" ;
		protected DateTime gxTv_SdtUserAppPrm_Property_Userappprmpropupddate ;
		protected string gxTv_SdtUserAppPrm_Property_Userappprmpropupduser = "" ;
	}
}
