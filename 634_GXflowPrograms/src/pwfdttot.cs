/*
 * Formats the time part of a DateTime as "hh:mm:ss", padding each field to two digits. The three
 * entry points all copy the input, call initialize and then executePrivate, which builds the
 * string and calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// A single procedure with a DateTime in and a string out; it does no data access.
   /// </summary>
   public class pwfdttot : GXProcedure
   {
#region ServiceInterface
#endregion
      /// <summary>
      /// Standalone constructor: it owns a new context, so cleanup closes its connections.
      /// </summary>
      public pwfdttot( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public pwfdttot( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_datetime ,
                           out string aP1_t )
      {
         this.AV9datetime = aP0_datetime;
         this.AV10t = "" ;
         initialize();
         executePrivate();
         aP1_t=this.AV10t;
      }

      /// <summary>
      /// Returns the formatted string directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( DateTime aP0_datetime )
      {
         this.AV9datetime = aP0_datetime;
         this.AV10t = "" ;
         initialize();
         executePrivate();
         aP1_t=this.AV10t;
         return AV10t ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread in a fresh instance; the call does not wait for
      /// it.
      /// </summary>
      public void executeSubmit( DateTime aP0_datetime ,
                                 out string aP1_t )
      {
         pwfdttot objpwfdttot;
         objpwfdttot = new pwfdttot();
         objpwfdttot.AV9datetime = aP0_datetime;
         objpwfdttot.AV10t = "" ;
         objpwfdttot.context.SetSubmitInitialConfig(context);
         objpwfdttot.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdttot);
         aP1_t=this.AV10t;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfdttot)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The hour is formatted with width 10 and no decimals and then trimmed. For 07:05:09 this
         // gives "7".
         AV13hh = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV9datetime)), 10, 0));
         // Pads a single digit, so "7" becomes "07"; two-digit values are left unchanged.
         if ( StringUtil.Len( AV13hh) < 2 )
         {
            AV13hh = "0" + AV13hh;
         }
         AV11mm = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV9datetime)), 10, 0));
         if ( StringUtil.Len( AV11mm) < 2 )
         {
            AV11mm = "0" + AV11mm;
         }
         AV12ss = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV9datetime)), 10, 0));
         if ( StringUtil.Len( AV12ss) < 2 )
         {
            AV12ss = "0" + AV12ss;
         }
         // For 07:05:09 the result is "07:05:09". The date part and any fraction of a second are
         // dropped.
         AV10t = AV13hh+":"+AV11mm+":"+AV12ss;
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

      /// <summary>
      /// Resets the parts so each run starts from empty strings.
      /// </summary>
      public override void initialize( )
      {
         AV13hh = "";
         AV11mm = "";
         AV12ss = "";
         context.Gx_err = 0;
      }

      private String AV10t ;
      private String AV13hh ;
      private String AV11mm ;
      private String AV12ss ;
      private DateTime AV9datetime ;
      private String aP1_t ;

      /// <summary>
      /// Static cache: the setting is read once, and "Default" is used when it is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Data store instance name. defined in GXflow.Programs.Common
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Data store database schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Referential integrity declared for current instance.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema prefix table name qualifier row and parameter.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
