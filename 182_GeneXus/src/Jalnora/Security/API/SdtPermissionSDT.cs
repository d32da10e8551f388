// Written from its callers (110 GAMPermission.cs, 110 GAMRole.cs, 110 GAMUser.cs, 182 AgamApi.3.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "PermissionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "PermissionSDT" )]
	[Serializable]
	public class SdtPermissionSDT : GxUserType
	{
		public SdtPermissionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtPermissionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Applicationid", gxTv_SdtPermissionSDT_Applicationid, false);
			AddObjectProperty("Datecreated", gxTv_SdtPermissionSDT_Datecreated, false);
			AddObjectProperty("Dateupdated", gxTv_SdtPermissionSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtPermissionSDT_Description, false);
			AddObjectProperty("Guid", gxTv_SdtPermissionSDT_Guid, false);
			AddObjectProperty("Inherited", gxTv_SdtPermissionSDT_Inherited, false);
			AddObjectProperty("Isautomaticpermission", gxTv_SdtPermissionSDT_Isautomaticpermission, false);
			AddObjectProperty("Name", gxTv_SdtPermissionSDT_Name, false);
			AddObjectProperty("Properties", gxTv_SdtPermissionSDT_Properties, false);
			AddObjectProperty("Token", gxTv_SdtPermissionSDT_Token, false);
			AddObjectProperty("Type", gxTv_SdtPermissionSDT_Type, false);
			AddObjectProperty("Usercreated", gxTv_SdtPermissionSDT_Usercreated, false);
			AddObjectProperty("Userupdated", gxTv_SdtPermissionSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtPermissionSDT_Applicationid ;
			}
			set {
				gxTv_SdtPermissionSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Datecreated" )]
		[XmlElement(ElementName = "Datecreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtPermissionSDT_Datecreated ;
			}
			set {
				gxTv_SdtPermissionSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "Dateupdated" )]
		[XmlElement(ElementName = "Dateupdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtPermissionSDT_Dateupdated ;
			}
			set {
				gxTv_SdtPermissionSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtPermissionSDT_Description ;
			}
			set {
				gxTv_SdtPermissionSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Guid" )]
		[XmlElement(ElementName = "Guid"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtPermissionSDT_Guid ;
			}
			set {
				gxTv_SdtPermissionSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Inherited" )]
		[XmlElement(ElementName = "Inherited"   )]
		public bool gxTpr_Inherited
		{
			get {
				return gxTv_SdtPermissionSDT_Inherited ;
			}
			set {
				gxTv_SdtPermissionSDT_Inherited = value;
				SetDirty("Inherited");
			}
		}

		[SoapElement(ElementName = "Isautomaticpermission" )]
		[XmlElement(ElementName = "Isautomaticpermission"   )]
		public bool gxTpr_Isautomaticpermission
		{
			get {
				return gxTv_SdtPermissionSDT_Isautomaticpermission ;
			}
			set {
				gxTv_SdtPermissionSDT_Isautomaticpermission = value;
				SetDirty("Isautomaticpermission");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtPermissionSDT_Name ;
			}
			set {
				gxTv_SdtPermissionSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtPermissionSDT_Properties ;
			}
			set {
				gxTv_SdtPermissionSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtPermissionSDT_Token ;
			}
			set {
				gxTv_SdtPermissionSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtPermissionSDT_Type ;
			}
			set {
				gxTv_SdtPermissionSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "Usercreated" )]
		[XmlElement(ElementName = "Usercreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtPermissionSDT_Usercreated ;
			}
			set {
				gxTv_SdtPermissionSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "Userupdated" )]
		[XmlElement(ElementName = "Userupdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtPermissionSDT_Userupdated ;
			}
			set {
				gxTv_SdtPermissionSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtPermissionSDT_Applicationid = 0;
			gxTv_SdtPermissionSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtPermissionSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtPermissionSDT_Description = "";
			gxTv_SdtPermissionSDT_Guid = "";
			gxTv_SdtPermissionSDT_Inherited = false;
			gxTv_SdtPermissionSDT_Isautomaticpermission = false;
			gxTv_SdtPermissionSDT_Name = "";
			gxTv_SdtPermissionSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtPermissionSDT_Token = "";
			gxTv_SdtPermissionSDT_Type = "";
			gxTv_SdtPermissionSDT_Usercreated = "";
			gxTv_SdtPermissionSDT_Userupdated = "";
		}

		protected long gxTv_SdtPermissionSDT_Applicationid ;
		protected DateTime gxTv_SdtPermissionSDT_Datecreated ;
		protected DateTime gxTv_SdtPermissionSDT_Dateupdated ;
		protected string gxTv_SdtPermissionSDT_Description ;
		protected string gxTv_SdtPermissionSDT_Guid ;
		protected bool gxTv_SdtPermissionSDT_Inherited ;
		protected bool gxTv_SdtPermissionSDT_Isautomaticpermission ;
		protected string gxTv_SdtPermissionSDT_Name ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtPermissionSDT_Properties ;
		protected string gxTv_SdtPermissionSDT_Token ;
		protected string gxTv_SdtPermissionSDT_Type ;
		protected string gxTv_SdtPermissionSDT_Usercreated ;
		protected string gxTv_SdtPermissionSDT_Userupdated ;
	}
}
