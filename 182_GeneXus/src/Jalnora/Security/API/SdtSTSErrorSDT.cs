// Written from its callers (182 gamstsvalidclientapplicationaccesstoken.cs, 182 repositorygetstsauthorizationaccesstoken.rsp.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "STSErrorSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "STSErrorSDT" )]
	[Serializable]
	public class SdtSTSErrorSDT : GxUserType
	{
		public SdtSTSErrorSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSTSErrorSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Error", gxTv_SdtSTSErrorSDT_Error, false);
		}

		[SoapElement(ElementName = "Error" )]
		[XmlElement(ElementName = "Error"   )]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtSTSErrorSDT_Error ;
			}
			set {
				gxTv_SdtSTSErrorSDT_Error = value;
				SetDirty("Error");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSTSErrorSDT_Error = "";
		}

		protected string gxTv_SdtSTSErrorSDT_Error ;
	}
}
