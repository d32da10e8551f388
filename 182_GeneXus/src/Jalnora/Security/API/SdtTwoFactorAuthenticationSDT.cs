// Written from its callers (182 AuthenticationTypeAPIKeyAPI.cs, 182 AuthenticationTypeGAMRemoteRestAPI.cs, 182 TwoFactorAuthenticationPropertiesLoad.cs, 182 authenticationtypecustomapi.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "TwoFactorAuthenticationSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "TwoFactorAuthenticationSDT" )]
	[Serializable]
	public class SdtTwoFactorAuthenticationSDT : GxUserType
	{
		public SdtTwoFactorAuthenticationSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtTwoFactorAuthenticationSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Authenticationtypename", gxTv_SdtTwoFactorAuthenticationSDT_Authenticationtypename, false);
			AddObjectProperty("Enable", gxTv_SdtTwoFactorAuthenticationSDT_Enable, false);
			AddObjectProperty("Firstauthenticationfactorexpiration", gxTv_SdtTwoFactorAuthenticationSDT_Firstauthenticationfactorexpiration, false);
			AddObjectProperty("Forceforallusers", gxTv_SdtTwoFactorAuthenticationSDT_Forceforallusers, false);
		}

		[SoapElement(ElementName = "Authenticationtypename" )]
		[XmlElement(ElementName = "Authenticationtypename"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtTwoFactorAuthenticationSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtTwoFactorAuthenticationSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		[SoapElement(ElementName = "Enable" )]
		[XmlElement(ElementName = "Enable"   )]
		public bool gxTpr_Enable
		{
			get {
				return gxTv_SdtTwoFactorAuthenticationSDT_Enable ;
			}
			set {
				gxTv_SdtTwoFactorAuthenticationSDT_Enable = value;
				SetDirty("Enable");
			}
		}

		[SoapElement(ElementName = "Firstauthenticationfactorexpiration" )]
		[XmlElement(ElementName = "Firstauthenticationfactorexpiration"   )]
		public int gxTpr_Firstauthenticationfactorexpiration
		{
			get {
				return gxTv_SdtTwoFactorAuthenticationSDT_Firstauthenticationfactorexpiration ;
			}
			set {
				gxTv_SdtTwoFactorAuthenticationSDT_Firstauthenticationfactorexpiration = value;
				SetDirty("Firstauthenticationfactorexpiration");
			}
		}

		[SoapElement(ElementName = "Forceforallusers" )]
		[XmlElement(ElementName = "Forceforallusers"   )]
		public bool gxTpr_Forceforallusers
		{
			get {
				return gxTv_SdtTwoFactorAuthenticationSDT_Forceforallusers ;
			}
			set {
				gxTv_SdtTwoFactorAuthenticationSDT_Forceforallusers = value;
				SetDirty("Forceforallusers");
			}
		}

		public void initialize( )
		{
			gxTv_SdtTwoFactorAuthenticationSDT_Authenticationtypename = "";
			gxTv_SdtTwoFactorAuthenticationSDT_Enable = false;
			gxTv_SdtTwoFactorAuthenticationSDT_Firstauthenticationfactorexpiration = 0;
			gxTv_SdtTwoFactorAuthenticationSDT_Forceforallusers = false;
		}

		protected string gxTv_SdtTwoFactorAuthenticationSDT_Authenticationtypename ;
		protected bool gxTv_SdtTwoFactorAuthenticationSDT_Enable ;
		protected int gxTv_SdtTwoFactorAuthenticationSDT_Firstauthenticationfactorexpiration ;
		protected bool gxTv_SdtTwoFactorAuthenticationSDT_Forceforallusers ;
	}
}
