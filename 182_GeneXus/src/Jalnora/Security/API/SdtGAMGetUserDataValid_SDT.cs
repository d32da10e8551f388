// Written from its callers (182 GAMGetSessionFromDBAndCompleteWS.cs, 182 GamGetAllRoles.cs, 182 gamexternalauthenticationinput.cs, 182 rolegetusers.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMGetUserDataValid.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMGetUserDataValid.SDT" )]
	[Serializable]
	public class SdtGAMGetUserDataValid_SDT : GxUserType
	{
		public SdtGAMGetUserDataValid_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMGetUserDataValid_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Isactive", gxTv_SdtGAMGetUserDataValid_SDT_Isactive, false);
			AddObjectProperty("Isblocked", gxTv_SdtGAMGetUserDataValid_SDT_Isblocked, false);
			AddObjectProperty("Isdeleted", gxTv_SdtGAMGetUserDataValid_SDT_Isdeleted, false);
			AddObjectProperty("Issamenamespace", gxTv_SdtGAMGetUserDataValid_SDT_Issamenamespace, false);
		}

		[SoapElement(ElementName = "Isactive" )]
		[XmlElement(ElementName = "Isactive"   )]
		public bool gxTpr_Isactive
		{
			get {
				return gxTv_SdtGAMGetUserDataValid_SDT_Isactive ;
			}
			set {
				gxTv_SdtGAMGetUserDataValid_SDT_Isactive = value;
				SetDirty("Isactive");
			}
		}

		[SoapElement(ElementName = "Isblocked" )]
		[XmlElement(ElementName = "Isblocked"   )]
		public bool gxTpr_Isblocked
		{
			get {
				return gxTv_SdtGAMGetUserDataValid_SDT_Isblocked ;
			}
			set {
				gxTv_SdtGAMGetUserDataValid_SDT_Isblocked = value;
				SetDirty("Isblocked");
			}
		}

		[SoapElement(ElementName = "Isdeleted" )]
		[XmlElement(ElementName = "Isdeleted"   )]
		public bool gxTpr_Isdeleted
		{
			get {
				return gxTv_SdtGAMGetUserDataValid_SDT_Isdeleted ;
			}
			set {
				gxTv_SdtGAMGetUserDataValid_SDT_Isdeleted = value;
				SetDirty("Isdeleted");
			}
		}

		[SoapElement(ElementName = "Issamenamespace" )]
		[XmlElement(ElementName = "Issamenamespace"   )]
		public bool gxTpr_Issamenamespace
		{
			get {
				return gxTv_SdtGAMGetUserDataValid_SDT_Issamenamespace ;
			}
			set {
				gxTv_SdtGAMGetUserDataValid_SDT_Issamenamespace = value;
				SetDirty("Issamenamespace");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMGetUserDataValid_SDT_Isactive = false;
			gxTv_SdtGAMGetUserDataValid_SDT_Isblocked = false;
			gxTv_SdtGAMGetUserDataValid_SDT_Isdeleted = false;
			gxTv_SdtGAMGetUserDataValid_SDT_Issamenamespace = false;
		}

		protected bool gxTv_SdtGAMGetUserDataValid_SDT_Isactive ;
		protected bool gxTv_SdtGAMGetUserDataValid_SDT_Isblocked ;
		protected bool gxTv_SdtGAMGetUserDataValid_SDT_Isdeleted ;
		protected bool gxTv_SdtGAMGetUserDataValid_SDT_Issamenamespace ;
	}
}
