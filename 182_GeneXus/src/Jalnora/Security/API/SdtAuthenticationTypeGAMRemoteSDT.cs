// Written from its callers (110 GAMAuthenticationTypeGAMRemote.cs, 182 AgamApi.3.cs, 182 authenticationtypegamremoteapi.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeGAMRemoteSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeGAMRemoteSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeGAMRemoteSDT : GxUserType
	{
		public SdtAuthenticationTypeGAMRemoteSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeGAMRemoteSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Bigimagename, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Descriptions, false);
			AddObjectProperty("FunctionId", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Functionid, false);
			AddObjectProperty("Gamremote", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Gamremote, false);
			AddObjectProperty("Impersonate", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Impersonate, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Name, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Smallimagename, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeGAMRemoteSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlElement(ElementName = "Descriptions"   )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "FunctionId" )]
		[XmlElement(ElementName = "FunctionId"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "Gamremote" )]
		[XmlElement(ElementName = "Gamremote"   )]
		public SdtAuthenticationGAMRemoteSDT gxTpr_Gamremote
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Gamremote ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Gamremote = value;
				SetDirty("Gamremote");
			}
		}

		[SoapElement(ElementName = "Impersonate" )]
		[XmlElement(ElementName = "Impersonate"   )]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Impersonate ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeGAMRemoteSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeGAMRemoteSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Description = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "jalnora.security");
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Gamremote = new SdtAuthenticationGAMRemoteSDT(context);
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Name = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeGAMRemoteSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Bigimagename ;
		protected DateTime gxTv_SdtAuthenticationTypeGAMRemoteSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeGAMRemoteSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeGAMRemoteSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Functionid ;
		protected SdtAuthenticationGAMRemoteSDT gxTv_SdtAuthenticationTypeGAMRemoteSDT_Gamremote ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Impersonate ;
		protected bool gxTv_SdtAuthenticationTypeGAMRemoteSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Name ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeGAMRemoteSDT_Userupdated ;
	}
}
