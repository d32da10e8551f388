// Written from its callers (182 applicationsaveasinternal.cs, 182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AppPrmMemPrm" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AppPrmMemPrm" )]
	[Serializable]
	public class SdtAppPrmMemPrm : GxUserType
	{
		public SdtAppPrmMemPrm( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAppPrmMemPrm( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Appid", gxTv_SdtAppPrmMemPrm_Appid, false);
			AddObjectProperty("Repid", gxTv_SdtAppPrmMemPrm_Repid, false);
		}

		[SoapElement(ElementName = "Appid" )]
		[XmlElement(ElementName = "Appid"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appid ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appid = value;
				SetDirty("Appid");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Repid ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Repid = value;
				SetDirty("Repid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAppPrmMemPrm_Appid = 0;
			gxTv_SdtAppPrmMemPrm_Repid = 0;
		}

		protected long gxTv_SdtAppPrmMemPrm_Appid ;
		protected int gxTv_SdtAppPrmMemPrm_Repid ;
	}
}
