// Written from its callers (182 gamroleaddpermissionsandtheirchildren.cs, 182 roleappprmapi.cs, 182 importrepository.5.cs, 182 importrepository.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RoleAppPrm.Property" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RoleAppPrm.Property" )]
	[Serializable]
	public class SdtRoleAppPrm_Property : GxUserType
	{
		public SdtRoleAppPrm_Property( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRoleAppPrm_Property( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Roleappprmpropid", gxTv_SdtRoleAppPrm_Property_Roleappprmpropid, false);
			AddObjectProperty("Roleappprmproptoken", gxTv_SdtRoleAppPrm_Property_Roleappprmproptoken, false);
			AddObjectProperty("Roleappprmpropvalue", gxTv_SdtRoleAppPrm_Property_Roleappprmpropvalue, false);
		}

		[SoapElement(ElementName = "Roleappprmpropid" )]
		[XmlElement(ElementName = "Roleappprmpropid"   )]
		public string gxTpr_Roleappprmpropid
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmpropid ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmpropid = value;
				SetDirty("Roleappprmpropid");
			}
		}

		[SoapElement(ElementName = "Roleappprmproptoken" )]
		[XmlElement(ElementName = "Roleappprmproptoken"   )]
		public string gxTpr_Roleappprmproptoken
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmproptoken ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmproptoken = value;
				SetDirty("Roleappprmproptoken");
			}
		}

		[SoapElement(ElementName = "Roleappprmpropvalue" )]
		[XmlElement(ElementName = "Roleappprmpropvalue"   )]
		public string gxTpr_Roleappprmpropvalue
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmpropvalue ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmpropvalue = value;
				SetDirty("Roleappprmpropvalue");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRoleAppPrm_Property_Roleappprmpropid = "";
			gxTv_SdtRoleAppPrm_Property_Roleappprmproptoken = "";
			gxTv_SdtRoleAppPrm_Property_Roleappprmpropvalue = "";
		}

		protected string gxTv_SdtRoleAppPrm_Property_Roleappprmpropid ;
		protected string gxTv_SdtRoleAppPrm_Property_Roleappprmproptoken ;
		protected string gxTv_SdtRoleAppPrm_Property_Roleappprmpropvalue ;

		// Read and written by 162's SdtRoleAppPrm_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "RoleAppPrmPropCreDate" )]
		[XmlElement(ElementName = "RoleAppPrmPropCreDate"   )]
		public DateTime gxTpr_Roleappprmpropcredate
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmpropcredate ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmpropcredate = value;
				SetDirty("Roleappprmpropcredate");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmPropCreUser" )]
		[XmlElement(ElementName = "RoleAppPrmPropCreUser"   )]
		public string gxTpr_Roleappprmpropcreuser
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmpropcreuser ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmpropcreuser = value;
				SetDirty("Roleappprmpropcreuser");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmPropUpdDate" )]
		[XmlElement(ElementName = "RoleAppPrmPropUpdDate"   )]
		public DateTime gxTpr_Roleappprmpropupddate
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmpropupddate ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmpropupddate = value;
				SetDirty("Roleappprmpropupddate");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmPropUpdUser" )]
		[XmlElement(ElementName = "RoleAppPrmPropUpdUser"   )]
		public string gxTpr_Roleappprmpropupduser
		{
			get {
				return gxTv_SdtRoleAppPrm_Property_Roleappprmpropupduser ;
			}
			set {
				gxTv_SdtRoleAppPrm_Property_Roleappprmpropupduser = value;
				SetDirty("Roleappprmpropupduser");
			}
		}
		protected DateTime gxTv_SdtRoleAppPrm_Property_Roleappprmpropcredate ;
		protected string gxTv_SdtRoleAppPrm_Property_Roleappprmpropcreuser = "" ;
		protected DateTime gxTv_SdtRoleAppPrm_Property_Roleappprmpropupddate ;
		protected string gxTv_SdtRoleAppPrm_Property_Roleappprmpropupduser = "" ;
	}
}
