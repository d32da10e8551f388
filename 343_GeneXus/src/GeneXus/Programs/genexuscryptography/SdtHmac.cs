/*
 * Exposes HMAC calculation and verification to GeneXus programs by forwarding to one Hmac object
 * that is created on first use and reused. calculate takes text, password and algorithm name;
 * verify also takes the MAC to compare. All values are passed through unchanged. The error methods
 * read the same instance through its SecurityAPIObject base, and ExternalInstance exposes or
 * replaces it.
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
   /// The only per-instance state is the cached Hmac. The JSON map and type info are static and
   /// shared.
   /// </summary>
   [Serializable]
	public class SdtHmac : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// No context is stored. The Hmac is still built lazily.
      /// </summary>
      public SdtHmac( )
		{
		}

      /// <summary>
      /// Stores the context, then calls the empty initialize.
      /// </summary>
      public SdtHmac( IGxContext context )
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
      /// Compares gxTp_mac using the same text, password and algorithm that calculate takes, and
      /// returns Hmac.verify's bool unchanged.
      /// </summary>
      public bool verify(  String gxTp_plainText ,
                           String gxTp_password ,
                           String gxTp_mac ,
                           String gxTp_algorithm )
      {
         // Shared lazy creation, so every member works on one Hmac and the error queries see the
         // instance that ran.
         if ( GeneXusCryptography_Hmac_externalReference == null )
         {
            GeneXusCryptography_Hmac_externalReference = new GeneXusCryptography.Mac.Hmac();
         }
         bool gxTv_SdtHmac_Verify_17_retVal ;
         gxTv_SdtHmac_Verify_17_retVal = GeneXusCryptography_Hmac_externalReference.verify(gxTp_plainText, gxTp_password, gxTp_mac, gxTp_algorithm);
         return gxTv_SdtHmac_Verify_17_retVal ;
      }

      /// <summary>
      /// Returns the MAC string from the cached Hmac. Unlike SdtCmac there is no size argument.
      /// </summary>
      public String calculate(  String gxTp_plainText ,
                                String gxTp_password ,
                                String gxTp_algorithm )
      {
         if ( GeneXusCryptography_Hmac_externalReference == null )
         {
            GeneXusCryptography_Hmac_externalReference = new GeneXusCryptography.Mac.Hmac();
         }
         String gxTv_SdtHmac_Calculate_18_retVal ;
         gxTv_SdtHmac_Calculate_18_retVal = GeneXusCryptography_Hmac_externalReference.calculate(gxTp_plainText, gxTp_password, gxTp_algorithm);
         return gxTv_SdtHmac_Calculate_18_retVal ;
      }

      /// <summary>
      /// Returns the cached Hmac's error flag, creating a fresh instance first if none exists.
      /// </summary>
      public bool haserror( )
      {
         if ( GeneXusCryptography_Hmac_externalReference == null )
         {
            GeneXusCryptography_Hmac_externalReference = new GeneXusCryptography.Mac.Hmac();
         }
         bool gxTv_SdtHmac_HasError_19_retVal ;
         gxTv_SdtHmac_HasError_19_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_Hmac_externalReference)).HasError();
         return gxTv_SdtHmac_HasError_19_retVal ;
      }

      /// <summary>
      /// Returns the error code from the same instance.
      /// </summary>
      public String geterrorcode( )
      {
         if ( GeneXusCryptography_Hmac_externalReference == null )
         {
            GeneXusCryptography_Hmac_externalReference = new GeneXusCryptography.Mac.Hmac();
         }
         String gxTv_SdtHmac_GetErrorCode_20_retVal ;
         gxTv_SdtHmac_GetErrorCode_20_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_Hmac_externalReference)).GetErrorCode();
         return gxTv_SdtHmac_GetErrorCode_20_retVal ;
      }

      /// <summary>
      /// Returns the error description from the same instance.
      /// </summary>
      public String geterrordescription( )
      {
         if ( GeneXusCryptography_Hmac_externalReference == null )
         {
            GeneXusCryptography_Hmac_externalReference = new GeneXusCryptography.Mac.Hmac();
         }
         String gxTv_SdtHmac_GetErrorDescription_21_retVal ;
         gxTv_SdtHmac_GetErrorDescription_21_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_Hmac_externalReference)).GetErrorDescription();
         return gxTv_SdtHmac_GetErrorDescription_21_retVal ;
      }

      /// <summary>
      /// The getter never returns null. The setter throws InvalidCastException for a non-Hmac
      /// value, and null triggers a fresh instance on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_Hmac_externalReference == null )
            {
               GeneXusCryptography_Hmac_externalReference = new GeneXusCryptography.Mac.Hmac();
            }
            return GeneXusCryptography_Hmac_externalReference ;
         }

         set {
            GeneXusCryptography_Hmac_externalReference = (GeneXusCryptography.Mac.Hmac)(value);
         }

      }

      /// <summary>
      /// Static backing field shared by all SdtHmac instances.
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
      /// The wrapped Hmac, null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected GeneXusCryptography.Mac.Hmac GeneXusCryptography_Hmac_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
