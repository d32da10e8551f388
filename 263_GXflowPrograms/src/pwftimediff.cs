/*
 * Computes the time difference between two time-of-day strings. ExecutePrivate puts today's date
 * in front of each string, formatted with the current language's date format and "/" separators.
 * It then parses both strings back into date-times with the same format and returns
 * DateTimeUtil.TDiff of the end and start values. Both times sit on the same date, so no rollover
 * to the next day is ever applied.
 */
using System;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Utils;
using System.Xml.Serialization;
using Jalnora.Security;
namespace GXflow.Programs
{
   public class pwftimediff : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pwftimediff( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps the caller's connections
      /// open at cleanup.
      /// </summary>
      public pwftimediff( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_endTimeC ,
                           string aP1_startTimeC ,
                           out long aP2_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         // Cleared before the run so that a result from a previous call on this instance is not
         // returned.
         this.AV15tdiff = 0 ;
         initialize();
         ExecutePrivate();
         aP2_tdiff=this.AV15tdiff;
      }

      public long executeUdp( string aP0_endTimeC ,
                              string aP1_startTimeC )
      {
         execute(aP0_endTimeC, aP1_startTimeC, out aP2_tdiff);
         return AV15tdiff ;
      }

      public void executeSubmit( string aP0_endTimeC ,
                                 string aP1_startTimeC ,
                                 out long aP2_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV15tdiff = 0 ;
         SubmitImpl();
         aP2_tdiff=this.AV15tdiff;
      }

      protected override void ExecutePrivate( )
      {
         // The time string is appended after a single space, giving the formatted date followed by
         // something like " 14:30", so the caller's string must be a time that CToT accepts after
         // that date.
         AV34endTimeC2 = context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/") + " " + AV23endTimeC;
         AV35startTimeC2 = context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/") + " " + AV24startTimeC;
         // Parsing uses the same date format as the formatting above, so the date part reads back
         // as today for both values.
         AV31endTime = context.localUtil.CToT( AV34endTimeC2, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))) ;
         AV32startTime = context.localUtil.CToT( AV35startTimeC2, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))) ;
         // Because both values carry the same date, an end of "08:00" with a start of "17:00" is
         // not read as the next morning.
         AV15tdiff = DateTimeUtil.TDiff( AV31endTime, AV32startTime);
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created the context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV34endTimeC2 = "";
         Gx_date = DateTime.MinValue;
         AV35startTimeC2 = "";
         AV31endTime = (DateTime)(DateTime.MinValue);
         AV32startTime = (DateTime)(DateTime.MinValue);
         // Gx_date must hold today's date before ExecutePrivate builds the two strings from it.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Read once from configuration and cached statically; defaults to "Default" when the key is
      /// missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;}
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;}
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;}
      }

      /// <summary>
      /// Schema plus a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private long AV15tdiff ;
      private string AV23endTimeC ;
      private string AV24startTimeC ;
      private string AV34endTimeC2 ;
      private string AV35startTimeC2 ;
      private DateTime AV31endTime ;
      private DateTime AV32startTime ;
      private DateTime Gx_date ;
      private long aP2_tdiff ;
   }

}
