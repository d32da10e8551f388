/*
 * Copies every row of the WFPasswords table, in code and old-password order, into the GXA0129
 * table, which has the same three columns. The procedure class does the work: initialize builds
 * the result buffers and a DataStoreProvider over the helper class, executePrivate walks the
 * select cursor and runs one insert per row, and cleanup commits once and ends the run. The helper
 * class holds both SQL statements, each prefixed by an optional configured schema. It also moves
 * values between result sets, buffers and statement parameters. Calls must go initialize, then
 * executePrivate, and both execute and executeSubmit keep that order.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
namespace GXflow.Programs {
   public class wfpasswordsconversion : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once and keeps it in a static field shared by every
      /// instance of this class; when the setting is missing the name falls back to "Default".
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached like the data store name; an absent GXflowDBSchema setting becomes an empty string,
      /// which GXflowDBSchemaPrefix treats as no schema.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the qualifier put before table names: a schema of SALES gives "SALES." and so
      /// "SALES.WFPasswords", while an empty schema gives no prefix and the bare table name.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: creates and owns a new context, loads its data stores and marks the run
      /// as main so cleanup also closes the connections.
      /// </summary>
      public wfpasswordsconversion( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false so cleanup commits but
      /// does not close the caller's connections.
      /// </summary>
      public wfpasswordsconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run; initialize must come first because it creates pr_default, which
      /// executePrivate uses at once.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the conversion on a thread-pool thread with a fresh instance and its own context,
      /// seeded from this context's submit settings and initialized before queuing; the call
      /// returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         wfpasswordsconversion objwfpasswordsconversion;
         objwfpasswordsconversion = new wfpasswordsconversion();
         objwfpasswordsconversion.context.SetSubmitInitialConfig(context);
         objwfpasswordsconversion.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfpasswordsconversion);
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; any exception is written to the event log under
      /// the "Design" source and then thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfpasswordsconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Cursor 0 is the WFPasswords select and cursor 1 the GXA0129 insert; each fetch lands in
      /// the P00SQ9 buffers, which are copied to the A fields and then to the AV values passed as
      /// the insert's three parameters.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFPASSWORD2 */
         pr_default.execute(0);
         // Status 101 marks the end of the select, so an empty WFPasswords table skips the loop
         // and goes straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A764WFUsrPwdDate = P00SQ9_A764WFUsrPwdDate[0];
            A217WFUsrOldEncPwd = P00SQ9_A217WFUsrOldEncPwd[0];
            A216WFUsrCod = P00SQ9_A216WFUsrCod[0];
            AV2WFUsrCod = A216WFUsrCod;
            AV3WFUsrOldEncPwd = A217WFUsrOldEncPwd;
            AV4WFUsrPwdDate = A764WFUsrPwdDate;
            /* Using cursor WFPASSWORD3 */
            pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFUsrOldEncPwd, AV4WFUsrPwdDate});
            pr_default.close(1);
            // Marks GXA0129 as changed in the data store's smart cache after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0129") ;
            // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any other
            // status clears both, and each row overwrites the result of the one before.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits all inserts of the run together, then ends the application; connections are closed
      /// only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("wfpasswordsconversion",pr_default);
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
      /// Resets every field and wires one-element buffers into the provider; the buffer order here
      /// must match the buf indexes used by getResults for cursor 0, and the empty second group
      /// belongs to the insert, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00SQ9_A764WFUsrPwdDate = new DateTime[] {DateTime.MinValue} ;
         P00SQ9_A217WFUsrOldEncPwd = new String[] {""} ;
         P00SQ9_A216WFUsrCod = new String[] {""} ;
         A764WFUsrPwdDate = DateTime.MinValue;
         A217WFUsrOldEncPwd = "";
         A216WFUsrCod = "";
         AV2WFUsrCod = "";
         AV3WFUsrOldEncPwd = "";
         AV4WFUsrPwdDate = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.wfpasswordsconversion__default(),
            new Object[][] {
                new Object[] {
               P00SQ9_A764WFUsrPwdDate, P00SQ9_A217WFUsrOldEncPwd, P00SQ9_A216WFUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GIGXA0129 ;
      private String scmdbuf ;
      private String A217WFUsrOldEncPwd ;
      private String A216WFUsrCod ;
      private String AV2WFUsrCod ;
      private String AV3WFUsrOldEncPwd ;
      private String Gx_emsg ;
      private DateTime A764WFUsrPwdDate ;
      private DateTime AV4WFUsrPwdDate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00SQ9_A764WFUsrPwdDate ;
      private String[] P00SQ9_A217WFUsrOldEncPwd ;
      private String[] P00SQ9_A216WFUsrCod ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Supplies the SQL and value mapping for the procedure above and keeps its own static copies of
   /// the configuration values.
   /// </summary>
   public class wfpasswordsconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         // Cursor indexes follow the def array: 0 is a forward-read select, 1 an insert.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1]) };
      }

      /// <summary>
      /// Built once per process on the first getCursors call, so the schema prefix in the SQL is
      /// fixed at that moment.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SQ9;
            prmP00SQ9 = new Object[] {
            } ;
            Object[] prmP00SQ10;
            prmP00SQ10 = new Object[] {
            new Object[] {"AV2WFUsrCod",GXType.Char,40,0} ,
            new Object[] {"AV3WFUsrOldEncPwd",GXType.Char,100,0} ,
            new Object[] {"AV4WFUsrPwdDate",GXType.Date,8,0}
            } ;
            def = new CursorDef[] {
                new CursorDef("WFPASSWORD2", "SELECT WFUsrPwdDate, WFUsrOldEncPwd, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFPasswords ORDER BY WFUsrCod, WFUsrOldEncPwd ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00SQ9,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("WFPASSWORD3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0129(WFUsrCod, WFUsrOldEncPwd, WFUsrPwdDate) VALUES(?, ?, ?)",GxErrorMask.GX_NOMASK,prmP00SQ10)
            };
         }
      }

      /// <summary>
      /// Fills buffer 0 with column 1 as a date, buffer 1 with column 2 and buffer 2 with column 3,
      /// matching the select list WFUsrPwdDate, WFUsrOldEncPwd, WFUsrCod.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 60);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
         }
      }

      /// <summary>
      /// Binds the insert's three placeholders in the order of its column list from the three
      /// values passed by executePrivate.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  return;
         }
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
