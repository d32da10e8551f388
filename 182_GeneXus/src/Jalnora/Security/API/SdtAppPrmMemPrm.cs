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

		// Read and written by 162's sdtappprmmemprm_restinterface.cs (typed as it converts them).
		[SoapElement(ElementName = "AppPrmMemPrmChild" )]
		[XmlElement(ElementName = "AppPrmMemPrmChild"   )]
		public string gxTpr_Appprmmemprmchild
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appprmmemprmchild ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appprmmemprmchild = value;
				SetDirty("Appprmmemprmchild");
			}
		}

		[SoapElement(ElementName = "AppPrmMemPrmCreDate" )]
		[XmlElement(ElementName = "AppPrmMemPrmCreDate"   )]
		public DateTime gxTpr_Appprmmemprmcredate
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appprmmemprmcredate ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appprmmemprmcredate = value;
				SetDirty("Appprmmemprmcredate");
			}
		}

		[SoapElement(ElementName = "AppPrmMemPrmCreUser" )]
		[XmlElement(ElementName = "AppPrmMemPrmCreUser"   )]
		public string gxTpr_Appprmmemprmcreuser
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appprmmemprmcreuser ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appprmmemprmcreuser = value;
				SetDirty("Appprmmemprmcreuser");
			}
		}

		[SoapElement(ElementName = "AppPrmMemPrmParent" )]
		[XmlElement(ElementName = "AppPrmMemPrmParent"   )]
		public string gxTpr_Appprmmemprmparent
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appprmmemprmparent ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appprmmemprmparent = value;
				SetDirty("Appprmmemprmparent");
			}
		}

		[SoapElement(ElementName = "AppPrmMemPrmUpdDate" )]
		[XmlElement(ElementName = "AppPrmMemPrmUpdDate"   )]
		public DateTime gxTpr_Appprmmemprmupddate
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appprmmemprmupddate ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appprmmemprmupddate = value;
				SetDirty("Appprmmemprmupddate");
			}
		}

		[SoapElement(ElementName = "AppPrmMemPrmUpdUser" )]
		[XmlElement(ElementName = "AppPrmMemPrmUpdUser"   )]
		public string gxTpr_Appprmmemprmupduser
		{
			get {
				return gxTv_SdtAppPrmMemPrm_Appprmmemprmupduser ;
			}
			set {
				gxTv_SdtAppPrmMemPrm_Appprmmemprmupduser = value;
				SetDirty("Appprmmemprmupduser");
			}
		}
		protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmchild = "" ;
		protected DateTime gxTv_SdtAppPrmMemPrm_Appprmmemprmcredate ;
		protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmcreuser = "" ;
		protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmparent = "" ;
		protected DateTime gxTv_SdtAppPrmMemPrm_Appprmmemprmupddate ;
		protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmupduser = "" ;
	}
}
