/*
 * Lists the role codes held by one user by merging two tables: first the rows of WFRoles1 for the
 * user whose code passes a numeric filter, then the distinct codes from WFURR. A caller passes the
 * user code through execute, executeUdp or executeSubmit. Each of these resets the result
 * collection and calls initialize before executePrivate. initialize must run first because it
 * builds the data store provider and the one-element buffers that the cursors fill. The nested
 * helper class supplies the SQL, binds the user code as the only parameter and copies each fetched
 * row into those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;
namespace GXflow.Programs {
   public class pwfinternallistuserapplicationroles : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds and owns a fresh context and loads its data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public pwfinternallistuserapplicationroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfinternallistuserapplicationroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Read from configuration on first access and cached in a static field shared by every
      /// instance; it falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
          if ( _GXflowDataStore == null ) {
             if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
          if ( _GXflowDBSchema == null ) {
             if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
          if ( _GXFlowDeclareRI == null ) {
             if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Yields "name." for a configured schema, so "wf" becomes "wf.", and an empty string
      /// otherwise, which leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
          if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
          else return String.Empty;
         }
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           out IGxCollection aP1_roles )
      {
         // The result collection is replaced on each call, so roles from an earlier run never
         // carry over.
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV14roles = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP1_roles=this.AV14roles;
      }

      /// <summary>
      /// Performs the same run as execute but hands the collection back as the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV14roles = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP1_roles=this.AV14roles;
         return AV14roles ;
      }

      /// <summary>
      /// Runs the query on a thread pool thread with a new instance that has its own context,
      /// copying the submit settings from this one. It returns without waiting, and the worker
      /// fills the collection of that new instance.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out IGxCollection aP1_roles )
      {
         pwfinternallistuserapplicationroles objpwfinternallistuserapplicationroles;
         objpwfinternallistuserapplicationroles = new pwfinternallistuserapplicationroles();
         objpwfinternallistuserapplicationroles.AV8WFUsrCod = aP0_WFUsrCod;
         objpwfinternallistuserapplicationroles.AV14roles = new GxSimpleCollection() ;
         objpwfinternallistuserapplicationroles.context.SetSubmitInitialConfig(context);
         objpwfinternallistuserapplicationroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternallistuserapplicationroles);
         aP1_roles=this.AV14roles;
      }

      /// <summary>
      /// Worker body for executeSubmit; it writes any exception to the event log before rethrowing
      /// it on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternallistuserapplicationroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads both cursors in order, appends every fetched role code to AV14roles, then calls
      /// cleanup. Cursor 0 keeps codes above 0 that lie outside 9900 to 9999, plus 9995 itself:
      /// 9995 and 10000 pass, while 9950 and 0 do not.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00FC2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // A status of 101 from getStatus ends the loop after the last row; each readNext refills
         // the shared one-element buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00FC2_A80WFUsrCod[0];
            A86WFRolCod = P00FC2_A86WFRolCod[0];
            AV14roles.Add(A86WFRolCod, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P00FC3 */
         pr_default.execute(1, new Object[] {AV8WFUsrCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A80WFUsrCod = P00FC3_A80WFUsrCod[0];
            A474WFURRolCod = P00FC3_A474WFURRolCod[0];
            AV14roles.Add(A474WFURRolCod, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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

      /// <summary>
      /// The buffer order in each inner array must match the buf indices used by getResults: cursor
      /// 0 fills the role code and then the user code, while cursor 1 fills the user code and then
      /// the role code.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00FC2_A86WFRolCod = new int[1] ;
         P00FC2_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         P00FC3_A80WFUsrCod = new string[] {""} ;
         P00FC3_A474WFURRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfinternallistuserapplicationroles__default(),
            new Object[][] {
                new Object[] {
               P00FC2_A86WFRolCod, P00FC2_A80WFUsrCod
               }
               , new Object[] {
               P00FC3_A80WFUsrCod, P00FC3_A474WFURRolCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private int A86WFRolCod ;
      private int A474WFURRolCod ;
      private string AV8WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00FC2_A86WFRolCod ;
      private string[] P00FC2_A80WFUsrCod ;
      private string[] P00FC3_A80WFUsrCod ;
      private int[] P00FC3_A474WFURRolCod ;
      private IGxCollection aP1_roles ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV14roles ;
   }

   /// <summary>
   /// Supplies the cursor SQL, the parameter binding and the row copying for the procedure; the
   /// data store name comes from the same configuration key the procedure reads.
   /// </summary>
   public class pwfinternallistuserapplicationroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
          if ( _GXflowDataStore == null ) {
             if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
         }
      }
      static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
          if ( _GXflowDBSchema == null ) {
             if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
         }
      }
      static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
          if ( _GXFlowDeclareRI == null ) {
             if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix {
         get {
          if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
          else return String.Empty;
         }
      }

      /// <summary>
      /// Indices 0 and 1 here are the cursor numbers the procedure passes to execute, getStatus,
      /// readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared by all helper instances, so the schema prefix read at that first build
    /// stays in the SQL afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
         if ( def == null )
         {
            Object[] prmP00FC2 ;
            prmP00FC2 = new Object[] {
            new Object[] {"AV8WFUsrCod",NpgsqlDbType.Text,30,0}
            };
            Object[] prmP00FC3 ;
            prmP00FC3 = new Object[] {
            new Object[] {"AV8WFUsrCod",NpgsqlDbType.Text,30,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00FC2", "SELECT WFRolCod, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFRoles1 WHERE (WFUsrCod = ( :AV8WFUsrCod) and WFRolCod > 0) AND (WFRolCod < 9900 or WFRolCod > 9999 or WFRolCod = 9995) ORDER BY WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC2,100,1,false,false )
               ,new CursorDef("P00FC3", "SELECT DISTINCT NULL AS WFUsrCod, WFURRolCod FROM ( SELECT WFUsrCod, WFURRolCod FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFUsrCod = ( :AV8WFUsrCod) ORDER BY WFUsrCod) DistinctT ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC3,100,1,false,false )
            };
         }
      }

      /// <summary>
      /// Cursor 1 selects NULL for the user column, so only its role code carries data; both user
      /// columns are read as strings of length 40.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      /// <summary>
      /// Both cursors take one parameter, the user code, bound at position 1 from parms[0].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
