/*
 * Produces the current moment as a UTC timestamp in the form YYYY-MM-DDTHH:MM:SSZ. ExecutePrivate
 * reads the context's clock, converts it to universal time, splits it into fields and substitutes
 * each field into a percent-placeholder template. execute and executeUdp hand the text back. The
 * procedure takes no input, so each call reflects the time at which it runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.time
{
   public class timestampiso8601 : GXProcedure
   {
      public timestampiso8601( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Passing a context shares its clock and connections; IsMain false leaves closing those
      /// connections to the caller.
      /// </summary>
      public timestampiso8601( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Iso8601 )
      {
         this.AV8Iso8601 = "" ;
         initialize();
         ExecutePrivate();
         aP0_Iso8601=this.AV8Iso8601;
      }

      public string executeUdp( )
      {
         execute(out aP0_Iso8601);
         return AV8Iso8601 ;
      }

      public void executeSubmit( out string aP0_Iso8601 )
      {
         this.AV8Iso8601 = "" ;
         SubmitImpl();
         aP0_Iso8601=this.AV8Iso8601;
      }

      protected override void ExecutePrivate( )
      {
         AV9vDateTime = DateTimeUtil.Now( context);
         // The conversion to universal time is what makes the literal Z in the template accurate.
         AV9vDateTime = DateTimeUtil.toUniversalTime( AV9vDateTime, context);
         AV15vYear = (short)(DateTimeUtil.Year( AV9vDateTime));
         AV13vMonth = (short)(DateTimeUtil.Month( AV9vDateTime));
         AV10vDay = (short)(DateTimeUtil.Day( AV9vDateTime));
         AV11vHour = (short)(DateTimeUtil.Hour( AV9vDateTime));
         AV12vMin = (short)(DateTimeUtil.Minute( AV9vDateTime));
         AV14vSec = (short)(DateTimeUtil.Second( AV9vDateTime));
         // Each %-letter is replaced by its field; %m is the month and %M the minute.
         AV8Iso8601 = "%Y-%m-%dT%H:%M:%SZ";
         // The picture "9999" gives a four-digit year and "99" gives two-digit fields, so every
         // result has the same length of 20 characters.
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%Y", context.localUtil.Format( (decimal)(AV15vYear), "9999"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%m", context.localUtil.Format( (decimal)(AV13vMonth), "99"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%d", context.localUtil.Format( (decimal)(AV10vDay), "99"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%H", context.localUtil.Format( (decimal)(AV11vHour), "99"));
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%M", context.localUtil.Format( (decimal)(AV12vMin), "99"));
         // Milliseconds are never read, so sub-second precision is dropped.
         AV8Iso8601 = StringUtil.StringReplace( AV8Iso8601, "%S", context.localUtil.Format( (decimal)(AV14vSec), "99"));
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
         AV9vDateTime = (DateTime)(DateTime.MinValue);
      }

      private short AV15vYear ;
      private short AV13vMonth ;
      private short AV10vDay ;
      private short AV11vHour ;
      private short AV12vMin ;
      private short AV14vSec ;
      private DateTime AV9vDateTime ;
      private string AV8Iso8601 ;
      private string aP0_Iso8601 ;
   }

}
