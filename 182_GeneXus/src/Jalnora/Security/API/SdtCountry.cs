// Written from its callers (182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "Country" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "Country" )]
	[Serializable]
	public class SdtCountry : GxUserType
	{
		public SdtCountry( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtCountry( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CountryId", gxTv_SdtCountry_Countryid, false);
			AddObjectProperty("CountryName", gxTv_SdtCountry_Countryname, false);
			AddObjectProperty("CountryUpdDate", gxTv_SdtCountry_Countryupddate, false);
			AddObjectProperty("CountryUpdUser", gxTv_SdtCountry_Countryupduser, false);
			AddObjectProperty("Lng", gxTv_SdtCountry_Lng, false);
		}

		[SoapElement(ElementName = "CountryId" )]
		[XmlElement(ElementName = "CountryId"   )]
		public string gxTpr_Countryid
		{
			get {
				return gxTv_SdtCountry_Countryid ;
			}
			set {
				gxTv_SdtCountry_Countryid = value;
				SetDirty("Countryid");
			}
		}

		[SoapElement(ElementName = "CountryName" )]
		[XmlElement(ElementName = "CountryName"   )]
		public string gxTpr_Countryname
		{
			get {
				return gxTv_SdtCountry_Countryname ;
			}
			set {
				gxTv_SdtCountry_Countryname = value;
				SetDirty("Countryname");
			}
		}

		[SoapElement(ElementName = "CountryUpdDate" )]
		[XmlElement(ElementName = "CountryUpdDate"   )]
		public DateTime gxTpr_Countryupddate
		{
			get {
				return gxTv_SdtCountry_Countryupddate ;
			}
			set {
				gxTv_SdtCountry_Countryupddate = value;
				SetDirty("Countryupddate");
			}
		}

		[SoapElement(ElementName = "CountryUpdUser" )]
		[XmlElement(ElementName = "CountryUpdUser"   )]
		public string gxTpr_Countryupduser
		{
			get {
				return gxTv_SdtCountry_Countryupduser ;
			}
			set {
				gxTv_SdtCountry_Countryupduser = value;
				SetDirty("Countryupduser");
			}
		}

		[SoapElement(ElementName = "Lng" )]
		[XmlArray(ElementName = "Lng"  )]
		[XmlArrayItemAttribute(typeof( SdtCountry_Language ), ElementName = "Country.Language" , IsNullable = false )]
		public GXBaseCollection<SdtCountry_Language> gxTpr_Lng
		{
			get {
				return gxTv_SdtCountry_Lng ;
			}
			set {
				gxTv_SdtCountry_Lng = value;
				SetDirty("Lng");
			}
		}

		[SoapElement(ElementName = "Country_iso_3" )]
		[XmlElement(ElementName = "Country_iso_3"   )]
		public string gxTpr_Country_iso_3
		{
			get {
				return gxTv_SdtCountry_Country_iso_3 ;
			}
			set {
				gxTv_SdtCountry_Country_iso_3 = value;
				SetDirty("Country_iso_3");
			}
		}

		[SoapElement(ElementName = "Countrycredate" )]
		[XmlElement(ElementName = "Countrycredate"   )]
		public DateTime gxTpr_Countrycredate
		{
			get {
				return gxTv_SdtCountry_Countrycredate ;
			}
			set {
				gxTv_SdtCountry_Countrycredate = value;
				SetDirty("Countrycredate");
			}
		}

		[SoapElement(ElementName = "Countrycreuser" )]
		[XmlElement(ElementName = "Countrycreuser"   )]
		public string gxTpr_Countrycreuser
		{
			get {
				return gxTv_SdtCountry_Countrycreuser ;
			}
			set {
				gxTv_SdtCountry_Countrycreuser = value;
				SetDirty("Countrycreuser");
			}
		}

		public void initialize( )
		{
			gxTv_SdtCountry_Countryid = "";
			gxTv_SdtCountry_Countryname = "";
			gxTv_SdtCountry_Countryupddate = DateTime.MinValue;
			gxTv_SdtCountry_Countryupduser = "";
			gxTv_SdtCountry_Lng = new GXBaseCollection<SdtCountry_Language>(context, "Country.Language", "GAM");
			gxTv_SdtCountry_Country_iso_3 = "";
			gxTv_SdtCountry_Countrycredate = DateTime.MinValue;
			gxTv_SdtCountry_Countrycreuser = "";
		}

		protected string gxTv_SdtCountry_Countryid ;
		protected string gxTv_SdtCountry_Countryname ;
		protected DateTime gxTv_SdtCountry_Countryupddate ;
		protected string gxTv_SdtCountry_Countryupduser ;
		protected GXBaseCollection<SdtCountry_Language> gxTv_SdtCountry_Lng ;
		protected string gxTv_SdtCountry_Country_iso_3 ;
		protected DateTime gxTv_SdtCountry_Countrycredate ;
		protected string gxTv_SdtCountry_Countrycreuser ;
	}
}
