// Written from its callers (110 GAMApplication.cs, 110 GAMApplicationMenu.cs, 182 AgamApi.3.cs, 182 agamapi.6.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationMenuSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationMenuSDT" )]
	[Serializable]
	public class SdtApplicationMenuSDT : GxUserType
	{
		public SdtApplicationMenuSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationMenuSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DateCreated", gxTv_SdtApplicationMenuSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtApplicationMenuSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtApplicationMenuSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtApplicationMenuSDT_Descriptions, false);
			AddObjectProperty("GUID", gxTv_SdtApplicationMenuSDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtApplicationMenuSDT_Id, false);
			AddObjectProperty("Name", gxTv_SdtApplicationMenuSDT_Name, false);
			AddObjectProperty("Properties", gxTv_SdtApplicationMenuSDT_Properties, false);
			AddObjectProperty("Token", gxTv_SdtApplicationMenuSDT_Token, false);
			AddObjectProperty("UserCreated", gxTv_SdtApplicationMenuSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtApplicationMenuSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Datecreated ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Dateupdated ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Description ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Descriptions ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Guid ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Id ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Name ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Properties ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Token ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Usercreated ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtApplicationMenuSDT_Userupdated ;
			}
			set {
				gxTv_SdtApplicationMenuSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationMenuSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtApplicationMenuSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtApplicationMenuSDT_Description = "";
			gxTv_SdtApplicationMenuSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtApplicationMenuSDT_Guid = "";
			gxTv_SdtApplicationMenuSDT_Id = 0;
			gxTv_SdtApplicationMenuSDT_Name = "";
			gxTv_SdtApplicationMenuSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtApplicationMenuSDT_Token = "";
			gxTv_SdtApplicationMenuSDT_Usercreated = "";
			gxTv_SdtApplicationMenuSDT_Userupdated = "";
		}

		protected DateTime gxTv_SdtApplicationMenuSDT_Datecreated ;
		protected DateTime gxTv_SdtApplicationMenuSDT_Dateupdated ;
		protected string gxTv_SdtApplicationMenuSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationMenuSDT_Descriptions ;
		protected string gxTv_SdtApplicationMenuSDT_Guid ;
		protected long gxTv_SdtApplicationMenuSDT_Id ;
		protected string gxTv_SdtApplicationMenuSDT_Name ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtApplicationMenuSDT_Properties ;
		protected string gxTv_SdtApplicationMenuSDT_Token ;
		protected string gxTv_SdtApplicationMenuSDT_Usercreated ;
		protected string gxTv_SdtApplicationMenuSDT_Userupdated ;
	}
}
