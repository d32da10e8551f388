// Written from its callers (110 GAMAuthenticationGAMRemote.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationGAMRemoteSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationGAMRemoteSDT" )]
	[Serializable]
	public class SdtAuthenticationGAMRemoteSDT : GxUserType
	{
		public SdtAuthenticationGAMRemoteSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationGAMRemoteSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AdditionalScope", gxTv_SdtAuthenticationGAMRemoteSDT_Additionalscope, false);
			AddObjectProperty("ClientId", gxTv_SdtAuthenticationGAMRemoteSDT_Clientid, false);
			AddObjectProperty("ClientSecret", gxTv_SdtAuthenticationGAMRemoteSDT_Clientsecret, false);
			AddObjectProperty("RemoteRepositoryGUID", gxTv_SdtAuthenticationGAMRemoteSDT_Remoterepositoryguid, false);
			AddObjectProperty("RemoteServerKey", gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverkey, false);
			AddObjectProperty("RemoteServerURL", gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverurl, false);
			AddObjectProperty("SiteURL", gxTv_SdtAuthenticationGAMRemoteSDT_Siteurl, false);
		}

		[SoapElement(ElementName = "AdditionalScope" )]
		[XmlElement(ElementName = "AdditionalScope"   )]
		public string gxTpr_Additionalscope
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Additionalscope ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Additionalscope = value;
				SetDirty("Additionalscope");
			}
		}

		[SoapElement(ElementName = "ClientId" )]
		[XmlElement(ElementName = "ClientId"   )]
		public string gxTpr_Clientid
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Clientid ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Clientid = value;
				SetDirty("Clientid");
			}
		}

		[SoapElement(ElementName = "ClientSecret" )]
		[XmlElement(ElementName = "ClientSecret"   )]
		public string gxTpr_Clientsecret
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Clientsecret ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Clientsecret = value;
				SetDirty("Clientsecret");
			}
		}

		[SoapElement(ElementName = "RemoteRepositoryGUID" )]
		[XmlElement(ElementName = "RemoteRepositoryGUID"   )]
		public string gxTpr_Remoterepositoryguid
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Remoterepositoryguid ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Remoterepositoryguid = value;
				SetDirty("Remoterepositoryguid");
			}
		}

		[SoapElement(ElementName = "RemoteServerKey" )]
		[XmlElement(ElementName = "RemoteServerKey"   )]
		public string gxTpr_Remoteserverkey
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverkey ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverkey = value;
				SetDirty("Remoteserverkey");
			}
		}

		[SoapElement(ElementName = "RemoteServerURL" )]
		[XmlElement(ElementName = "RemoteServerURL"   )]
		public string gxTpr_Remoteserverurl
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverurl ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverurl = value;
				SetDirty("Remoteserverurl");
			}
		}

		[SoapElement(ElementName = "SiteURL" )]
		[XmlElement(ElementName = "SiteURL"   )]
		public string gxTpr_Siteurl
		{
			get {
				return gxTv_SdtAuthenticationGAMRemoteSDT_Siteurl ;
			}
			set {
				gxTv_SdtAuthenticationGAMRemoteSDT_Siteurl = value;
				SetDirty("Siteurl");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationGAMRemoteSDT_Additionalscope = "";
			gxTv_SdtAuthenticationGAMRemoteSDT_Clientid = "";
			gxTv_SdtAuthenticationGAMRemoteSDT_Clientsecret = "";
			gxTv_SdtAuthenticationGAMRemoteSDT_Remoterepositoryguid = "";
			gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverkey = "";
			gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverurl = "";
			gxTv_SdtAuthenticationGAMRemoteSDT_Siteurl = "";
		}

		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Additionalscope ;
		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Clientid ;
		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Clientsecret ;
		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Remoterepositoryguid ;
		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverkey ;
		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Remoteserverurl ;
		protected string gxTv_SdtAuthenticationGAMRemoteSDT_Siteurl ;
	}
}
