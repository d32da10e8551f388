/*
 * Computes the signed difference between two time-of-day strings by putting both on today's date
 * and subtracting start from end with DateTimeUtil.TDiff. The date is rendered in the current
 * language's date format with "/" separators, joined to each time with a space, and parsed back
 * with the same format, so the time strings must follow that language's conventions. Because both
 * values share one date, an end earlier than the start gives a negative result and does not wrap
 * past midnight. Every entry point seeds the result with 0, calls initialize to fix today's date,
 * and then calls executePrivate, which ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GXOData;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwftimediff : GXProcedure
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema+"." ;
            else
            return String.Empty;
         }
      }

      public pwftimediff( )
      {
         // Stand-alone use: own context and data stores, and IsMain lets cleanup close the
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwftimediff( IGxContext context )
      {
         // Shares the caller's context, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_endTimeC ,
                           string aP1_startTimeC ,
                           out long aP2_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV15tdiff = 0 ;
         initialize();
         executePrivate();
         aP2_tdiff=this.AV15tdiff;
      }

      public long executeUdp( string aP0_endTimeC ,
                              string aP1_startTimeC )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV15tdiff = 0 ;
         initialize();
         executePrivate();
         aP2_tdiff=this.AV15tdiff;
         return AV15tdiff ;
      }

      public void executeSubmit( string aP0_endTimeC ,
                                 string aP1_startTimeC ,
                                 out long aP2_tdiff )
      {
         pwftimediff objpwftimediff;
         // Inputs go to a fresh instance whose executePrivate runs on the thread pool; this call
         // does not wait for the difference.
         objpwftimediff = new pwftimediff();
         objpwftimediff.AV23endTimeC = aP0_endTimeC;
         objpwftimediff.AV24startTimeC = aP1_startTimeC;
         objpwftimediff.AV15tdiff = 0 ;
         objpwftimediff.context.SetSubmitInitialConfig(context);
         objpwftimediff.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwftimediff);
         aP2_tdiff=this.AV15tdiff;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwftimediff)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the pool thread are logged and then rethrown.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // For example, "09:15:00" becomes today's date text, a space, then "09:15:00"; the same
         // date_fmt mapping is used when parsing below, so formatting and parsing line up.
         AV34endTimeC2 = context.localUtil.DToC( Gx_date, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")+" "+AV23endTimeC;
         AV35startTimeC2 = context.localUtil.DToC( Gx_date, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")+" "+AV24startTimeC;
         AV31endTime = context.localUtil.CToT( AV34endTimeC2, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
         AV32startTime = context.localUtil.CToT( AV35startTimeC2, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
         // The arguments are end then start, so end "10:30:00" with start "09:00:00" gives a
         // positive 1.5-hour span, and swapping them gives the same span negated.
         AV15tdiff = DateTimeUtil.TDiff(AV31endTime, AV32startTime);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV34endTimeC2 = "";
         Gx_date = DateTime.MinValue;
         AV35startTimeC2 = "";
         AV31endTime = (DateTime)(DateTime.MinValue);
         AV32startTime = (DateTime)(DateTime.MinValue);
         // Gx_date must hold today before executePrivate builds the strings; the earlier MinValue
         // reset is overwritten here.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_err = 0;
      }

      private static String _GXflowDataStore;
      private static String _GXflowDBSchema;
      private static String _GXFlowDeclareRI;
      private long AV15tdiff ;
      private long aP2_tdiff ;
      private string AV23endTimeC ;
      private string AV24startTimeC ;
      private string AV34endTimeC2 ;
      private string AV35startTimeC2 ;
      private DateTime AV31endTime ;
      private DateTime AV32startTime ;
      private DateTime Gx_date ;
   }

}
