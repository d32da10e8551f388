/*
 * Wraps one repository numerator for REST exchange as the Repository.Numerator contract and
 * forwards every member to the entry held in the inherited Sdt slot. On the way it converts the
 * last number and the date to text and back.
 */
using System.Runtime.Serialization ;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [ DataContract(Name = @"Repository.Numerator", Namespace = "jalnora.security")]
   public class SdtRepository_Numerator_RESTInterface : GxGenericCollectionItem<SdtRepository_Numerator>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRepository_Numerator_RESTInterface(  ) : base()
      {	
      }

      public SdtRepository_Numerator_RESTInterface( SdtRepository_Numerator psdt ) : base(psdt)
      {	
      }

      [ GxSeudo()]
      [DataMember( Name = @"RepNumId" , Order = 0 )]
      public  string gxTpr_Repnumid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repnumid) ;
         }

         set {
            sdt.gxTpr_Repnumid = value;
         }

      }

      [ DataMember( Name = @"RepNumLast" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Repnumlast
      {
         get {
            // Str pads the value into a 12-character field with no decimals, and LTrim removes
            // that padding. A stored 42 therefore goes out as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repnumlast), 12, 0)) ;
         }

         set {
            // Val reads the text with "." as the decimal separator, and the long cast drops any
            // fraction, so "17.9" is stored as 17.
            sdt.gxTpr_Repnumlast = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      [ DataMember( Name = @"RepNumDate" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Repnumdate
      {
         get {
            // The date-time travels as a string. TToC2 formats it on read and CToT2 parses it back
            // on write.
            return DateTimeUtil.TToC2( sdt.gxTpr_Repnumdate) ;
         }

         set {
            sdt.gxTpr_Repnumdate = DateTimeUtil.CToT2( value);
         }

      }

      public SdtRepository_Numerator sdt
      {
         get {
            return (SdtRepository_Numerator)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            // The serializer skips constructors, so the numerator is created here before the
            // setters run.
            sdt = new SdtRepository_Numerator() ;
         }
      }

   }
}
