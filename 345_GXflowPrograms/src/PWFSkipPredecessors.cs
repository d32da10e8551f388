/*
 * Holds the entry points, setup and state of a procedure that takes a process id, a task code, a
 * process instance id and a predecessor task code. execute stores the four inputs, runs initialize
 * to build the data store provider with buffers for two cursors, then calls ExecutePrivate.
 * executeSubmit stores the same inputs and goes through SubmitImpl instead. The first cursor's
 * buffers take two task codes, two process ids and a text value per row; the second's take a task
 * code, an item status, an instance id and an item id. cleanup closes cursors, and closes
 * connections only when the instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GXflow.Programs {
   public partial class pwfskippredecessors : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context with IsMain set, so cleanup also closes its
      /// connections.
      /// </summary>
      public pwfskippredecessors( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context with IsMain false, so the caller's
      /// connections stay open after cleanup.
      /// </summary>
      public pwfskippredecessors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must come first because it creates pr_default and the buffers; nothing is
      /// returned to the caller.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           long aP2_WFInsPrcId ,
                           short aP3_preTask )
      {
         this.AV10WFPrcId = aP0_WFPrcId;
         this.AV8WFTaskCod = aP1_WFTaskCod;
         this.AV9WFInsPrcId = aP2_WFInsPrcId;
         this.AV11preTask = aP3_preTask;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same four inputs as execute but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 long aP2_WFInsPrcId ,
                                 short aP3_preTask )
      {
         this.AV10WFPrcId = aP0_WFPrcId;
         this.AV8WFTaskCod = aP1_WFTaskCod;
         this.AV9WFInsPrcId = aP2_WFInsPrcId;
         this.AV11preTask = aP3_preTask;
         SubmitImpl();
      }

      public override void cleanup( )
      {
         // Closes cursors every time; connections only for a standalone instance.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// All one-element buffers are allocated before pr_default is built, since the provider
      /// receives these array references and fills their element 0.
      /// </summary>
      public override void initialize( )
      {
         AV13Pgmname = "";
         P00EQ2_A333WFNetTaskCod = new short[1] ;
         P00EQ2_A336WFNSTaskCod = new short[1] ;
         P00EQ2_A335WFNSPrcId = new int[1] ;
         P00EQ2_A332WFNetPrcId = new int[1] ;
         P00EQ2_A334WFNSPty = new string[] {""} ;
         A334WFNSPty = "";
         P00EQ3_A241WFTaskCod = new short[1] ;
         P00EQ3_A258WFItemStsAct = new short[1] ;
         P00EQ3_A242WFInsPrcId = new long[1] ;
         P00EQ3_A81WFItemId = new long[1] ;
         /* GeneXus formulas. */
         AV13Pgmname = "PWFSkipPredecessors";
         // Buffer groups are listed in cursor order: index 0 takes five values and index 1 takes
         // four, and results land correctly only if this order matches the helper's cursor list.
         pr_default = new DataStoreProvider(context, new pwfskippredecessors__default(),
            new Object[][] {
                new Object[] {
               P00EQ2_A333WFNetTaskCod, P00EQ2_A336WFNSTaskCod, P00EQ2_A335WFNSPrcId, P00EQ2_A332WFNetPrcId, P00EQ2_A334WFNSPty
               }
               , new Object[] {
               P00EQ3_A241WFTaskCod, P00EQ3_A258WFItemStsAct, P00EQ3_A242WFInsPrcId, P00EQ3_A81WFItemId
               }
            }
         );
         /* GeneXus formulas. */
         AV13Pgmname = "PWFSkipPredecessors";
      }

      private short AV8WFTaskCod ;
      private short AV11preTask ;
      private short A333WFNetTaskCod ;
      private short A336WFNSTaskCod ;
      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private short AV12WFError ;
      private short GXt_int1 ;
      private int AV10WFPrcId ;
      private int A335WFNSPrcId ;
      private int A332WFNetPrcId ;
      private long AV9WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private string AV13Pgmname ;
      private string A334WFNSPty ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00EQ2_A333WFNetTaskCod ;
      private short[] P00EQ2_A336WFNSTaskCod ;
      private int[] P00EQ2_A335WFNSPrcId ;
      private int[] P00EQ2_A332WFNetPrcId ;
      private string[] P00EQ2_A334WFNSPty ;
      private short[] P00EQ3_A241WFTaskCod ;
      private short[] P00EQ3_A258WFItemStsAct ;
      private long[] P00EQ3_A242WFInsPrcId ;
      private long[] P00EQ3_A81WFItemId ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Lazy configuration reads: each static is filled on first access, falling back to Default
      /// for the data store and to an empty string for the schema and the RI setting.
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      /// <summary>
      /// Example: schema wf gives "wf.", while an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
   }

}
