/*
 * Builds a localized text that gives the expiry moment of a date-time. The message text for the
 * key GXWF_EXPIRE_AT is joined with " : " and with the date-time formatted according to the
 * current language settings. A time_fmt language property equal to "12" turns on 12-hour output;
 * any other value gives 0 for that argument. The date order comes from mapping the date_fmt
 * property through DateTimeUtil.MapDateTimeFormat, and "/", ":" and " " are passed as the date,
 * time and date/time separators. Callers use execute, executeUdp or executeSubmit, and each run
 * ends in cleanup.
 */
namespace GXflow.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pwfformatdeadline : GXProcedure
   {
      /// <summary>
      /// Each configuration value is read once and then cached in a static field. A missing key
      /// becomes "Default" for the data store and an empty string for the other settings.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String GXflowDataStore
      {
        get {
            if (_GXflowDataStore==null)
            {
                if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
        }
      }
      private static String _GXflowDBSchema = null;
      private static String GXflowDBSchema
      {
        get {
            if (_GXflowDBSchema==null)
            {
                if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
        }
      }
      private static String _GXFlowDeclareRI = null;
      private static String GXFlowDeclareRI
      {
        get {
            if (_GXFlowDeclareRI==null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
        }
      }
      private String GXflowDBSchemaPrefix
      {
        get {
            if(!GXflowDBSchema.Equals(String.Empty))
                return GXflowDBSchema+ ".";
            else return String.Empty;
        }
      }

      /// <summary>
      /// Creates its own context, so IsMain is set and cleanup closes the connections opened here.
      /// </summary>
      public pwfformatdeadline( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context. Because IsMain is false, cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwfformatdeadline( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_dateTime ,
                           out String aP1_fmtTime )
      {
         this.AV15dateTime = aP0_dateTime;
         this.AV9fmtTime = "" ;
         initialize();
         executePrivate();
         aP1_fmtTime=this.AV9fmtTime;
      }

      /// <summary>
      /// Returns AV9fmtTime directly; the private aP1_fmtTime field only receives the out argument.
      /// </summary>
      public String executeUdp( DateTime aP0_dateTime )
      {
         execute(aP0_dateTime, out aP1_fmtTime);
         return AV9fmtTime ;
      }

      /// <summary>
      /// The submitted instance gets its own context, whose initial configuration is copied from
      /// this one before Submit runs it.
      /// </summary>
      public void executeSubmit( DateTime aP0_dateTime ,
                                 out String aP1_fmtTime )
      {
         pwfformatdeadline objpwfformatdeadline;
         objpwfformatdeadline = new pwfformatdeadline();
         objpwfformatdeadline.AV15dateTime = aP0_dateTime;
         objpwfformatdeadline.AV9fmtTime = "" ;
         objpwfformatdeadline.context.SetSubmitInitialConfig(context);
         objpwfformatdeadline.initialize();
         Submit( executePrivateCatch,objpwfformatdeadline);
         aP1_fmtTime=this.AV9fmtTime;
      }

      /// <summary>
      /// A failure in a submitted run is logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfformatdeadline)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV9fmtTime = context.GetMessage( "GXWF_EXPIRE_AT", "") + " : " + context.localUtil.TToC( AV15dateTime, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ") ;
         cleanup();
      }

      /// <summary>
      /// The connections are closed only when this instance created the context.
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

      /// <summary>
      /// Resets the output and the context error code before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV9fmtTime = "" ;
         context.Gx_err = 0;
      }

      private DateTime AV15dateTime ;
      private String AV9fmtTime ;
      private String aP1_fmtTime ;
   }

}
