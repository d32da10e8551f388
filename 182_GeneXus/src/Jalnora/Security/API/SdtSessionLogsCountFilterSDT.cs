// Written from its callers (182 AgamApi.3.cs, 182 repositorygetsessionlogscount.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SessionLogsCountFilterSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SessionLogsCountFilterSDT" )]
	[Serializable]
	public class SdtSessionLogsCountFilterSDT : GxUserType
	{
		public SdtSessionLogsCountFilterSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSessionLogsCountFilterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Anonymous", gxTv_SdtSessionLogsCountFilterSDT_Anonymous, false);
			AddObjectProperty("Applicationid", gxTv_SdtSessionLogsCountFilterSDT_Applicationid, false);
			AddObjectProperty("Authenticateddatefrom", gxTv_SdtSessionLogsCountFilterSDT_Authenticateddatefrom, false);
			AddObjectProperty("Authenticateddateto", gxTv_SdtSessionLogsCountFilterSDT_Authenticateddateto, false);
			AddObjectProperty("Authenticationtypename", gxTv_SdtSessionLogsCountFilterSDT_Authenticationtypename, false);
			AddObjectProperty("Datefrom", gxTv_SdtSessionLogsCountFilterSDT_Datefrom, false);
			AddObjectProperty("Dateto", gxTv_SdtSessionLogsCountFilterSDT_Dateto, false);
			AddObjectProperty("Endedfrom", gxTv_SdtSessionLogsCountFilterSDT_Endedfrom, false);
			AddObjectProperty("Endedto", gxTv_SdtSessionLogsCountFilterSDT_Endedto, false);
			AddObjectProperty("Isalive", gxTv_SdtSessionLogsCountFilterSDT_Isalive, false);
			AddObjectProperty("Login", gxTv_SdtSessionLogsCountFilterSDT_Login, false);
			AddObjectProperty("Status", gxTv_SdtSessionLogsCountFilterSDT_Status, false);
			AddObjectProperty("Successfulauthentication", gxTv_SdtSessionLogsCountFilterSDT_Successfulauthentication, false);
			AddObjectProperty("Type", gxTv_SdtSessionLogsCountFilterSDT_Type, false);
			AddObjectProperty("Userguid", gxTv_SdtSessionLogsCountFilterSDT_Userguid, false);
		}

		[SoapElement(ElementName = "Anonymous" )]
		[XmlElement(ElementName = "Anonymous"   )]
		public string gxTpr_Anonymous
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Anonymous ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Anonymous = value;
				SetDirty("Anonymous");
			}
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public string gxTpr_Applicationid
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Applicationid ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Authenticateddatefrom" )]
		[XmlElement(ElementName = "Authenticateddatefrom"   )]
		public string gxTpr_Authenticateddatefrom
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Authenticateddatefrom ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Authenticateddatefrom = value;
				SetDirty("Authenticateddatefrom");
			}
		}

		[SoapElement(ElementName = "Authenticateddateto" )]
		[XmlElement(ElementName = "Authenticateddateto"   )]
		public string gxTpr_Authenticateddateto
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Authenticateddateto ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Authenticateddateto = value;
				SetDirty("Authenticateddateto");
			}
		}

		[SoapElement(ElementName = "Authenticationtypename" )]
		[XmlElement(ElementName = "Authenticationtypename"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "Datefrom" )]
		[XmlElement(ElementName = "Datefrom"   )]
		public string gxTpr_Datefrom
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Datefrom ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Datefrom = value;
				SetDirty("Datefrom");
			}
		}

		[SoapElement(ElementName = "Dateto" )]
		[XmlElement(ElementName = "Dateto"   )]
		public string gxTpr_Dateto
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Dateto ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Dateto = value;
				SetDirty("Dateto");
			}
		}

		[SoapElement(ElementName = "Endedfrom" )]
		[XmlElement(ElementName = "Endedfrom"   )]
		public string gxTpr_Endedfrom
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Endedfrom ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Endedfrom = value;
				SetDirty("Endedfrom");
			}
		}

		[SoapElement(ElementName = "Endedto" )]
		[XmlElement(ElementName = "Endedto"   )]
		public string gxTpr_Endedto
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Endedto ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Endedto = value;
				SetDirty("Endedto");
			}
		}

		[SoapElement(ElementName = "Isalive" )]
		[XmlElement(ElementName = "Isalive"   )]
		public bool gxTpr_Isalive
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Isalive ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Isalive = value;
				SetDirty("Isalive");
			}
		}

		[SoapElement(ElementName = "Login" )]
		[XmlElement(ElementName = "Login"   )]
		public string gxTpr_Login
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Login ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Login = value;
				SetDirty("Login");
			}
		}

		[SoapElement(ElementName = "Status" )]
		[XmlElement(ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Status ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "Successfulauthentication" )]
		[XmlElement(ElementName = "Successfulauthentication"   )]
		public string gxTpr_Successfulauthentication
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Successfulauthentication ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Successfulauthentication = value;
				SetDirty("Successfulauthentication");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Type ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtSessionLogsCountFilterSDT_Userguid ;
			}
			set {
				gxTv_SdtSessionLogsCountFilterSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSessionLogsCountFilterSDT_Anonymous = "";
			gxTv_SdtSessionLogsCountFilterSDT_Applicationid = "";
			gxTv_SdtSessionLogsCountFilterSDT_Authenticateddatefrom = "";
			gxTv_SdtSessionLogsCountFilterSDT_Authenticateddateto = "";
			gxTv_SdtSessionLogsCountFilterSDT_Authenticationtypename = "";
			gxTv_SdtSessionLogsCountFilterSDT_Datefrom = "";
			gxTv_SdtSessionLogsCountFilterSDT_Dateto = "";
			gxTv_SdtSessionLogsCountFilterSDT_Endedfrom = "";
			gxTv_SdtSessionLogsCountFilterSDT_Endedto = "";
			gxTv_SdtSessionLogsCountFilterSDT_Isalive = false;
			gxTv_SdtSessionLogsCountFilterSDT_Login = "";
			gxTv_SdtSessionLogsCountFilterSDT_Status = "";
			gxTv_SdtSessionLogsCountFilterSDT_Successfulauthentication = "";
			gxTv_SdtSessionLogsCountFilterSDT_Type = "";
			gxTv_SdtSessionLogsCountFilterSDT_Userguid = "";
		}

		protected string gxTv_SdtSessionLogsCountFilterSDT_Anonymous ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Applicationid ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Authenticateddatefrom ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Authenticateddateto ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Authenticationtypename ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Datefrom ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Dateto ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Endedfrom ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Endedto ;
		protected bool gxTv_SdtSessionLogsCountFilterSDT_Isalive ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Login ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Status ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Successfulauthentication ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Type ;
		protected string gxTv_SdtSessionLogsCountFilterSDT_Userguid ;
	}
}
