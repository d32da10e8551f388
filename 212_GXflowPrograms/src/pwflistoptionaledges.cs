/*
 * Builds the list of optional outgoing edges for one workflow item and marks which ones are
 * currently selected. It first resolves the user from a session handle through pwfcsh, then reads
 * the item's process, task, process instance and group with cursor 0, and stops with an error when
 * either step fails. Cursor 1 turns each candidate next task into an unselected edge and records
 * the option type, and cursor 2 may add an END edge. Then either cursor 3, or cursors 4 and 5
 * together, read stored choices and flag matching edges as selected. The work runs on pr_default
 * cursors numbered 0 to 5, which initialize must create before executePrivate runs, and results
 * leave through the out parameters.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwflistoptionaledges : GXProcedure
   {
      /// <summary>
      /// Reads the "GXflowDataStore" setting on first use and falls back to "Default" when the key
      /// is absent. The value is cached in a static field, so every instance in the process uses
      /// the first value read.
      /// </summary>
      private string GXflowDataStore
      {
          get {
              string gxflowdataStore;
              if(_GXflowDataStore==null)
              {
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out gxflowdataStore))
                      gxflowdataStore = "Default";
                  _GXflowDataStore = gxflowdataStore;
              }

              return _GXflowDataStore;
          }
      }
      /// <summary>
      /// Reads the "GXflowDBSchema" setting once, with an empty string when the key is absent, and
      /// caches it statically like the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
          get {
              string gxflowdbSchema;
              if(_GXflowDBSchema==null)
              {
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out gxflowdbSchema))
                      gxflowdbSchema = "";
                  _GXflowDBSchema = gxflowdbSchema;
              }

              return _GXflowDBSchema;
          }
      }
      /// <summary>
      /// Reads the "GXflowDeclareRI" setting once, with an empty string when it is absent, and
      /// caches it in a static field.
      /// </summary>
      private string GXFlowDeclareRI
      {
          get {
              string gxFLowDeclareRI;
              if(_GXFlowDeclareRI==null)
              {
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out gxFLowDeclareRI))
                      gxFLowDeclareRI = "";
                  _GXFlowDeclareRI = gxFLowDeclareRI;
              }

              return _GXFlowDeclareRI;
          }
      }

      /// <summary>
      /// Produces the schema followed by a dot, for example "wf" gives "wf.", and gives an empty
      /// string when no schema is configured, so names are left unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get {
              if(GXflowDBSchema!=string.Empty) return GXflowDBSchema+".";
              else return string.Empty;
          }
      }

      /// <summary>
      /// Null marks a setting that has not been read yet. An empty string is a real cached value,
      /// so a missing key is not read again.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Used for a standalone run: it creates its own context, loads the data stores and sets
      /// IsMain, so cleanup also closes the connections.
      /// </summary>
      public pwflistoptionaledges( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);

         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context, and because IsMain is
      /// false the caller's connections stay open after cleanup.
      /// </summary>
      public pwflistoptionaledges( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs, resets the outputs to an empty edge collection, "" and 0, then runs
      /// initialize before executePrivate because the cursors and fetch buffers only exist after
      /// initialize. The out values are copied from the fields once the run ends.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           out GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ,
                           out string aP3_OptType ,
                           out short aP4_WFError )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV11WFItemId = aP1_WFItemId;
         this.AV17edges = new GXBaseCollection<SdtWFSDTEdges_WFSDTEdge>(context, "WFSDTEdge", "GXflow");
         this.AV12OptType = "" ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_edges=this.AV17edges;
         aP3_OptType=this.AV12OptType;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Runs the same sequence as execute but also returns the error code as the method result; 0
      /// means success.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               out GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ,
                               out string aP3_OptType )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV11WFItemId = aP1_WFItemId;
         this.AV17edges = new GXBaseCollection<SdtWFSDTEdges_WFSDTEdge>(context, "WFSDTEdge", "GXflow");
         this.AV12OptType = "" ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_edges=this.AV17edges;
         aP3_OptType=this.AV12OptType;
         aP4_WFError=this.AV10WFError;
         return AV10WFError ;
      }

      /// <summary>
      /// Prepares a fresh instance with its own context, copies this context's submit settings into
      /// it, and queues its run on the thread pool with the current culture carried over. The
      /// method returns without waiting for that run.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 out GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ,
                                 out string aP3_OptType ,
                                 out short aP4_WFError )
      {
         pwflistoptionaledges objpwflistoptionaledges;
         objpwflistoptionaledges = new pwflistoptionaledges();
         objpwflistoptionaledges.AV13WFUsrSH = aP0_WFUsrSH;
         objpwflistoptionaledges.AV11WFItemId = aP1_WFItemId;
         objpwflistoptionaledges.AV17edges = new GXBaseCollection<SdtWFSDTEdges_WFSDTEdge>(context, "WFSDTEdge", "GXflow");
         objpwflistoptionaledges.AV12OptType = "" ;
         objpwflistoptionaledges.AV10WFError = 0 ;
         objpwflistoptionaledges.context.SetSubmitInitialConfig(context);
         objpwflistoptionaledges.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwflistoptionaledges);
         aP2_edges=this.AV17edges;
         aP3_OptType=this.AV12OptType;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Entry point for the thread-pool run. Any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistoptionaledges)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Turns the session handle into a user code. A positive error code ends the run at once
         // and is passed out unchanged, and the edge list stays empty.
         new pwfcsh(context ).execute( AV13WFUsrSH, out  AV9WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            cleanup();
            return;
         }
         // Acts as a found flag for cursor 0. It stays 0 unless a row for the item is read.
         AV27GXLvl6 = 0;
         /* Using cursor P00KL2 */
         pr_default.execute(0, new Object[] {AV11WFItemId});
         // Status 101 means no more rows. The break keeps only the first row, so the process,
         // task, instance and group come from one item record.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00KL2_A81WFItemId[0];
            A243WFPrcId = P00KL2_A243WFPrcId[0];
            A241WFTaskCod = P00KL2_A241WFTaskCod[0];
            A242WFInsPrcId = P00KL2_A242WFInsPrcId[0];
            A356WFItemMIGrpId = P00KL2_A356WFItemMIGrpId[0];
            n356WFItemMIGrpId = P00KL2_n356WFItemMIGrpId[0];
            AV27GXLvl6 = 1;
            AV19WFPrcId = A243WFPrcId ;
            AV20WFTaskCod = A241WFTaskCod ;
            AV21WFInsPrcId = A242WFInsPrcId ;
            AV22WFItemMIGrpId = A356WFItemMIGrpId ;
            break;
         }
         pr_default.close(0);
         // When the item is not found the error is 102 and no edges are returned.
         if ( AV27GXLvl6 == 0 )
         {
            AV10WFError = 102;
            cleanup();
            return;
         }
         /* Using cursor P00KL3 */
         pr_default.execute(1, new Object[] {AV19WFPrcId, AV20WFTaskCod});
         // Each candidate next task for the item's process and task becomes an edge with Selected
         // set to 0. AV12OptType is overwritten on every row, so the last row's value remains, and
         // it stays "" when there are no rows.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A335WFNSPrcId = P00KL3_A335WFNSPrcId[0];
            A332WFNetPrcId = P00KL3_A332WFNetPrcId[0];
            A333WFNetTaskCod = P00KL3_A333WFNetTaskCod[0];
            A334WFNSPty = P00KL3_A334WFNSPty[0];
            A359WFNetOptType = P00KL3_A359WFNetOptType[0];
            A336WFNSTaskCod = P00KL3_A336WFNSTaskCod[0];
            A648WFNSTaskName = P00KL3_A648WFNSTaskName[0];
            n648WFNSTaskName = P00KL3_n648WFNSTaskName[0];
            A951WFNSOptOrd = P00KL3_A951WFNSOptOrd[0];
            n951WFNSOptOrd = P00KL3_n951WFNSOptOrd[0];
            A359WFNetOptType = P00KL3_A359WFNetOptType[0];
            A648WFNSTaskName = P00KL3_A648WFNSTaskName[0];
            n648WFNSTaskName = P00KL3_n648WFNSTaskName[0];
            AV12OptType = A359WFNetOptType;
            AV16edge.gxTpr_Targetactivityid = A336WFNSTaskCod;
            AV16edge.gxTpr_Targetactivityname = A648WFNSTaskName;
            AV16edge.gxTpr_Selected = 0;
            // The edge is cloned because AV16edge is reused on each row. Adding the same object
            // each time would make every entry change with the last row.
            AV17edges.Add((SdtWFSDTEdges_WFSDTEdge)(AV16edge.Clone()), 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor P00KL4 */
         pr_default.execute(2, new Object[] {AV19WFPrcId, AV20WFTaskCod});
         // Only the first task row is checked, because the loop always breaks. Task type "L" or
         // "B" adds one extra edge with target id 9999, named by the "END" label from pwfgetlabel,
         // and it starts unselected.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A241WFTaskCod = P00KL4_A241WFTaskCod[0];
            A243WFPrcId = P00KL4_A243WFPrcId[0];
            A326WFTaskType = P00KL4_A326WFTaskType[0];
            if ( StringUtil.StrCmp(A326WFTaskType, "L") == 0 || StringUtil.StrCmp(A326WFTaskType, "B") == 0 )
            {
               AV16edge.gxTpr_Targetactivityid = 9999;
               GXt_char1 = "";
               new pwfgetlabel(context ).execute( "END", out  GXt_char1) ;
               AV16edge.gxTpr_Targetactivityname = GXt_char1;
               AV16edge.gxTpr_Selected = 0;
               AV17edges.Add((SdtWFSDTEdges_WFSDTEdge)(AV16edge.Clone()), 0);
            }
            break;
         }
         pr_default.close(2);
         // Chooses how stored choices are read. The first branch reads the choices recorded for
         // this item only, and the other branch reads choices across the items of the same
         // instance, task and group.
         if ( AV23WFTaskDim != 1 )
         {
            /* Using cursor P00KL5 */
            pr_default.execute(3, new Object[] {AV11WFItemId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A370WFOptNetItemId = P00KL5_A370WFOptNetItemId[0];
               A371WFOptNSTaskCod = P00KL5_A371WFOptNSTaskCod[0];
               AV31GXV1 = 1;
               // The collection is indexed from 1 to Count. Each stored choice is compared with
               // every edge, for example targets 5, 7, 9 with a stored task 7 mark only the second
               // edge with Selected 1.
               while ( AV31GXV1 <= AV17edges.Count )
               {
                  AV16edge = ((SdtWFSDTEdges_WFSDTEdge)AV17edges.Item(AV31GXV1));
                  if ( A371WFOptNSTaskCod == AV16edge.gxTpr_Targetactivityid )
                  {
                     AV16edge.gxTpr_Selected = 1;
                  }
                  AV31GXV1 = (int)(AV31GXV1+1);
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else
         {
            /* Using cursor P00KL6 */
            pr_default.execute(4, new Object[] {AV21WFInsPrcId, AV20WFTaskCod, AV22WFItemMIGrpId});
            // Walks the items that share the instance, task and group. For each item, nested
            // cursor 5 reads that item's stored choices and marks the matching edges.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A242WFInsPrcId = P00KL6_A242WFInsPrcId[0];
               A241WFTaskCod = P00KL6_A241WFTaskCod[0];
               A356WFItemMIGrpId = P00KL6_A356WFItemMIGrpId[0];
               n356WFItemMIGrpId = P00KL6_n356WFItemMIGrpId[0];
               A81WFItemId = P00KL6_A81WFItemId[0];
               A246WFItemEnd = P00KL6_A246WFItemEnd[0];
               n246WFItemEnd = P00KL6_n246WFItemEnd[0];
               /* Using cursor P00KL7 */
               pr_default.execute(5, new Object[] {A81WFItemId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A370WFOptNetItemId = P00KL7_A370WFOptNetItemId[0];
                  A371WFOptNSTaskCod = P00KL7_A371WFOptNSTaskCod[0];
                  // Becomes 1 as soon as any item yields at least one stored choice.
                  AV24flag = 1;
                  AV34GXV2 = 1;
                  while ( AV34GXV2 <= AV17edges.Count )
                  {
                     AV16edge = ((SdtWFSDTEdges_WFSDTEdge)AV17edges.Item(AV34GXV2));
                     if ( A371WFOptNSTaskCod == AV16edge.gxTpr_Targetactivityid )
                     {
                        AV16edge.gxTpr_Selected = 1;
                     }
                     AV34GXV2 = (int)(AV34GXV2+1);
                  }
                  pr_default.readNext(5);
               }
               // Cursor 5 is closed before the next outer row so it can be opened again with the
               // next item id.
               pr_default.close(5);
               // Stops at the first item that has stored choices. For example, with items A (no
               // choices) and B (choices 3 and 4), A is passed over, B marks edges 3 and 4, and
               // later items are never read.
               if ( AV24flag == 1 )
               {
                  if (true) break;
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone run. exitApplication is called in both cases,
      /// and it also ends every early return in executePrivate.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates the one-element buffers that the data provider fills on each fetch. Each
      /// n-prefixed flag goes with the value in the same slot.
      /// </summary>
      public override void initialize( )
      {
         AV9WFUsrCod = "";
         scmdbuf = "";
         P00KL2_A81WFItemId = new long[1] ;
         P00KL2_A243WFPrcId = new int[1] ;
         P00KL2_A241WFTaskCod = new short[1] ;
         P00KL2_A242WFInsPrcId = new long[1] ;
         P00KL2_A356WFItemMIGrpId = new long[1] ;
         P00KL2_n356WFItemMIGrpId = new bool[] {false} ;
         P00KL3_A335WFNSPrcId = new int[1] ;
         P00KL3_A332WFNetPrcId = new int[1] ;
         P00KL3_A333WFNetTaskCod = new short[1] ;
         P00KL3_A334WFNSPty = new string[] {""} ;
         P00KL3_A359WFNetOptType = new string[] {""} ;
         P00KL3_A336WFNSTaskCod = new short[1] ;
         P00KL3_A648WFNSTaskName = new string[] {""} ;
         P00KL3_n648WFNSTaskName = new bool[] {false} ;
         P00KL3_A951WFNSOptOrd = new short[1] ;
         P00KL3_n951WFNSOptOrd = new bool[] {false} ;
         A334WFNSPty = "";
         A359WFNetOptType = "";
         A648WFNSTaskName = "";
         AV16edge = new SdtWFSDTEdges_WFSDTEdge(context);
         P00KL4_A241WFTaskCod = new short[1] ;
         P00KL4_A243WFPrcId = new int[1] ;
         P00KL4_A326WFTaskType = new string[] {""} ;
         A326WFTaskType = "";
         GXt_char1 = "";
         P00KL5_A370WFOptNetItemId = new long[1] ;
         P00KL5_A371WFOptNSTaskCod = new short[1] ;
         P00KL6_A242WFInsPrcId = new long[1] ;
         P00KL6_A241WFTaskCod = new short[1] ;
         P00KL6_A356WFItemMIGrpId = new long[1] ;
         P00KL6_n356WFItemMIGrpId = new bool[] {false} ;
         P00KL6_A81WFItemId = new long[1] ;
         P00KL6_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00KL6_n246WFItemEnd = new bool[] {false} ;
         A246WFItemEnd = DateTime.MinValue;
         P00KL7_A370WFOptNetItemId = new long[1] ;
         P00KL7_A371WFOptNSTaskCod = new short[1] ;
         // The buffer groups are listed in cursor order 0 to 5, which matches the numbers passed
         // to pr_default.execute. Within each group the order matches the column order read in
         // executePrivate, so reordering either side would put values in the wrong fields. The
         // cursor definitions come from pwflistoptionaledges__default.
         this.pr_default = new DataStoreProvider(context, new pwflistoptionaledges__default(),
            new Object[][] {
                new Object[] {
               P00KL2_A81WFItemId, P00KL2_A243WFPrcId, P00KL2_A241WFTaskCod, P00KL2_A242WFInsPrcId, P00KL2_A356WFItemMIGrpId, P00KL2_n356WFItemMIGrpId
               }
               , new Object[] {
               P00KL3_A335WFNSPrcId, P00KL3_A332WFNetPrcId, P00KL3_A333WFNetTaskCod, P00KL3_A334WFNSPty, P00KL3_A359WFNetOptType, P00KL3_A336WFNSTaskCod, P00KL3_A648WFNSTaskName, P00KL3_n648WFNSTaskName, P00KL3_A951WFNSOptOrd, P00KL3_n951WFNSOptOrd
               }
               , new Object[] {
               P00KL4_A241WFTaskCod, P00KL4_A243WFPrcId, P00KL4_A326WFTaskType
               }
               , new Object[] {
               P00KL5_A370WFOptNetItemId, P00KL5_A371WFOptNSTaskCod
               }
               , new Object[] {
               P00KL6_A242WFInsPrcId, P00KL6_A241WFTaskCod, P00KL6_A356WFItemMIGrpId, P00KL6_n356WFItemMIGrpId, P00KL6_A81WFItemId, P00KL6_A246WFItemEnd, P00KL6_n246WFItemEnd
               }
               , new Object[] {
               P00KL7_A370WFOptNetItemId, P00KL7_A371WFOptNSTaskCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The output error code. It is 0 on success, 102 when the item is missing, or the value
      /// passed back from pwfcsh.
      /// </summary>
      private short AV10WFError ;
      private short AV27GXLvl6 ;
      private short A241WFTaskCod ;
      private short AV20WFTaskCod ;
      private short A333WFNetTaskCod ;
      private short A336WFNSTaskCod ;
      private short A951WFNSOptOrd ;
      private short AV23WFTaskDim ;
      private short A371WFOptNSTaskCod ;
      private short AV24flag ;
      private int A243WFPrcId ;
      private int AV19WFPrcId ;
      private int A335WFNSPrcId ;
      private int A332WFNetPrcId ;
      private int AV31GXV1 ;
      private int AV34GXV2 ;
      private long AV11WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long A356WFItemMIGrpId ;
      private long AV21WFInsPrcId ;
      private long AV22WFItemMIGrpId ;
      private long A370WFOptNetItemId ;
      private string AV13WFUsrSH ;
      private string AV9WFUsrCod ;
      private string scmdbuf ;
      private string A334WFNSPty ;
      private string A359WFNetOptType ;
      private string A648WFNSTaskName ;
      private string AV12OptType ;
      private string A326WFTaskType ;
      private string GXt_char1 ;
      private DateTime A246WFItemEnd ;
      private bool n356WFItemMIGrpId ;
      private bool n648WFNSTaskName ;
      private bool n951WFNSOptOrd ;
      private bool n246WFItemEnd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> aP2_edges ;
      private string aP3_OptType ;
      private short aP4_WFError ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers, refilled for each row read through the matching cursor. Their
      /// values are copied into the scalar fields before they are used.
      /// </summary>
      private long[] P00KL2_A81WFItemId ;
      private int[] P00KL2_A243WFPrcId ;
      private short[] P00KL2_A241WFTaskCod ;
      private long[] P00KL2_A242WFInsPrcId ;
      private long[] P00KL2_A356WFItemMIGrpId ;
      private bool[] P00KL2_n356WFItemMIGrpId ;
      private int[] P00KL3_A335WFNSPrcId ;
      private int[] P00KL3_A332WFNetPrcId ;
      private short[] P00KL3_A333WFNetTaskCod ;
      private string[] P00KL3_A334WFNSPty ;
      private string[] P00KL3_A359WFNetOptType ;
      private short[] P00KL3_A336WFNSTaskCod ;
      private string[] P00KL3_A648WFNSTaskName ;
      private bool[] P00KL3_n648WFNSTaskName ;
      private short[] P00KL3_A951WFNSOptOrd ;
      private bool[] P00KL3_n951WFNSOptOrd ;
      private short[] P00KL4_A241WFTaskCod ;
      private int[] P00KL4_A243WFPrcId ;
      private string[] P00KL4_A326WFTaskType ;
      private long[] P00KL5_A370WFOptNetItemId ;
      private short[] P00KL5_A371WFOptNSTaskCod ;
      private long[] P00KL6_A242WFInsPrcId ;
      private short[] P00KL6_A241WFTaskCod ;
      private long[] P00KL6_A356WFItemMIGrpId ;
      private bool[] P00KL6_n356WFItemMIGrpId ;
      private long[] P00KL6_A81WFItemId ;
      private DateTime[] P00KL6_A246WFItemEnd ;
      private bool[] P00KL6_n246WFItemEnd ;
      private long[] P00KL7_A370WFOptNetItemId ;
      private short[] P00KL7_A371WFOptNSTaskCod ;
      /// <summary>
      /// The output edge list. AV16edge is a scratch edge that is filled and cloned when edges are
      /// built, and later points at list entries so they can be marked selected in place.
      /// </summary>
      private GXBaseCollection<SdtWFSDTEdges_WFSDTEdge> AV17edges ;
      private SdtWFSDTEdges_WFSDTEdge AV16edge ;
   }

}
