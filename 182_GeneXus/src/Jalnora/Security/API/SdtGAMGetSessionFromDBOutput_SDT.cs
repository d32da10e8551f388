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
	[XmlType(TypeName = "GAMGetSessionFromDBOutput.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGetSessionFromDBOutput.SDT" )]
	[Serializable]
	public class SdtGAMGetSessionFromDBOutput_SDT : GxUserType
	{
		public SdtGAMGetSessionFromDBOutput_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGetSessionFromDBOutput_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Isexpired", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpired, false);
			AddObjectProperty("Isexpirednow", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpirednow, false);
			AddObjectProperty("Repositoryid", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Repositoryid, false);
			AddObjectProperty("Sessionparenttoken", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionparenttoken, false);
			AddObjectProperty("Sessionreload", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionreload, false);
			AddObjectProperty("Sessiontoken", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessiontoken, false);
			AddObjectProperty("Userguid", gxTv_SdtGAMGetSessionFromDBOutput_SDT_Userguid, false);
		}

		[SoapElement(ElementName = "Isexpired" )]
		[XmlElement(ElementName = "Isexpired"   )]
		public bool gxTpr_Isexpired
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpired ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpired = value;
				SetDirty("Isexpired");
			}
		}

		[SoapElement(ElementName = "Isexpirednow" )]
		[XmlElement(ElementName = "Isexpirednow"   )]
		public bool gxTpr_Isexpirednow
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpirednow ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpirednow = value;
				SetDirty("Isexpirednow");
			}
		}

		[SoapElement(ElementName = "Repositoryid" )]
		[XmlElement(ElementName = "Repositoryid"   )]
		public string gxTpr_Repositoryid
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Repositoryid ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Repositoryid = value;
				SetDirty("Repositoryid");
			}
		}

		[SoapElement(ElementName = "Sessionparenttoken" )]
		[XmlElement(ElementName = "Sessionparenttoken"   )]
		public string gxTpr_Sessionparenttoken
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionparenttoken ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionparenttoken = value;
				SetDirty("Sessionparenttoken");
			}
		}

		[SoapElement(ElementName = "Sessionreload" )]
		[XmlElement(ElementName = "Sessionreload"   )]
		public string gxTpr_Sessionreload
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionreload ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionreload = value;
				SetDirty("Sessionreload");
			}
		}

		[SoapElement(ElementName = "Sessiontoken" )]
		[XmlElement(ElementName = "Sessiontoken"   )]
		public string gxTpr_Sessiontoken
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessiontoken ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessiontoken = value;
				SetDirty("Sessiontoken");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBOutput_SDT_Userguid ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBOutput_SDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpired = false;
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpirednow = false;
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Repositoryid = "";
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionparenttoken = "";
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionreload = "";
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessiontoken = "";
			gxTv_SdtGAMGetSessionFromDBOutput_SDT_Userguid = "";
		}

		protected bool gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpired ;
		protected bool gxTv_SdtGAMGetSessionFromDBOutput_SDT_Isexpirednow ;
		protected string gxTv_SdtGAMGetSessionFromDBOutput_SDT_Repositoryid ;
		protected string gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionparenttoken ;
		protected string gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessionreload ;
		protected string gxTv_SdtGAMGetSessionFromDBOutput_SDT_Sessiontoken ;
		protected string gxTv_SdtGAMGetSessionFromDBOutput_SDT_Userguid ;
	}
}
