// Written from its callers (182 gamexternalauthenticationinput.cs, 182 gamgenerateservertokenssorest.cs, 182 gamvalidconnectionusernamebyrepositoryguid.cs, 182 login.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMGenerateSSORestToken.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGenerateSSORestToken.SDT" )]
	[Serializable]
	public class SdtGAMGenerateSSORestToken_SDT : GxUserType
	{
		public SdtGAMGenerateSSORestToken_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGenerateSSORestToken_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Clientidssorest", gxTv_SdtGAMGenerateSSORestToken_SDT_Clientidssorest, false);
			AddObjectProperty("Repositoryssorest", gxTv_SdtGAMGenerateSSORestToken_SDT_Repositoryssorest, false);
			AddObjectProperty("Token", gxTv_SdtGAMGenerateSSORestToken_SDT_Token, false);
		}

		[SoapElement(ElementName = "Clientidssorest" )]
		[XmlElement(ElementName = "Clientidssorest"   )]
		public string gxTpr_Clientidssorest
		{
			get {
				return gxTv_SdtGAMGenerateSSORestToken_SDT_Clientidssorest ;
			}
			set {
				gxTv_SdtGAMGenerateSSORestToken_SDT_Clientidssorest = value;
				SetDirty("Clientidssorest");
			}
		}

		[SoapElement(ElementName = "Repositoryssorest" )]
		[XmlElement(ElementName = "Repositoryssorest"   )]
		public string gxTpr_Repositoryssorest
		{
			get {
				return gxTv_SdtGAMGenerateSSORestToken_SDT_Repositoryssorest ;
			}
			set {
				gxTv_SdtGAMGenerateSSORestToken_SDT_Repositoryssorest = value;
				SetDirty("Repositoryssorest");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtGAMGenerateSSORestToken_SDT_Token ;
			}
			set {
				gxTv_SdtGAMGenerateSSORestToken_SDT_Token = value;
				SetDirty("Token");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGenerateSSORestToken_SDT_Clientidssorest = "";
			gxTv_SdtGAMGenerateSSORestToken_SDT_Repositoryssorest = "";
			gxTv_SdtGAMGenerateSSORestToken_SDT_Token = "";
		}

		protected string gxTv_SdtGAMGenerateSSORestToken_SDT_Clientidssorest ;
		protected string gxTv_SdtGAMGenerateSSORestToken_SDT_Repositoryssorest ;
		protected string gxTv_SdtGAMGenerateSSORestToken_SDT_Token ;
	}
}
