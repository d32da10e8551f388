/*
 * Presents an SdtApplication_Numerator as the Application.Numerator data contract, turning its
 * fields into strings for JSON and parsing them back on the way in. Each member forwards to the
 * wrapped object: the id loses trailing blanks, the last number is formatted as digits, and the
 * date goes through a date-to-text pair.
 */
using System.Net.Sockets;
using System.Net.Security;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"Application.Numerator", Namespace = "jalnora.security")]
   public class SdtApplication_Numerator_RESTInterface : GxGenericCollectionItem<SdtApplication_Numerator>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplication_Numerator_RESTInterface( ) : base()
      {
      }

      public SdtApplication_Numerator_RESTInterface( SdtApplication_Numerator psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember( Name = @"AppNumId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Appnumid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appnumid) ;
         }

         set {
            sdt.gxTpr_Appnumid = value;
         }

      }

      [DataMember( Name = @"AppNumLast" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appnumlast
      {
         get {
            // Str pads the number into a 12-character field and LTrim strips the leading blanks,
            // so 42 becomes "42" rather than "          42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appnumlast), 12, 0)) ;
         }

         set {
            // Val parses with '.' as the decimal mark and the cast to long drops any fraction, so
            // "42.9" is stored as 42.
            sdt.gxTpr_Appnumlast = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = @"AppNumDate" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appnumdate
      {
         get {
            return DateTimeUtil.DToC2( sdt.gxTpr_Appnumdate) ;
         }

         set {
            // DToC2 and CToD2 form the text pair for this date, so JSON carries a string rather
            // than a date value.
            sdt.gxTpr_Appnumdate = DateTimeUtil.CToD2( value);
         }

      }

      #endregion

      public SdtApplication_Numerator sdt
      {
         get {
            return (SdtApplication_Numerator)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives the setters a non-null target when deserialization starts on an instance with no
      /// wrapped object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtApplication_Numerator() ;
         }
      }


   }
}
