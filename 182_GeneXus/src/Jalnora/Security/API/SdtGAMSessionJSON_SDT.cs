// Written from its callers (182 gamexternalauthenticationinput.cs, 182 gamgxexternalauthenticationfromsdusingtoken.cs, 182 gamoauth20authentication.cs, 182 gamssorestvalidclientapplicationaccesstoken.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMSessionJSON.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMSessionJSON.SDT" )]
	[Serializable]
	public class SdtGAMSessionJSON_SDT : GxUserType
	{
		public SdtGAMSessionJSON_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMSessionJSON_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Initialproperties", gxTv_SdtGAMSessionJSON_SDT_Initialproperties, false);
			AddObjectProperty("Nonce", gxTv_SdtGAMSessionJSON_SDT_Nonce, false);
			AddObjectProperty("Pkce_challange", gxTv_SdtGAMSessionJSON_SDT_Pkce_challange, false);
			AddObjectProperty("Pkce_method", gxTv_SdtGAMSessionJSON_SDT_Pkce_method, false);
			AddObjectProperty("Tokenssorest", gxTv_SdtGAMSessionJSON_SDT_Tokenssorest, false);
		}

		[SoapElement(ElementName = "Initialproperties" )]
		[XmlArray(ElementName = "Initialproperties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties
		{
			get {
				return gxTv_SdtGAMSessionJSON_SDT_Initialproperties ;
			}
			set {
				gxTv_SdtGAMSessionJSON_SDT_Initialproperties = value;
				SetDirty("Initialproperties");
			}
		}

		[SoapElement(ElementName = "Nonce" )]
		[XmlElement(ElementName = "Nonce"   )]
		public string gxTpr_Nonce
		{
			get {
				return gxTv_SdtGAMSessionJSON_SDT_Nonce ;
			}
			set {
				gxTv_SdtGAMSessionJSON_SDT_Nonce = value;
				SetDirty("Nonce");
			}
		}

		[SoapElement(ElementName = "Pkce_challange" )]
		[XmlElement(ElementName = "Pkce_challange"   )]
		public string gxTpr_Pkce_challange
		{
			get {
				return gxTv_SdtGAMSessionJSON_SDT_Pkce_challange ;
			}
			set {
				gxTv_SdtGAMSessionJSON_SDT_Pkce_challange = value;
				SetDirty("Pkce_challange");
			}
		}

		[SoapElement(ElementName = "Pkce_method" )]
		[XmlElement(ElementName = "Pkce_method"   )]
		public string gxTpr_Pkce_method
		{
			get {
				return gxTv_SdtGAMSessionJSON_SDT_Pkce_method ;
			}
			set {
				gxTv_SdtGAMSessionJSON_SDT_Pkce_method = value;
				SetDirty("Pkce_method");
			}
		}

		[SoapElement(ElementName = "Tokenssorest" )]
		[XmlElement(ElementName = "Tokenssorest"   )]
		public string gxTpr_Tokenssorest
		{
			get {
				return gxTv_SdtGAMSessionJSON_SDT_Tokenssorest ;
			}
			set {
				gxTv_SdtGAMSessionJSON_SDT_Tokenssorest = value;
				SetDirty("Tokenssorest");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMSessionJSON_SDT_Initialproperties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtGAMSessionJSON_SDT_Nonce = "";
			gxTv_SdtGAMSessionJSON_SDT_Pkce_challange = "";
			gxTv_SdtGAMSessionJSON_SDT_Pkce_method = "";
			gxTv_SdtGAMSessionJSON_SDT_Tokenssorest = "";
		}

		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtGAMSessionJSON_SDT_Initialproperties ;
		protected string gxTv_SdtGAMSessionJSON_SDT_Nonce ;
		protected string gxTv_SdtGAMSessionJSON_SDT_Pkce_challange ;
		protected string gxTv_SdtGAMSessionJSON_SDT_Pkce_method ;
		protected string gxTv_SdtGAMSessionJSON_SDT_Tokenssorest ;
	}
}
