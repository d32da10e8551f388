// Written from its callers (110 GAMApplicationToken.cs, 110 GAMApplicationTokenElement.cs, 182 AgamApi.3.cs, 182 applicationpermissionapi.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationTokenElementSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationTokenElementSDT" )]
	[Serializable]
	public class SdtApplicationTokenElementSDT : GxUserType
	{
		public SdtApplicationTokenElementSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationTokenElementSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Description", gxTv_SdtApplicationTokenElementSDT_Description, false);
			AddObjectProperty("Name", gxTv_SdtApplicationTokenElementSDT_Name, false);
			AddObjectProperty("Order", gxTv_SdtApplicationTokenElementSDT_Order, false);
			AddObjectProperty("WebServiceHost", gxTv_SdtApplicationTokenElementSDT_Webservicehost, false);
			AddObjectProperty("WebServiceName", gxTv_SdtApplicationTokenElementSDT_Webservicename, false);
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationTokenElementSDT_Description ;
			}
			set {
				gxTv_SdtApplicationTokenElementSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationTokenElementSDT_Name ;
			}
			set {
				gxTv_SdtApplicationTokenElementSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Order" )]
		[XmlElement(ElementName = "Order"   )]
		public short gxTpr_Order
		{
			get {
				return gxTv_SdtApplicationTokenElementSDT_Order ;
			}
			set {
				gxTv_SdtApplicationTokenElementSDT_Order = value;
				SetDirty("Order");
			}
		}

		[SoapElement(ElementName = "WebServiceHost" )]
		[XmlElement(ElementName = "WebServiceHost"   )]
		public string gxTpr_Webservicehost
		{
			get {
				return gxTv_SdtApplicationTokenElementSDT_Webservicehost ;
			}
			set {
				gxTv_SdtApplicationTokenElementSDT_Webservicehost = value;
				SetDirty("Webservicehost");
			}
		}

		[SoapElement(ElementName = "WebServiceName" )]
		[XmlElement(ElementName = "WebServiceName"   )]
		public string gxTpr_Webservicename
		{
			get {
				return gxTv_SdtApplicationTokenElementSDT_Webservicename ;
			}
			set {
				gxTv_SdtApplicationTokenElementSDT_Webservicename = value;
				SetDirty("Webservicename");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationTokenElementSDT_Description = "";
			gxTv_SdtApplicationTokenElementSDT_Name = "";
			gxTv_SdtApplicationTokenElementSDT_Order = 0;
			gxTv_SdtApplicationTokenElementSDT_Webservicehost = "";
			gxTv_SdtApplicationTokenElementSDT_Webservicename = "";
		}

		protected string gxTv_SdtApplicationTokenElementSDT_Description ;
		protected string gxTv_SdtApplicationTokenElementSDT_Name ;
		protected short gxTv_SdtApplicationTokenElementSDT_Order ;
		protected string gxTv_SdtApplicationTokenElementSDT_Webservicehost ;
		protected string gxTv_SdtApplicationTokenElementSDT_Webservicename ;
	}
}
