/*
 * Defines the data access used to synchronize a workflow user's access level in WFUsers. Cursor
 * P00GB2 lists the user's WFRoles1 rows whose role code is 0 or between 9900 and 9999. P00GB3
 * reads the current level without locking, and P00GB4 reads the same row under an update lock.
 * P00GB5 writes a new level for the user. The procedure stores the user code and role code, and
 * initialize registers one-element buffers for the three queries and an empty set for the update.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.GxProviders;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using GeneXus.Storage;
   using GeneXus.Printer;

   public partial class pwfsyncaccesslevel : GXProcedure {
      /// <summary>
      /// Standalone entry: it creates its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pwfsyncaccesslevel( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfsyncaccesslevel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod )
      {
         // The user code goes straight into the A80WFUsrCod attribute field, and cursor results
         // later write into that same field.
         this.A80WFUsrCod = aP0_WFUsrCod;
         this.AV8WFRolCod = aP1_WFRolCod;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the user and role codes, then hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         this.AV8WFRolCod = aP1_WFRolCod;
         SubmitImpl();
      }

      /// <summary>
      /// Cursors are closed on every call. Connections are closed only when this instance created
      /// the context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The buffer sets must be registered in cursor order 0 to 3. Cursor 3 is an update and
      /// returns no rows, so its set is empty, and getResults has no case for it.
      /// </summary>
      public override void initialize( )
      {
         AV14Pgmname = "";
         P00GB2_A80WFUsrCod = new string[] {""} ;
         P00GB2_A86WFRolCod = new int[1] ;
         P00GB3_A80WFUsrCod = new string[] {""} ;
         P00GB3_A628WFUsrAccLev = new short[1] ;
         P00GB4_A80WFUsrCod = new string[] {""} ;
         P00GB4_A628WFUsrAccLev = new short[1] ;
         pr_default = new DataStoreProvider(context, new pwfsyncaccesslevel__default(),
            new Object[][] {
                new Object[] {
               P00GB2_A80WFUsrCod, P00GB2_A86WFRolCod
               }
               , new Object[] {
               P00GB3_A80WFUsrCod, P00GB3_A628WFUsrAccLev
               }
               , new Object[] {
               P00GB4_A80WFUsrCod, P00GB4_A628WFUsrAccLev
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV14Pgmname = "PWFSyncAccessLevel";
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Holds a level value of its own, kept apart from A628WFUsrAccLev, which the cursor row
      /// copies fill.
      /// </summary>
      private short AV12WFUsrAccLev ;
      private short A628WFUsrAccLev ;
      private int AV8WFRolCod ;
      private int A86WFRolCod ;
      private string AV14Pgmname ;
      private bool AV13updateAccessLevel ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00GB2_A80WFUsrCod ;
      private int[] P00GB2_A86WFRolCod ;
      private string[] P00GB3_A80WFUsrCod ;
      private short[] P00GB3_A628WFUsrAccLev ;
      private string[] P00GB4_A80WFUsrCod ;
      private short[] P00GB4_A628WFUsrAccLev ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Supplies the three query cursors and the update cursor for pwfsyncaccesslevel. Each index
   /// here is the cursor number the provider uses.
   /// </summary>
   public class pwfsyncaccesslevel__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 0 to 2 are ForEachCursor reads and index 3 is an UpdateCursor. This order must
      /// match the buffer sets passed in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Built once and shared by all instances, with the schema prefix fixed into the SQL at build
    /// time.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00GB2;
          prmP00GB2 = new Object[] {
          new ParDef("@WFUsrCod", GXType.NVarChar, 100, 40)
          };
          Object[] prmP00GB3;
          prmP00GB3 = new Object[] {
          new ParDef("@WFUsrCod", GXType.NVarChar, 100, 40)
          };
          Object[] prmP00GB4;
          prmP00GB4 = new Object[] {
          new ParDef("@WFUsrCod", GXType.NVarChar, 100, 40)
          };
          // The parameters are listed in the order the UPDATE uses them: the new level first, then
          // the user code in the WHERE clause.
          Object[] prmP00GB5;
          prmP00GB5 = new Object[] {
          new ParDef("@WFUsrAccLev", GXType.Int16, 1, 0) ,
          new ParDef("@WFUsrCod", GXType.NVarChar, 100, 40)
          };
          // P00GB3 and P00GB4 select the same columns. P00GB3 reads WITH (NOLOCK) and never
          // blocks, while P00GB4 uses WITH (UPDLOCK) so the row stays locked against other writers
          // until the update. In P00GB2, role code 0 and the range 9900 to 9999 are the only roles
          // it returns.
          def= new CursorDef[] {
              new CursorDef("P00GB2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE ([WFUsrCod] = @WFUsrCod) AND ([WFRolCod] = 0 or ( [WFRolCod] >= 9900 and [WFRolCod] <= 9999)) ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB2,100, GxCacheFrequency.TIME_TO_TIME,false,false )
             ,new CursorDef("P00GB3", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB3,1, GxCacheFrequency.TIME_TO_TIME,false,true )
             ,new CursorDef("P00GB4", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB4,1, GxCacheFrequency.TIME_TO_TIME,true,true )
             ,new CursorDef("P00GB5", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrAccLev]=@WFUsrAccLev  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GB5)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursors 0 to 2 into their buffers, with SELECT columns numbered
    /// from 1 and buffer slots from 0. For cursor 3 it writes nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
             // Same layout as case 1, because P00GB4 selects the same two columns from WFUsers.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
       }
    }

    /// <summary>
    /// Sends every cursor here to the data store named by the GXflowDataStore setting, or to
    /// "Default" when the setting is absent.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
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
          return _GXflowDBSchema;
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
          return _GXFlowDeclareRI;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != string.Empty )
             return GXflowDBSchema + ".";
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
