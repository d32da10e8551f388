/*
 * Exposes signing and signature checking to GeneXus programs by forwarding to one StandardSigner
 * that is created on first use and reused. sign and verify unwrap an SdtSignatureStandardOptions
 * wrapper to its library object and pass it along with the texts. The options wrapper's getter
 * creates an empty object if none exists, so the certificate, key and standard must be set there
 * first. The error methods read the signer through its SecurityAPIObject base.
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
   /// The only per-instance state is the cached signer. The JSON map and type info are static and
   /// shared.
   /// </summary>
   [Serializable]
	public class SdtStandardSigner : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// No context is stored. The signer is still built lazily.
      /// </summary>
      public SdtStandardSigner( )
		{
		}

      /// <summary>
      /// Stores the context, then calls the empty initialize.
      /// </summary>
      public SdtStandardSigner( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// The static table is never filled, so any non-null key returns null and a null key throws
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
      /// Returns the signed output string produced from gxTp_plainText and the unwrapped options. A
      /// null gxTp_options throws NullReferenceException before signing.
      /// </summary>
      public String sign(  String gxTp_plainText ,
                           GeneXus.Programs.genexuscryptography.SdtSignatureStandardOptions gxTp_options )
      {
         // Shared lazy creation. One signer serves sign, verify and the error methods for this
         // wrapper's lifetime.
         if ( GeneXusCryptography_StandardSigner_externalReference == null )
         {
            GeneXusCryptography_StandardSigner_externalReference = new GeneXusCryptography.Asymmetric.StandardSigner();
         }
         String gxTv_SdtStandardSigner_Sign_10_retVal ;
         GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions externalParm6 ;
         externalParm6 = (GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions)(gxTp_options.ExternalInstance);
         gxTv_SdtStandardSigner_Sign_10_retVal = GeneXusCryptography_StandardSigner_externalReference.Sign(gxTp_plainText, externalParm6);
         return gxTv_SdtStandardSigner_Sign_10_retVal ;
      }

      /// <summary>
      /// Passes the signed data, the plain text and the unwrapped options to the signer, and
      /// returns its bool unchanged.
      /// </summary>
      public bool verify(  String gxTp_signedData ,
                           String gxTp_plainText ,
                           GeneXus.Programs.genexuscryptography.SdtSignatureStandardOptions gxTp_options )
      {
         if ( GeneXusCryptography_StandardSigner_externalReference == null )
         {
            GeneXusCryptography_StandardSigner_externalReference = new GeneXusCryptography.Asymmetric.StandardSigner();
         }
         bool gxTv_SdtStandardSigner_Verify_11_retVal ;
         GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions externalParm7 ;
         externalParm7 = (GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions)(gxTp_options.ExternalInstance);
         gxTv_SdtStandardSigner_Verify_11_retVal = GeneXusCryptography_StandardSigner_externalReference.Verify(gxTp_signedData, gxTp_plainText, externalParm7);
         return gxTv_SdtStandardSigner_Verify_11_retVal ;
      }

      /// <summary>
      /// Returns the signer's error flag, creating a fresh instance first if none exists.
      /// </summary>
      public bool haserror( )
      {
         if ( GeneXusCryptography_StandardSigner_externalReference == null )
         {
            GeneXusCryptography_StandardSigner_externalReference = new GeneXusCryptography.Asymmetric.StandardSigner();
         }
         bool gxTv_SdtStandardSigner_HasError_12_retVal ;
         gxTv_SdtStandardSigner_HasError_12_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_StandardSigner_externalReference)).HasError();
         return gxTv_SdtStandardSigner_HasError_12_retVal ;
      }

      /// <summary>
      /// Returns the error code from the same cached signer.
      /// </summary>
      public String geterrorcode( )
      {
         if ( GeneXusCryptography_StandardSigner_externalReference == null )
         {
            GeneXusCryptography_StandardSigner_externalReference = new GeneXusCryptography.Asymmetric.StandardSigner();
         }
         String gxTv_SdtStandardSigner_GetErrorCode_13_retVal ;
         gxTv_SdtStandardSigner_GetErrorCode_13_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_StandardSigner_externalReference)).GetErrorCode();
         return gxTv_SdtStandardSigner_GetErrorCode_13_retVal ;
      }

      /// <summary>
      /// Returns the error description from the same cached signer.
      /// </summary>
      public String geterrordescription( )
      {
         if ( GeneXusCryptography_StandardSigner_externalReference == null )
         {
            GeneXusCryptography_StandardSigner_externalReference = new GeneXusCryptography.Asymmetric.StandardSigner();
         }
         String gxTv_SdtStandardSigner_GetErrorDescription_14_retVal ;
         gxTv_SdtStandardSigner_GetErrorDescription_14_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_StandardSigner_externalReference)).GetErrorDescription();
         return gxTv_SdtStandardSigner_GetErrorDescription_14_retVal ;
      }

      /// <summary>
      /// The getter never returns null. The setter throws InvalidCastException for a
      /// non-StandardSigner value, and null forces a new instance on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_StandardSigner_externalReference == null )
            {
               GeneXusCryptography_StandardSigner_externalReference = new GeneXusCryptography.Asymmetric.StandardSigner();
            }
            return GeneXusCryptography_StandardSigner_externalReference ;
         }

         set {
            GeneXusCryptography_StandardSigner_externalReference = (GeneXusCryptography.Asymmetric.StandardSigner)(value);
         }

      }

      /// <summary>
      /// Static backing field shared by all SdtStandardSigner instances.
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

      public void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The wrapped signer, null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected GeneXusCryptography.Asymmetric.StandardSigner GeneXusCryptography_StandardSigner_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
