/*
 * Replaces every occurrence of "&" followed by a parameter's name in a text with the parameter's
 * formatted value, ignoring case. The value is wrapped in double quotes when the parameter type is
 * "C". A first pass records the 1-based start and end of each match in an uppercased copy of the
 * text. A second pass splices the value into the original text from the last match back to the
 * first, so positions not yet used stay valid even when the value's length differs from the
 * name's. Entry points and cleanup follow the same pattern as the other procedures.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web;
using Model;
using System.Web.UI;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class substituteparameterinplaintext : GXProcedure
   {
      public substituteparameterinplaintext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public substituteparameterinplaintext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TextIn ,
                           SdtGXqueryParameter aP1_GXqueryParameter ,
                           out string aP2_TextOut )
      {
         this.AV15TextIn = aP0_TextIn;
         this.AV11GXqueryParameter = aP1_GXqueryParameter;
         // The output starts empty and stays empty if executePrivate does not reach its copy of
         // the input.
         this.AV16TextOut = "" ;
         initialize();
         executePrivate();
         aP2_TextOut=this.AV16TextOut;
      }

      public string executeUdp( string aP0_TextIn ,
                                SdtGXqueryParameter aP1_GXqueryParameter )
      {
         this.AV15TextIn = aP0_TextIn;
         this.AV11GXqueryParameter = aP1_GXqueryParameter;
         this.AV16TextOut = "" ;
         initialize();
         executePrivate();
         aP2_TextOut=this.AV16TextOut;
         return AV16TextOut ;
      }

      public void executeSubmit( string aP0_TextIn ,
                                 SdtGXqueryParameter aP1_GXqueryParameter ,
                                 out string aP2_TextOut )
      {
         substituteparameterinplaintext objsubstituteparameterinplaintext;
         objsubstituteparameterinplaintext = new substituteparameterinplaintext();
         objsubstituteparameterinplaintext.AV15TextIn = aP0_TextIn;
         objsubstituteparameterinplaintext.AV11GXqueryParameter = aP1_GXqueryParameter;
         objsubstituteparameterinplaintext.AV16TextOut = "" ;
         objsubstituteparameterinplaintext.context.SetSubmitInitialConfig(context);
         objsubstituteparameterinplaintext.initialize();
         // Runs on a thread-pool thread without waiting, so the out value is assigned before the
         // worker finishes.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objsubstituteparameterinplaintext);
         aP2_TextOut=this.AV16TextOut;
      }

      /// <summary>
      /// Logs any failure under the fixed source tag and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((substituteparameterinplaintext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Both the text and the pattern are uppercased so matching ignores case; the positions
         // found are then applied to the original, non-uppercased text.
         AV17TextUpper = StringUtil.Upper( AV15TextIn);
         AV13ParNameUpper = "&" + StringUtil.Upper( AV11GXqueryParameter.gxTpr_Name);
         AV14Start = 1;
         // StringSearch returns 0 when nothing more is found, which ends the loop; it also ends
         // once the next search position passes the end of the text.
         while ( AV14Start <= StringUtil.Len( AV17TextUpper) && ( AV14Start > 0 ) )
         {
            AV14Start = (short)(StringUtil.StringSearch( AV17TextUpper, AV13ParNameUpper, AV14Start));
            if ( AV14Start > 0 )
            {
               // End is inclusive: for the text "X=&P" and pattern "&P", the match starts at 3 and
               // ends at 3+2-1=4.
               AV10End = (short)(AV14Start+StringUtil.Len( AV13ParNameUpper)-1);
               AV9ColStart.Add(AV14Start, 0);
               AV8ColEnd.Add(AV10End, 0);
               // The next search starts one character after this match's start, not after its end.
               AV14Start = (short)(AV14Start+1);
            }
         }
         AV16TextOut = AV15TextIn;
         // Matches are handled from the last to the first so that changing the text's length never
         // shifts a start position that has not been used yet.
         AV12i = (short)(AV9ColStart.Count);
         while ( AV12i >= 1 )
         {
            AV14Start = (short)(AV9ColStart.GetNumeric((int)(AV12i)));
            AV10End = (short)(AV8ColEnd.GetNumeric((int)(AV12i)));
            // Parameters of type "C" get a double quote on each side of their value; every other
            // type is inserted with no quotes.
            AV19Separator = StringUtil.StrCmp(AV11GXqueryParameter.gxTpr_Type, "C")==0 ? "\"" : "";
            GXt_char1 = AV18FormattedValue;
            new GeneXus.Programs.formatvalue(context ).execute(  AV11GXqueryParameter.gxTpr_Value,  AV11GXqueryParameter.gxTpr_Type, out  GXt_char1) ;
            AV18FormattedValue = AV19Separator+GXt_char1+AV19Separator;
            // Keeps the text before the match, adds the value, then keeps the text after the end;
            // with "x=&p" and a formatted value abc of type "C", this gives x= + "abc" + an empty
            // tail, that is x="abc".
            AV16TextOut = StringUtil.Substring( AV16TextOut, 1, AV14Start-1) + AV18FormattedValue + StringUtil.Substring( AV16TextOut, AV10End+1, StringUtil.Len( AV16TextOut)-AV10End);
            AV12i = (short)(AV12i-1);
         }
         cleanup();
      }

      public void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// New position collections are made on every run, so matches from a previous call never
      /// carry over.
      /// </summary>
      public override void initialize( )
      {
         AV17TextUpper = "";
         AV13ParNameUpper = "";
         AV9ColStart = new GxSimpleCollection();
         AV8ColEnd = new GxSimpleCollection();
         AV19Separator = "";
         AV18FormattedValue = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based positions, held as short, of the current match's first and last character.
      /// </summary>
      private short AV14Start ;
      private short AV10End ;
      private short AV12i ;
      private string AV15TextIn ;
      private string AV16TextOut ;
      private string AV17TextUpper ;
      private string AV13ParNameUpper ;
      private string AV19Separator ;
      private string AV18FormattedValue ;
      private string GXt_char1 ;
      private string aP2_TextOut ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV9ColStart ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV8ColEnd ;
      private SdtGXqueryParameter AV11GXqueryParameter ;
   }

}
