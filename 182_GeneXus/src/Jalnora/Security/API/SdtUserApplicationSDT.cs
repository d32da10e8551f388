// Written from its callers (182 AgamApi.3.cs, 182 UserGetGUIDAllApplications.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserApplicationSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserApplicationSDT" )]
	[Serializable]
	public class SdtUserApplicationSDT : GxUserType
	{
		public SdtUserApplicationSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserApplicationSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Applicationclientid", gxTv_SdtUserApplicationSDT_Applicationclientid, false);
			AddObjectProperty("Applicationdescription", gxTv_SdtUserApplicationSDT_Applicationdescription, false);
			AddObjectProperty("Applicationid", gxTv_SdtUserApplicationSDT_Applicationid, false);
			AddObjectProperty("Applicationname", gxTv_SdtUserApplicationSDT_Applicationname, false);
			AddObjectProperty("Userguid", gxTv_SdtUserApplicationSDT_Userguid, false);
		}

		[SoapElement(ElementName = "Applicationclientid" )]
		[XmlElement(ElementName = "Applicationclientid"   )]
		public string gxTpr_Applicationclientid
		{
			get {
				return gxTv_SdtUserApplicationSDT_Applicationclientid ;
			}
			set {
				gxTv_SdtUserApplicationSDT_Applicationclientid = value;
				SetDirty("Applicationclientid");
			}
		}

		[SoapElement(ElementName = "Applicationdescription" )]
		[XmlElement(ElementName = "Applicationdescription"   )]
		public string gxTpr_Applicationdescription
		{
			get {
				return gxTv_SdtUserApplicationSDT_Applicationdescription ;
			}
			set {
				gxTv_SdtUserApplicationSDT_Applicationdescription = value;
				SetDirty("Applicationdescription");
			}
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtUserApplicationSDT_Applicationid ;
			}
			set {
				gxTv_SdtUserApplicationSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Applicationname" )]
		[XmlElement(ElementName = "Applicationname"   )]
		public string gxTpr_Applicationname
		{
			get {
				return gxTv_SdtUserApplicationSDT_Applicationname ;
			}
			set {
				gxTv_SdtUserApplicationSDT_Applicationname = value;
				SetDirty("Applicationname");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserApplicationSDT_Userguid ;
			}
			set {
				gxTv_SdtUserApplicationSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserApplicationSDT_Applicationclientid = "";
			gxTv_SdtUserApplicationSDT_Applicationdescription = "";
			gxTv_SdtUserApplicationSDT_Applicationid = 0;
			gxTv_SdtUserApplicationSDT_Applicationname = "";
			gxTv_SdtUserApplicationSDT_Userguid = "";
		}

		protected string gxTv_SdtUserApplicationSDT_Applicationclientid ;
		protected string gxTv_SdtUserApplicationSDT_Applicationdescription ;
		protected long gxTv_SdtUserApplicationSDT_Applicationid ;
		protected string gxTv_SdtUserApplicationSDT_Applicationname ;
		protected string gxTv_SdtUserApplicationSDT_Userguid ;
	}
}
