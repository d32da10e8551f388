// Written from its callers (182 GAMGetSessionFromDBAndCompleteWS.cs, 182 GAMValidAliveSessionByTokenInDB.cs, 182 gamloadsession.cs, 182 gamssorestvalidclientapplicationaccesstoken.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMGetSessionFromDBValid.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGetSessionFromDBValid.SDT" )]
	[Serializable]
	public class SdtGAMGetSessionFromDBValid_SDT : GxUserType
	{
		public SdtGAMGetSessionFromDBValid_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGetSessionFromDBValid_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Ignorevalidusernamespace", gxTv_SdtGAMGetSessionFromDBValid_SDT_Ignorevalidusernamespace, false);
			AddObjectProperty("Loaduserroles", gxTv_SdtGAMGetSessionFromDBValid_SDT_Loaduserroles, false);
			AddObjectProperty("Savewebsession", gxTv_SdtGAMGetSessionFromDBValid_SDT_Savewebsession, false);
			AddObjectProperty("Sessionexpired", gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionexpired, false);
			AddObjectProperty("Sessionstatus", gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionstatus, false);
			AddObjectProperty("Updatesession", gxTv_SdtGAMGetSessionFromDBValid_SDT_Updatesession, false);
			AddObjectProperty("Uservalid", gxTv_SdtGAMGetSessionFromDBValid_SDT_Uservalid, false);
		}

		[SoapElement(ElementName = "Ignorevalidusernamespace" )]
		[XmlElement(ElementName = "Ignorevalidusernamespace"   )]
		public bool gxTpr_Ignorevalidusernamespace
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Ignorevalidusernamespace ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Ignorevalidusernamespace = value;
				SetDirty("Ignorevalidusernamespace");
			}
		}

		[SoapElement(ElementName = "Loaduserroles" )]
		[XmlElement(ElementName = "Loaduserroles"   )]
		public bool gxTpr_Loaduserroles
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Loaduserroles ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Loaduserroles = value;
				SetDirty("Loaduserroles");
			}
		}

		[SoapElement(ElementName = "Savewebsession" )]
		[XmlElement(ElementName = "Savewebsession"   )]
		public bool gxTpr_Savewebsession
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Savewebsession ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Savewebsession = value;
				SetDirty("Savewebsession");
			}
		}

		[SoapElement(ElementName = "Sessionexpired" )]
		[XmlElement(ElementName = "Sessionexpired"   )]
		public bool gxTpr_Sessionexpired
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionexpired ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionexpired = value;
				SetDirty("Sessionexpired");
			}
		}

		[SoapElement(ElementName = "Sessionstatus" )]
		[XmlElement(ElementName = "Sessionstatus"   )]
		public bool gxTpr_Sessionstatus
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionstatus ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionstatus = value;
				SetDirty("Sessionstatus");
			}
		}

		[SoapElement(ElementName = "Updatesession" )]
		[XmlElement(ElementName = "Updatesession"   )]
		public bool gxTpr_Updatesession
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Updatesession ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Updatesession = value;
				SetDirty("Updatesession");
			}
		}

		[SoapElement(ElementName = "Uservalid" )]
		[XmlElement(ElementName = "Uservalid"   )]
		public bool gxTpr_Uservalid
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBValid_SDT_Uservalid ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBValid_SDT_Uservalid = value;
				SetDirty("Uservalid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Ignorevalidusernamespace = false;
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Loaduserroles = false;
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Savewebsession = false;
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionexpired = false;
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionstatus = false;
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Updatesession = false;
			gxTv_SdtGAMGetSessionFromDBValid_SDT_Uservalid = false;
		}

		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Ignorevalidusernamespace ;
		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Loaduserroles ;
		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Savewebsession ;
		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionexpired ;
		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Sessionstatus ;
		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Updatesession ;
		protected bool gxTv_SdtGAMGetSessionFromDBValid_SDT_Uservalid ;
	}
}
