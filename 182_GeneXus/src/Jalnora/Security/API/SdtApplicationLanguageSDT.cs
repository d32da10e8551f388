// Written from its callers (182 AgamApi.3.cs, 182 authenticationtypesetemailtext.cs, 182 gamgetlanguages.cs, 182 gamlanguage_convertlanguagetoproperty.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationLanguageSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationLanguageSDT" )]
	[Serializable]
	public class SdtApplicationLanguageSDT : GxUserType
	{
		public SdtApplicationLanguageSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationLanguageSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Culture", gxTv_SdtApplicationLanguageSDT_Culture, false);
			AddObjectProperty("Description", gxTv_SdtApplicationLanguageSDT_Description, false);
			AddObjectProperty("Name", gxTv_SdtApplicationLanguageSDT_Name, false);
			AddObjectProperty("Online", gxTv_SdtApplicationLanguageSDT_Online, false);
		}

		[SoapElement(ElementName = "Culture" )]
		[XmlElement(ElementName = "Culture"   )]
		public string gxTpr_Culture
		{
			get {
				return gxTv_SdtApplicationLanguageSDT_Culture ;
			}
			set {
				gxTv_SdtApplicationLanguageSDT_Culture = value;
				SetDirty("Culture");
			}
		}

		[SoapElement(ElementName = "Description" )]
		[XmlElement(ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationLanguageSDT_Description ;
			}
			set {
				gxTv_SdtApplicationLanguageSDT_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationLanguageSDT_Name ;
			}
			set {
				gxTv_SdtApplicationLanguageSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Online" )]
		[XmlElement(ElementName = "Online"   )]
		public bool gxTpr_Online
		{
			get {
				return gxTv_SdtApplicationLanguageSDT_Online ;
			}
			set {
				gxTv_SdtApplicationLanguageSDT_Online = value;
				SetDirty("Online");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationLanguageSDT_Culture = "";
			gxTv_SdtApplicationLanguageSDT_Description = "";
			gxTv_SdtApplicationLanguageSDT_Name = "";
			gxTv_SdtApplicationLanguageSDT_Online = false;
		}

		protected string gxTv_SdtApplicationLanguageSDT_Culture ;
		protected string gxTv_SdtApplicationLanguageSDT_Description ;
		protected string gxTv_SdtApplicationLanguageSDT_Name ;
		protected bool gxTv_SdtApplicationLanguageSDT_Online ;
	}
}
