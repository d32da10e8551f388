/*
 * Wraps an external FTPS options object, giving generated code typed properties for host, port,
 * encoding, protocol, trust store, connection mode, encryption, credentials and an extension
 * whitelist. Each property reads or writes the matching property of the wrapped object, creating
 * that object on first access, so values live only there and no copy is kept in this class. Each
 * setter also calls SetDirty with the property name. SdtFtpsClient.connect reads the wrapped
 * object through ExternalInstance, so every value set here reaches the connection call. Assigning
 * ExternalInstance replaces all settings at once.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reflection;

namespace GeneXus.Programs.genexusftps {
   [Serializable]
   public class SdtFtpsOptions : GxUserType, IGxExternalObject
   {
      public SdtFtpsOptions( )
      {
      }

      public SdtFtpsOptions( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and never filled, so JsonMap returns null for every name.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Passes the host string through unchanged; the getter on a new instance returns whatever
      /// the wrapped object holds by default.
      /// </summary>
      public string gxTpr_Host
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.Host ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.Host = (string)(value);
            // The dirty name differs from the wrapped property name in casing in several setters
            // below, such as "Truststorepath" for TrustStorePath.
            SetDirty("Host");
         }

      }

      /// <summary>
      /// The int is stored and read as is; no range check on the port is made here.
      /// </summary>
      public int gxTpr_Port
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (int)GeneXusFTPS_FtpsOptions_externalReference.Port ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.Port = (int)(value);
            SetDirty("Port");
         }

      }

      /// <summary>
      /// Any string is accepted; the setter does not check it against the BINARY and ASCII keys
      /// listed by gxdomainftpencoding.
      /// </summary>
      public string gxTpr_Encoding
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.Encoding ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.Encoding = (string)(value);
            SetDirty("Encoding");
         }

      }

      /// <summary>
      /// Any string is accepted; the five names in FtpsProtocolDomain are not enforced here.
      /// </summary>
      public string gxTpr_Protocol
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.Protocol ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.Protocol = (string)(value);
            SetDirty("Protocol");
         }

      }

      /// <summary>
      /// Path to the trust store, stored as given with no check that the file exists.
      /// </summary>
      public string gxTpr_Truststorepath
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.TrustStorePath ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.TrustStorePath = (string)(value);
            SetDirty("Truststorepath");
         }

      }

      /// <summary>
      /// Any string is accepted; the ACTIVE and PASSIVE keys of gxdomainftpconnectionmode are not
      /// checked here.
      /// </summary>
      public string gxTpr_Connectionmode
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.ConnectionMode ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.ConnectionMode = (string)(value);
            SetDirty("Connectionmode");
         }

      }

      /// <summary>
      /// A plain bool passed through to the wrapped object.
      /// </summary>
      public bool gxTpr_Forceencryption
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (bool)GeneXusFTPS_FtpsOptions_externalReference.ForceEncryption ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.ForceEncryption = (bool)(value);
            SetDirty("Forceencryption");
         }

      }

      /// <summary>
      /// The user name is stored as given, including null or empty values.
      /// </summary>
      public string gxTpr_User
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.User ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.User = (string)(value);
            SetDirty("User");
         }

      }

      /// <summary>
      /// Stored in the wrapped object and returned by the getter as it was set.
      /// </summary>
      public string gxTpr_Password
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.Password ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.Password = (string)(value);
            SetDirty("Password");
         }

      }

      /// <summary>
      /// Any string is accepted; the EXPLICIT and IMPLICIT keys of gxdomainftpencryptionmode are
      /// not checked here.
      /// </summary>
      public string gxTpr_Encryptionmode
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.EncryptionMode ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.EncryptionMode = (string)(value);
            SetDirty("Encryptionmode");
         }

      }

      /// <summary>
      /// Stored and returned like gxTpr_Password, on the wrapped object only.
      /// </summary>
      public string gxTpr_Truststorepassword
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            return (string)GeneXusFTPS_FtpsOptions_externalReference.TrustStorePassword ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            GeneXusFTPS_FtpsOptions_externalReference.TrustStorePassword = (string)(value);
            SetDirty("Truststorepassword");
         }

      }

      /// <summary>
      /// Bridges two wrapper types: the external whitelist is exposed through a generated
      /// SdtExtensionsWhiteList wrapper.
      /// </summary>
      public GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList gxTpr_Whitelist
      {
         get {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            // A new wrapper is built on every read, so two reads return distinct wrapper objects,
            // each built with this instance's context.
            GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList gxTp_ihm_dummy = new GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList (context);
            SecurityAPICommons.Utils.ExtensionsWhiteList gxTp_intValue = GeneXusFTPS_FtpsOptions_externalReference.WhiteList ;
            gxTp_ihm_dummy.ExternalInstance = gxTp_intValue;
            return gxTp_ihm_dummy ;
         }

         set {
            if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
            {
               GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
            }
            // A null value throws NullReferenceException on the next line when its
            // ExternalInstance is read.
            GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList gxTp_ihm_dummy = (GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList)(value) ;
            // The whitelist wrapper's inner object must be an ExtensionsWhiteList, or the cast
            // throws InvalidCastException.
            SecurityAPICommons.Utils.ExtensionsWhiteList gxTp_intValue = (SecurityAPICommons.Utils.ExtensionsWhiteList)gxTp_ihm_dummy.ExternalInstance ;
            GeneXusFTPS_FtpsOptions_externalReference.WhiteList = gxTp_intValue ;
            SetDirty("Whitelist");
         }

      }

      public object ExternalInstance
      {
         get {
             // Reading creates the options object if needed, so connect never receives null from
             // here.
             if ( ( GeneXusFtps.GeneXusFtps.FtpsOptions) (GeneXusFTPS_FtpsOptions_externalReference) == null )
             {
                GeneXusFTPS_FtpsOptions_externalReference = new GeneXusFtps.GeneXusFtps.FtpsOptions();
             }
             return GeneXusFTPS_FtpsOptions_externalReference ;
         }

         set {
             // A value of another type throws InvalidCastException; null clears all settings, and
             // the next access starts from a new object.
             GeneXusFTPS_FtpsOptions_externalReference = (GeneXusFtps.GeneXusFtps.FtpsOptions)value;
         }

      }

      public  void initialize( )
      {
      }

      /// <summary>
      /// Holds every option value; each property reads and writes through it.
      /// </summary>
      protected GeneXusFtps.GeneXusFtps.FtpsOptions GeneXusFTPS_FtpsOptions_externalReference=null ;
   }

}
