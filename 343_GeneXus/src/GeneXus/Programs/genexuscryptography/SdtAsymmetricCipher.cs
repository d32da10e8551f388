/*
 * Exposes asymmetric encryption and decryption to GeneXus programs by forwarding each call to one
 * AsymmetricCipher that the wrapper creates on first use and then reuses. The six encrypt and
 * decrypt methods each take a hash algorithm name, a padding name, a key or certificate wrapper
 * and a text. Each one unwraps the wrapper's ExternalInstance to its SecurityAPICommons type and
 * passes all four values on unchanged. The error methods read the same cached instance through its
 * SecurityAPIObject base, so they report on the object the cipher calls used. ExternalInstance
 * lets other wrappers hand in or take out that underlying object.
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
   /// The only per-instance state is the cached cipher reference. The JSON map and the type info
   /// are static, so every instance of this class shares them.
   /// </summary>
   [Serializable]
	public class SdtAsymmetricCipher : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// Leaves the context unset and skips initialize. The cipher is still created lazily, on the
      /// first call that needs it.
      /// </summary>
      public SdtAsymmetricCipher( )
		{
		}

      /// <summary>
      /// Stores the context before calling initialize. Here initialize does nothing, so the order
      /// has no effect today.
      /// </summary>
      public SdtAsymmetricCipher( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Looks up a JSON name in a static table that is created empty on the first call. This class
      /// never adds entries, so any non-null key returns null. A null key makes Hashtable throw
      /// ArgumentNullException.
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
      /// Decrypts using a private key wrapper. A null gxTp_privateKey throws NullReferenceException
      /// before the cipher runs. An ExternalInstance that is not a PrivateKeyManager throws
      /// InvalidCastException.
      /// </summary>
      public String dodecrypt_withprivatekey(  String gxTp_hashAlgorithm ,
                                               String gxTp_asymmetricEncryptionPadding ,
                                               GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                               String gxTp_encryptedText )
      {
         // Every member repeats this lazy creation. Whichever member runs first creates the
         // cipher, and all later calls reuse it for the wrapper's lifetime. This is what lets the
         // error methods see the instance that did the work.
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_DoDecrypt_WithPrivateKey_1_retVal ;
         SecurityAPICommons.Keys.PrivateKeyManager externalParm0 ;
         // Unwraps the key to the library object. No check of the algorithm or padding strings
         // happens in this wrapper; they go to the cipher exactly as given.
         externalParm0 = (SecurityAPICommons.Keys.PrivateKeyManager)(gxTp_privateKey.ExternalInstance);
         gxTv_SdtAsymmetricCipher_DoDecrypt_WithPrivateKey_1_retVal = GeneXusCryptography_AsymmetricCipher_externalReference.DoDecrypt_WithPrivateKey(gxTp_hashAlgorithm, gxTp_asymmetricEncryptionPadding, externalParm0, gxTp_encryptedText);
         return gxTv_SdtAsymmetricCipher_DoDecrypt_WithPrivateKey_1_retVal ;
      }

      /// <summary>
      /// Returns the error flag of the cached cipher. If no operation has run yet, this call
      /// creates a fresh instance and reports that instance's initial state.
      /// </summary>
      public bool haserror( )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         bool gxTv_SdtAsymmetricCipher_HasError_2_retVal ;
         gxTv_SdtAsymmetricCipher_HasError_2_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_AsymmetricCipher_externalReference)).HasError();
         return gxTv_SdtAsymmetricCipher_HasError_2_retVal ;
      }

      /// <summary>
      /// Returns the error code of the same cached instance the cipher calls used, not a value tied
      /// to one specific call.
      /// </summary>
      public String geterrorcode( )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_GetErrorCode_3_retVal ;
         gxTv_SdtAsymmetricCipher_GetErrorCode_3_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_AsymmetricCipher_externalReference)).GetErrorCode();
         return gxTv_SdtAsymmetricCipher_GetErrorCode_3_retVal ;
      }

      /// <summary>
      /// Works like geterrorcode but returns the descriptive text from the same instance.
      /// </summary>
      public String geterrordescription( )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_GetErrorDescription_4_retVal ;
         gxTv_SdtAsymmetricCipher_GetErrorDescription_4_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_AsymmetricCipher_externalReference)).GetErrorDescription();
         return gxTv_SdtAsymmetricCipher_GetErrorDescription_4_retVal ;
      }

      /// <summary>
      /// Encrypts plain text with a certificate wrapper. Its ExternalInstance must be a
      /// SecurityAPICommons.Keys.CertificateX509, and a null wrapper throws before the cipher is
      /// reached. The returned string comes straight from the cipher.
      /// </summary>
      public String doencrypt_withcertificate(  String gxTp_hashAlgorithm ,
                                                String gxTp_asymmetricEncryptionPadding ,
                                                GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                                String gxTp_plainText )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_DoEncrypt_WithCertificate_5_retVal ;
         SecurityAPICommons.Keys.CertificateX509 externalParm1 ;
         externalParm1 = (SecurityAPICommons.Keys.CertificateX509)(gxTp_certificate.ExternalInstance);
         gxTv_SdtAsymmetricCipher_DoEncrypt_WithCertificate_5_retVal = GeneXusCryptography_AsymmetricCipher_externalReference.DoEncrypt_WithCertificate(gxTp_hashAlgorithm, gxTp_asymmetricEncryptionPadding, externalParm1, gxTp_plainText);
         return gxTv_SdtAsymmetricCipher_DoEncrypt_WithCertificate_5_retVal ;
      }

      /// <summary>
      /// The decrypt counterpart of doencrypt_withcertificate. It has the same cast rule and takes
      /// the encrypted text instead of plain text.
      /// </summary>
      public String dodecrypt_withcertificate(  String gxTp_hashAlgorithm ,
                                                String gxTp_asymmetricEncryptionPadding ,
                                                GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                                String gxTp_encryptedText )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_DoDecrypt_WithCertificate_6_retVal ;
         SecurityAPICommons.Keys.CertificateX509 externalParm2 ;
         externalParm2 = (SecurityAPICommons.Keys.CertificateX509)(gxTp_certificate.ExternalInstance);
         gxTv_SdtAsymmetricCipher_DoDecrypt_WithCertificate_6_retVal = GeneXusCryptography_AsymmetricCipher_externalReference.DoDecrypt_WithCertificate(gxTp_hashAlgorithm, gxTp_asymmetricEncryptionPadding, externalParm2, gxTp_encryptedText);
         return gxTv_SdtAsymmetricCipher_DoDecrypt_WithCertificate_6_retVal ;
      }

      /// <summary>
      /// Encrypts with a public key wrapper. Its ExternalInstance must be
      /// SecurityAPICommons.Commons.PublicKey, which is in the Commons namespace, not Keys like the
      /// certificate and private key types.
      /// </summary>
      public String doencrypt_withpublickey(  String gxTp_hashAlgorithm ,
                                              String gxTp_asymmetricEncryptionPadding ,
                                              GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                              String gxTp_plainText )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_DoEncrypt_WithPublicKey_7_retVal ;
         SecurityAPICommons.Commons.PublicKey externalParm3 ;
         externalParm3 = (SecurityAPICommons.Commons.PublicKey)(gxTp_publicKey.ExternalInstance);
         gxTv_SdtAsymmetricCipher_DoEncrypt_WithPublicKey_7_retVal = GeneXusCryptography_AsymmetricCipher_externalReference.DoEncrypt_WithPublicKey(gxTp_hashAlgorithm, gxTp_asymmetricEncryptionPadding, externalParm3, gxTp_plainText);
         return gxTv_SdtAsymmetricCipher_DoEncrypt_WithPublicKey_7_retVal ;
      }

      /// <summary>
      /// The decrypt counterpart using a public key wrapper, with the same PublicKey cast rule as
      /// doencrypt_withpublickey.
      /// </summary>
      public String dodecrypt_withpublickey(  String gxTp_hashAlgorithm ,
                                              String gxTp_asymmetricEncryptionPadding ,
                                              GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                              String gxTp_encryptedText )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_DoDecrypt_WithPublicKey_8_retVal ;
         SecurityAPICommons.Commons.PublicKey externalParm4 ;
         externalParm4 = (SecurityAPICommons.Commons.PublicKey)(gxTp_publicKey.ExternalInstance);
         gxTv_SdtAsymmetricCipher_DoDecrypt_WithPublicKey_8_retVal = GeneXusCryptography_AsymmetricCipher_externalReference.DoDecrypt_WithPublicKey(gxTp_hashAlgorithm, gxTp_asymmetricEncryptionPadding, externalParm4, gxTp_encryptedText);
         return gxTv_SdtAsymmetricCipher_DoDecrypt_WithPublicKey_8_retVal ;
      }

      /// <summary>
      /// Encrypts with a private key wrapper, using the same PrivateKeyManager cast rule as
      /// dodecrypt_withprivatekey.
      /// </summary>
      public String doencrypt_withprivatekey(  String gxTp_hashAlgorithm ,
                                               String gxTp_asymmetricEncryptionPadding ,
                                               GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                               String gxTp_plainText )
      {
         if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
         {
            GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
         }
         String gxTv_SdtAsymmetricCipher_DoEncrypt_WithPrivateKey_9_retVal ;
         SecurityAPICommons.Keys.PrivateKeyManager externalParm5 ;
         externalParm5 = (SecurityAPICommons.Keys.PrivateKeyManager)(gxTp_privateKey.ExternalInstance);
         gxTv_SdtAsymmetricCipher_DoEncrypt_WithPrivateKey_9_retVal = GeneXusCryptography_AsymmetricCipher_externalReference.DoEncrypt_WithPrivateKey(gxTp_hashAlgorithm, gxTp_asymmetricEncryptionPadding, externalParm5, gxTp_plainText);
         return gxTv_SdtAsymmetricCipher_DoEncrypt_WithPrivateKey_9_retVal ;
      }

      /// <summary>
      /// The bridge other wrappers use to reach the library object. The getter creates the cipher
      /// when needed, so it never returns null. The setter replaces the cached instance: a value of
      /// another type throws InvalidCastException, and null makes the next call build a fresh
      /// cipher.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_AsymmetricCipher_externalReference == null )
            {
               GeneXusCryptography_AsymmetricCipher_externalReference = new GeneXusCryptography.Asymmetric.AsymmetricCipher();
            }
            return GeneXusCryptography_AsymmetricCipher_externalReference ;
         }

         set {
            GeneXusCryptography_AsymmetricCipher_externalReference = (GeneXusCryptography.Asymmetric.AsymmetricCipher)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so assigning it through any instance changes it for every
      /// SdtAsymmetricCipher.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
		get {
			return _typeProps ;
		  }
		set {
			_typeProps = value ;
		  }
	   }

      /// <summary>
      /// Intentionally empty. The context constructor calls it, and all real setup happens lazily
      /// in the members.
      /// </summary>
      public void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The wrapped cipher. It stays null until the first member call or until ExternalInstance
      /// assigns it. It is protected, so subclasses can read or replace it directly.
      /// </summary>
      protected GeneXusCryptography.Asymmetric.AsymmetricCipher GeneXusCryptography_AsymmetricCipher_externalReference=null ;
      /// <summary>
      /// Shared JSON name table, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static type metadata that these attributes keep out of XML and SOAP serialization.
      /// </summary>
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
