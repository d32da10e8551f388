// Written from its callers (110 GAMAuditory.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuditorySDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuditorySDT" )]
	[Serializable]
	public class SdtAuditorySDT : GxUserType
	{
		public SdtAuditorySDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuditorySDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Action", gxTv_SdtAuditorySDT_Action, false);
			AddObjectProperty("CurrentDetail", gxTv_SdtAuditorySDT_Currentdetail, false);
			AddObjectProperty("Date", gxTv_SdtAuditorySDT_Date, false);
			AddObjectProperty("Id", gxTv_SdtAuditorySDT_Id, false);
			AddObjectProperty("Key1", gxTv_SdtAuditorySDT_Key1, false);
			AddObjectProperty("Key2", gxTv_SdtAuditorySDT_Key2, false);
			AddObjectProperty("Key3", gxTv_SdtAuditorySDT_Key3, false);
			AddObjectProperty("Key4", gxTv_SdtAuditorySDT_Key4, false);
			AddObjectProperty("PreviousDetail", gxTv_SdtAuditorySDT_Previousdetail, false);
			AddObjectProperty("ProgramName", gxTv_SdtAuditorySDT_Programname, false);
			AddObjectProperty("SessionRepositoryId", gxTv_SdtAuditorySDT_Sessionrepositoryid, false);
			AddObjectProperty("SessionToken", gxTv_SdtAuditorySDT_Sessiontoken, false);
		}

		[SoapElement(ElementName = "Action" )]
		[XmlElement(ElementName = "Action"   )]
		public long gxTpr_Action
		{
			get {
				return gxTv_SdtAuditorySDT_Action ;
			}
			set {
				gxTv_SdtAuditorySDT_Action = value;
				SetDirty("Action");
			}
		}

		[SoapElement(ElementName = "CurrentDetail" )]
		[XmlElement(ElementName = "CurrentDetail"   )]
		public string gxTpr_Currentdetail
		{
			get {
				return gxTv_SdtAuditorySDT_Currentdetail ;
			}
			set {
				gxTv_SdtAuditorySDT_Currentdetail = value;
				SetDirty("Currentdetail");
			}
		}

		[SoapElement(ElementName = "Date" )]
		[XmlElement(ElementName = "Date"   )]
		public DateTime gxTpr_Date
		{
			get {
				return gxTv_SdtAuditorySDT_Date ;
			}
			set {
				gxTv_SdtAuditorySDT_Date = value;
				SetDirty("Date");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtAuditorySDT_Id ;
			}
			set {
				gxTv_SdtAuditorySDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Key1" )]
		[XmlElement(ElementName = "Key1"   )]
		public long gxTpr_Key1
		{
			get {
				return gxTv_SdtAuditorySDT_Key1 ;
			}
			set {
				gxTv_SdtAuditorySDT_Key1 = value;
				SetDirty("Key1");
			}
		}

		[SoapElement(ElementName = "Key2" )]
		[XmlElement(ElementName = "Key2"   )]
		public long gxTpr_Key2
		{
			get {
				return gxTv_SdtAuditorySDT_Key2 ;
			}
			set {
				gxTv_SdtAuditorySDT_Key2 = value;
				SetDirty("Key2");
			}
		}

		[SoapElement(ElementName = "Key3" )]
		[XmlElement(ElementName = "Key3"   )]
		public long gxTpr_Key3
		{
			get {
				return gxTv_SdtAuditorySDT_Key3 ;
			}
			set {
				gxTv_SdtAuditorySDT_Key3 = value;
				SetDirty("Key3");
			}
		}

		[SoapElement(ElementName = "Key4" )]
		[XmlElement(ElementName = "Key4"   )]
		public long gxTpr_Key4
		{
			get {
				return gxTv_SdtAuditorySDT_Key4 ;
			}
			set {
				gxTv_SdtAuditorySDT_Key4 = value;
				SetDirty("Key4");
			}
		}

		[SoapElement(ElementName = "PreviousDetail" )]
		[XmlElement(ElementName = "PreviousDetail"   )]
		public string gxTpr_Previousdetail
		{
			get {
				return gxTv_SdtAuditorySDT_Previousdetail ;
			}
			set {
				gxTv_SdtAuditorySDT_Previousdetail = value;
				SetDirty("Previousdetail");
			}
		}

		[SoapElement(ElementName = "ProgramName" )]
		[XmlElement(ElementName = "ProgramName"   )]
		public string gxTpr_Programname
		{
			get {
				return gxTv_SdtAuditorySDT_Programname ;
			}
			set {
				gxTv_SdtAuditorySDT_Programname = value;
				SetDirty("Programname");
			}
		}

		[SoapElement(ElementName = "SessionRepositoryId" )]
		[XmlElement(ElementName = "SessionRepositoryId"   )]
		public int gxTpr_Sessionrepositoryid
		{
			get {
				return gxTv_SdtAuditorySDT_Sessionrepositoryid ;
			}
			set {
				gxTv_SdtAuditorySDT_Sessionrepositoryid = value;
				SetDirty("Sessionrepositoryid");
			}
		}

		[SoapElement(ElementName = "SessionToken" )]
		[XmlElement(ElementName = "SessionToken"   )]
		public string gxTpr_Sessiontoken
		{
			get {
				return gxTv_SdtAuditorySDT_Sessiontoken ;
			}
			set {
				gxTv_SdtAuditorySDT_Sessiontoken = value;
				SetDirty("Sessiontoken");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuditorySDT_Action = 0;
			gxTv_SdtAuditorySDT_Currentdetail = "";
			gxTv_SdtAuditorySDT_Date = DateTime.MinValue;
			gxTv_SdtAuditorySDT_Id = 0;
			gxTv_SdtAuditorySDT_Key1 = 0;
			gxTv_SdtAuditorySDT_Key2 = 0;
			gxTv_SdtAuditorySDT_Key3 = 0;
			gxTv_SdtAuditorySDT_Key4 = 0;
			gxTv_SdtAuditorySDT_Previousdetail = "";
			gxTv_SdtAuditorySDT_Programname = "";
			gxTv_SdtAuditorySDT_Sessionrepositoryid = 0;
			gxTv_SdtAuditorySDT_Sessiontoken = "";
		}

		protected long gxTv_SdtAuditorySDT_Action ;
		protected string gxTv_SdtAuditorySDT_Currentdetail ;
		protected DateTime gxTv_SdtAuditorySDT_Date ;
		protected int gxTv_SdtAuditorySDT_Id ;
		protected long gxTv_SdtAuditorySDT_Key1 ;
		protected long gxTv_SdtAuditorySDT_Key2 ;
		protected long gxTv_SdtAuditorySDT_Key3 ;
		protected long gxTv_SdtAuditorySDT_Key4 ;
		protected string gxTv_SdtAuditorySDT_Previousdetail ;
		protected string gxTv_SdtAuditorySDT_Programname ;
		protected int gxTv_SdtAuditorySDT_Sessionrepositoryid ;
		protected string gxTv_SdtAuditorySDT_Sessiontoken ;
	}
}
