/*
 * Exposes a GeneXusXmlSignature XmlDSigSigner to generated code as an external object. Each method
 * creates the wrapped signer if its field is null, unwraps every Sdt argument through
 * ExternalInstance with a cast to the library type, calls the matching library method and returns
 * its result unchanged. String-input sign methods return the library's string, while file sign
 * methods and all verify methods return its bool. Because one signer instance serves every call on
 * a wrapper, haserror, geterrorcode and geterrordescription query the same object the preceding
 * sign or verify call used.
 */
using System;
   using System.Net.Mail;
   using GeneXus;
   using GeneXus.Utils;
   using GeneXus.Application;

namespace GeneXus.Programs.genexusxmlsignature
{
   [Serializable]
   public class SdtXmlDSigSigner : GeneXus.Utils.GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Created empty on the first JsonMap call, and nothing in this class adds entries, so
      /// JsonMap returns null for any name.
      /// </summary>
      static System.Collections.Hashtable mapper;
      /// <summary>
      /// Static, so it is shared by every SdtXmlDSigSigner and kept out of XML and SOAP
      /// serialization.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// Starts null and is created lazily. It lives as long as this wrapper, so its state carries
      /// from one method call to the next.
      /// </summary>
      protected GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner GeneXusXmlSignature_XmlDSigSigner_externalReference=null ;
      public SdtXmlDSigSigner( )
      {
      }

      /// <summary>
      /// Sets the context and calls the empty initialize. The parameterless constructor leaves
      /// context unset.
      /// </summary>
      public SdtXmlDSigSigner( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Verifies signed XML given as a string, using options alone with no key or certificate
      /// argument.
      /// </summary>
      public  bool doverify( string gxTp_xmlSigned ,
                            GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndoverify ;
         // Arguments are evaluated left to right, so a null gxTp_options throws
         // NullReferenceException on reading ExternalInstance before DoVerify runs. An options
         // wrapper that was never set still sends the DSigOptions its getter creates on the spot.
         returndoverify = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoVerify(gxTp_xmlSigned, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndoverify ;
      }

      /// <summary>
      /// Element signing on a file: the path, the XPath string and the output path go to
      /// DoSignFileElement untouched. Only a bool comes back, so any further detail has to come
      /// from the error methods on this same wrapper.
      /// </summary>
      public  bool dosignfileelement( string gxTp_xmlFilePath ,
                                     string gxTp_xPath ,
                                     GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                     GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                     string gxTp_outputPath ,
                                     GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndosignfileelement ;
         // The key and certificate wrappers are cast to PrivateKeyManager and CertificateX509. If
         // either ExternalInstance yields another type, the cast throws InvalidCastException here,
         // before the library is reached.
         returndosignfileelement = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignFileElement(gxTp_xmlFilePath, gxTp_xPath, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance, gxTp_outputPath, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndosignfileelement ;
      }

      /// <summary>
      /// Its string parameter is named gxTp_xmlSigned, unlike doverifyfile's gxTp_xmlFilePath, and
      /// is passed unchanged to DoVerifyFileWithCert together with the unwrapped certificate.
      /// </summary>
      public  bool doverifyfilewithcert( string gxTp_xmlSigned ,
                                        GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                        GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndoverifyfilewithcert ;
         returndoverifyfilewithcert = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoVerifyFileWithCert(gxTp_xmlSigned, (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndoverifyfilewithcert ;
      }

      /// <summary>
      /// File counterpart of doverify: the path goes straight to DoVerifyFile, and options are the
      /// only other input.
      /// </summary>
      public  bool doverifyfile( string gxTp_xmlFilePath ,
                                GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndoverifyfile ;
         returndoverifyfile = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoVerifyFile(gxTp_xmlFilePath, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndoverifyfile ;
      }

      /// <summary>
      /// Returns the library's string as is; gxTp_xmlnput is the XML text handed to DoSign.
      /// </summary>
      public  String dosign( string gxTp_xmlnput ,
                            GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                            GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                            GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         String returndosign ;
         // Four arguments are unwrapped here. A null private key, certificate or options wrapper
         // throws NullReferenceException on its ExternalInstance read, before DoSign is called.
         returndosign = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSign(gxTp_xmlnput, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndosign ;
      }

      /// <summary>
      /// Like dosign, but it takes a file path plus an output path and returns the library's bool
      /// instead of the signed text.
      /// </summary>
      public  bool dosignfile( string gxTp_xmlFilePath ,
                              GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                              GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                              string gxTp_outputPath ,
                              GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndosignfile ;
         returndosignfile = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignFile(gxTp_xmlFilePath, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance, gxTp_outputPath, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndosignfile ;
      }

      /// <summary>
      /// String-input twin of doverifyfilewithcert, with the certificate unwrapped to
      /// CertificateX509.
      /// </summary>
      public  bool doverifywithcert( string gxTp_xmlSigned ,
                                    GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                    GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndoverifywithcert ;
         returndoverifywithcert = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoVerifyWithCert(gxTp_xmlSigned, (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndoverifywithcert ;
      }

      /// <summary>
      /// Combines dosign's string input and return value with an XPath string. Both strings are
      /// forwarded to DoSignElement without checks.
      /// </summary>
      public  String dosignelement( string gxTp_xmlInput ,
                                   string gxTp_xPath ,
                                   GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                   GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                   GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         String returndosignelement ;
         returndosignelement = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignElement(gxTp_xmlInput, gxTp_xPath, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndosignelement ;
      }

      /// <summary>
      /// On a wrapper with no earlier call, this creates a brand-new signer and asks that, so the
      /// answer reflects only the fresh object. Setting ExternalInstance also replaces the signer
      /// these error methods read from.
      /// </summary>
      public  bool haserror( )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returnhaserror ;
         returnhaserror = GeneXusXmlSignature_XmlDSigSigner_externalReference.HasError();
         return returnhaserror ;
      }

      /// <summary>
      /// Reads the code from the same wrapped signer as haserror, so call it after the operation
      /// whose outcome is wanted and before any other call on this wrapper.
      /// </summary>
      public  String geterrorcode( )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         String returngeterrorcode ;
         returngeterrorcode = GeneXusXmlSignature_XmlDSigSigner_externalReference.GetErrorCode();
         return returngeterrorcode ;
      }

      /// <summary>
      /// Companion of geterrorcode: it asks the same signer for its text description and returns it
      /// unchanged.
      /// </summary>
      public  String geterrordescription( )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         String returngeterrordescription ;
         returngeterrordescription = GeneXusXmlSignature_XmlDSigSigner_externalReference.GetErrorDescription();
         return returngeterrordescription ;
      }

      /// <summary>
      /// The public-key variants take an SdtPublicKey, unwrapped to
      /// SecurityAPICommons.Commons.PublicKey, in place of a certificate. They add gxTp_hash, a
      /// string passed through as the last argument.
      /// </summary>
      public  bool dosignfilewithpublickey( string gxTp_xmlFilePath ,
                                           GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                           GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                           string gxTp_outputPath ,
                                           GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options ,
                                           String gxTp_hash )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndosignfilewithpublickey ;
         returndosignfilewithpublickey = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignFileWithPublicKey(gxTp_xmlFilePath, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Commons.PublicKey)gxTp_publicKey.ExternalInstance, gxTp_outputPath, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance, gxTp_hash);
         return returndosignfilewithpublickey ;
      }

      /// <summary>
      /// String-input public-key signing: it returns DoSignWithPublicKey's string result, with
      /// gxTp_hash forwarded last.
      /// </summary>
      public  String dosignwithpublickey( string gxTp_xmlInput ,
                                        GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                        GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                        GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options ,
                                        String gxTp_hash )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         String returndosignwithpublickey ;
         returndosignwithpublickey = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignWithPublicKey(gxTp_xmlInput, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Commons.PublicKey)gxTp_publicKey.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance, gxTp_hash);
         return returndosignwithpublickey ;
      }

      /// <summary>
      /// The only method with seven inputs: file path, XPath, private key, public key, output path,
      /// options and hash, passed in that order to DoSignFileElementWithPublicKey.
      /// </summary>
      public  bool dosignfileelementwithpublickey( string gxTp_xmlFilePath ,
                                                  string gxTp_xPath ,
                                                  GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                                  GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                                  string gxTp_outputPath ,
                                                  GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options ,
                                                  String gxTp_hash )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndosignfileelementwithpublickey ;
         returndosignfileelementwithpublickey = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignFileElementWithPublicKey(gxTp_xmlFilePath, gxTp_xPath, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Commons.PublicKey)gxTp_publicKey.ExternalInstance, gxTp_outputPath, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance, gxTp_hash);
         return returndosignfileelementwithpublickey ;
      }

      /// <summary>
      /// Element signing on XML text with a public key, returning the library's string.
      /// </summary>
      public  String dosignelementwithpublickey( string gxTp_xmlInput ,
                                                string gxTp_xPath ,
                                                GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey ,
                                                GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                                GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options ,
                                                String gxTp_hash )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         String returndosignelementwithpublickey ;
         returndosignelementwithpublickey = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoSignElementWithPublicKey(gxTp_xmlInput, gxTp_xPath, (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance, (SecurityAPICommons.Commons.PublicKey)gxTp_publicKey.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance, gxTp_hash);
         return returndosignelementwithpublickey ;
      }

      /// <summary>
      /// Verifies XML text against a public key instead of a certificate. Options still come from
      /// the wrapped DSigOptions.
      /// </summary>
      public  bool doverifywithpublickey( string gxTp_xmlSigned ,
                                        GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                        GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndoverifywithpublickey ;
         returndoverifywithpublickey = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoVerifyWithPublicKey(gxTp_xmlSigned, (SecurityAPICommons.Commons.PublicKey)gxTp_publicKey.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndoverifywithpublickey ;
      }

      /// <summary>
      /// Its parameter is spelled gxTp_publickey here, and it is unwrapped like the other
      /// public-key arguments before DoVerifyFileWithPublicKey runs.
      /// </summary>
      public  bool doverifyfilewithpublickey( string gxTp_xmlFilePath ,
                                             GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publickey ,
                                             GeneXus.Programs.genexusxmlsignature.SdtDSigOptions gxTp_options )
      {
         if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
         {
            GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
         }
         bool returndoverifyfilewithpublickey ;
         returndoverifyfilewithpublickey = GeneXusXmlSignature_XmlDSigSigner_externalReference.DoVerifyFileWithPublicKey(gxTp_xmlFilePath, (SecurityAPICommons.Commons.PublicKey)gxTp_publickey.ExternalInstance, (GeneXusXmlSignature.GeneXusCommons.DSigOptions)gxTp_options.ExternalInstance);
         return returndoverifyfilewithpublickey ;
      }

      /// <summary>
      /// The getter returns the field itself and creates it first if needed. The setter casts, so a
      /// wrong type throws InvalidCastException, and null makes the next call start with a fresh
      /// signer.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
    if ( GeneXusXmlSignature_XmlDSigSigner_externalReference == null )
            {
               GeneXusXmlSignature_XmlDSigSigner_externalReference = new GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner();
            }
            return GeneXusXmlSignature_XmlDSigSigner_externalReference ; }
         set { GeneXusXmlSignature_XmlDSigSigner_externalReference = (GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner)(value); }
      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      /// <summary>
      /// Does nothing; the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }

}
