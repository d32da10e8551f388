// Written from its callers (182 repositoryvalidintegratedsecuritybydomain.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SDTIntegratedSecurityByDomainJWT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SDTIntegratedSecurityByDomainJWT" )]
	[Serializable]
	public class SdtSDTIntegratedSecurityByDomainJWT : GxUserType
	{
		public SdtSDTIntegratedSecurityByDomainJWT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSDTIntegratedSecurityByDomainJWT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Gam", gxTv_SdtSDTIntegratedSecurityByDomainJWT_Gam, false);
			AddObjectProperty("Vector", gxTv_SdtSDTIntegratedSecurityByDomainJWT_Vector, false);
		}

		[SoapElement(ElementName = "Gam" )]
		[XmlElement(ElementName = "Gam"   )]
		public string gxTpr_Gam
		{
			get {
				return gxTv_SdtSDTIntegratedSecurityByDomainJWT_Gam ;
			}
			set {
				gxTv_SdtSDTIntegratedSecurityByDomainJWT_Gam = value;
				SetDirty("Gam");
			}
		}

		[SoapElement(ElementName = "Vector" )]
		[XmlElement(ElementName = "Vector"   )]
		public string gxTpr_Vector
		{
			get {
				return gxTv_SdtSDTIntegratedSecurityByDomainJWT_Vector ;
			}
			set {
				gxTv_SdtSDTIntegratedSecurityByDomainJWT_Vector = value;
				SetDirty("Vector");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSDTIntegratedSecurityByDomainJWT_Gam = "";
			gxTv_SdtSDTIntegratedSecurityByDomainJWT_Vector = "";
		}

		protected string gxTv_SdtSDTIntegratedSecurityByDomainJWT_Gam ;
		protected string gxTv_SdtSDTIntegratedSecurityByDomainJWT_Vector ;
	}
}
