// Written from its callers (182 ValidApplicationOAuth20Protocol.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ValidApplicationOAuth20ProtocolSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ValidApplicationOAuth20ProtocolSDT" )]
	[Serializable]
	public class SdtValidApplicationOAuth20ProtocolSDT : GxUserType
	{
		public SdtValidApplicationOAuth20ProtocolSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtValidApplicationOAuth20ProtocolSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code_challange", gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_challange, false);
			AddObjectProperty("Code_method", gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_method, false);
			AddObjectProperty("Code_verifier", gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_verifier, false);
		}

		[SoapElement(ElementName = "Code_challange" )]
		[XmlElement(ElementName = "Code_challange"   )]
		public string gxTpr_Code_challange
		{
			get {
				return gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_challange ;
			}
			set {
				gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_challange = value;
				SetDirty("Code_challange");
			}
		}

		[SoapElement(ElementName = "Code_method" )]
		[XmlElement(ElementName = "Code_method"   )]
		public string gxTpr_Code_method
		{
			get {
				return gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_method ;
			}
			set {
				gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_method = value;
				SetDirty("Code_method");
			}
		}

		[SoapElement(ElementName = "Code_verifier" )]
		[XmlElement(ElementName = "Code_verifier"   )]
		public string gxTpr_Code_verifier
		{
			get {
				return gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_verifier ;
			}
			set {
				gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_verifier = value;
				SetDirty("Code_verifier");
			}
		}

		public void initialize( )
		{
			gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_challange = "";
			gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_method = "";
			gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_verifier = "";
		}

		protected string gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_challange ;
		protected string gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_method ;
		protected string gxTv_SdtValidApplicationOAuth20ProtocolSDT_Code_verifier ;
	}
}
