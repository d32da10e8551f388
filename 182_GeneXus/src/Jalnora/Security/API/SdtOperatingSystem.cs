// Written from its callers (182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "OperatingSystem" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "OperatingSystem" )]
	[Serializable]
	public class SdtOperatingSystem : GxUserType
	{
		public SdtOperatingSystem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtOperatingSystem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("OpeSysCreDate", gxTv_SdtOperatingSystem_Opesyscredate, false);
			AddObjectProperty("OpeSysCreUser", gxTv_SdtOperatingSystem_Opesyscreuser, false);
			AddObjectProperty("OpeSysDsc", gxTv_SdtOperatingSystem_Opesysdsc, false);
			AddObjectProperty("OpeSysId", gxTv_SdtOperatingSystem_Opesysid, false);
			AddObjectProperty("OpeSysUpdDate", gxTv_SdtOperatingSystem_Opesysupddate, false);
			AddObjectProperty("OpeSysUpdUser", gxTv_SdtOperatingSystem_Opesysupduser, false);
			AddObjectProperty("OpeSysVer", gxTv_SdtOperatingSystem_Opesysver, false);
		}

		[SoapElement(ElementName = "OpeSysCreDate" )]
		[XmlElement(ElementName = "OpeSysCreDate"   )]
		public DateTime gxTpr_Opesyscredate
		{
			get {
				return gxTv_SdtOperatingSystem_Opesyscredate ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesyscredate = value;
				SetDirty("Opesyscredate");
			}
		}

		[SoapElement(ElementName = "OpeSysCreUser" )]
		[XmlElement(ElementName = "OpeSysCreUser"   )]
		public string gxTpr_Opesyscreuser
		{
			get {
				return gxTv_SdtOperatingSystem_Opesyscreuser ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesyscreuser = value;
				SetDirty("Opesyscreuser");
			}
		}

		[SoapElement(ElementName = "OpeSysDsc" )]
		[XmlElement(ElementName = "OpeSysDsc"   )]
		public string gxTpr_Opesysdsc
		{
			get {
				return gxTv_SdtOperatingSystem_Opesysdsc ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesysdsc = value;
				SetDirty("Opesysdsc");
			}
		}

		[SoapElement(ElementName = "OpeSysId" )]
		[XmlElement(ElementName = "OpeSysId"   )]
		public short gxTpr_Opesysid
		{
			get {
				return gxTv_SdtOperatingSystem_Opesysid ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesysid = value;
				SetDirty("Opesysid");
			}
		}

		[SoapElement(ElementName = "OpeSysUpdDate" )]
		[XmlElement(ElementName = "OpeSysUpdDate"   )]
		public DateTime gxTpr_Opesysupddate
		{
			get {
				return gxTv_SdtOperatingSystem_Opesysupddate ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesysupddate = value;
				SetDirty("Opesysupddate");
			}
		}

		[SoapElement(ElementName = "OpeSysUpdUser" )]
		[XmlElement(ElementName = "OpeSysUpdUser"   )]
		public string gxTpr_Opesysupduser
		{
			get {
				return gxTv_SdtOperatingSystem_Opesysupduser ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesysupduser = value;
				SetDirty("Opesysupduser");
			}
		}

		[SoapElement(ElementName = "OpeSysVer" )]
		[XmlElement(ElementName = "OpeSysVer"   )]
		public string gxTpr_Opesysver
		{
			get {
				return gxTv_SdtOperatingSystem_Opesysver ;
			}
			set {
				gxTv_SdtOperatingSystem_Opesysver = value;
				SetDirty("Opesysver");
			}
		}

		public void initialize( )
		{
			gxTv_SdtOperatingSystem_Opesyscredate = DateTime.MinValue;
			gxTv_SdtOperatingSystem_Opesyscreuser = "";
			gxTv_SdtOperatingSystem_Opesysdsc = "";
			gxTv_SdtOperatingSystem_Opesysid = 0;
			gxTv_SdtOperatingSystem_Opesysupddate = DateTime.MinValue;
			gxTv_SdtOperatingSystem_Opesysupduser = "";
			gxTv_SdtOperatingSystem_Opesysver = "";
		}

		protected DateTime gxTv_SdtOperatingSystem_Opesyscredate ;
		protected string gxTv_SdtOperatingSystem_Opesyscreuser ;
		protected string gxTv_SdtOperatingSystem_Opesysdsc ;
		protected short gxTv_SdtOperatingSystem_Opesysid ;
		protected DateTime gxTv_SdtOperatingSystem_Opesysupddate ;
		protected string gxTv_SdtOperatingSystem_Opesysupduser ;
		protected string gxTv_SdtOperatingSystem_Opesysver ;
	}
}
