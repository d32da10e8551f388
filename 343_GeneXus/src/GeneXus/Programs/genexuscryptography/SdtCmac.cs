/*
 * Exposes CMAC calculation and verification to GeneXus programs through one Cmac object that is
 * created on first use and reused. calculate and verify pass the text, key, algorithm name and MAC
 * size through unchanged; verify also passes the MAC to compare. The error methods read the same
 * instance through its SecurityAPIObject base. ExternalInstance exposes or replaces the underlying
 * object.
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
   /// The only per-instance state is the cached Cmac. The JSON map and type info are static and
   /// shared.
   /// </summary>
   [Serializable]
	public class SdtCmac : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// No context is stored. The Cmac is still built lazily.
      /// </summary>
      public SdtCmac( )
		{
		}

      /// <summary>
      /// Stores the context, then calls the empty initialize.
      /// </summary>
      public SdtCmac( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Nothing fills this static table, so any non-null key returns null and a null key throws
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
      /// Forwards the MAC to check with the same text, key, algorithm and size that calculate
      /// takes. The bool comes straight from Cmac.verify.
      /// </summary>
      public bool verify(  String gxTp_plainText ,
                           String gxTp_key ,
                           String gxTp_mac ,
                           String gxTp_algorithm ,
                           int gxTp_macSize )
      {
         // Shared lazy creation. The first member call builds the Cmac, and later calls reuse it,
         // so error queries see the instance that ran.
         if ( GeneXusCryptography_Cmac_externalReference == null )
         {
            GeneXusCryptography_Cmac_externalReference = new GeneXusCryptography.Mac.Cmac();
         }
         bool gxTv_SdtCmac_Verify_22_retVal ;
         gxTv_SdtCmac_Verify_22_retVal = GeneXusCryptography_Cmac_externalReference.verify(gxTp_plainText, gxTp_key, gxTp_mac, gxTp_algorithm, gxTp_macSize);
         return gxTv_SdtCmac_Verify_22_retVal ;
      }

      /// <summary>
      /// Returns the MAC string from the cached Cmac. gxTp_macSize is passed through as is, with no
      /// range check in this wrapper.
      /// </summary>
      public String calculate(  String gxTp_plainText ,
                                String gxTp_key ,
                                String gxTp_algorithm ,
                                int gxTp_macSize )
      {
         if ( GeneXusCryptography_Cmac_externalReference == null )
         {
            GeneXusCryptography_Cmac_externalReference = new GeneXusCryptography.Mac.Cmac();
         }
         String gxTv_SdtCmac_Calculate_23_retVal ;
         gxTv_SdtCmac_Calculate_23_retVal = GeneXusCryptography_Cmac_externalReference.calculate(gxTp_plainText, gxTp_key, gxTp_algorithm, gxTp_macSize);
         return gxTv_SdtCmac_Calculate_23_retVal ;
      }

      /// <summary>
      /// Returns the error flag of the cached Cmac, creating a fresh one first if none exists.
      /// </summary>
      public bool haserror( )
      {
         if ( GeneXusCryptography_Cmac_externalReference == null )
         {
            GeneXusCryptography_Cmac_externalReference = new GeneXusCryptography.Mac.Cmac();
         }
         bool gxTv_SdtCmac_HasError_24_retVal ;
         gxTv_SdtCmac_HasError_24_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_Cmac_externalReference)).HasError();
         return gxTv_SdtCmac_HasError_24_retVal ;
      }

      /// <summary>
      /// Returns the error code from the same instance.
      /// </summary>
      public String geterrorcode( )
      {
         if ( GeneXusCryptography_Cmac_externalReference == null )
         {
            GeneXusCryptography_Cmac_externalReference = new GeneXusCryptography.Mac.Cmac();
         }
         String gxTv_SdtCmac_GetErrorCode_25_retVal ;
         gxTv_SdtCmac_GetErrorCode_25_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_Cmac_externalReference)).GetErrorCode();
         return gxTv_SdtCmac_GetErrorCode_25_retVal ;
      }

      /// <summary>
      /// Returns the error description from the same instance.
      /// </summary>
      public String geterrordescription( )
      {
         if ( GeneXusCryptography_Cmac_externalReference == null )
         {
            GeneXusCryptography_Cmac_externalReference = new GeneXusCryptography.Mac.Cmac();
         }
         String gxTv_SdtCmac_GetErrorDescription_26_retVal ;
         gxTv_SdtCmac_GetErrorDescription_26_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_Cmac_externalReference)).GetErrorDescription();
         return gxTv_SdtCmac_GetErrorDescription_26_retVal ;
      }

      /// <summary>
      /// The getter creates the Cmac on demand, so it never returns null. The setter throws
      /// InvalidCastException for a non-Cmac value, and null triggers a fresh instance on the next
      /// call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_Cmac_externalReference == null )
            {
               GeneXusCryptography_Cmac_externalReference = new GeneXusCryptography.Mac.Cmac();
            }
            return GeneXusCryptography_Cmac_externalReference ;
         }

         set {
            GeneXusCryptography_Cmac_externalReference = (GeneXusCryptography.Mac.Cmac)(value);
         }

      }

      /// <summary>
      /// Static backing field shared by all SdtCmac instances.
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
      /// Empty; the context constructor calls it.
      /// </summary>
      public void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The wrapped Cmac, null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected GeneXusCryptography.Mac.Cmac GeneXusCryptography_Cmac_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
