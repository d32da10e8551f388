// Written from its callers (182 applicationpermissionapi.cs, 182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AppPermission.Property" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AppPermission.Property" )]
	[Serializable]
	public class SdtAppPermission_Property : GxUserType
	{
		public SdtAppPermission_Property( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAppPermission_Property( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppPrmPropId", gxTv_SdtAppPermission_Property_Appprmpropid, false);
			AddObjectProperty("Appprmproptoken", gxTv_SdtAppPermission_Property_Appprmproptoken, false);
			AddObjectProperty("Appprmpropvalue", gxTv_SdtAppPermission_Property_Appprmpropvalue, false);
		}

		[SoapElement(ElementName = "AppPrmPropId" )]
		[XmlElement(ElementName = "AppPrmPropId"   )]
		public string gxTpr_Appprmpropid
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmpropid ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmpropid = value;
				SetDirty("Appprmpropid");
			}
		}

		[SoapElement(ElementName = "Appprmproptoken" )]
		[XmlElement(ElementName = "Appprmproptoken"   )]
		public string gxTpr_Appprmproptoken
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmproptoken ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmproptoken = value;
				SetDirty("Appprmproptoken");
			}
		}

		[SoapElement(ElementName = "Appprmpropvalue" )]
		[XmlElement(ElementName = "Appprmpropvalue"   )]
		public string gxTpr_Appprmpropvalue
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmpropvalue ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmpropvalue = value;
				SetDirty("Appprmpropvalue");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAppPermission_Property_Appprmpropid = "";
			gxTv_SdtAppPermission_Property_Appprmproptoken = "";
			gxTv_SdtAppPermission_Property_Appprmpropvalue = "";
		}

		protected string gxTv_SdtAppPermission_Property_Appprmpropid ;
		protected string gxTv_SdtAppPermission_Property_Appprmproptoken ;
		protected string gxTv_SdtAppPermission_Property_Appprmpropvalue ;

		// Read and written by 162's SdtAppPermission_Property_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "AppPrmPropCreDate" )]
		[XmlElement(ElementName = "AppPrmPropCreDate"   )]
		public DateTime gxTpr_Appprmpropcredate
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmpropcredate ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmpropcredate = value;
				SetDirty("Appprmpropcredate");
			}
		}

		[SoapElement(ElementName = "AppPrmPropCreUser" )]
		[XmlElement(ElementName = "AppPrmPropCreUser"   )]
		public string gxTpr_Appprmpropcreuser
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmpropcreuser ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmpropcreuser = value;
				SetDirty("Appprmpropcreuser");
			}
		}

		[SoapElement(ElementName = "AppPrmPropUpdDate" )]
		[XmlElement(ElementName = "AppPrmPropUpdDate"   )]
		public DateTime gxTpr_Appprmpropupddate
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmpropupddate ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmpropupddate = value;
				SetDirty("Appprmpropupddate");
			}
		}

		[SoapElement(ElementName = "AppPrmPropUpdUser" )]
		[XmlElement(ElementName = "AppPrmPropUpdUser"   )]
		public string gxTpr_Appprmpropupduser
		{
			get {
				return gxTv_SdtAppPermission_Property_Appprmpropupduser ;
			}
			set {
				gxTv_SdtAppPermission_Property_Appprmpropupduser = value;
				SetDirty("Appprmpropupduser");
			}
		}
		protected DateTime gxTv_SdtAppPermission_Property_Appprmpropcredate ;
		protected string gxTv_SdtAppPermission_Property_Appprmpropcreuser = "" ;
		protected DateTime gxTv_SdtAppPermission_Property_Appprmpropupddate ;
		protected string gxTv_SdtAppPermission_Property_Appprmpropupduser = "" ;
	}
}
