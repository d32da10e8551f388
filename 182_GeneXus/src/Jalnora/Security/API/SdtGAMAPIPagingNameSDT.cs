// Written from its callers (182 gamwebsessionapipaging.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMAPIPagingNameSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMAPIPagingNameSDT" )]
	[Serializable]
	public class SdtGAMAPIPagingNameSDT : GxUserType
	{
		public SdtGAMAPIPagingNameSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMAPIPagingNameSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Expires", gxTv_SdtGAMAPIPagingNameSDT_Expires, false);
			AddObjectProperty("Name", gxTv_SdtGAMAPIPagingNameSDT_Name, false);
		}

		[SoapElement(ElementName = "Expires" )]
		[XmlElement(ElementName = "Expires"   )]
		public DateTime gxTpr_Expires
		{
			get {
				return gxTv_SdtGAMAPIPagingNameSDT_Expires ;
			}
			set {
				gxTv_SdtGAMAPIPagingNameSDT_Expires = value;
				SetDirty("Expires");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtGAMAPIPagingNameSDT_Name ;
			}
			set {
				gxTv_SdtGAMAPIPagingNameSDT_Name = value;
				SetDirty("Name");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMAPIPagingNameSDT_Expires = DateTime.MinValue;
			gxTv_SdtGAMAPIPagingNameSDT_Name = "";
		}

		protected DateTime gxTv_SdtGAMAPIPagingNameSDT_Expires ;
		protected string gxTv_SdtGAMAPIPagingNameSDT_Name ;
	}
}
