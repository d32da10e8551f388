/*
 * Counts the rows of the WFUsers1 table whose WFUsrCod equals the given code and answers true when
 * that count is above zero. The procedure class runs the single query defined by its helper class.
 * initialize registers a one-element long buffer with a DataStoreProvider built on
 * pwfuserhassomeouassigned__default. executePrivate opens cursor 0 with the code, reads the count
 * and closes the cursor, and debug log lines under GXFLOW.WORKLIST_MANAGER record the input and
 * the result.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfuserhassomeouassigned : GXProcedure
   {

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup keeps the caller's connections open.
      /// </summary>
      public pwfuserhassomeouassigned( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Standalone use: owns a new context and closes its connections in cleanup.
      /// </summary>
      public pwfuserhassomeouassigned( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Cached on first read and shared by all instances, falling back to Default when the
      /// configuration key is missing.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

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

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_answer )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV9answer = false ;
         initialize();
         executePrivate();
         aP1_answer=this.AV9answer;
      }

      /// <summary>
      /// Returns the answer directly instead of through an out parameter. Otherwise the flow is the
      /// same as execute.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV9answer = false ;
         initialize();
         executePrivate();
         aP1_answer=this.AV9answer;
         return AV9answer ;
      }

      /// <summary>
      /// Runs a separate instance on the thread pool and returns without waiting. The answer out
      /// value is read from this instance.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_answer )
      {
         pwfuserhassomeouassigned objpwfuserhassomeouassigned;
         objpwfuserhassomeouassigned = new pwfuserhassomeouassigned();
         objpwfuserhassomeouassigned.AV8WFUsrCod = aP0_WFUsrCod;
         objpwfuserhassomeouassigned.AV9answer = false ;
         objpwfuserhassomeouassigned.context.SetSubmitInitialConfig(context);
         objpwfuserhassomeouassigned.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfuserhassomeouassigned);
         aP1_answer=this.AV9answer;
      }

      /// <summary>
      /// Thread-pool callback that writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfuserhassomeouassigned)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Logs the program name and the trimmed user code, for example
         // PWFUserHasSomeOUAssigned(WFUsrCod: ABC).
         new SdtLog(context).debug( AV13Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV8WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
         AV9answer = false;
         AV10count = 0;
         /* Using cursor P00EU2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // COUNT(*) always yields exactly one row, so the value is read once from the buffer
         // without a loop. When no user matches, the value is 0.
         cV10count = P00EU2_AV10count[0];
         pr_default.close(0);
         // The count starts at 0, so the sum is simply the fetched count. Two matching rows give 2
         // and set the answer to true, while 0 leaves it false.
         AV10count = (long)(AV10count+cV10count);
         if ( AV10count > 0 )
         {
            AV9answer = true;
         }
         new SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV9answer), "GXFLOW.WORKLIST_MANAGER");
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

      /// <summary>
      /// Sets the program name used in the log lines and links the count buffer to cursor 0. This
      /// must happen before executePrivate opens the cursor.
      /// </summary>
      public override void initialize( )
      {
         AV13Pgmname = "";
         scmdbuf = "";
         P00EU2_AV10count = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfuserhassomeouassigned__default(),
            new Object[][] {
                new Object[] {
               P00EU2_AV10count
               }
            }
         );
         AV13Pgmname = "PWFUserHasSomeOUAssigned";
         /* GeneXus formulas. */
         AV13Pgmname = "PWFUserHasSomeOUAssigned";
         context.Gx_err = (short)(0);
      }

      private long AV10count ;
      private long cV10count ;
      private string AV8WFUsrCod ;
      private string AV13Pgmname ;
      private string scmdbuf ;
      private bool AV9answer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00EU2_AV10count ;
      private bool aP1_answer ;
   }

   /// <summary>
   /// Holds the one SQL statement run by pwfuserhassomeouassigned. It passes the user code in as a
   /// parameter and copies the count back into the caller's buffer.
   /// </summary>
   public class pwfuserhassomeouassigned__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions on the first call and wraps cursor 0 as a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Points the helper at the same configured data store that the procedure resolves as
      /// dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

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

      /// <summary>
      /// def is static, so the SQL text, including the schema prefix, is fixed the first time any
      /// helper instance builds it.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EU2;
            // The code is bound as a fixed-length Char of 40. SQL Server ignores trailing spaces
            // when comparing char values, so a shorter code still matches a space-padded stored
            // one.
            prmP00EU2 = new Object[] {
            new Object[] {"@AV8WFUsrCod",SqlDbType.Char,40,0}
            };
            // WITH (NOLOCK) reads without taking shared locks, so the count can include rows that
            // other transactions have not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00EU2", "SELECT COUNT(*) FROM "+GXflowDBSchemaPrefix+"[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EU2,1, 1 ,true,false )
            };
         }
      }

      /// <summary>
      /// Cursor 0 returns one column, the count. It is copied as a long into the first slot of the
      /// buffer the procedure registered.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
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

      public pwfuserhassomeouassigned__default( ) : base()
      {
      }

      /// <summary>
      /// Static caches behind the config-backed properties above, shared by every helper instance
      /// and filled on first read.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
