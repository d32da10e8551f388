// Written from its callers (182 gamwebsessionapipaging.cs, 182 getallusersorderby.7.cs, 182 getallusersorderby.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMAPIPagingSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMAPIPagingSDT" )]
	[Serializable]
	public class SdtGAMAPIPagingSDT : GxUserType
	{
		public SdtGAMAPIPagingSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMAPIPagingSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Hash", gxTv_SdtGAMAPIPagingSDT_Hash, false);
			AddObjectProperty("Lastpageloaded", gxTv_SdtGAMAPIPagingSDT_Lastpageloaded, false);
			AddObjectProperty("Pageslastrecord", gxTv_SdtGAMAPIPagingSDT_Pageslastrecord, false);
		}

		[SoapElement(ElementName = "Hash" )]
		[XmlElement(ElementName = "Hash"   )]
		public string gxTpr_Hash
		{
			get {
				return gxTv_SdtGAMAPIPagingSDT_Hash ;
			}
			set {
				gxTv_SdtGAMAPIPagingSDT_Hash = value;
				SetDirty("Hash");
			}
		}

		[SoapElement(ElementName = "Lastpageloaded" )]
		[XmlElement(ElementName = "Lastpageloaded"   )]
		public bool gxTpr_Lastpageloaded
		{
			get {
				return gxTv_SdtGAMAPIPagingSDT_Lastpageloaded ;
			}
			set {
				gxTv_SdtGAMAPIPagingSDT_Lastpageloaded = value;
				SetDirty("Lastpageloaded");
			}
		}

		[SoapElement(ElementName = "Pageslastrecord" )]
		[XmlElement(ElementName = "Pageslastrecord"   )]
		public string gxTpr_Pageslastrecord
		{
			get {
				return gxTv_SdtGAMAPIPagingSDT_Pageslastrecord ;
			}
			set {
				gxTv_SdtGAMAPIPagingSDT_Pageslastrecord = value;
				SetDirty("Pageslastrecord");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMAPIPagingSDT_Hash = "";
			gxTv_SdtGAMAPIPagingSDT_Lastpageloaded = false;
			gxTv_SdtGAMAPIPagingSDT_Pageslastrecord = "";
		}

		protected string gxTv_SdtGAMAPIPagingSDT_Hash ;
		protected bool gxTv_SdtGAMAPIPagingSDT_Lastpageloaded ;
		protected string gxTv_SdtGAMAPIPagingSDT_Pageslastrecord ;
	}
}
