// Written from its callers (182 gamexternalauthenticationotp.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "OneTimePasswordSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "OneTimePasswordSDT" )]
	[Serializable]
	public class SdtOneTimePasswordSDT : GxUserType
	{
		public SdtOneTimePasswordSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtOneTimePasswordSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code", gxTv_SdtOneTimePasswordSDT_Code, false);
			AddObjectProperty("Isuserok", gxTv_SdtOneTimePasswordSDT_Isuserok, false);
			AddObjectProperty("Step", gxTv_SdtOneTimePasswordSDT_Step, false);
		}

		[SoapElement(ElementName = "Code" )]
		[XmlElement(ElementName = "Code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtOneTimePasswordSDT_Code ;
			}
			set {
				gxTv_SdtOneTimePasswordSDT_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName = "Isuserok" )]
		[XmlElement(ElementName = "Isuserok"   )]
		public bool gxTpr_Isuserok
		{
			get {
				return gxTv_SdtOneTimePasswordSDT_Isuserok ;
			}
			set {
				gxTv_SdtOneTimePasswordSDT_Isuserok = value;
				SetDirty("Isuserok");
			}
		}

		[SoapElement(ElementName = "Step" )]
		[XmlElement(ElementName = "Step"   )]
		public int gxTpr_Step
		{
			get {
				return gxTv_SdtOneTimePasswordSDT_Step ;
			}
			set {
				gxTv_SdtOneTimePasswordSDT_Step = value;
				SetDirty("Step");
			}
		}

		public void initialize( )
		{
			gxTv_SdtOneTimePasswordSDT_Code = "";
			gxTv_SdtOneTimePasswordSDT_Isuserok = false;
			gxTv_SdtOneTimePasswordSDT_Step = 0;
		}

		protected string gxTv_SdtOneTimePasswordSDT_Code ;
		protected bool gxTv_SdtOneTimePasswordSDT_Isuserok ;
		protected int gxTv_SdtOneTimePasswordSDT_Step ;
	}
}
