// Written from its callers (182 AgamApi.3.cs, 182 clientapplicationauthorize.cs, 182 userrevokeclientapplication.cs, 182 agamapi.5.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ClientApplicationSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ClientApplicationSDT" )]
	[Serializable]
	public class SdtClientApplicationSDT : GxUserType
	{
		public SdtClientApplicationSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtClientApplicationSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtClientApplicationSDT_Id, false);
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtClientApplicationSDT_Id ;
			}
			set {
				gxTv_SdtClientApplicationSDT_Id = value;
				SetDirty("Id");
			}
		}

		public void initialize( )
		{
			gxTv_SdtClientApplicationSDT_Id = "";
		}

		protected string gxTv_SdtClientApplicationSDT_Id ;
	}
}
