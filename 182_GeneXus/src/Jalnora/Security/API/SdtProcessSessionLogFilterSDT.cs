// Written from its callers (182 AgamApi.3.cs, 182 gamcleansessionlog.cs, 182 gamupdateexpiredsessionlog.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ProcessSessionLogFilterSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ProcessSessionLogFilterSDT" )]
	[Serializable]
	public class SdtProcessSessionLogFilterSDT : GxUserType
	{
		public SdtProcessSessionLogFilterSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtProcessSessionLogFilterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Cleanuptodate", gxTv_SdtProcessSessionLogFilterSDT_Cleanuptodate, false);
			AddObjectProperty("Repositoryid", gxTv_SdtProcessSessionLogFilterSDT_Repositoryid, false);
		}

		[SoapElement(ElementName = "Cleanuptodate" )]
		[XmlElement(ElementName = "Cleanuptodate"   )]
		public string gxTpr_Cleanuptodate
		{
			get {
				return gxTv_SdtProcessSessionLogFilterSDT_Cleanuptodate ;
			}
			set {
				gxTv_SdtProcessSessionLogFilterSDT_Cleanuptodate = value;
				SetDirty("Cleanuptodate");
			}
		}

		[SoapElement(ElementName = "Repositoryid" )]
		[XmlElement(ElementName = "Repositoryid"   )]
		public string gxTpr_Repositoryid
		{
			get {
				return gxTv_SdtProcessSessionLogFilterSDT_Repositoryid ;
			}
			set {
				gxTv_SdtProcessSessionLogFilterSDT_Repositoryid = value;
				SetDirty("Repositoryid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtProcessSessionLogFilterSDT_Cleanuptodate = "";
			gxTv_SdtProcessSessionLogFilterSDT_Repositoryid = "";
		}

		protected string gxTv_SdtProcessSessionLogFilterSDT_Cleanuptodate ;
		protected string gxTv_SdtProcessSessionLogFilterSDT_Repositoryid ;
	}
}
