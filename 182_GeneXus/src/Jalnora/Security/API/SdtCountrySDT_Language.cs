// Written from its callers (110 GAMCountry.cs, 110 GAMCountryLanguages.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "CountrySDT.Language" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "CountrySDT.Language" )]
	[Serializable]
	public class SdtCountrySDT_Language : GxUserType
	{
		public SdtCountrySDT_Language( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtCountrySDT_Language( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtCountrySDT_Language_Id, false);
			AddObjectProperty("Name", gxTv_SdtCountrySDT_Language_Name, false);
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtCountrySDT_Language_Id ;
			}
			set {
				gxTv_SdtCountrySDT_Language_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCountrySDT_Language_Name ;
			}
			set {
				gxTv_SdtCountrySDT_Language_Name = value;
				SetDirty("Name");
			}
		}

		public void initialize( )
		{
			gxTv_SdtCountrySDT_Language_Id = "";
			gxTv_SdtCountrySDT_Language_Name = "";
		}

		protected string gxTv_SdtCountrySDT_Language_Id ;
		protected string gxTv_SdtCountrySDT_Language_Name ;
	}
}
