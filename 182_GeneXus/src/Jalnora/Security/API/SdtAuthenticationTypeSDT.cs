// Written from its callers (110 GAMAuthenticationType.cs, 110 GAMRepository.cs, 182 AgamApi.3.cs, 182 AuthenticationTypeAPIKeyAPI.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationTypeSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationTypeSDT" )]
	[Serializable]
	public class SdtAuthenticationTypeSDT : GxUserType
	{
		public SdtAuthenticationTypeSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationTypeSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("BigImageName", gxTv_SdtAuthenticationTypeSDT_Bigimagename, false);
			AddObjectProperty("Canusersbedefined", gxTv_SdtAuthenticationTypeSDT_Canusersbedefined, false);
			AddObjectProperty("DateCreated", gxTv_SdtAuthenticationTypeSDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtAuthenticationTypeSDT_Dateupdated, false);
			AddObjectProperty("Description", gxTv_SdtAuthenticationTypeSDT_Description, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeSDT_Descriptions, false);
			AddObjectProperty("FunctionId", gxTv_SdtAuthenticationTypeSDT_Functionid, false);
			AddObjectProperty("IsEnable", gxTv_SdtAuthenticationTypeSDT_Isenable, false);
			AddObjectProperty("Name", gxTv_SdtAuthenticationTypeSDT_Name, false);
			AddObjectProperty("Properties", gxTv_SdtAuthenticationTypeSDT_Properties, false);
			AddObjectProperty("SmallImageName", gxTv_SdtAuthenticationTypeSDT_Smallimagename, false);
			AddObjectProperty("TypeId", gxTv_SdtAuthenticationTypeSDT_Typeid, false);
			AddObjectProperty("Useonlyfromrestservices", gxTv_SdtAuthenticationTypeSDT_Useonlyfromrestservices, false);
			AddObjectProperty("UserCreated", gxTv_SdtAuthenticationTypeSDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtAuthenticationTypeSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "BigImageName" )]
		[XmlElement(ElementName = "BigImageName"   )]
		public string gxTpr_Bigimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Bigimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Canusersbedefined" )]
		[XmlElement(ElementName = "Canusersbedefined"   )]
		public bool gxTpr_Canusersbedefined
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Canusersbedefined ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Canusersbedefined = value;
				SetDirty("Canusersbedefined");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Datecreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Dateupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Description ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Descriptions ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "FunctionId" )]
		[XmlElement(ElementName = "FunctionId"   )]
		public string gxTpr_Functionid
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Functionid ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Functionid = value;
				SetDirty("Functionid");
			}
		}

		[SoapElement(ElementName = "IsEnable" )]
		[XmlElement(ElementName = "IsEnable"   )]
		public bool gxTpr_Isenable
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Isenable ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Name ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Properties ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "SmallImageName" )]
		[XmlElement(ElementName = "SmallImageName"   )]
		public string gxTpr_Smallimagename
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Smallimagename ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[SoapElement(ElementName = "TypeId" )]
		[XmlElement(ElementName = "TypeId"   )]
		public string gxTpr_Typeid
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Typeid ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Typeid = value;
				SetDirty("Typeid");
			}
		}

		[SoapElement(ElementName = "Useonlyfromrestservices" )]
		[XmlElement(ElementName = "Useonlyfromrestservices"   )]
		public bool gxTpr_Useonlyfromrestservices
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Useonlyfromrestservices ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Useonlyfromrestservices = value;
				SetDirty("Useonlyfromrestservices");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Usercreated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtAuthenticationTypeSDT_Userupdated ;
			}
			set {
				gxTv_SdtAuthenticationTypeSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationTypeSDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeSDT_Canusersbedefined = false;
			gxTv_SdtAuthenticationTypeSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtAuthenticationTypeSDT_Description = "";
			gxTv_SdtAuthenticationTypeSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtAuthenticationTypeSDT_Functionid = "";
			gxTv_SdtAuthenticationTypeSDT_Isenable = false;
			gxTv_SdtAuthenticationTypeSDT_Name = "";
			gxTv_SdtAuthenticationTypeSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtAuthenticationTypeSDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeSDT_Typeid = "";
			gxTv_SdtAuthenticationTypeSDT_Useonlyfromrestservices = false;
			gxTv_SdtAuthenticationTypeSDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeSDT_Userupdated = "";
		}

		protected string gxTv_SdtAuthenticationTypeSDT_Bigimagename ;
		protected bool gxTv_SdtAuthenticationTypeSDT_Canusersbedefined ;
		protected DateTime gxTv_SdtAuthenticationTypeSDT_Datecreated ;
		protected DateTime gxTv_SdtAuthenticationTypeSDT_Dateupdated ;
		protected string gxTv_SdtAuthenticationTypeSDT_Description ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeSDT_Descriptions ;
		protected string gxTv_SdtAuthenticationTypeSDT_Functionid ;
		protected bool gxTv_SdtAuthenticationTypeSDT_Isenable ;
		protected string gxTv_SdtAuthenticationTypeSDT_Name ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtAuthenticationTypeSDT_Properties ;
		protected string gxTv_SdtAuthenticationTypeSDT_Smallimagename ;
		protected string gxTv_SdtAuthenticationTypeSDT_Typeid ;
		protected bool gxTv_SdtAuthenticationTypeSDT_Useonlyfromrestservices ;
		protected string gxTv_SdtAuthenticationTypeSDT_Usercreated ;
		protected string gxTv_SdtAuthenticationTypeSDT_Userupdated ;
	}
}
