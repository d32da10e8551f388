using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The settings of the external web service authentication, flattened: whether it is enabled,
   /// its function (authentication only, or with roles), the web service's version, name, package and
   /// extension, its server's name, port, base URL and protocol, the timeout and the private key. It
   /// only holds them; it signs nobody in.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="ExternalAuthenticationWS")]
   [XmlType(TypeName="ExternalAuthenticationWS" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtExternalAuthenticationWS : GxUserType
   {
      public SdtExternalAuthenticationWS( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtExternalAuthenticationWS(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="IsEnabled")]
      [XmlElement(ElementName="IsEnabled")]
      public bool gxTpr_Isenabled
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Isenabled ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Isenabled = value;
            SetDirty("Isenabled");
         }

      }

      [SoapElement(ElementName="Function")]
      [XmlElement(ElementName="Function")]
      public string gxTpr_Function
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Function ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Function = value;
            SetDirty("Function");
         }

      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Version ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="PrivateEncryptionKey")]
      [XmlElement(ElementName="PrivateEncryptionKey")]
      public string gxTpr_Privateencryptionkey
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Privateencryptionkey ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Privateencryptionkey = value;
            SetDirty("Privateencryptionkey");
         }

      }

      [SoapElement(ElementName="ServerName")]
      [XmlElement(ElementName="ServerName")]
      public string gxTpr_Servername
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Servername ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Servername = value;
            SetDirty("Servername");
         }

      }

      [SoapElement(ElementName="ServerPort")]
      [XmlElement(ElementName="ServerPort")]
      public int gxTpr_Serverport
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Serverport ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Serverport = value;
            SetDirty("Serverport");
         }

      }

      [SoapElement(ElementName="ServerBaseURL")]
      [XmlElement(ElementName="ServerBaseURL")]
      public string gxTpr_Serverbaseurl
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Serverbaseurl ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Serverbaseurl = value;
            SetDirty("Serverbaseurl");
         }

      }

      [SoapElement(ElementName="ServerSecureProtocol")]
      [XmlElement(ElementName="ServerSecureProtocol")]
      public short gxTpr_Serversecureprotocol
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Serversecureprotocol ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Serversecureprotocol = value;
            SetDirty("Serversecureprotocol");
         }

      }

      [SoapElement(ElementName="Timeout")]
      [XmlElement(ElementName="Timeout")]
      public int gxTpr_Timeout
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Timeout ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Timeout = value;
            SetDirty("Timeout");
         }

      }

      [SoapElement(ElementName="Package")]
      [XmlElement(ElementName="Package")]
      public string gxTpr_Package
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Package ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Package = value;
            SetDirty("Package");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Name ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Extension")]
      [XmlElement(ElementName="Extension")]
      public string gxTpr_Extension
      {
         get {
            return gxTv_SdtExternalAuthenticationWS_Extension ;
         }

         set {
            gxTv_SdtExternalAuthenticationWS_Extension = value;
            SetDirty("Extension");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtExternalAuthenticationWS_Function = "";
         gxTv_SdtExternalAuthenticationWS_Version = "";
         gxTv_SdtExternalAuthenticationWS_Privateencryptionkey = "";
         gxTv_SdtExternalAuthenticationWS_Servername = "";
         gxTv_SdtExternalAuthenticationWS_Serverbaseurl = "";
         gxTv_SdtExternalAuthenticationWS_Package = "";
         gxTv_SdtExternalAuthenticationWS_Name = "";
         gxTv_SdtExternalAuthenticationWS_Extension = "";
      }

      protected bool gxTv_SdtExternalAuthenticationWS_Isenabled ;
      protected string gxTv_SdtExternalAuthenticationWS_Function ;
      protected string gxTv_SdtExternalAuthenticationWS_Version ;
      protected string gxTv_SdtExternalAuthenticationWS_Privateencryptionkey ;
      protected string gxTv_SdtExternalAuthenticationWS_Servername ;
      protected int gxTv_SdtExternalAuthenticationWS_Serverport ;
      protected string gxTv_SdtExternalAuthenticationWS_Serverbaseurl ;
      protected short gxTv_SdtExternalAuthenticationWS_Serversecureprotocol ;
      protected int gxTv_SdtExternalAuthenticationWS_Timeout ;
      protected string gxTv_SdtExternalAuthenticationWS_Package ;
      protected string gxTv_SdtExternalAuthenticationWS_Name ;
      protected string gxTv_SdtExternalAuthenticationWS_Extension ;
   }

}
