/*
 * Reads a preference by id through pwfgetsetting and returns its text value converted to a short.
 * The entry points set the id, reset result to 0 and call initialize, then executePrivate.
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
   /// A thin numeric wrapper: it does no data access itself, and all lookup goes through
   /// pwfgetsetting.
   /// </summary>
   public class pwfgetsettingnumeric : GXProcedure
   {
#region ServiceInterface
#endregion
      public pwfgetsettingnumeric( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: sharing the caller's context lets pwfgetsetting run on the same
      /// connections, and cleanup leaves them open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is always assigned, since executePrivate sets it unconditionally.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out short aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
      }

      /// <summary>
      /// Returns the converted value directly instead of through an out parameter.
      /// </summary>
      public short executeUdp( short aP0_WFPrefId )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
         return AV10result ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread in a fresh instance; the call does not wait for
      /// it.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out short aP1_result )
      {
         pwfgetsettingnumeric objpwfgetsettingnumeric;
         objpwfgetsettingnumeric = new pwfgetsettingnumeric();
         objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingnumeric.AV10result = 0 ;
         objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
         objpwfgetsettingnumeric.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsettingnumeric);
         aP1_result=this.AV10result;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsettingnumeric)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "";
         // pwfgetsetting is created with this context, so it works on the same connections and
         // settings.
         new pwfgetsetting(context).execute( AV12WFPrefId, out  GXt_char1) ;
         // The text is parsed with "." as the decimal separator, and the cast to short drops any
         // fraction: "3" gives 3 and "2.7" gives 2.
         AV10result = (short)(NumberUtil.Val( GXt_char1, "."));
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
      /// Clears the string buffer before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV12WFPrefId ;
      private short AV10result ;
      private String GXt_char1 ;
      private short aP1_result ;

      /// <summary>
      /// Static cache: the setting is read once and shared by all instances, with "Default" used
      /// when it is absent.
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
