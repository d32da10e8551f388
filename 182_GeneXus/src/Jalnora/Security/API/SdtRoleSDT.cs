// Written from its callers (110 GAMApplication.cs, 110 GAMRepository.cs, 110 GAMRole.cs, 110 GAMSession.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RoleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RoleSDT" )]
	[Serializable]
	public class SdtRoleSDT : GxUserType
	{
		public SdtRoleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRoleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DateCreated", gxTv_SdtRoleSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtRoleSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtRoleSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtRoleSDT_Descriptions, false);
			AddObjectProperty("ExternalId", gxTv_SdtRoleSDT_Externalid, false);
			AddObjectProperty("GUID", gxTv_SdtRoleSDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtRoleSDT_Id, false);
			AddObjectProperty("Name", gxTv_SdtRoleSDT_Name, false);
			AddObjectProperty("Properties", gxTv_SdtRoleSDT_Properties, false);
			AddObjectProperty("SecurityPolicyId", gxTv_SdtRoleSDT_Securitypolicyid, false);
			AddObjectProperty("UserCreated", gxTv_SdtRoleSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtRoleSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtRoleSDT_Datecreated ;
			}
			set {
				gxTv_SdtRoleSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtRoleSDT_Dateupdated ;
			}
			set {
				gxTv_SdtRoleSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtRoleSDT_Description ;
			}
			set {
				gxTv_SdtRoleSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtRoleSDT_Descriptions ;
			}
			set {
				gxTv_SdtRoleSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "ExternalId" )]
		[XmlElement(ElementName = "ExternalId"   )]
		public string gxTpr_Externalid
		{
			get {
				return gxTv_SdtRoleSDT_Externalid ;
			}
			set {
				gxTv_SdtRoleSDT_Externalid = value;
				SetDirty("Externalid");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtRoleSDT_Guid ;
			}
			set {
				gxTv_SdtRoleSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtRoleSDT_Id ;
			}
			set {
				gxTv_SdtRoleSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRoleSDT_Name ;
			}
			set {
				gxTv_SdtRoleSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtRoleSDT_Properties ;
			}
			set {
				gxTv_SdtRoleSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "SecurityPolicyId" )]
		[XmlElement(ElementName = "SecurityPolicyId"   )]
		public int gxTpr_Securitypolicyid
		{
			get {
				return gxTv_SdtRoleSDT_Securitypolicyid ;
			}
			set {
				gxTv_SdtRoleSDT_Securitypolicyid = value;
				SetDirty("Securitypolicyid");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtRoleSDT_Usercreated ;
			}
			set {
				gxTv_SdtRoleSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtRoleSDT_Userupdated ;
			}
			set {
				gxTv_SdtRoleSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRoleSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtRoleSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtRoleSDT_Description = "";
			gxTv_SdtRoleSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtRoleSDT_Externalid = "";
			gxTv_SdtRoleSDT_Guid = "";
			gxTv_SdtRoleSDT_Id = 0;
			gxTv_SdtRoleSDT_Name = "";
			gxTv_SdtRoleSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtRoleSDT_Securitypolicyid = 0;
			gxTv_SdtRoleSDT_Usercreated = "";
			gxTv_SdtRoleSDT_Userupdated = "";
		}

		protected DateTime gxTv_SdtRoleSDT_Datecreated ;
		protected DateTime gxTv_SdtRoleSDT_Dateupdated ;
		protected string gxTv_SdtRoleSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtRoleSDT_Descriptions ;
		protected string gxTv_SdtRoleSDT_Externalid ;
		protected string gxTv_SdtRoleSDT_Guid ;
		protected long gxTv_SdtRoleSDT_Id ;
		protected string gxTv_SdtRoleSDT_Name ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtRoleSDT_Properties ;
		protected int gxTv_SdtRoleSDT_Securitypolicyid ;
		protected string gxTv_SdtRoleSDT_Usercreated ;
		protected string gxTv_SdtRoleSDT_Userupdated ;
	}
}
