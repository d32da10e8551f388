// Written from its callers (110 GAMAuthenticationTypeWebService.cs, 182 AgamApi.3.cs, 182 authenticationtypewebserviceapi.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeWebServiceSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeWebServiceSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeWebServiceSDT : GxUserType
	{
		public SdtAuthenticationTypeWebServiceSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeWebServiceSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeWebServiceSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeWebServiceSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeWebServiceSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeWebServiceSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeWebServiceSDT_Descriptions, false);
			AddObjectProperty("FunctionId", gxTv_SdtAuthenticationTypeWebServiceSDT_Functionid, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeWebServiceSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeWebServiceSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeWebServiceSDT_Name, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeWebServiceSDT_Smallimagename, false);
			AddObjectProperty("Twofactorauthentication", gxTv_SdtAuthenticationTypeWebServiceSDT_Twofactorauthentication, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeWebServiceSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeWebServiceSDT_Userupdated, false);
			AddObjectProperty("Webservice", gxTv_SdtAuthenticationTypeWebServiceSDT_Webservice, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "FunctionId" )]
		[XmlElement(ElementName = "FunctionId"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication" )]
		[XmlElement(ElementName = "Twofactorauthentication"   )]
		public SdtTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Twofactorauthentication ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Twofactorauthentication = value;
				SetDirty("Twofactorauthentication");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		[SoapElement(ElementName = "Webservice" )]
		[XmlElement(ElementName = "Webservice"   )]
		public SdtAuthenticationWebServiceSDT gxTpr_Webservice
		{
			get {
				return gxTv_SdtAuthenticationTypeWebServiceSDT_Webservice ;
			}
			set {
				gxTv_SdtAuthenticationTypeWebServiceSDT_Webservice = value;
				SetDirty("Webservice");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeWebServiceSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeWebServiceSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeWebServiceSDT_Description = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "jalnora.security");
			gxTv_SdtAuthenticationTypeWebServiceSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeWebServiceSDT_Name = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Twofactorauthentication = new SdtTwoFactorAuthenticationSDT(context);
			gxTv_SdtAuthenticationTypeWebServiceSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Userupdated = "";
			gxTv_SdtAuthenticationTypeWebServiceSDT_Webservice = new SdtAuthenticationWebServiceSDT(context);
		}

		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeWebServiceSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeWebServiceSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeWebServiceSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Functionid ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeWebServiceSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Smallimagename ;
		protected SdtTwoFactorAuthenticationSDT gxTv_SdtAuthenticationTypeWebServiceSDT_Twofactorauthentication ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeWebServiceSDT_Userupdated ;
		protected SdtAuthenticationWebServiceSDT gxTv_SdtAuthenticationTypeWebServiceSDT_Webservice ;
	}
}
