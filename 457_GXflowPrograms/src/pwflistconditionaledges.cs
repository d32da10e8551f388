/*
 * Builds the list of outgoing edges for the workflow item named by the caller's session handle and
 * item id, and marks which edges have their conditions satisfied. Callers use execute, executeUdp
 * or executeSubmit, which copy the arguments into fields. ExecutePrivate then checks the session
 * through pwfcsh, reads the item's process, task, instance and group, and fills the edges
 * collection from cursors 0 to 5 run through pr_default. Cursor results arrive in one-element
 * buffers allocated in initialize, so initialize must run before any cursor executes. The outcome
 * is reported through the WFError field, and cleanup closes cursors and, for a self-created
 * context, its connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwflistconditionaledges : GXProcedure
   {
   #region Static DataStore Name tools

      /// <summary>
      /// A null field means the key has not been looked up yet. After the first lookup, the value
      /// or its fallback stays cached in these static fields for every instance.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Names the data store both constructors open; it falls back to Default when the
      /// GXflowDataStore key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies names with the configured schema: a schema of wf gives wf., and an empty or
      /// missing schema gives an empty prefix.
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
   #endregion
      /// <summary>
      /// Standalone entry: builds and loads its own context, and IsMain set to true makes cleanup
      /// close the connections this instance opened.
      /// </summary>
      public pwflistconditionaledges( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain set to false leaves its connections
      /// open for the caller at cleanup.
      /// </summary>
      public pwflistconditionaledges( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The incoming aP3_WFError seeds the error field. The collection handed back in aP2_edges is
      /// the one held after ExecutePrivate, which initialize has already replaced with a fresh one.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           out GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ,
                           ref short aP3_WFError )
      {
         this.AV14WFUsrSH = aP0_WFUsrSH;
         this.AV12WFItemId = aP1_WFItemId;
         this.AV21edges = new GXBaseCollection<SdtWFSDTEdges_WFSDTEdge>( context, "WFSDTEdge", "GXflow_Stable") ;
         this.AV11WFError = aP3_WFError;
         initialize();
         ExecutePrivate();
         aP2_edges=this.AV21edges;
         aP3_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Returns the final error code instead of taking it as an argument. The aP3_WFError field
      /// serves as the by-reference slot, so it also ends up holding that code.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               out GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, out aP2_edges, ref aP3_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Handles arguments the same way as execute, but runs the work through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 out GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ,
                                 ref short aP3_WFError )
      {
         this.AV14WFUsrSH = aP0_WFUsrSH;
         this.AV12WFItemId = aP1_WFItemId;
         this.AV21edges = new GXBaseCollection<SdtWFSDTEdges_WFSDTEdge>( context, "WFSDTEdge", "GXflow_Stable") ;
         this.AV11WFError = aP3_WFError;
         SubmitImpl();
         aP2_edges=this.AV21edges;
         aP3_WFError=this.AV11WFError;
      }

      protected override void ExecutePrivate( )
      {
         // pwfcsh resolves the session handle to a user code, and GXt_int1 carries its error
         // through the out parameter. Any code above zero ends the procedure with the edges
         // collection still empty.
         GXt_int1 = AV11WFError;
         new pwfcsh(context ).execute(  AV14WFUsrSH, out  AV10WFUsrCod, out  GXt_int1) ;
         AV11WFError = GXt_int1;
         if ( AV11WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // Stays 0 unless cursor 0 returns a row for the item id.
         AV27GXLvl6 = 0;
         /* Using cursor P00L62 */
         pr_default.execute(0, new Object[] {AV12WFItemId});
         // Each cursor loop here runs until the provider reports status 101, which these loops
         // treat as no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00L62_A81WFItemId[0];
            A243WFPrcId = P00L62_A243WFPrcId[0];
            A241WFTaskCod = P00L62_A241WFTaskCod[0];
            A242WFInsPrcId = P00L62_A242WFInsPrcId[0];
            A356WFItemMIGrpId = P00L62_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P00L62_n356WFItemMIGrpId[0];
            // Only the first row is used: the process, task, instance and group values are saved,
            // and the loop is left right after.
            AV27GXLvl6 = 1;
            AV19WFPrcId = A243WFPrcId;
            AV8WFTaskCod = A241WFTaskCod;
            AV24WFInsPrcId = A242WFInsPrcId;
            AV25WFItemMIGrpId = A356WFItemMIGrpId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* No code required for Cursor P00L62. */
         }
         pr_default.close(0);
         // When the item id has no row, the code sets error 102 and returns with no edges.
         if ( AV27GXLvl6 == 0 )
         {
            AV11WFError = 102;
            cleanup();
            return  ;
         }
         /* Using cursor P00L63 */
         pr_default.execute(1, new Object[] {AV19WFPrcId, AV8WFTaskCod});
         // Each row cursor 1 returns for this process and task becomes an edge with its target
         // task code, name and label, unsatisfied until a condition row marks it.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A334WFNSPty = P00L63_A334WFNSPty[0];
            A333WFNetTaskCod = P00L63_A333WFNetTaskCod[0];
            A332WFNetPrcId = P00L63_A332WFNetPrcId[0];
            A648WFNSTaskName = P00L63_A648WFNSTaskName[0];
            n648WFNSTaskName = P00L63_n648WFNSTaskName[0];
            A819WFNSLab = P00L63_A819WFNSLab[0];
            n819WFNSLab = P00L63_n819WFNSLab[0];
            A336WFNSTaskCod = P00L63_A336WFNSTaskCod[0];
            A335WFNSPrcId = P00L63_A335WFNSPrcId[0];
            A648WFNSTaskName = P00L63_A648WFNSTaskName[0];
            n648WFNSTaskName = P00L63_n648WFNSTaskName[0];
            AV20edge = new SdtWFSDTEdges_WFSDTEdge(context);
            AV20edge.gxTpr_Targetactivityid = A336WFNSTaskCod;
            AV20edge.gxTpr_Targetactivityname = A648WFNSTaskName;
            AV20edge.gxTpr_Label = A819WFNSLab;
            AV20edge.gxTpr_Satisfied = false;
            AV21edges.Add(AV20edge, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor P00L64 */
         pr_default.execute(2, new Object[] {AV19WFPrcId, AV8WFTaskCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A241WFTaskCod = P00L64_A241WFTaskCod[0];
            A243WFPrcId = P00L64_A243WFPrcId[0];
            A326WFTaskType = P00L64_A326WFTaskType[0];
            A355WFTaskDim = P00L64_A355WFTaskDim[0];
            n355WFTaskDim = P00L64_n355WFTaskDim[0];
            // For a task of type L or B, an extra edge is appended with the fixed target id 9999
            // and texts from the GXWF_END and GXWF_OTHERWISE messages. A condition row with task
            // code 9999 can mark it satisfied like any other edge.
            if ( (StringUtil.StrCmp(A326WFTaskType, "L")==0) || (StringUtil.StrCmp(A326WFTaskType, "B")==0) )
            {
               AV20edge = new SdtWFSDTEdges_WFSDTEdge(context);
               AV20edge.gxTpr_Targetactivityid = 9999;
               AV20edge.gxTpr_Targetactivityname = context.GetMessage( "GXWF_END", "");
               AV20edge.gxTpr_Label = context.GetMessage( "GXWF_OTHERWISE", "");
               AV20edge.gxTpr_Satisfied = false;
               AV21edges.Add(AV20edge, 0);
            }
            // Only the first row of cursor 2 is read. If it returns none, AV23WFTaskDim keeps
            // whatever it already held.
            AV23WFTaskDim = A355WFTaskDim;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* No code required for Cursor P00L64. */
         }
         pr_default.close(2);
         // Any dimension other than 1 reads condition rows for this item alone, while dimension 1
         // searches items sharing this item's instance, task code and group. Example: edges to 5,
         // 7 and 9999 with condition rows for 7 and 9999 leave 7 and 9999 satisfied and 5
         // unsatisfied.
         if ( AV23WFTaskDim != 1 )
         {
            /* Using cursor P00L65 */
            pr_default.execute(3, new Object[] {AV12WFItemId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A339WFCndNetItemId = P00L65_A339WFCndNetItemId[0];
               A340WFCndNSTaskCod = P00L65_A340WFCndNSTaskCod[0];
               AV31GXV1 = 1;
               // Walks indexes 1 to Count inclusive and marks every edge whose target matches the
               // row's task code. Duplicate targets are all set, and a code with no matching edge
               // changes nothing.
               while ( AV31GXV1 <= AV21edges.Count )
               {
                  AV20edge = ((SdtWFSDTEdges_WFSDTEdge)AV21edges.Item(AV31GXV1));
                  if ( A340WFCndNSTaskCod == AV20edge.gxTpr_Targetactivityid )
                  {
                     AV20edge.gxTpr_Satisfied = true;
                  }
                  AV31GXV1 = (int)(AV31GXV1+1);
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else
         {
            /* Using cursor P00L66 */
            pr_default.execute(4, new Object[] {AV24WFInsPrcId, AV8WFTaskCod, AV25WFItemMIGrpId});
            // Each item from cursor 4 gets its own cursor 5 query for its condition rows, while
            // cursor 4 stays open.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A242WFInsPrcId = P00L66_A242WFInsPrcId[0];
               A241WFTaskCod = P00L66_A241WFTaskCod[0];
               A356WFItemMIGrpId = P00L66_A356WFItemMIGrpId[0];
               n356WFItemMIGrpId = P00L66_n356WFItemMIGrpId[0];
               A81WFItemId = P00L66_A81WFItemId[0];
               A246WFItemEnd = P00L66_A246WFItemEnd[0];
               n246WFItemEnd = P00L66_n246WFItemEnd[0];
               /* Using cursor P00L67 */
               pr_default.execute(5, new Object[] {A81WFItemId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A339WFCndNetItemId = P00L67_A339WFCndNetItemId[0];
                  A340WFCndNSTaskCod = P00L67_A340WFCndNSTaskCod[0];
                  // Turns true as soon as an item has any condition row, and nothing here sets it
                  // back to false.
                  AV26flag = true;
                  AV34GXV2 = 1;
                  while ( AV34GXV2 <= AV21edges.Count )
                  {
                     AV20edge = ((SdtWFSDTEdges_WFSDTEdge)AV21edges.Item(AV34GXV2));
                     if ( A340WFCndNSTaskCod == AV20edge.gxTpr_Targetactivityid )
                     {
                        AV20edge.gxTpr_Satisfied = true;
                     }
                     AV34GXV2 = (int)(AV34GXV2+1);
                  }
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               // The search stops at the first item whose condition rows were found, so later
               // items in cursor 4 are not read. An item with no rows lets the loop move on.
               if ( AV26flag )
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         // Normal end; both early returns above also pass through cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed first, and connections are closed only when this instance built the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays each cursor fetch writes into; ExecutePrivate copies
      /// element 0 into the matching scalar after every read.
      /// </summary>
      public override void initialize( )
      {
         AV21edges = new GXBaseCollection<SdtWFSDTEdges_WFSDTEdge>( context, "WFSDTEdge", "GXflow_Stable");
         AV10WFUsrCod = "";
         P00L62_A81WFItemId = new long[1] ;
         P00L62_A243WFPrcId = new int[1] ;
         P00L62_A241WFTaskCod = new short[1] ;
         P00L62_A242WFInsPrcId = new long[1] ;
         P00L62_A356WFItemMIGrpId = new long[1] ;
         P00L62_n356WFItemMIGrpId = new bool[] {false} ;
         P00L63_A334WFNSPty = new string[] {""} ;
         P00L63_A333WFNetTaskCod = new short[1] ;
         P00L63_A332WFNetPrcId = new int[1] ;
         P00L63_A648WFNSTaskName = new string[] {""} ;
         P00L63_n648WFNSTaskName = new bool[] {false} ;
         P00L63_A819WFNSLab = new string[] {""} ;
         P00L63_n819WFNSLab = new bool[] {false} ;
         P00L63_A336WFNSTaskCod = new short[1] ;
         P00L63_A335WFNSPrcId = new int[1] ;
         A334WFNSPty = "";
         A648WFNSTaskName = "";
         A819WFNSLab = "";
         AV20edge = new SdtWFSDTEdges_WFSDTEdge(context);
         P00L64_A241WFTaskCod = new short[1] ;
         P00L64_A243WFPrcId = new int[1] ;
         P00L64_A326WFTaskType = new string[] {""} ;
         P00L64_A355WFTaskDim = new short[1] ;
         P00L64_n355WFTaskDim = new bool[] {false} ;
         A326WFTaskType = "";
         P00L65_A339WFCndNetItemId = new long[1] ;
         P00L65_A340WFCndNSTaskCod = new short[1] ;
         P00L66_A242WFInsPrcId = new long[1] ;
         P00L66_A241WFTaskCod = new short[1] ;
         P00L66_A356WFItemMIGrpId = new long[1] ;
         P00L66_n356WFItemMIGrpId = new bool[] {false} ;
         P00L66_A81WFItemId = new long[1] ;
         P00L66_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00L66_n246WFItemEnd = new bool[] {false} ;
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         P00L67_A339WFCndNetItemId = new long[1] ;
         P00L67_A340WFCndNSTaskCod = new short[1] ;
         // The buffer groups are listed in cursor order 0 to 5, matching the numbers passed to
         // execute, readNext and close in ExecutePrivate.
         pr_default = new DataStoreProvider(context, new pwflistconditionaledges__default(),
            new Object[][] {
                new Object[] {
               P00L62_A81WFItemId, P00L62_A243WFPrcId, P00L62_A241WFTaskCod, P00L62_A242WFInsPrcId, P00L62_A356WFItemMIGrpId, P00L62_n356WFItemMIGrpId
               }
               , new Object[] {
               P00L63_A334WFNSPty, P00L63_A333WFNetTaskCod, P00L63_A332WFNetPrcId, P00L63_A648WFNSTaskName, P00L63_n648WFNSTaskName, P00L63_A819WFNSLab, P00L63_n819WFNSLab, P00L63_A336WFNSTaskCod, P00L63_A335WFNSPrcId
               }
               , new Object[] {
               P00L64_A241WFTaskCod, P00L64_A243WFPrcId, P00L64_A326WFTaskType, P00L64_A355WFTaskDim, P00L64_n355WFTaskDim
               }
               , new Object[] {
               P00L65_A339WFCndNetItemId, P00L65_A340WFCndNSTaskCod
               }
               , new Object[] {
               P00L66_A242WFInsPrcId, P00L66_A241WFTaskCod, P00L66_A356WFItemMIGrpId, P00L66_n356WFItemMIGrpId, P00L66_A81WFItemId, P00L66_A246WFItemEnd, P00L66_n246WFItemEnd
               }
               , new Object[] {
               P00L67_A339WFCndNetItemId, P00L67_A340WFCndNSTaskCod
               }
               }
            );
      }

      /// <summary>
      /// Holds pwfcsh's code after the session check, or 102 when the item id has no row.
      /// </summary>
      private short AV11WFError ;
      private short GXt_int1 ;
      private short AV27GXLvl6 ;
      private short A241WFTaskCod ;
      private short AV8WFTaskCod ;
      private short A333WFNetTaskCod ;
      private short A336WFNSTaskCod ;
      private short A355WFTaskDim ;
      private short AV23WFTaskDim ;
      private short A340WFCndNSTaskCod ;
      private int A243WFPrcId ;
      private int AV19WFPrcId ;
      private int A332WFNetPrcId ;
      private int A335WFNSPrcId ;
      private int AV31GXV1 ;
      private int AV34GXV2 ;
      private long AV12WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long A356WFItemMIGrpId ;
      private long AV24WFInsPrcId ;
      private long AV25WFItemMIGrpId ;
      private long A339WFCndNetItemId ;
      private string A334WFNSPty ;
      private string A326WFTaskType ;
      private DateTime A246WFItemEnd ;
      private bool n356WFItemMIGrpId ;
      private bool n648WFNSTaskName ;
      private bool n819WFNSLab ;
      private bool n355WFTaskDim ;
      private bool n246WFItemEnd ;
      private bool AV26flag ;
      private string AV14WFUsrSH ;
      private string AV10WFUsrCod ;
      private string A648WFNSTaskName ;
      private string A819WFNSLab ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Edges handed back to the caller; it is created in execute and again in initialize.
      /// </summary>
      private GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> AV21edges ;
      private short aP3_WFError ;
      /// <summary>
      /// Runs the six cursors, addressed by number 0 to 5.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00L62_A81WFItemId ;
      private int[] P00L62_A243WFPrcId ;
      private short[] P00L62_A241WFTaskCod ;
      private long[] P00L62_A242WFInsPrcId ;
      private long[] P00L62_A356WFItemMIGrpId ;
      private bool[] P00L62_n356WFItemMIGrpId ;
      private string[] P00L63_A334WFNSPty ;
      private short[] P00L63_A333WFNetTaskCod ;
      private int[] P00L63_A332WFNetPrcId ;
      private string[] P00L63_A648WFNSTaskName ;
      private bool[] P00L63_n648WFNSTaskName ;
      private string[] P00L63_A819WFNSLab ;
      private bool[] P00L63_n819WFNSLab ;
      private short[] P00L63_A336WFNSTaskCod ;
      private int[] P00L63_A335WFNSPrcId ;
      /// <summary>
      /// Each newly built edge is stored here, and the condition loops reuse it to reach existing
      /// entries.
      /// </summary>
      private SdtWFSDTEdges_WFSDTEdge AV20edge ;
      private short[] P00L64_A241WFTaskCod ;
      private int[] P00L64_A243WFPrcId ;
      private string[] P00L64_A326WFTaskType ;
      private short[] P00L64_A355WFTaskDim ;
      private bool[] P00L64_n355WFTaskDim ;
      private long[] P00L65_A339WFCndNetItemId ;
      private short[] P00L65_A340WFCndNSTaskCod ;
      private long[] P00L66_A242WFInsPrcId ;
      private short[] P00L66_A241WFTaskCod ;
      private long[] P00L66_A356WFItemMIGrpId ;
      private bool[] P00L66_n356WFItemMIGrpId ;
      private long[] P00L66_A81WFItemId ;
      private DateTime[] P00L66_A246WFItemEnd ;
      private bool[] P00L66_n246WFItemEnd ;
      private long[] P00L67_A339WFCndNetItemId ;
      private short[] P00L67_A340WFCndNSTaskCod ;
      private GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ;
   }

}
