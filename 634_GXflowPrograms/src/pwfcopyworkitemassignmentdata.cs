/*
 * Copies the resource assignment of one work item onto another: it reads the role code, user code
 * and assignment type of the source row in WFWrkItems and writes them, nulls included, over the
 * target row. When the assignment type is "L" it also copies each WFWrkUsers row of the source
 * item to the target item. In every case it then passes the target id to pwfupdwrklstitem. The
 * procedure drives its SQL through a DataStoreProvider built in initialize, so initialize must run
 * before executePrivate; the __default helper defines the four statements, binds parameters and
 * reads result columns by cursor index.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfcopyworkitemassignmentdata : GXProcedure
   {
      public pwfcopyworkitemassignmentdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // dsDefault is the store named by the GXflowDataStore setting; executePrivate uses it to
         // mark tables as changed in its smart cache.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfcopyworkitemassignmentdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore { get {
         if (_GXflowDataStore == null )
         {
            if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema { get {
         if (_GXflowDBSchema == null )
         {
            if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI { get {
         if (_GXFlowDeclareRI == null )
         {
            if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix { get {
         if (GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty;
         }
         }
      }

      public void release( )
      {
      }

      public void execute( long aP0_WFItemIdSource ,
                           long aP1_WFItemIdTarget )
      {
         this.AV10WFItemIdSource = aP0_WFItemIdSource;
         this.AV13WFItemIdTarget = aP1_WFItemIdTarget;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy on a thread-pool worker through a fresh instance with its own context, and
      /// returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( long aP0_WFItemIdSource ,
                                 long aP1_WFItemIdTarget )
      {
         pwfcopyworkitemassignmentdata objpwfcopyworkitemassignmentdata;
         objpwfcopyworkitemassignmentdata = new pwfcopyworkitemassignmentdata();
         objpwfcopyworkitemassignmentdata.AV10WFItemIdSource = aP0_WFItemIdSource;
         objpwfcopyworkitemassignmentdata.AV13WFItemIdTarget = aP1_WFItemIdTarget;
         objpwfcopyworkitemassignmentdata.context.SetSubmitInitialConfig(context);
         objpwfcopyworkitemassignmentdata.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfcopyworkitemassignmentdata);
      }

      /// <summary>
      /// Pool-thread entry point: an exception from the run is written to the event log and thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcopyworkitemassignmentdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00F42 */
         pr_default.execute(0, new Object[] {AV10WFItemIdSource});
         // Status 101 means the cursor has no more rows; the break below makes the body run at
         // most once, so only the first matching source row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00F42_A81WFItemId[0];
            A344WFItemRscAsgType = P00F42_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P00F42_n344WFItemRscAsgType[0];
            A249WFItemUsrCod = P00F42_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00F42_n249WFItemUsrCod[0];
            A250WFItemRolCod = P00F42_A250WFItemRolCod[0];
            // These AV variables feed the update below; if the source row does not exist they keep
            // their earlier values, the empty strings from initialize for type and user code, and
            // the update still runs against the target.
            AV14WFItemAsgType = A344WFItemRscAsgType;
            AV15WFItemUsrCod = A249WFItemUsrCod;
            AV16WFItemRolCod = A250WFItemRolCod;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00F43 */
         pr_default.execute(1, new Object[] {AV16WFItemRolCod, n249WFItemUsrCod, AV15WFItemUsrCod, n344WFItemRscAsgType, AV14WFItemAsgType, AV13WFItemIdTarget});
         pr_default.close(1);
         // Marks WFWrkItems as changed in the smart cache of the default data store once the
         // update has run.
         dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
         // Only the "L" assignment type copies the per-user rows; any other type, including an
         // empty one when the source row was missing, goes straight to pwfupdwrklstitem.
         if ( StringUtil.StrCmp(AV14WFItemAsgType, "L") == 0 )
         {
            /* Using cursor P00F44 */
            pr_default.execute(2, new Object[] {AV10WFItemIdSource});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A391WFWrkUsrItemId = P00F44_A391WFWrkUsrItemId[0];
               A392WFWrkUsrCod = P00F44_A392WFWrkUsrCod[0];
               /* Using cursor P00F45 */
               W391WFWrkUsrItemId = A391WFWrkUsrItemId;
               A391WFWrkUsrItemId = AV13WFItemIdTarget;
               pr_default.execute(3, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
               A391WFWrkUsrItemId = W391WFWrkUsrItemId;
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
               // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
               // other status clears both. The loop goes on either way, so one failed insert does
               // not stop the remaining users, and only the outcome of the last insert is left in
               // Gx_err.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Called with the target id whether or not user rows were copied, and on this procedure's
         // context.
         new GXflow.Programs.pwfupdwrklstitem(context ).execute(  AV13WFItemIdTarget) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P00F42_A81WFItemId = new long[1] ;
         P00F42_A344WFItemRscAsgType = new string[] {""} ;
         P00F42_n344WFItemRscAsgType = new bool[] {false} ;
         P00F42_A249WFItemUsrCod = new string[] {""} ;
         P00F42_n249WFItemUsrCod = new bool[] {false} ;
         P00F42_A250WFItemRolCod = new int[1] ;
         A344WFItemRscAsgType = "";
         A249WFItemUsrCod = "";
         AV14WFItemAsgType = "";
         AV15WFItemUsrCod = "";
         P00F44_A391WFWrkUsrItemId = new long[1] ;
         P00F44_A392WFWrkUsrCod = new string[] {""} ;
         A392WFWrkUsrCod = "";
         Gx_emsg = "";
         // The one-element arrays are the row buffers, registered per cursor in index order 0 to
         // 3; the UPDATE and INSERT cursors get empty lists because they return no columns.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfcopyworkitemassignmentdata__default(),
            new Object[][] {
                new Object[] {
               P00F42_A81WFItemId, P00F42_A344WFItemRscAsgType, P00F42_n344WFItemRscAsgType, P00F42_A249WFItemUsrCod, P00F42_n249WFItemUsrCod, P00F42_A250WFItemRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00F44_A391WFWrkUsrItemId, P00F44_A392WFWrkUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A250WFItemRolCod ;
      private int AV16WFItemRolCod ;
      private int GX_INS174 ;
      private long AV10WFItemIdSource ;
      private long AV13WFItemIdTarget ;
      private long A81WFItemId ;
      private long A391WFWrkUsrItemId ;
      private long W391WFWrkUsrItemId ;
      private String scmdbuf ;
      private String A344WFItemRscAsgType ;
      private String A249WFItemUsrCod ;
      private String AV14WFItemAsgType ;
      private String AV15WFItemUsrCod ;
      private String A392WFWrkUsrCod ;
      private String Gx_emsg ;
      private bool n344WFItemRscAsgType ;
      private bool n249WFItemUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00F42_A81WFItemId ;
      private String[] P00F42_A344WFItemRscAsgType ;
      private bool[] P00F42_n344WFItemRscAsgType ;
      private String[] P00F42_A249WFItemUsrCod ;
      private bool[] P00F42_n249WFItemUsrCod ;
      private int[] P00F42_A250WFItemRolCod ;
      private long[] P00F44_A391WFWrkUsrItemId ;
      private String[] P00F44_A392WFWrkUsrCod ;
   }

   /// <summary>
   /// Supplies the SQL for the procedure above: cursor definitions, parameter binding and result
   /// reading, all keyed by the same cursor index that executePrivate passes to pr_default.
   /// </summary>
   public class pwfcopyworkitemassignmentdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore { get {
         if (_GXflowDataStore == null )
         {
            if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema { get {
         if (_GXflowDBSchema == null )
         {
            if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI { get {
         if (_GXFlowDeclareRI == null )
         {
            if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix { get {
         if (GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty;
         }
         }
      }
      /// <summary>
      /// The cursors run against the data store named by GXflowDataStore, the same one the
      /// procedure fetches as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array position of each cursor is the number executePrivate uses: 0 selects the item, 1
      /// updates the item, 2 selects its users, 3 inserts a user.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static, so the statements are built once per process and keep the schema prefix read at
     /// that time; later instances reuse them.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00F42;
          prmP00F42 = new Object[] {
          new Object[] {"@AV10WFItemIdSource",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00F43;
          prmP00F43 = new Object[] {
          new Object[] {"@WFItemRolCod",SqlDbType.Int,6,0} ,
          new Object[] {"@WFItemUsrCod",SqlDbType.Char,40,0} ,
          new Object[] {"@WFItemRscAsgType",SqlDbType.Char,1,0} ,
          new Object[] {"@AV13WFItemIdTarget",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00F44;
          prmP00F44 = new Object[] {
          new Object[] {"@AV10WFItemIdSource",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00F45;
          prmP00F45 = new Object[] {
          new Object[] {"@WFWrkUsrItemId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@WFWrkUsrCod",SqlDbType.Char,40,0}
          };
          // Every table name gets the schema prefix, and the two selects read WITH (NOLOCK), so
          // they can see rows other transactions have not committed. The parameter names in each
          // SQL string line up, in order, with the positions bound in setParameters.
          def= new CursorDef[] {
              new CursorDef("P00F42", "SELECT [WFItemId], [WFItemRscAsgType], [WFItemUsrCod], [WFItemRolCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV10WFItemIdSource ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F42,1, 0,false,true )
             ,new CursorDef("P00F43", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemRolCod]=@WFItemRolCod, [WFItemUsrCod]=@WFItemUsrCod, [WFItemRscAsgType]=@WFItemRscAsgType  WHERE [WFItemId] = @AV13WFItemIdTarget", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F43)
             ,new CursorDef("P00F44", "SELECT [WFWrkUsrItemId], [WFWrkUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkUsers] WITH (NOLOCK) WHERE [WFWrkUsrItemId] = @AV10WFItemIdSource ORDER BY [WFWrkUsrItemId], [WFWrkUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F44,100, 0,true,false )
             ,new CursorDef("P00F45", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFWrkUsers]([WFWrkUsrItemId], [WFWrkUsrCod]) VALUES(@WFWrkUsrItemId, @WFWrkUsrCod)", GxErrorMask.GX_NOMASK,prmP00F45)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a select cursor into element 0 of the buffers registered in
    /// initialize; the assignment type is read one character wide and the user codes forty,
    /// matching the Char sizes above, and wasNull fills the n flags that the update later passes
    /// on.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 40) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((int[]) buf[5])[0] = rslt.getInt(4) ;
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // Positions 2 and 3 are bound as SQL NULL when the matching flag is true, otherwise
             // to the string that follows that flag in parms; position 4 is the target item id for
             // the WHERE clause.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[2]);
                }
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(3, (String)parms[4]);
                }
                stmt.SetParameter(4, (long)parms[5]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
       }
    }

 }

}
