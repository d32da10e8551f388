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
	[XmlType(TypeName = "GAMGetSessionFromDBForeach.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGetSessionFromDBForeach.SDT" )]
	[Serializable]
	public class SdtGAMGetSessionFromDBForeach_SDT : GxUserType
	{
		public SdtGAMGetSessionFromDBForeach_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGetSessionFromDBForeach_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Applicationid", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Applicationid, false);
			AddObjectProperty("Externaltoken", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Externaltoken, false);
			AddObjectProperty("Parenttoken", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Parenttoken, false);
			AddObjectProperty("Returnsessionisexpired", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Returnsessionisexpired, false);
			AddObjectProperty("Sessionfromdbmode", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Sessionfromdbmode, false);
			AddObjectProperty("Token", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Token, false);
			AddObjectProperty("Usecurrentrepository", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usecurrentrepository, false);
			AddObjectProperty("Userguid", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Userguid, false);
			AddObjectProperty("Usethisrepositoryid", gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usethisrepositoryid, false);
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Applicationid ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Externaltoken" )]
		[XmlElement(ElementName = "Externaltoken"   )]
		public string gxTpr_Externaltoken
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Externaltoken ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Externaltoken = value;
				SetDirty("Externaltoken");
			}
		}

		[SoapElement(ElementName = "Parenttoken" )]
		[XmlElement(ElementName = "Parenttoken"   )]
		public string gxTpr_Parenttoken
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Parenttoken ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Parenttoken = value;
				SetDirty("Parenttoken");
			}
		}

		[SoapElement(ElementName = "Returnsessionisexpired" )]
		[XmlElement(ElementName = "Returnsessionisexpired"   )]
		public bool gxTpr_Returnsessionisexpired
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Returnsessionisexpired ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Returnsessionisexpired = value;
				SetDirty("Returnsessionisexpired");
			}
		}

		[SoapElement(ElementName = "Sessionfromdbmode" )]
		[XmlElement(ElementName = "Sessionfromdbmode"   )]
		public int gxTpr_Sessionfromdbmode
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Sessionfromdbmode ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Sessionfromdbmode = value;
				SetDirty("Sessionfromdbmode");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Token ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "Usecurrentrepository" )]
		[XmlElement(ElementName = "Usecurrentrepository"   )]
		public bool gxTpr_Usecurrentrepository
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usecurrentrepository ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usecurrentrepository = value;
				SetDirty("Usecurrentrepository");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Userguid ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		[SoapElement(ElementName = "Usethisrepositoryid" )]
		[XmlElement(ElementName = "Usethisrepositoryid"   )]
		public int gxTpr_Usethisrepositoryid
		{
			get {
				return gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usethisrepositoryid ;
			}
			set {
				gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usethisrepositoryid = value;
				SetDirty("Usethisrepositoryid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Applicationid = 0;
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Externaltoken = "";
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Parenttoken = "";
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Returnsessionisexpired = false;
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Sessionfromdbmode = 0;
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Token = "";
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usecurrentrepository = false;
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Userguid = "";
			gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usethisrepositoryid = 0;
		}

		protected long gxTv_SdtGAMGetSessionFromDBForeach_SDT_Applicationid ;
		protected string gxTv_SdtGAMGetSessionFromDBForeach_SDT_Externaltoken ;
		protected string gxTv_SdtGAMGetSessionFromDBForeach_SDT_Parenttoken ;
		protected bool gxTv_SdtGAMGetSessionFromDBForeach_SDT_Returnsessionisexpired ;
		protected int gxTv_SdtGAMGetSessionFromDBForeach_SDT_Sessionfromdbmode ;
		protected string gxTv_SdtGAMGetSessionFromDBForeach_SDT_Token ;
		protected bool gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usecurrentrepository ;
		protected string gxTv_SdtGAMGetSessionFromDBForeach_SDT_Userguid ;
		protected int gxTv_SdtGAMGetSessionFromDBForeach_SDT_Usethisrepositoryid ;
	}
}
