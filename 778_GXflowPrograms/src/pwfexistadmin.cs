/*
 * Answers whether any user other than the given one and other than 'WFENGINE' has access level 3
 * in the WFUsers table. A caller runs execute, executeUdp or executeSubmit. Each stores the user
 * code, calls initialize to build the data provider over the pwfexistadmin__default cursor, then
 * runs executePrivate. executePrivate opens the single cursor, sets the result from whether a row
 * came back, and calls cleanup. The data store name and table schema come from application
 * configuration and are cached in static fields.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
namespace GXflow.Programs {
   public class pwfexistadmin : GXProcedure
   {
      /// <summary>
      /// Cached once per process and shared by every instance of this class, so later changes to
      /// the configuration value are not seen.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // When the "GXflowDataStore" key is missing, the data store named "Default" is
               // used.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore  = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema  = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI  = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema such as "wf" into "wf." so it can be put straight before a table
      /// name; with no schema the table name is left unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfexistadmin( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context and sets IsMain to false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfexistadmin( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate because it creates pr_default and the buffers
      /// the cursor fills. The result starts as false, so an empty query gives false.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_exist )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV10exist = false ;
         initialize();
         executePrivate();
         aP1_exist=this.AV10exist;
      }

      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV10exist = false ;
         initialize();
         executePrivate();
         aP1_exist=this.AV10exist;
         return AV10exist ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a fresh instance. That instance gets its own
      /// new context, seeded from this one through SetSubmitInitialConfig. The method returns
      /// without waiting for the query.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_exist )
      {
         pwfexistadmin objpwfexistadmin;
         objpwfexistadmin = new pwfexistadmin();
         objpwfexistadmin.AV8WFUsrCod = aP0_WFUsrCod;
         objpwfexistadmin.AV10exist = false ;
         objpwfexistadmin.context.SetSubmitInitialConfig(context);
         objpwfexistadmin.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfexistadmin));
         aP1_exist=this.AV10exist;
      }

      /// <summary>
      /// Runs on the pool thread. It writes any exception to the event log and then throws it
      /// again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfexistadmin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw(e);
         }
      }

      protected void executePrivate( )
      {
         // Tracks whether the cursor produced at least one row; it stays 0 when the query is
         // empty.
         AV13GXLvl2 = 0 ;
         /* Using cursor P00AG2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // A status of 101 ends the loop, meaning there is no current row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00AG2_A80WFUsrCod[0] ;
            A628WFUsrAccLev = P00AG2_A628WFUsrAccLev[0] ;
            AV13GXLvl2 = 1 ;
            AV10exist = true ;
            // One matching row is enough to answer, and the query asks for TOP 1 anyway, so the
            // loop stops after the first row.
            if (true) break;
         }
         pr_default.close(0);
         if ( AV13GXLvl2 == 0 )
         {
            AV10exist = false ;
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate, so each run closes its context connections (when
      /// standalone) and exits.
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "" ;
         P00AG2_A80WFUsrCod = new string[] {""} ;
         P00AG2_A628WFUsrAccLev = new short[1] ;
         A80WFUsrCod = "" ;
         // The buffer arrays must match the column order that getResults writes: index 0 is the
         // user code and index 1 is the access level.
         pr_default = new DataStoreProvider(context, new pwfexistadmin__default(),
            new Object[][] {
                new Object[] {
               P00AG2_A80WFUsrCod, P00AG2_A628WFUsrAccLev
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV13GXLvl2 ;
      private short A628WFUsrAccLev ;
      private string AV8WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private bool AV10exist ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AG2_A80WFUsrCod ;
      private short[] P00AG2_A628WFUsrAccLev ;
      private bool aP1_exist ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter binding for the single cursor that pwfexistadmin runs
   /// through its DataStoreProvider.
   /// </summary>
   public class pwfexistadmin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by the first cursorDefinitions call. The schema prefix it contains stays fixed
      /// for the life of the process.
      /// </summary>
      private static CursorDef[] def;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore  = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema  = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI  = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AG2;
            prmP00AG2 = new Object[] {
            new Object[] {"@AV8WFUsrCod",SqlDbType.Char,40,0}
            };
            // Example: called with "ana". If the only level-3 users are "ana" and "WFENGINE", no
            // row is returned and exist stays false. NOLOCK lets SQL Server read without shared
            // locks, so uncommitted rows can be seen.
            def = new CursorDef[] {
                new CursorDef("P00AG2", "SELECT TOP 1 [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrAccLev] = 3) AND ([WFUsrCod] <> @AV8WFUsrCod) AND ([WFUsrCod] <> 'WFENGINE') ORDER BY [WFUsrAccLev], [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG2, 1,1, false, true)
            };
         }
      }

      /// <summary>
      /// Copies column 1 (a string of up to 40 characters) and column 2 (a short) into one-element
      /// buffers, in the same order as they are listed in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
      }
   }

   }

}
