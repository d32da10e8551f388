/*
 * Splits a whole number of seconds into days, hours, minutes and seconds, and returns each part as
 * a short through out parameters. Callers use execute for a direct call, executeUdp to get the
 * seconds part as the return value, or executeSubmit to run the work through Submit on a new
 * instance. Each of these paths zeroes the outputs, then runs executePrivate, which does the
 * arithmetic and ends in cleanup. An input of zero, or one whose day count would exceed 9999,
 * leaves all four parts at zero.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwffmtsectodhm : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public pwffmtsectodhm( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it shares the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public pwffmtsectodhm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_parmsecs ,
                           out short aP1_days ,
                           out short aP2_hours ,
                           out short aP3_minutes ,
                           out short aP4_seconds )
      {
         this.AV19parmsecs = aP0_parmsecs;
         this.AV9days = 0 ;
         this.AV10hours = 0 ;
         this.AV11minutes = 0 ;
         this.AV20seconds = 0 ;
         initialize();
         executePrivate();
         aP1_days=this.AV9days;
         aP2_hours=this.AV10hours;
         aP3_minutes=this.AV11minutes;
         aP4_seconds=this.AV20seconds;
      }

      /// <summary>
      /// Returns the seconds part as the result. The other three parts come back through the out
      /// parameters, and the seconds out value goes to the aP4_seconds field.
      /// </summary>
      public short executeUdp( long aP0_parmsecs ,
                               out short aP1_days ,
                               out short aP2_hours ,
                               out short aP3_minutes )
      {
         execute(aP0_parmsecs, out aP1_days, out aP2_hours, out aP3_minutes, out aP4_seconds);
         return AV20seconds ;
      }

      public void executeSubmit( long aP0_parmsecs ,
                                 out short aP1_days ,
                                 out short aP2_hours ,
                                 out short aP3_minutes ,
                                 out short aP4_seconds )
      {
         pwffmtsectodhm objpwffmtsectodhm;
         objpwffmtsectodhm = new pwffmtsectodhm();
         objpwffmtsectodhm.AV19parmsecs = aP0_parmsecs;
         objpwffmtsectodhm.AV9days = 0 ;
         objpwffmtsectodhm.AV10hours = 0 ;
         objpwffmtsectodhm.AV11minutes = 0 ;
         objpwffmtsectodhm.AV20seconds = 0 ;
         objpwffmtsectodhm.context.SetSubmitInitialConfig(context);
         objpwffmtsectodhm.initialize();
         Submit( executePrivateCatch,objpwffmtsectodhm);
         aP1_days=this.AV9days;
         aP2_hours=this.AV10hours;
         aP3_minutes=this.AV11minutes;
         aP4_seconds=this.AV20seconds;
      }

      /// <summary>
      /// Runs on the instance passed as stateInfo. Any exception is written to the event log and
      /// then rethrown to the caller of Submit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwffmtsectodhm)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9days = 0 ;
         AV10hours = 0 ;
         AV11minutes = 0 ;
         AV20seconds = 0 ;
         // Zero seconds returns at once through cleanup, with all four parts left at zero.
         if ( AV19parmsecs == 0 )
         {
            cleanup();
            if (true) return;
         }
         AV13secs = AV19parmsecs;
         // Keeps the day count within range: 9999 days is 863,913,600 seconds, so any larger input
         // returns with all parts zero instead of being split.
         if ( AV13secs/ (decimal)(86400) > Convert.ToDecimal( 9999 ) )
         {
            cleanup();
            if (true) return;
         }
         // Worked example for 90061: 90061/86400 truncates to 1 day, leaving 3661; 3661/3600 gives
         // 1 hour, leaving 61; 61/60 gives 1 minute; the remaining 1 is the seconds part.
         AV9days = (short)(NumberUtil.Trunc( AV13secs/ (decimal)(86400), 0));
         AV13secs = (long)(AV13secs-(AV9days * 86400));
         AV10hours = (short)(NumberUtil.Trunc( AV13secs/ (decimal)(3600), 0));
         // Multiplying by 36000 and dividing by 10 subtracts exactly hours times 3600 seconds.
         AV13secs = (long)(AV13secs-(AV10hours * 36000)/ (decimal)(10));
         AV11minutes = (short)(NumberUtil.Trunc( AV13secs/ (decimal)(60), 0));
         AV20seconds = (short)(AV13secs-((AV11minutes * 60)));
         cleanup();
      }

      /// <summary>
      /// Shared exit path for every return in executePrivate. Connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;

      /// <summary>
      /// Read once from configuration and cached in a static field shared by all instances. Falls
      /// back to Default when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Yields the configured schema followed by a dot, so wf becomes wf., or an empty string when
      /// no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private short AV9days ;
      private short AV10hours ;
      private short AV11minutes ;
      private short AV20seconds ;
      private short aP1_days ;
      private short aP2_hours ;
      private short aP3_minutes ;
      private short aP4_seconds ;
      private long AV19parmsecs ;
      private long AV13secs ;
   }

}
