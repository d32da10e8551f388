/*
 * Converts a date-time into a count of seconds since 1970-01-01 00:00:00 by splitting it into
 * calendar fields and rebuilding the count arithmetically. The value is taken as given with no
 * time-zone conversion, so the result is relative to whatever clock the input used. Sub-second
 * parts are dropped because only whole seconds are read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.time
{
   public class datetimetosec : GXProcedure
   {
      public datetimetosec( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public datetimetosec( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_DateTime ,
                           out long aP1_Seconds )
      {
         this.AV8DateTime = aP0_DateTime;
         this.AV13Seconds = 0 ;
         initialize();
         ExecutePrivate();
         aP1_Seconds=this.AV13Seconds;
      }

      public long executeUdp( DateTime aP0_DateTime )
      {
         execute(aP0_DateTime, out aP1_Seconds);
         return AV13Seconds ;
      }

      public void executeSubmit( DateTime aP0_DateTime ,
                                 out long aP1_Seconds )
      {
         this.AV8DateTime = aP0_DateTime;
         this.AV13Seconds = 0 ;
         SubmitImpl();
         aP1_Seconds=this.AV13Seconds;
      }

      protected override void ExecutePrivate( )
      {
         // Only a copy is made here; the utc prefix on these fields reflects no conversion.
         AV17utcDateTime = AV8DateTime;
         AV23utcYear = (long)(DateTimeUtil.Year( AV17utcDateTime));
         AV21utcMonth = (long)(DateTimeUtil.Month( AV17utcDateTime));
         AV18utcDay = (long)(DateTimeUtil.Day( AV17utcDateTime));
         AV19utcHour = (long)(DateTimeUtil.Hour( AV17utcDateTime));
         AV20utcMinute = (long)(DateTimeUtil.Minute( AV17utcDateTime));
         AV22utcSecond = (long)(DateTimeUtil.Second( AV17utcDateTime));
         // Gives whole days from the epoch to the first of the input's month: the difference
         // between the two instants divided by 86400. Both instants are midnights, so the division
         // leaves no remainder.
         AV11ordinal = DateTimeUtil.TDiff( context.localUtil.YMDHMSToT( (int)((short)(AV23utcYear)), (int)((short)(AV21utcMonth)), 1, 0, 0, 0), context.localUtil.YMDHMSToT( 1970, 1, 1, 0, 0, 0));
         AV11ordinal = (long)(AV11ordinal/(decimal)(86400));
         // Day of month is 1-based, hence the -1. Example: the second day of January 1970 at
         // 03:04:05 gives ordinal 0, days 1, hours 27, minutes 1624 and seconds 97445.
         AV12sDays = AV11ordinal+AV18utcDay-1;
         AV14sHours = AV12sDays*24+AV19utcHour;
         AV15sMinutes = AV14sHours*60+AV20utcMinute;
         // Inputs before the epoch make the ordinal, and so the total, negative; long holds the
         // range.
         AV16sSeconds = AV15sMinutes*60+AV22utcSecond;
         AV13Seconds = AV16sSeconds;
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
         AV17utcDateTime = (DateTime)(DateTime.MinValue);
      }

      private long AV13Seconds ;
      private long AV23utcYear ;
      private long AV21utcMonth ;
      private long AV18utcDay ;
      private long AV19utcHour ;
      private long AV20utcMinute ;
      private long AV22utcSecond ;
      private long AV11ordinal ;
      private long AV12sDays ;
      private long AV14sHours ;
      private long AV15sMinutes ;
      private long AV16sSeconds ;
      private DateTime AV8DateTime ;
      private DateTime AV17utcDateTime ;
      private long aP1_Seconds ;
   }

}
