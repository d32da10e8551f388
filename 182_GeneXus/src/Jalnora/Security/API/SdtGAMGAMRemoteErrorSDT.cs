// Written from its callers (182 GAMExternalAuthenticationMiniApp.cs, 182 gamexternalauthenticationinput.cs, 182 repositorygetminiappaccesstoken.cs, 182 gamexternalauthenticationinput.6.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMGAMRemoteErrorSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGAMRemoteErrorSDT" )]
	[Serializable]
	public class SdtGAMGAMRemoteErrorSDT : GxUserType
	{
		public SdtGAMGAMRemoteErrorSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGAMRemoteErrorSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Error_code", gxTv_SdtGAMGAMRemoteErrorSDT_Error_code, false);
			AddObjectProperty("Error_message", gxTv_SdtGAMGAMRemoteErrorSDT_Error_message, false);
		}

		[SoapElement(ElementName = "Error_code" )]
		[XmlElement(ElementName = "Error_code"   )]
		public string gxTpr_Error_code
		{
			get {
				return gxTv_SdtGAMGAMRemoteErrorSDT_Error_code ;
			}
			set {
				gxTv_SdtGAMGAMRemoteErrorSDT_Error_code = value;
				SetDirty("Error_code");
			}
		}

		[SoapElement(ElementName = "Error_message" )]
		[XmlElement(ElementName = "Error_message"   )]
		public string gxTpr_Error_message
		{
			get {
				return gxTv_SdtGAMGAMRemoteErrorSDT_Error_message ;
			}
			set {
				gxTv_SdtGAMGAMRemoteErrorSDT_Error_message = value;
				SetDirty("Error_message");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGAMRemoteErrorSDT_Error_code = "";
			gxTv_SdtGAMGAMRemoteErrorSDT_Error_message = "";
		}

		protected string gxTv_SdtGAMGAMRemoteErrorSDT_Error_code ;
		protected string gxTv_SdtGAMGAMRemoteErrorSDT_Error_message ;
	}
}
