/*
 * Turns a duration written in seconds, such as "12.5s", into clock text of the form HH:MM:SS.mmm.
 * ExecutePrivate normalises the string into a millisecond count with a chain of regex rewrites. It
 * then splits that count into hours, minutes, seconds and milliseconds and fills a template with
 * them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.time
{
   public class sectotime : GXProcedure
   {
      public sectotime( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public sectotime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_secChar ,
                           out string aP1_timeChar )
      {
         this.AV13secChar = aP0_secChar;
         this.AV15timeChar = "" ;
         initialize();
         ExecutePrivate();
         aP1_timeChar=this.AV15timeChar;
      }

      public string executeUdp( string aP0_secChar )
      {
         execute(aP0_secChar, out aP1_timeChar);
         return AV15timeChar ;
      }

      public void executeSubmit( string aP0_secChar ,
                                 out string aP1_timeChar )
      {
         this.AV13secChar = aP0_secChar;
         this.AV15timeChar = "" ;
         SubmitImpl();
         aP1_timeChar=this.AV15timeChar;
      }

      protected override void ExecutePrivate( )
      {
         AV10miliSecChar = StringUtil.Trim( AV13secChar);
         // The rewrites move the decimal point three places right. "12.5s" becomes "12.5", then
         // "12.5000", then "12500.0"; "3" becomes "3.000", then "3.000000", then "3000.000".
         AV10miliSecChar = GxRegex.Replace(AV10miliSecChar, "s$", "");
         // Text without a point gets ".000", so the next rules always see one.
         AV10miliSecChar = GxRegex.Replace(AV10miliSecChar, "^([^\\.]+)$", "$1.000");
         AV10miliSecChar = GxRegex.Replace(AV10miliSecChar, "^(\\d+)\\.(\\d*)$", "$1.${2}000");
         // The first three fraction digits join the integer part; any further digits stay behind
         // as the new fraction.
         AV10miliSecChar = GxRegex.Replace(AV10miliSecChar, "^(\\d+)\\.(\\d{0,3})(\\d*)$", "$1$2.$3");
         // A point left with nothing after it, as when "5." turns into "5000.", gets a trailing 0.
         AV10miliSecChar = GxRegex.Replace(AV10miliSecChar, "^(.*)\\.$", "$1.0");
         AV10miliSecChar = GxRegex.Replace(AV10miliSecChar, "^0+", "");
         // The long cast drops the sub-millisecond fraction.
         AV9miliSec = (long)(NumberUtil.Val( AV10miliSecChar, "."));
         AV12ms = (short)(AV9miliSec%1000);
         // Decimal division followed by %60 and the short cast truncates: 12500 ms gives 12.5,
         // hence 12 seconds. Hours wrap at 24, so whole days are lost.
         AV14ss = (short)(AV9miliSec/(decimal)(1000)%60);
         AV11mm = (short)(AV9miliSec/(decimal)(60000)%60);
         AV8hh = (short)(AV9miliSec/(decimal)(3600000)%24);
         AV15timeChar = "HH:MM:SS.mmm";
         AV15timeChar = StringUtil.StringReplace( AV15timeChar, "HH", context.localUtil.Format( (decimal)(AV8hh), "99"));
         AV15timeChar = StringUtil.StringReplace( AV15timeChar, "MM", context.localUtil.Format( (decimal)(AV11mm), "99"));
         AV15timeChar = StringUtil.StringReplace( AV15timeChar, "SS", context.localUtil.Format( (decimal)(AV14ss), "99"));
         // The pictures "99" and "999" give fixed-width fields, so 12500 ms prints as
         // 00:00:12.500.
         AV15timeChar = StringUtil.StringReplace( AV15timeChar, "mmm", context.localUtil.Format( (decimal)(AV12ms), "999"));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* Local Variables */
         AV15timeChar = "";
         AV10miliSecChar = "";
      }

      private short AV12ms ;
      private short AV14ss ;
      private short AV11mm ;
      private short AV8hh ;
      private long AV9miliSec ;
      private string AV13secChar ;
      private string AV15timeChar ;
      private string AV10miliSecChar ;
      private string aP1_timeChar ;
   }

}
