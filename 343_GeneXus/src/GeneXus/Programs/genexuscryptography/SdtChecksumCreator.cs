/*
 * Exposes checksum creation and checking to GeneXus programs by forwarding to one ChecksumCreator
 * that is created on first use and reused. generatechecksum and verifychecksum pass the input,
 * input type and algorithm name through unchanged; verification also passes the expected checksum.
 * The error methods read the same instance through its SecurityAPIObject base. ExternalInstance
 * exposes or replaces that instance for other wrappers.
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
   /// The only per-instance state is the cached creator. The JSON map and type info are static and
   /// shared by every instance.
   /// </summary>
   [Serializable]
	public class SdtChecksumCreator : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// Leaves the context unset. The creator is still built lazily, on the first call.
      /// </summary>
      public SdtChecksumCreator( )
		{
		}

      /// <summary>
      /// Stores the context, then calls initialize, which does nothing.
      /// </summary>
      public SdtChecksumCreator( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// The static table starts empty and this class never fills it, so any non-null key returns
      /// null. A null key throws ArgumentNullException.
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
      /// Returns the checksum string computed by the cached creator. This wrapper does not
      /// interpret inputType or the algorithm name; the creator does.
      /// </summary>
      public String generatechecksum(  String gxTp_input ,
                                       String gxTp_inputType ,
                                       String gxTp_checksumAlgorithm )
      {
         // Shared lazy creation. Whichever member runs first builds the creator, and later calls
         // reuse it, so the error methods inspect the object that did the work.
         if ( GeneXusCryptography_ChecksumCreator_externalReference == null )
         {
            GeneXusCryptography_ChecksumCreator_externalReference = new GeneXusCryptography.Checksum.ChecksumCreator();
         }
         String gxTv_SdtChecksumCreator_GenerateChecksum_27_retVal ;
         gxTv_SdtChecksumCreator_GenerateChecksum_27_retVal = GeneXusCryptography_ChecksumCreator_externalReference.GenerateChecksum(gxTp_input, gxTp_inputType, gxTp_checksumAlgorithm);
         return gxTv_SdtChecksumCreator_GenerateChecksum_27_retVal ;
      }

      /// <summary>
      /// Forwards the expected checksum together with the same three inputs generatechecksum takes,
      /// and returns the creator's bool unchanged.
      /// </summary>
      public bool verifychecksum(  String gxTp_input ,
                                   String gxTp_inputType ,
                                   String gxTp_checksumAlgorithm ,
                                   String gxTp_checksum )
      {
         if ( GeneXusCryptography_ChecksumCreator_externalReference == null )
         {
            GeneXusCryptography_ChecksumCreator_externalReference = new GeneXusCryptography.Checksum.ChecksumCreator();
         }
         bool gxTv_SdtChecksumCreator_VerifyChecksum_28_retVal ;
         gxTv_SdtChecksumCreator_VerifyChecksum_28_retVal = GeneXusCryptography_ChecksumCreator_externalReference.VerifyChecksum(gxTp_input, gxTp_inputType, gxTp_checksumAlgorithm, gxTp_checksum);
         return gxTv_SdtChecksumCreator_VerifyChecksum_28_retVal ;
      }

      /// <summary>
      /// Reads the error flag of the cached creator. If nothing has run yet, it creates a fresh
      /// instance and reports that instance's state.
      /// </summary>
      public bool haserror( )
      {
         if ( GeneXusCryptography_ChecksumCreator_externalReference == null )
         {
            GeneXusCryptography_ChecksumCreator_externalReference = new GeneXusCryptography.Checksum.ChecksumCreator();
         }
         bool gxTv_SdtChecksumCreator_HasError_29_retVal ;
         gxTv_SdtChecksumCreator_HasError_29_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_ChecksumCreator_externalReference)).HasError();
         return gxTv_SdtChecksumCreator_HasError_29_retVal ;
      }

      /// <summary>
      /// Returns the error code held by the same cached instance.
      /// </summary>
      public String geterrorcode( )
      {
         if ( GeneXusCryptography_ChecksumCreator_externalReference == null )
         {
            GeneXusCryptography_ChecksumCreator_externalReference = new GeneXusCryptography.Checksum.ChecksumCreator();
         }
         String gxTv_SdtChecksumCreator_GetErrorCode_30_retVal ;
         gxTv_SdtChecksumCreator_GetErrorCode_30_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_ChecksumCreator_externalReference)).GetErrorCode();
         return gxTv_SdtChecksumCreator_GetErrorCode_30_retVal ;
      }

      /// <summary>
      /// Returns the error description held by the same cached instance.
      /// </summary>
      public String geterrordescription( )
      {
         if ( GeneXusCryptography_ChecksumCreator_externalReference == null )
         {
            GeneXusCryptography_ChecksumCreator_externalReference = new GeneXusCryptography.Checksum.ChecksumCreator();
         }
         String gxTv_SdtChecksumCreator_GetErrorDescription_31_retVal ;
         gxTv_SdtChecksumCreator_GetErrorDescription_31_retVal = ((SecurityAPICommons.Commons.SecurityAPIObject)(GeneXusCryptography_ChecksumCreator_externalReference)).GetErrorDescription();
         return gxTv_SdtChecksumCreator_GetErrorDescription_31_retVal ;
      }

      /// <summary>
      /// The getter never returns null because it creates the creator on demand. The setter throws
      /// InvalidCastException for a value that is not a ChecksumCreator, and null forces a fresh
      /// instance on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GeneXusCryptography_ChecksumCreator_externalReference == null )
            {
               GeneXusCryptography_ChecksumCreator_externalReference = new GeneXusCryptography.Checksum.ChecksumCreator();
            }
            return GeneXusCryptography_ChecksumCreator_externalReference ;
         }

         set {
            GeneXusCryptography_ChecksumCreator_externalReference = (GeneXusCryptography.Checksum.ChecksumCreator)(value);
         }

      }

      /// <summary>
      /// Static backing field, so setting it through any instance affects all SdtChecksumCreator
      /// objects.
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
      /// The wrapped creator. It is null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected GeneXusCryptography.Checksum.ChecksumCreator GeneXusCryptography_ChecksumCreator_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }

}
