/*
 * Counts the working days between two dates according to a workflow calendar identified by a
 * numeric id. The caller's id and dates are copied into fields, and initialize creates an empty
 * calendar object. ExecutePrivate then fills that calendar through pwfloadcalendar and passes it,
 * with both dates, to pwfworkdaysbetweendates, whose count becomes the output. The result travels
 * back through the AV17days field, so it is only meaningful once the run has finished.
 */
using GeneXus;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfdtcalworkdaysbetweendates : GXProcedure {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close those connections afterwards.
      /// </summary>
      public pwfdtcalworkdaysbetweendates( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context; IsMain false leaves the caller's
      /// connections open when cleanup runs.
      /// </summary>
      public pwfdtcalworkdaysbetweendates( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFCalId ,
                           DateTime aP1_startDate ,
                           DateTime aP2_endDate ,
                           out short aP3_days )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startDate = aP1_startDate;
         this.AV18endDate = aP2_endDate;
         // Reset so that a reused instance never reports the previous call's count.
         this.AV17days = 0 ;
         initialize();
         ExecutePrivate();
         aP3_days=this.AV17days;
      }

      /// <summary>
      /// Function-style wrapper: the out value is written to the aP3_days field, and the same count
      /// is returned from AV17days.
      /// </summary>
      public short executeUdp( short aP0_WFCalId ,
                               DateTime aP1_startDate ,
                               DateTime aP2_endDate )
      {
         execute(aP0_WFCalId, aP1_startDate, aP2_endDate, out aP3_days);
         return AV17days ;
      }

      public void executeSubmit( short aP0_WFCalId ,
                                 DateTime aP1_startDate ,
                                 DateTime aP2_endDate ,
                                 out short aP3_days )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startDate = aP1_startDate;
         this.AV18endDate = aP2_endDate;
         this.AV17days = 0 ;
         SubmitImpl();
         aP3_days=this.AV17days;
      }

      protected override void ExecutePrivate( )
      {
         // The calendar has to be loaded before counting, because the counting procedure receives
         // it as an input.
         new pwfloadcalendar(context ).execute(  AV9WFCalId, out  AV13calendar) ;
         new pwfworkdaysbetweendates(context ).execute(  AV19startDate,  AV18endDate,  AV13calendar, out  AV17days) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this procedure owns the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13calendar = new SdtWFSDTCalendar(context);
      }

      private short AV9WFCalId ;
      private short AV17days ;
      private DateTime AV19startDate ;
      private DateTime AV18endDate ;
      private SdtWFSDTCalendar AV13calendar ;
      private short aP3_days ;
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            // Read from configuration once per process and cached in a static field; when the key
            // is absent, the store name falls back to "Default".
            if ( _GXflowDataStore == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // A configured schema such as "wf" yields the prefix "wf.", while an empty schema
            // yields no prefix.
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

   }

}
