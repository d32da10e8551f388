// Written from its callers (110 GAMAuthenticationTypeLocal.cs, 182 AgamApi.3.cs, 182 authenticationtypelocalapi.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeLocalSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeLocalSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeLocalSDT : GxUserType
	{
		public SdtAuthenticationTypeLocalSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeLocalSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeLocalSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeLocalSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeLocalSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeLocalSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeLocalSDT_Descriptions, false);
			AddObjectProperty("FunctionId", gxTv_SdtAuthenticationTypeLocalSDT_Functionid, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeLocalSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeLocalSDT_Name, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeLocalSDT_Smallimagename, false);
			AddObjectProperty("Twofactorauthentication", gxTv_SdtAuthenticationTypeLocalSDT_Twofactorauthentication, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeLocalSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeLocalSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "FunctionId" )]
		[XmlElement(ElementName = "FunctionId"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "Twofactorauthentication" )]
		[XmlElement(ElementName = "Twofactorauthentication"   )]
		public SdtTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Twofactorauthentication ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Twofactorauthentication = value;
				SetDirty("Twofactorauthentication");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeLocalSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeLocalSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeLocalSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeLocalSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeLocalSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeLocalSDT_Description = "";
			gxTv_SdtAuthenticationTypeLocalSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "jalnora.security");
			gxTv_SdtAuthenticationTypeLocalSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeLocalSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeLocalSDT_Name = "";
			gxTv_SdtAuthenticationTypeLocalSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeLocalSDT_Twofactorauthentication = new SdtTwoFactorAuthenticationSDT(context);
			gxTv_SdtAuthenticationTypeLocalSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeLocalSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeLocalSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeLocalSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeLocalSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeLocalSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeLocalSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeLocalSDT_Functionid ;
		protected bool gxTv_SdtAuthenticationTypeLocalSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeLocalSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeLocalSDT_Smallimagename ;
		protected SdtTwoFactorAuthenticationSDT gxTv_SdtAuthenticationTypeLocalSDT_Twofactorauthentication ;
		protected string gxTv_SdtAuthenticationTypeLocalSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeLocalSDT_Userupdated ;
	}
}
