/*
 * Collects the settings for a standard signature in one cached SignatureStandardOptions object:
 * the standard name, a certificate, a private key and whether the content is encapsulated. Each
 * setter creates the object on first use and writes into it, so calls accumulate on the same
 * instance. SdtStandardSigner reads that instance through ExternalInstance, so every setting must
 * be made before sign or verify is called with this wrapper.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXusCryptography;
using SecurityAPICommons;
namespace GeneXus.Programs.genexuscryptography {
   /// <summary>
   /// The cached options object is the only per-instance state. Reusing one wrapper across signers
   /// shares the same settings.
   /// </summary>
   [Serializable]
	public class SdtSignatureStandardOptions : GxUserType, IGxExternalObject
	{
      public SdtSignatureStandardOptions( )
		{
		}

      /// <summary>
      /// Stores the context, then calls the empty initialize.
      /// </summary>
      public SdtSignatureStandardOptions( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// The static table is never filled, so any non-null key returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Forwards the standard name and returns the options object's bool result unchanged.
      /// </summary>
      public bool setsignaturestandard(  String gxTp_standard )
      {
         if ( GeneXusCryptography_SignatureStandardOptions_externalReference == null )
         {
            GeneXusCryptography_SignatureStandardOptions_externalReference = new GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions();
         }
         bool gxTv_SdtSignatureStandardOptions_SetSignatureStandard_15_retVal ;
         gxTv_SdtSignatureStandardOptions_SetSignatureStandard_15_retVal = GeneXusCryptography_SignatureStandardOptions_externalReference.SetSignatureStandard(gxTp_standard);
         return gxTv_SdtSignatureStandardOptions_SetSignatureStandard_15_retVal ;
      }

      /// <summary>
      /// Unwraps the certificate wrapper, which must hold a CertificateX509. A null wrapper throws
      /// NullReferenceException before anything is stored.
      /// </summary>
      public void setcertificate( GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate )
      {
         if ( GeneXusCryptography_SignatureStandardOptions_externalReference == null )
         {
            GeneXusCryptography_SignatureStandardOptions_externalReference = new GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions();
         }
         SecurityAPICommons.Keys.CertificateX509 externalParm8 ;
         externalParm8 = (SecurityAPICommons.Keys.CertificateX509)(gxTp_certificate.ExternalInstance);
         GeneXusCryptography_SignatureStandardOptions_externalReference.SetCertificate(externalParm8);
         return  ;
      }

      /// <summary>
      /// Stores the encapsulation flag on the cached options.
      /// </summary>
      public void setencapsulated(  bool gxTp_isEncapsulated )
      {
         if ( GeneXusCryptography_SignatureStandardOptions_externalReference == null )
         {
            GeneXusCryptography_SignatureStandardOptions_externalReference = new GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions();
         }
         GeneXusCryptography_SignatureStandardOptions_externalReference.SetEncapsulated(gxTp_isEncapsulated);
         return  ;
      }

      /// <summary>
      /// Unwraps the private key wrapper, which must hold a PrivateKeyManager. A null wrapper
      /// throws NullReferenceException.
      /// </summary>
      public void setprivatekey( GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey )
      {
         if ( GeneXusCryptography_SignatureStandardOptions_externalReference == null )
         {
            GeneXusCryptography_SignatureStandardOptions_externalReference = new GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions();
         }
         SecurityAPICommons.Keys.PrivateKeyManager externalParm9 ;
         externalParm9 = (SecurityAPICommons.Keys.PrivateKeyManager)(gxTp_privateKey.ExternalInstance);
         GeneXusCryptography_SignatureStandardOptions_externalReference.SetPrivateKey(externalParm9);
         return  ;
      }

      /// <summary>
      /// The getter creates empty options on demand, so a signer given an unconfigured wrapper
      /// still receives a non-null object. The setter throws InvalidCastException for any other
      /// type.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_SignatureStandardOptions_externalReference == null )
            {
               GeneXusCryptography_SignatureStandardOptions_externalReference = new GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions();
            }
            return GeneXusCryptography_SignatureStandardOptions_externalReference ;
         }

         set {
            GeneXusCryptography_SignatureStandardOptions_externalReference = (GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions)(value);
         }

      }

      protected override GXTypeInfo TypeInfo
      {
		get {
			return _typeProps ;
		  }
		set {
			_typeProps = value ;
		  }
	   }

      public void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The wrapped options, null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions GeneXusCryptography_SignatureStandardOptions_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
