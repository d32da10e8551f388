// Written from its callers (110 GAMApplicationEnvironment.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationEnvironmentSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationEnvironmentSDT" )]
	[Serializable]
	public class SdtApplicationEnvironmentSDT : GxUserType
	{
		public SdtApplicationEnvironmentSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationEnvironmentSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtApplicationEnvironmentSDT_Applicationid, false);
			AddObjectProperty("DateCreated", gxTv_SdtApplicationEnvironmentSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtApplicationEnvironmentSDT_Dateupdated, false);
			AddObjectProperty("Descriptions", gxTv_SdtApplicationEnvironmentSDT_Descriptions, false);
			AddObjectProperty("GUID", gxTv_SdtApplicationEnvironmentSDT_Guid, false);
			AddObjectProperty("Host", gxTv_SdtApplicationEnvironmentSDT_Host, false);
			AddObjectProperty("Id", gxTv_SdtApplicationEnvironmentSDT_Id, false);
			AddObjectProperty("Name", gxTv_SdtApplicationEnvironmentSDT_Name, false);
			AddObjectProperty("Order", gxTv_SdtApplicationEnvironmentSDT_Order, false);
			AddObjectProperty("Port", gxTv_SdtApplicationEnvironmentSDT_Port, false);
			AddObjectProperty("ProgramExtension", gxTv_SdtApplicationEnvironmentSDT_Programextension, false);
			AddObjectProperty("ProgramPackage", gxTv_SdtApplicationEnvironmentSDT_Programpackage, false);
			AddObjectProperty("SecureProtocol", gxTv_SdtApplicationEnvironmentSDT_Secureprotocol, false);
			AddObjectProperty("URL", gxTv_SdtApplicationEnvironmentSDT_Url, false);
			AddObjectProperty("UserCreated", gxTv_SdtApplicationEnvironmentSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtApplicationEnvironmentSDT_Userupdated, false);
			AddObjectProperty("VirtualDirectory", gxTv_SdtApplicationEnvironmentSDT_Virtualdirectory, false);
		}

		[SoapElement(ElementName = "ApplicationId" )]
		[XmlElement(ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Applicationid ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Datecreated ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Dateupdated ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Descriptions ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Guid ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Host" )]
		[XmlElement(ElementName = "Host"   )]
		public string gxTpr_Host
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Host ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Host = value;
				SetDirty("Host");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Id ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Name ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Order" )]
		[XmlElement(ElementName = "Order"   )]
		public int gxTpr_Order
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Order ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Order = value;
				SetDirty("Order");
			}
		}

		[SoapElement(ElementName = "Port" )]
		[XmlElement(ElementName = "Port"   )]
		public int gxTpr_Port
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Port ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Port = value;
				SetDirty("Port");
			}
		}

		[SoapElement(ElementName = "ProgramExtension" )]
		[XmlElement(ElementName = "ProgramExtension"   )]
		public string gxTpr_Programextension
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Programextension ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Programextension = value;
				SetDirty("Programextension");
			}
		}

		[SoapElement(ElementName = "ProgramPackage" )]
		[XmlElement(ElementName = "ProgramPackage"   )]
		public string gxTpr_Programpackage
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Programpackage ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Programpackage = value;
				SetDirty("Programpackage");
			}
		}

		[SoapElement(ElementName = "SecureProtocol" )]
		[XmlElement(ElementName = "SecureProtocol"   )]
		public bool gxTpr_Secureprotocol
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Secureprotocol ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Secureprotocol = value;
				SetDirty("Secureprotocol");
			}
		}

		[SoapElement(ElementName = "URL" )]
		[XmlElement(ElementName = "URL"   )]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Url ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Url = value;
				SetDirty("Url");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Usercreated ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Userupdated ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		[SoapElement(ElementName = "VirtualDirectory" )]
		[XmlElement(ElementName = "VirtualDirectory"   )]
		public string gxTpr_Virtualdirectory
		{
			get {
				return gxTv_SdtApplicationEnvironmentSDT_Virtualdirectory ;
			}
			set {
				gxTv_SdtApplicationEnvironmentSDT_Virtualdirectory = value;
				SetDirty("Virtualdirectory");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationEnvironmentSDT_Applicationid = 0;
			gxTv_SdtApplicationEnvironmentSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtApplicationEnvironmentSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtApplicationEnvironmentSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtApplicationEnvironmentSDT_Guid = "";
			gxTv_SdtApplicationEnvironmentSDT_Host = "";
			gxTv_SdtApplicationEnvironmentSDT_Id = 0;
			gxTv_SdtApplicationEnvironmentSDT_Name = "";
			gxTv_SdtApplicationEnvironmentSDT_Order = 0;
			gxTv_SdtApplicationEnvironmentSDT_Port = 0;
			gxTv_SdtApplicationEnvironmentSDT_Programextension = "";
			gxTv_SdtApplicationEnvironmentSDT_Programpackage = "";
			gxTv_SdtApplicationEnvironmentSDT_Secureprotocol = false;
			gxTv_SdtApplicationEnvironmentSDT_Url = "";
			gxTv_SdtApplicationEnvironmentSDT_Usercreated = "";
			gxTv_SdtApplicationEnvironmentSDT_Userupdated = "";
			gxTv_SdtApplicationEnvironmentSDT_Virtualdirectory = "";
		}

		protected long gxTv_SdtApplicationEnvironmentSDT_Applicationid ;
		protected DateTime gxTv_SdtApplicationEnvironmentSDT_Datecreated ;
		protected DateTime gxTv_SdtApplicationEnvironmentSDT_Dateupdated ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationEnvironmentSDT_Descriptions ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Guid ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Host ;
		protected long gxTv_SdtApplicationEnvironmentSDT_Id ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Name ;
		protected int gxTv_SdtApplicationEnvironmentSDT_Order ;
		protected int gxTv_SdtApplicationEnvironmentSDT_Port ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Programextension ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Programpackage ;
		protected bool gxTv_SdtApplicationEnvironmentSDT_Secureprotocol ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Url ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Usercreated ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Userupdated ;
		protected string gxTv_SdtApplicationEnvironmentSDT_Virtualdirectory ;
	}
}
