/*
 * Reports whether a CACon row exists for a given CAConId. execute stores the id, and initialize
 * wraps the pcaconchkconid__default cursor helper in a data-store provider. executePrivate then
 * runs that single-row query and sets the short output flag to 1 when a row comes back and to 0
 * otherwise. The helper supplies the SQL text, binds the id as the only parameter and copies the
 * three selected columns into one-element buffers that the procedure reads. initialize must run
 * before executePrivate, because the provider and buffers it creates are what the query uses.
 * cleanup closes connections only when the procedure owns its context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pcaconchkconid : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a fresh context, loads its data stores and marks the
      /// instance as main, so cleanup closes the connections afterwards.
      /// </summary>
      public pcaconchkconid( )
      {
         this.context = new GxContext(  );
         DataStoreUtil.LoadDataStores( this.context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         this.context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcaconchkconid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Configuration values cached per process and shared by all instances of this class; null
      /// means the setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get {
            // Reads GXflowDataStore once; if the key is absent the name falls back to Default, and
            // later calls return the cached value.
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing schema setting is cached as an empty string, so the lookup is not
               // repeated on the next call.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Turns a schema such as wf into the prefix wf. and an empty schema into no prefix at
            // all.
            if ( ( GXflowDBSchema != String.Empty ) )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Output flag: 1 when a CACon row with this id exists, 0 when none does.
      /// </summary>
      public void execute( long aP0_CAConId ,
                           out short aP1_CAFlg )
      {
         this.AV9CAConId = aP0_CAConId;
         // Preset to 0 so the flag has a defined value before the query runs.
         this.AV8CAFlg = 0 ;
         initialize();
         executePrivate();
         aP1_CAFlg=this.AV8CAFlg;
      }

      public short executeUdp( long aP0_CAConId )
      {
         // Passes the aP1_CAFlg field as the out slot; the returned AV8CAFlg is the same value
         // execute copied into it.
         execute(aP0_CAConId, out aP1_CAFlg);
         return AV8CAFlg ;
      }

      public void executeSubmit( long aP0_CAConId ,
                                 out short aP1_CAFlg )
      {
         pcaconchkconid objpcaconchkconid;
         // The queued work runs on a separate instance with its own new context, configured from
         // this one, so it does not share this object's fields.
         objpcaconchkconid = new pcaconchkconid();
         objpcaconchkconid.AV9CAConId = aP0_CAConId;
         objpcaconchkconid.AV8CAFlg = 0 ;
         objpcaconchkconid.context.SetSubmitInitialConfig(context);
         objpcaconchkconid.initialize();
         // The method returns without waiting for the queued query to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpcaconchkconid));
         aP1_CAFlg=this.AV8CAFlg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaconchkconid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log before being rethrown.
            GXUtil.SaveToEventLog("RaltaVia",e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // AV12GXLvl2 records whether the cursor yielded a row; it starts at 0, and the query
         // binds AV9CAConId as its only parameter.
         AV12GXLvl2 = 0 ;
         /* Using cursor P00GM2 */
         pr_default.execute(0, new Object[] {AV9CAConId});
         // The loop body runs at most once: it copies the first row's columns out of the buffers,
         // sets the flag to 1 and breaks, so only the existence of a row matters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A328CAConId = P00GM2_A328CAConId[0] ;
            A338CAConLng = P00GM2_A338CAConLng[0] ;
            A330CAConVers = P00GM2_A330CAConVers[0] ;
            AV12GXLvl2 = 1 ;
            AV8CAFlg = 1 ;
            break;
         }
         // Cursor 0 is closed whether or not a row was read.
         pr_default.close(0);
         // When no row was read, the flag is set back to 0 explicitly.
         if ( AV12GXLvl2 == 0 )
         {
            AV8CAFlg = 0 ;
         }
         // cleanup ends the run, so this must be the last step of executePrivate.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a nested call
         // leaves them to the caller.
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
         scmdbuf = "";
         // One-element buffers that the helper's getResults overwrites for each fetched row; their
         // order in the array below must match the buf indexes used there.
         P00GM2_A328CAConId = new long[1] ;
         P00GM2_A338CAConLng = new string[] {""} ;
         P00GM2_A330CAConVers = new int[1] ;
         A338CAConLng = "";
         // The provider pairs the helper's cursor definitions with these buffers; cursor index 0
         // here is the P00GM2 query.
         pr_default = new DataStoreProvider(context, new pcaconchkconid__default(),
            new Object[][] {
                new Object[] {
               P00GM2_A328CAConId, P00GM2_A338CAConLng, P00GM2_A330CAConVers
               }
            }
         );
         // Clears the context error code before the query runs.
         context.Gx_err = 0;
      }

      private short AV8CAFlg ;
      private short AV12GXLvl2 ;
      private int A330CAConVers ;
      private long AV9CAConId ;
      private long A328CAConId ;
      private string scmdbuf ;
      private string A338CAConLng ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00GM2_A328CAConId ;
      private string[] P00GM2_A338CAConLng ;
      private int[] P00GM2_A330CAConVers ;
      private short aP1_CAFlg ;
   }

   /// <summary>
   /// Cursor helper for pcaconchkconid: names the data store, defines the one query, and moves the
   /// parameter and result columns between the provider and the procedure's buffers.
   /// </summary>
   public class pcaconchkconid__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( ( GXflowDBSchema != String.Empty ) )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         // Uses the configured GXflowDataStore name, Default when unset, so the query runs against
         // that store.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // Definitions are built before def[0] is wrapped in a ForEachCursor, which becomes cursor
         // index 0.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the SQL and parameter list are built once per process and reused by
         // later instances.
         if ( def == null )
         {
            Object[] prmP00GM2;
            // A single Int64 parameter of length 10, named after the procedure's id variable.
            prmP00GM2 = new Object[] {
            new Object[] {"AV9CAConId",GXType.Int64,10,0}
            };
            // FETCH FIRST 1 ROWS ONLY returns at most one row, matching the procedure's single
            // read; caching is OFF, so each call goes to the database.
            def= new CursorDef[] {
                new CursorDef("P00GM2", "SELECT CAConId, CAConLng, CAConVers FROM CACon WHERE CAConId = ? ORDER BY CAConId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GM2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the id, column 2 is read as a string of length 3 and column 3 as an
               // int, filling buf[0] to buf[2] in the order initialize registered them.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the id passed to pr_default.execute and must be a boxed long for
                  // this cast to succeed.
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
         }
      }

   }

}
