/*
 * Produces an HTTP-date style timestamp for the current moment shifted by a given number of
 * milliseconds. The layout is a three-letter weekday, a two-digit day, a three-letter month, a
 * four-digit year and the time, followed by GMT. ExecutePrivate reads the clock with milliseconds,
 * converts it to universal time and adds the offset. It then fills a placeholder template with
 * English names and fixed-width numbers. The result travels back through an out parameter named
 * Iso8601, even though its layout is the weekday-first one.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.time
{
   public class timestamprfc2616 : GXProcedure
   {
      public timestamprfc2616( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public timestamprfc2616( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_ms ,
                           out string aP1_Iso8601 )
      {
         this.AV9ms = aP0_ms;
         this.AV8Iso8601 = "" ;
         initialize();
         ExecutePrivate();
         aP1_Iso8601=this.AV8Iso8601;
      }

      public string executeUdp( long aP0_ms )
      {
         execute(aP0_ms, out aP1_Iso8601);
         return AV8Iso8601 ;
      }

      public void executeSubmit( long aP0_ms ,
                                 out string aP1_Iso8601 )
      {
         this.AV9ms = aP0_ms;
         this.AV8Iso8601 = "" ;
         SubmitImpl();
         aP1_Iso8601=this.AV8Iso8601;
      }

      protected override void ExecutePrivate( )
      {
         // NowMS keeps milliseconds, so an offset such as 500 added to a time ending in .700 rolls
         // the printed seconds forward by one.
         AV10vDateTime = DateTimeUtil.NowMS( context);
         AV10vDateTime = DateTimeUtil.toUniversalTime( AV10vDateTime, context);
         // The offset is applied after the switch to UTC; a negative value gives a time in the
         // past, and 0 gives now.
         AV10vDateTime = DateTimeUtil.TAddMs( AV10vDateTime, AV9ms);
         // Names are requested in English, so the output does not depend on the context's
         // language; only their first three letters are kept below.
         AV16vWeek = DateTimeUtil.CDow( AV10vDateTime, "eng");
         AV17vYear = (short)(DateTimeUtil.Year( AV10vDateTime));
         AV14vMonth = DateTimeUtil.CMonth( AV10vDateTime, "eng");
         AV11vDay = (short)(DateTimeUtil.Day( AV10vDateTime));
         AV12vHour = (short)(DateTimeUtil.Hour( AV10vDateTime));
         AV13vMin = (short)(DateTimeUtil.Minute( AV10vDateTime));
         AV15vSec = (short)(DateTimeUtil.Second( AV10vDateTime));
         // Here %d is the day and %m the month name, unlike the numeric month in the ISO
         // procedure's template.
         AV8Iso8601 = "%w, %d %m %Y %H:%M:%S GMT";
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%w", StringUtil.Substring( AV16vWeek, 1, 3));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%d", context.localUtil.Format( (decimal)(AV11vDay), "99"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%m", StringUtil.Substring( AV14vMonth, 1, 3));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%Y", context.localUtil.Format( (decimal)(AV17vYear), "9999"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%H", context.localUtil.Format( (decimal)(AV12vHour), "99"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%M", context.localUtil.Format( (decimal)(AV13vMin), "99"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%S", context.localUtil.Format( (decimal)(AV15vSec), "99"));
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
         AV8Iso8601 = "";
         AV10vDateTime = (DateTime)(DateTime.MinValue);
         AV16vWeek = "";
         AV14vMonth = "";
      }

      private short AV17vYear ;
      private short AV11vDay ;
      private short AV12vHour ;
      private short AV13vMin ;
      private short AV15vSec ;
      private long AV9ms ;
      private DateTime AV10vDateTime ;
      private string AV8Iso8601 ;
      private string AV16vWeek ;
      private string AV14vMonth ;
      private string aP1_Iso8601 ;
   }

}
