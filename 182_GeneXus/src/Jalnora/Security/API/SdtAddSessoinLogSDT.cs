// Written from its callers (182 gamaddsessoinlog.cs, 182 gamgxcheckpermissioninternal.cs, 182 getcurrentapplication.2.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AddSessoinLogSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AddSessoinLogSDT" )]
	[Serializable]
	public class SdtAddSessoinLogSDT : GxUserType
	{
		public SdtAddSessoinLogSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAddSessoinLogSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Detail", gxTv_SdtAddSessoinLogSDT_Detail, false);
			AddObjectProperty("Type", gxTv_SdtAddSessoinLogSDT_Type, false);
		}

		[SoapElement(ElementName = "Detail" )]
		[XmlElement(ElementName = "Detail"   )]
		public string gxTpr_Detail
		{
			get {
				return gxTv_SdtAddSessoinLogSDT_Detail ;
			}
			set {
				gxTv_SdtAddSessoinLogSDT_Detail = value;
				SetDirty("Detail");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAddSessoinLogSDT_Type ;
			}
			set {
				gxTv_SdtAddSessoinLogSDT_Type = value;
				SetDirty("Type");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAddSessoinLogSDT_Detail = "";
			gxTv_SdtAddSessoinLogSDT_Type = "";
		}

		protected string gxTv_SdtAddSessoinLogSDT_Detail ;
		protected string gxTv_SdtAddSessoinLogSDT_Type ;
	}
}
