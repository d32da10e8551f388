/*
 * Validates a session handle and resolves it to a workflow user, returning an error code of 0 on
 * success. The handle is looked up through pwfgetsession, which yields a user code and a
 * timestamp; a blank user gives 9999, a user rejected by pwfin gives 9996, and a session still
 * within the timeout read from setting 1180, or the WFADMINISTRATOR user, passes. An expired
 * session passes only if S111 finds the user in WFUsers with account type "A" or the administrator
 * code; otherwise the user code is cleared and 9990 returned. Any nonzero result is logged at
 * debug level and raised through pwffireerrorevent before cleanup.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfcsh : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: new context with its own data stores; IsMain makes cleanup close
      /// them.
      /// </summary>
      public pwfcsh( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore((string) GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor sharing the caller's context; cleanup will leave its connections open.
      /// </summary>
      public pwfcsh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore((string) GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs start as an empty user and error 0 so they are defined before executePrivate
      /// assigns them; initialize must precede executePrivate to build pr_default.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out string aP1_WFUsrCod ,
                           out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Returns the error code directly and the user code through the out argument.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out string aP1_WFUsrCod )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
         return AV28WFError ;
      }

      /// <summary>
      /// Queues the check on a new instance in the thread pool and returns at once; the out
      /// arguments get this instance's values, not the background result.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 out string aP1_WFUsrCod ,
                                 out short aP2_WFError )
      {
         pwfcsh objpwfcsh;
         objpwfcsh = new pwfcsh();
         objpwfcsh.AV31WFUsrSH = aP0_WFUsrSH;
         objpwfcsh.AV30WFUsrCod = "" ;
         objpwfcsh.AV28WFError = 0 ;
         objpwfcsh.context.SetSubmitInitialConfig(context);
         objpwfcsh.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpwfcsh.executePrivateCatch)),(Object)(objpwfcsh));
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Logs any exception from the pool thread to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcsh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // 9990 is the starting result; each branch below replaces it.
         AV28WFError = 9990;
         AV30WFUsrCod = "";
         // The current time is taken once here and compared against the session expiry later.
         AV16now = DateTimeUtil.Now( context);
         GXt_int1 = (short)(AV38sessionTimeoutSetting);
         // Setting 1180 is fetched as a short and widened into the long timeout; GXt_int1 only
         // carries the out argument.
         new GXflow.Programs.pwfgetsettingnumeric(context ).execute(  1180, out  GXt_int1) ;
         AV38sessionTimeoutSetting = (long)(GXt_int1);
         GXt_SdtWFSDTSessionCacheItem2 = AV36sessionCacheItem;
         // The session item returned for the handle supplies the user code and its last timestamp.
         new GXflow.Programs.pwfgetsession(context ).execute(  AV31WFUsrSH, out  GXt_SdtWFSDTSessionCacheItem2) ;
         AV36sessionCacheItem = GXt_SdtWFSDTSessionCacheItem2;
         AV30WFUsrCod = AV36sessionCacheItem.gxTpr_User;
         AV37sessionTime = AV36sessionCacheItem.gxTpr_Timestamp;
         // RTrim first so a user code made only of blanks counts as empty, e.g. "   " gives error
         // 9999.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30WFUsrCod)) )
         {
            // pwfin is called with false as its second argument; a false result gives 9996 without
            // any timeout check.
            if ( new GXflow.Programs.pwfin(context).executeUdp( AV30WFUsrCod,  false) )
            {
               // The session is live while timestamp plus the timeout setting is still later than
               // now; WFADMINISTRATOR skips the timeout entirely.
               if ( DateTimeUtil.TAdd( AV37sessionTime, (int)(AV38sessionTimeoutSetting)) > AV16now || StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 )
               {
                  AV28WFError = 0;
               }
               else
               {
                  // Expired session: S111 decides whether the user may continue anyway by reading
                  // its WFUsers row.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( AV35check )
                  {
                     AV28WFError = 0;
                  }
                  else
                  {
                     // Clearing the user code means callers get no user back for an expired,
                     // non-privileged session.
                     AV30WFUsrCod = "";
                     AV28WFError = 9990;
                  }
               }
            }
            else
            {
               AV28WFError = 9996;
            }
         }
         else
         {
            AV28WFError = 9999;
         }
         // Failure path: three debug log entries, then an error event, then cleanup.
         if ( AV28WFError > 0 )
         {
            // The handle is logged as "***" rather than its value, while the session item is
            // logged as JSON and the code as plain digits, e.g. "error: 9996".
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV41Pgmname+"(WFUsrSH: ***)", "GXFLOW.CONNECTION_MANAGER");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Session Data: "+((GxUserType)AV36sessionCacheItem).ToJSonString(false), "GXFLOW.CONNECTION_MANAGER");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV28WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
            // Raises a "Workflow Server" error event with the number 9, the error code and the
            // user code, which is blank on the 9990 and 9999 paths.
            new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Server",  9,  AV28WFError,  AV30WFUsrCod) ;
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV35check only from the first row for the user: the loop breaks after one iteration,
      /// and when no row is found AV35check stays false.
      /// </summary>
      protected void S111( )
      {
         AV35check = false;
         /* Using cursor P00482 */
         pr_default.execute(0, new Object[] {AV30WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00482_A80WFUsrCod[0];
            A473WFUsrAccType = P00482_A473WFUsrAccType[0];
            // An account type of "A" or the administrator code lets an expired session continue.
            if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
            {
               AV35check = true;
            }
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then exits the procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Resets variables and single-slot buffers and binds them to cursor 0 of pwfcsh__default;
      /// the buffer order must match getResults.
      /// </summary>
      public override void initialize( )
      {
         AV16now = (DateTime)(DateTime.MinValue);
         AV36sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         GXt_SdtWFSDTSessionCacheItem2 = new SdtWFSDTSessionCacheItem(context);
         AV37sessionTime = (DateTime)(DateTime.MinValue);
         AV41Pgmname = "";
         scmdbuf = "";
         P00482_A80WFUsrCod = new string[] {""} ;
         P00482_A473WFUsrAccType = new string[] {""} ;
         A80WFUsrCod = "";
         A473WFUsrAccType = "";
         pr_default = new DataStoreProvider(context, new pwfcsh__default(),
            new Object[][] {
                new Object[] {
               P00482_A80WFUsrCod, P00482_A473WFUsrAccType
               }
            }
         );
         /* GeneXus formulas. */
         AV41Pgmname = "PWFCSH";
         context.Gx_err = 0;
      }

      private short AV28WFError ;
      private short GXt_int1 ;
      private long AV38sessionTimeoutSetting ;
      private String AV31WFUsrSH ;
      private String AV30WFUsrCod ;
      private String AV41Pgmname ;
      private String scmdbuf ;
      private String A80WFUsrCod ;
      private String A473WFUsrAccType ;
      private DateTime AV16now ;
      private DateTime AV37sessionTime ;
      private bool returnInSub ;
      private bool AV35check ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00482_A80WFUsrCod ;
      private String[] P00482_A473WFUsrAccType ;
      private String aP1_WFUsrCod ;
      private short aP2_WFError ;
      private SdtWFSDTSessionCacheItem AV36sessionCacheItem ;
      private SdtWFSDTSessionCacheItem GXt_SdtWFSDTSessionCacheItem2 ;
      /// <summary>
      /// Configuration values cached in static fields on first read for the life of the process; a
      /// missing data store name falls back to "Default", a missing schema to empty.
      /// </summary>
      private static String _GXflowDataStore ;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static String _GXflowDBSchema ;
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static String _GXFlowDeclareRI ;
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema prefix for table names, e.g. "wf" gives "wf."; empty when no schema is configured.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            return string.Empty;
         }
      }

   }

   /// <summary>
   /// Helper that supplies the WFUsers query used by S111 and maps its parameter and columns.
   /// </summary>
   public class pwfcsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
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

      private static CursorDef[] def;
      /// <summary>
      /// Built once and held statically, so the schema prefix at first use is fixed in the SQL for
      /// the rest of the process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00482;
             prmP00482 = new Object[] {
             new Object[] {"@AV30WFUsrCod",SqlDbType.Char,40,0}
             } ;
             // Reads the code and account type of the user; WITH (NOLOCK) means the read does not
             // wait on locks and may see uncommitted changes.
             def= new CursorDef[] {
                 new CursorDef("P00482", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV30WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00482,1,1,false,true)
             };
         }
      }

      /// <summary>
      /// Account type is read as one character, the user code as 40.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
         }
      }

      /// <summary>
      /// Binds the user code from parms[0] as the single Char(40) parameter.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  break;
         }
      }

   }

}
