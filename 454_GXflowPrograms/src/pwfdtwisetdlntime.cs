/*
 * Sets the deadline of one work item or, for a timer event task, moves its timer instead.
 * ExecutePrivate opens a cursor that reads the item with UPDLOCK, together with its task's class,
 * deadline flag and event type. It decides what to change from those values, writes the item's
 * deadline column back through an update cursor, and then commits through pwfcommit. The __default
 * helper defines both cursors; its getResults fills the P001D2 arrays that initialize registers
 * with the provider, and the update cursor takes no output buffers. Only the first matching row is
 * processed.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
   public class pwfdtwisetdlntime : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context and loaded data stores; IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pwfdtwisetdlntime( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside the caller's context and leaves the caller's connections open at cleanup.
      /// </summary>
      public pwfdtwisetdlntime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// There are no outputs: any error from the timer procedure is kept in AV10error and is not
      /// returned.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           DateTime aP1_deadlineTime )
      {
         this.AV8WFItemId = aP0_WFItemId;
         this.AV9deadlineTime = aP1_deadlineTime;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the inputs and hands the run to SubmitImpl, rather than calling initialize and
      /// ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 DateTime aP1_deadlineTime )
      {
         this.AV8WFItemId = aP0_WFItemId;
         this.AV9deadlineTime = aP1_deadlineTime;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         /* Using cursor P001D2 */
         pr_default.execute(0, new Object[] {AV8WFItemId});
         // Status 101 means no more rows; when no item matches the id, the loop body is skipped
         // and no update runs, but the commit below still executes.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A243WFPrcId = P001D2_A243WFPrcId[0];
            A241WFTaskCod = P001D2_A241WFTaskCod[0];
            A81WFItemId = P001D2_A81WFItemId[0];
            A258WFItemStsAct = P001D2_A258WFItemStsAct[0];
            A508WFTaskDead = P001D2_A508WFTaskDead[0];
            A245WFTaskCls = P001D2_A245WFTaskCls[0];
            A460WFItemDlnTime = P001D2_A460WFItemDlnTime[0];
            n460WFItemDlnTime = P001D2_n460WFItemDlnTime[0];
            A323WFTaskEvnType = P001D2_A323WFTaskEvnType[0];
            A508WFTaskDead = P001D2_A508WFTaskDead[0];
            A245WFTaskCls = P001D2_A245WFTaskCls[0];
            A323WFTaskEvnType = P001D2_A323WFTaskEvnType[0];
            // Only an item whose WFItemStsAct is 1 gets a new deadline or a timer change; for any
            // other status the deadline that was read is kept.
            if ( A258WFItemStsAct == 1 )
            {
               // Example: task class "N" with WFTaskDead "Y" replaces the read deadline with the
               // argument and clears the null flag, so the update writes a non-null value.
               if ( ( StringUtil.StrCmp(A245WFTaskCls, "N") == 0 ) && ( StringUtil.StrCmp(A508WFTaskDead, "Y") == 0 ) )
               {
                  A460WFItemDlnTime = AV9deadlineTime;
                  n460WFItemDlnTime = false;
               }
               else if ( ( StringUtil.StrCmp(A245WFTaskCls, "E") == 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "TI") == 0 ) )
               {
                  // Task class "E" with event type "TI" leaves the deadline column as read;
                  // pwfchangetimertimestamp receives the item id and the new time, and its error
                  // code passes through the GXt_int1 temporary into AV10error.
                  GXt_int1 = AV10error;
                  new pwfchangetimertimestamp(context ).execute(  AV8WFItemId,  AV9deadlineTime, out  GXt_int1) ;
                  AV10error = GXt_int1;
               }
            }
            /* Using cursor P001D3 */
            pr_default.execute(1, new Object[] {n460WFItemDlnTime, A460WFItemDlnTime, A81WFItemId});
            // The update just executed runs for every fetched row, whatever the branch. It writes
            // back either the new deadline or the value and null flag just read, so an unchanged
            // item is rewritten with its own value.
            pr_default.close(1);
            // Reports WFWrkItems as updated to the smart cache provider, since one of its rows has
            // just been written.
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Commits through pwfcommit whether or not a row was found or updated.
         new pwfcommit(context ).execute(  0) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each array holds one fetched column in element 0; their order must match buf[0] to
         // buf[8] in getResults.
         P001D2_A243WFPrcId = new int[1] ;
         P001D2_A241WFTaskCod = new short[1] ;
         P001D2_A81WFItemId = new long[1] ;
         P001D2_A258WFItemStsAct = new short[1] ;
         P001D2_A508WFTaskDead = new string[] {""} ;
         P001D2_A245WFTaskCls = new string[] {""} ;
         P001D2_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P001D2_n460WFItemDlnTime = new bool[] {false} ;
         P001D2_A323WFTaskEvnType = new string[] {""} ;
         A508WFTaskDead = "";
         A245WFTaskCls = "";
         A460WFItemDlnTime = DateTime.MinValue;
         A323WFTaskEvnType = "";
         // The second entry is empty because the update cursor returns no columns.
         pr_default = new DataStoreProvider(context, new pwfdtwisetdlntime__default(),
            new Object[][] {
                new Object[] {
               P001D2_A243WFPrcId, P001D2_A241WFTaskCod, P001D2_A81WFItemId, P001D2_A258WFItemStsAct, P001D2_A508WFTaskDead, P001D2_A245WFTaskCls, P001D2_A460WFItemDlnTime, P001D2_n460WFItemDlnTime, P001D2_A323WFTaskEvnType
               }
               , new Object[] {
               }
            }
         );
      }

      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private short AV10error ;
      private short GXt_int1 ;
      private int A243WFPrcId ;
      private long AV8WFItemId ;
      private long A81WFItemId ;
      private string A508WFTaskDead ;
      private string A245WFTaskCls ;
      private string A323WFTaskEvnType ;
      private DateTime AV9deadlineTime ;
      private DateTime A460WFItemDlnTime ;
      private bool n460WFItemDlnTime ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P001D2_A243WFPrcId ;
      private short[] P001D2_A241WFTaskCod ;
      private long[] P001D2_A81WFItemId ;
      private short[] P001D2_A258WFItemStsAct ;
      private string[] P001D2_A508WFTaskDead ;
      private string[] P001D2_A245WFTaskCls ;
      private DateTime[] P001D2_A460WFItemDlnTime ;
      private bool[] P001D2_n460WFItemDlnTime ;
      private string[] P001D2_A323WFTaskEvnType ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Helper that defines the select and update cursors and maps the columns of the select.
   /// </summary>
   public class pwfdtwisetdlntime__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Built once and shared by all instances through the static field.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001D2;
            // The item id is sent as a 10-digit Decimal, although the caller passes a long.
            prmP001D2 = new Object[] {
            new ParDef("@AV8WFItemId",GXType.Decimal,10,0)
            };
            Object[] prmP001D3;
            prmP001D3 = new Object[] {
            new ParDef("@WFItemDlnTime",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@WFItemId",GXType.Decimal,10,0)
            };
            // UPDLOCK on WFWrkItems holds the item row for the update that follows, while WFTask
            // is read with NOLOCK; the join on process id and task code brings in the task's
            // class, deadline flag and event type.
            def= new CursorDef[] {
                new CursorDef("P001D2", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T1.[WFItemId], T1.[WFItemStsAct], T2.[WFTaskDead], T2.[WFTaskCls], T1.[WFItemDlnTime], T2.[WFTaskEvnType] FROM (" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) WHERE T1.[WFItemId] = @AV8WFItemId ORDER BY T1.[WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001D3", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemDlnTime]=@WFItemDlnTime  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001D3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 8 follow the SELECT list. Column 7 also fills the deadline's null
               // flag; the task class and deadline flag are read as one character each, and the
               // event type as two.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 2);
                  break;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
