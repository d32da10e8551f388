/*
 * Wraps an SdtAppTypePrmMemPrm record as a data contract named AppTypePrmMemPrm and exposes every
 * field as a string. Getters turn the record's numeric ids into left-trimmed text and its dates
 * into text through DateTimeUtil. Setters parse the text back and write straight into the wrapped
 * record, so the wrapper keeps no values of its own. Before deserialization, checkSdt makes sure a
 * record exists for those setters to write into.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Reorg;

namespace Jalnora.Security.API
{
   [DataContract(Name = @"AppTypePrmMemPrm", Namespace = "jalnora.security")]
   public class SdtAppTypePrmMemPrm_RESTInterface : GxGenericCollectionItem<SdtAppTypePrmMemPrm>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAppTypePrmMemPrm_RESTInterface( ) : base()
      {
      }

      public SdtAppTypePrmMemPrm_RESTInterface( SdtAppTypePrmMemPrm psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "RepId", Order = 0 )]
      [GxSeudo()]
      public string gxTpr_Repid
      {
         get {
            // Str pads the number to a width of 9 with no decimals, and LTrim removes the leading
            // spaces, so a RepId of 42 becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }

         set {
            // Val reads the text with "." as the decimal separator, and the cast to int drops any
            // fractional part.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "AppTypeId", Order = 1 )]
      [GxSeudo()]
      public string gxTpr_Apptypeid
      {
         get {
            // The 64-bit ids use a width of 12 instead of 9, and the result is trimmed the same
            // way.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0));
         }

         set {
            sdt.gxTpr_Apptypeid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "AppTypePrmMemPrmParId", Order = 2 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmmemprmparid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmmemprmparid), 12, 0));
         }

         set {
            sdt.gxTpr_Apptypeprmmemprmparid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "AppTypePrmMemPrmChiId", Order = 3 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmmemprmchiid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmmemprmchiid), 12, 0));
         }

         set {
            sdt.gxTpr_Apptypeprmmemprmchiid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "AppTypePrmMemPrmCreDate", Order = 4 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmmemprmcredate
      {
         get {
            // Dates go out as text through TToC2, and the setter reads them back with CToT2.
            return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmmemprmcredate);
         }

         set {
            sdt.gxTpr_Apptypeprmmemprmcredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "AppTypePrmMemPrmCreUser", Order = 5 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmmemprmcreuser
      {
         get {
            return sdt.gxTpr_Apptypeprmmemprmcreuser;
         }

         set {
            sdt.gxTpr_Apptypeprmmemprmcreuser = value;
         }

      }

      [DataMember( Name = "AppTypePrmMemPrmUpdDate", Order = 6 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmmemprmupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmmemprmupddate);
         }

         set {
            sdt.gxTpr_Apptypeprmmemprmupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "AppTypePrmMemPrmUpdUser", Order = 7 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmmemprmupduser
      {
         get {
            return sdt.gxTpr_Apptypeprmmemprmupduser;
         }

         set {
            sdt.gxTpr_Apptypeprmmemprmupduser = value;
         }

      }

      /// <summary>
      /// Casts the base class's untyped Sdt to the concrete record type that every property reads
      /// and writes.
      /// </summary>
      public SdtAppTypePrmMemPrm sdt
      {
         get {
            return (SdtAppTypePrmMemPrm)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Deserialization can skip the constructors, which would leave no record behind the
         // property setters; without this step they would dereference null.
         if ( sdt == null )
         {
            sdt = new SdtAppTypePrmMemPrm() ;
         }
      }

      [DataMember( Name = "gx_md5_hash", Order = 22)]
      public string Hash
      {
         get {
            // The hash is computed from the record only while none is stored, and a value assigned
            // through the setter is returned unchanged.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value;
         }

      }

      private string md5Hash ;

   }

}
