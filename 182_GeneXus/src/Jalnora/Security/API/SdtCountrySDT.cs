// Written from its callers (110 GAMCountry.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "CountrySDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "CountrySDT" )]
	[Serializable]
	public class SdtCountrySDT : GxUserType
	{
		public SdtCountrySDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtCountrySDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DateCreated", gxTv_SdtCountrySDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtCountrySDT_Dateupdated, false);
			AddObjectProperty("Id", gxTv_SdtCountrySDT_Id, false);
			AddObjectProperty("ISO_3", gxTv_SdtCountrySDT_Iso_3, false);
			AddObjectProperty("Languages", gxTv_SdtCountrySDT_Languages, false);
			AddObjectProperty("Name", gxTv_SdtCountrySDT_Name, false);
			AddObjectProperty("UserCreated", gxTv_SdtCountrySDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtCountrySDT_Userupdated, false);
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtCountrySDT_Datecreated ;
			}
			set {
				gxTv_SdtCountrySDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtCountrySDT_Dateupdated ;
			}
			set {
				gxTv_SdtCountrySDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtCountrySDT_Id ;
			}
			set {
				gxTv_SdtCountrySDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "ISO_3" )]
		[XmlElement(ElementName = "ISO_3"   )]
		public string gxTpr_Iso_3
		{
			get {
				return gxTv_SdtCountrySDT_Iso_3 ;
			}
			set {
				gxTv_SdtCountrySDT_Iso_3 = value;
				SetDirty("Iso_3");
			}
		}

		[SoapElement(ElementName = "Languages" )]
		[XmlElement(ElementName = "Languages"   )]
		public GXBaseCollection<SdtCountrySDT_Language> gxTpr_Languages
		{
			get {
				return gxTv_SdtCountrySDT_Languages ;
			}
			set {
				gxTv_SdtCountrySDT_Languages = value;
				SetDirty("Languages");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCountrySDT_Name ;
			}
			set {
				gxTv_SdtCountrySDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtCountrySDT_Usercreated ;
			}
			set {
				gxTv_SdtCountrySDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtCountrySDT_Userupdated ;
			}
			set {
				gxTv_SdtCountrySDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtCountrySDT_Datecreated = DateTime.MinValue;
			gxTv_SdtCountrySDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtCountrySDT_Id = "";
			gxTv_SdtCountrySDT_Iso_3 = "";
			gxTv_SdtCountrySDT_Languages = new GXBaseCollection<SdtCountrySDT_Language>( context, "CountrySDT.Language", "GAM");
			gxTv_SdtCountrySDT_Name = "";
			gxTv_SdtCountrySDT_Usercreated = "";
			gxTv_SdtCountrySDT_Userupdated = "";
		}

		protected DateTime gxTv_SdtCountrySDT_Datecreated ;
		protected DateTime gxTv_SdtCountrySDT_Dateupdated ;
		protected string gxTv_SdtCountrySDT_Id ;
		protected string gxTv_SdtCountrySDT_Iso_3 ;
		protected GXBaseCollection<SdtCountrySDT_Language> gxTv_SdtCountrySDT_Languages ;
		protected string gxTv_SdtCountrySDT_Name ;
		protected string gxTv_SdtCountrySDT_Usercreated ;
		protected string gxTv_SdtCountrySDT_Userupdated ;
	}
}
