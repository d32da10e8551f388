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
	[XmlType(TypeName = "RepositoryCountry" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RepositoryCountry" )]
	[Serializable]
	public class SdtRepositoryCountry : GxUserType
	{
		public SdtRepositoryCountry( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRepositoryCountry( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CountryId", gxTv_SdtRepositoryCountry_Countryid, false);
			AddObjectProperty("CountryName", gxTv_SdtRepositoryCountry_Countryname, false);
			AddObjectProperty("RepCountryCreUser", gxTv_SdtRepositoryCountry_Repcountrycreuser, false);
			AddObjectProperty("RepCountryUpdUser", gxTv_SdtRepositoryCountry_Repcountryupduser, false);
		}

		[SoapElement(ElementName = "CountryId" )]
		[XmlElement(ElementName = "CountryId"   )]
		public string gxTpr_Countryid
		{
			get {
				return gxTv_SdtRepositoryCountry_Countryid ;
			}
			set {
				gxTv_SdtRepositoryCountry_Countryid = value;
				SetDirty("Countryid");
			}
		}

		[SoapElement(ElementName = "CountryName" )]
		[XmlElement(ElementName = "CountryName"   )]
		public string gxTpr_Countryname
		{
			get {
				return gxTv_SdtRepositoryCountry_Countryname ;
			}
			set {
				gxTv_SdtRepositoryCountry_Countryname = value;
				SetDirty("Countryname");
			}
		}

		[SoapElement(ElementName = "RepCountryCreUser" )]
		[XmlElement(ElementName = "RepCountryCreUser"   )]
		public string gxTpr_Repcountrycreuser
		{
			get {
				return gxTv_SdtRepositoryCountry_Repcountrycreuser ;
			}
			set {
				gxTv_SdtRepositoryCountry_Repcountrycreuser = value;
				SetDirty("Repcountrycreuser");
			}
		}

		[SoapElement(ElementName = "RepCountryUpdUser" )]
		[XmlElement(ElementName = "RepCountryUpdUser"   )]
		public string gxTpr_Repcountryupduser
		{
			get {
				return gxTv_SdtRepositoryCountry_Repcountryupduser ;
			}
			set {
				gxTv_SdtRepositoryCountry_Repcountryupduser = value;
				SetDirty("Repcountryupduser");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRepositoryCountry_Countryid = "";
			gxTv_SdtRepositoryCountry_Countryname = "";
			gxTv_SdtRepositoryCountry_Repcountrycreuser = "";
			gxTv_SdtRepositoryCountry_Repcountryupduser = "";
		}

		protected string gxTv_SdtRepositoryCountry_Countryid ;
		protected string gxTv_SdtRepositoryCountry_Countryname ;
		protected string gxTv_SdtRepositoryCountry_Repcountrycreuser ;
		protected string gxTv_SdtRepositoryCountry_Repcountryupduser ;

		// Read and written by 162's SdtRepositoryCountry_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "RepCountryCreDate" )]
		[XmlElement(ElementName = "RepCountryCreDate"   )]
		public DateTime gxTpr_Repcountrycredate
		{
			get {
				return gxTv_SdtRepositoryCountry_Repcountrycredate ;
			}
			set {
				gxTv_SdtRepositoryCountry_Repcountrycredate = value;
				SetDirty("Repcountrycredate");
			}
		}

		[SoapElement(ElementName = "RepCountryUpdDate" )]
		[XmlElement(ElementName = "RepCountryUpdDate"   )]
		public DateTime gxTpr_Repcountryupddate
		{
			get {
				return gxTv_SdtRepositoryCountry_Repcountryupddate ;
			}
			set {
				gxTv_SdtRepositoryCountry_Repcountryupddate = value;
				SetDirty("Repcountryupddate");
			}
		}

		[SoapElement(ElementName = "RepId" )]
		[XmlElement(ElementName = "RepId"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtRepositoryCountry_Repid ;
			}
			set {
				gxTv_SdtRepositoryCountry_Repid = value;
				SetDirty("Repid");
			}
		}
		protected DateTime gxTv_SdtRepositoryCountry_Repcountrycredate ;
		protected DateTime gxTv_SdtRepositoryCountry_Repcountryupddate ;
		protected int gxTv_SdtRepositoryCountry_Repid ;
	}
}
