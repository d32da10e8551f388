/*
 * Migrates workflow users into GAM. It can first switch the GAM connection, then turns the GAM
 * event subscription off. For each active, non-internal user in WFUsers it recovers a plain
 * password, creates a GAM user and assigns that user's non-deleted roles. Afterwards it turns the
 * subscription back on and commits the data stores. Control runs execute, then initialize (which
 * builds the cursor buffers and DataStoreProvider), then executePrivate, which calls S111 once per
 * row and S111 calls S121 on failure. Per-row values live in instance fields shared by the
 * buffers, the user SDT and both subroutines, and outcomes are reported only through
 * context.StatusMessage.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// A procedure with one input, the GAM connection name; it returns nothing, and an empty name
   /// keeps the current connection.
   /// </summary>
   public class apwfmigrateuserstogam : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup closes the connections.
      /// </summary>
      public apwfmigrateuserstogam( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain stays false, so cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public apwfmigrateuserstogam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Command-line entry: any exception is written to the event log and the console, and the
      /// process exit code becomes 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apwfmigrateuserstogam().executeCmdLine(args);
         }
         catch (Exception e) {
            GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// The first argument is the GAM connection name; with no arguments the empty string is used,
      /// which skips the connection switch.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_GAMConnectionName = (args.Length > 0) ? (string) (args[0]) : "";
         execute(aP0_GAMConnectionName);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the cursors fill.
      /// </summary>
      public void execute( string aP0_GAMConnectionName )
      {
         AV28GAMConnectionName = aP0_GAMConnectionName;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the migration on a thread-pool thread, using a fresh instance whose context copies
      /// the submit configuration from this one; the call returns before the work finishes.
      /// </summary>
      public void executeSubmit( string aP0_GAMConnectionName )
      {
         apwfmigrateuserstogam objapwfmigrateuserstogam;
         objapwfmigrateuserstogam = new apwfmigrateuserstogam();
         objapwfmigrateuserstogam.AV28GAMConnectionName = aP0_GAMConnectionName;
         objapwfmigrateuserstogam.context.SetSubmitInitialConfig(context);
         objapwfmigrateuserstogam.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwfmigrateuserstogam);
      }

      /// <summary>
      /// Exceptions from the background run are logged and printed, not rethrown, so the submitting
      /// caller never sees them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfmigrateuserstogam)stateInfo).executePrivate();
         }
         catch (Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            Console.WriteLine(( e).ToString());
         }
      }

      void executePrivate( )
      {
         // A name made only of trailing blanks counts as empty after RTrim, so no connection
         // change is attempted.
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV28GAMConnectionName)) )
         {
            AV29ok = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection(AV28GAMConnectionName, out  AV12GAMErrors) ;
            // GeneXus collections are 1-based, so AV32GXV1 runs from 1 to Count; errors with code
            // 42 are not reported, and every other code is reported.
            AV32GXV1 = 1;
            while ( AV32GXV1 <= AV12GAMErrors.Count )
            {
               AV8GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMErrors.Item(AV32GXV1));
               if ( AV8GAMError.gxTpr_Code != 42 )
               {
                  context.StatusMessage( context.GetMessage( "GXWF_ERROR", "")+" "+AV8GAMError.gxTpr_Code+": "+AV8GAMError.gxTpr_Message);
               }
               AV32GXV1 = (int)(AV32GXV1+1);
            }
         }
         // The subscription is turned off before any user is created and back on only after the
         // loop ends normally.
         new pwftogglegameventssubscriptionenabled(context ).execute(  false) ;
         /* Using cursor P00BC2 */
         pr_default.execute(0);
         // Reads one row per pass into the P00BC2 buffers, until the cursor reports status 101,
         // the value this loop treats as the end of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A480WFUsrDel = P00BC2_A480WFUsrDel[0];
            A479WFUsrInternal = P00BC2_A479WFUsrInternal[0];
            A1029WFUsrUID = P00BC2_A1029WFUsrUID[0];
            A240WFUsrName = P00BC2_A240WFUsrName[0];
            A536WFUsrEmail = P00BC2_A536WFUsrEmail[0];
            A80WFUsrCod = P00BC2_A80WFUsrCod[0];
            A530WFUsrEncPwd = P00BC2_A530WFUsrEncPwd[0];
            // When the stored password differs from the WFADMINISTRATOR message text it is
            // decrypted through pwfdecstr. When it equals that text, the password becomes the same
            // text for the user whose code also equals it, and empty for every other user.
            if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
            {
               GXt_char1 = A529WFUsrPwd;
               new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
               A529WFUsrPwd = GXt_char1;
            }
            else if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 )
            {
               if ( StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
               {
                  A529WFUsrPwd = "";
               }
               else
               {
                  A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
               }
            }
            // Every field is trimmed before it goes to GAM; for example a code read as "jdoe   "
            // is sent as "jdoe".
            AV19user = new SdtWFSDTUsers_WFSDTUser(context);
            AV19user.gxTpr_Id = StringUtil.Trim( A80WFUsrCod);
            AV19user.gxTpr_Uid = StringUtil.Trim( A1029WFUsrUID);
            AV19user.gxTpr_Name = StringUtil.Trim( A240WFUsrName);
            AV19user.gxTpr_Email = StringUtil.Trim( A536WFUsrEmail);
            AV19user.gxTpr_Password = StringUtil.Trim( A529WFUsrPwd);
            S111 ();
            // S111 and S121 clear returnInSub before they return; if it were set, the cursor is
            // closed and the procedure ends without re-enabling the subscription or committing.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            pr_default.readNext(0);
         }
         // The commit runs once, after every user has been handled, so a user whose creation
         // failed does not roll back the others.
         pr_default.close(0);
         new pwftogglegameventssubscriptionenabled(context ).execute(  true) ;
         context.CommitDataStores("pwfmigrateuserstogam",pr_default);
         cleanup();
      }

      /// <summary>
      /// Creates the GAM user for AV19user and, only when creation returns 0, assigns each of the
      /// user's roles. Any nonzero code goes to S121 instead.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDUSER' Routine */
         returnInSub = false;
         context.StatusMessage( context.GetMessage( "GXWF_USER", "")+": "+AV19user.gxTpr_Id);
         // The out parameter goes through the temporary GXt_int2 and is then copied into
         // AV21WFError.
         GXt_int2 = AV21WFError;
         new pwfinternalcreategamuser(context ).execute(  AV19user, out  GXt_int2) ;
         AV21WFError = GXt_int2;
         if ( AV21WFError == 0 )
         {
            /* Using cursor P00BC3 */
            pr_default.execute(1, new Object[] {AV19user.gxTpr_Id});
            // Cursor 1 joins WFRoles1 with WFRoles for this user id and skips deleted roles; a
            // user with no rows gets no assignments but still reports OK.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A80WFUsrCod = P00BC3_A80WFUsrCod[0];
               A1025WFRolDel = P00BC3_A1025WFRolDel[0];
               A86WFRolCod = P00BC3_A86WFRolCod[0];
               A1025WFRolDel = P00BC3_A1025WFRolDel[0];
               GXt_int2 = AV21WFError;
               // Each assignment overwrites AV21WFError with its own return code.
               new pwfinternalassignrolegam(context ).execute(  A80WFUsrCod,  A86WFRolCod, out  GXt_int2) ;
               AV21WFError = GXt_int2;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            context.StatusMessage( context.GetMessage( "GXWF_OK", ""));
         }
         else
         {
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Reports the failure text that wfgeterrormessage gives for the code left in AV21WFError.
      /// </summary>
      protected void S121( )
      {
         /* 'SAVEERROR' Routine */
         returnInSub = false;
         context.StatusMessage( context.GetMessage( "GXWF_FAILED", "")+": "+new wfgeterrormessage(context).executeUdp(  AV21WFError));
      }

      /// <summary>
      /// CloseOpenCursors is empty here, and connections are closed only when this instance owns
      /// its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the error collection, the user SDT, one-element cursor buffers and both providers;
      /// string fields start empty rather than null.
      /// </summary>
      public override void initialize( )
      {
         AV12GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV8GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
         scmdbuf = "";
         // Each array holds one value, which the provider overwrites on every fetched row.
         P00BC2_A480WFUsrDel = new short[1] ;
         P00BC2_A479WFUsrInternal = new short[1] ;
         P00BC2_A1029WFUsrUID = new string[] {""} ;
         P00BC2_A240WFUsrName = new string[] {""} ;
         P00BC2_A536WFUsrEmail = new string[] {""} ;
         P00BC2_A80WFUsrCod = new string[] {""} ;
         P00BC2_A530WFUsrEncPwd = new string[] {""} ;
         A1029WFUsrUID = "";
         A240WFUsrName = "";
         A536WFUsrEmail = "";
         A80WFUsrCod = "";
         A530WFUsrEncPwd = "";
         A529WFUsrPwd = "";
         GXt_char1 = "";
         AV19user = new SdtWFSDTUsers_WFSDTUser(context);
         P00BC3_A80WFUsrCod = new string[] {""} ;
         P00BC3_A1025WFRolDel = new short[1] ;
         P00BC3_A86WFRolCod = new int[1] ;
         // The GAM provider is registered with no cursors.
         pr_gam = new DataStoreProvider(context, new apwfmigrateuserstogam__gam(),
            new Object[][] {
            }
         );
         // The buffer lists are in cursor order (P00BC2, then P00BC3), and within each list their
         // positions match the buf indexes used by getResults.
         pr_default = new DataStoreProvider(context, new apwfmigrateuserstogam__default(),
            new Object[][] {
                new Object[] {
               P00BC2_A480WFUsrDel, P00BC2_A479WFUsrInternal, P00BC2_A1029WFUsrUID, P00BC2_A240WFUsrName, P00BC2_A536WFUsrEmail, P00BC2_A80WFUsrCod, P00BC2_A530WFUsrEncPwd
               }
               , new Object[] {
               P00BC3_A80WFUsrCod, P00BC3_A1025WFRolDel, P00BC3_A86WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the GXflowDataStore setting once into a static field shared by all instances,
      /// falling back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema; }
      }

      /// <summary>
      /// Yields the schema name followed by a dot, for example "wf" becomes "wf.", or nothing when
      /// no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; }
      }

      /// <summary>
      /// Read once from GXflowDeclareRI, defaulting to the empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI; }
      }

      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      /// <summary>
      /// Last code returned by user creation or role assignment; 0 is the success value that S111
      /// tests.
      /// </summary>
      private short AV21WFError ;
      private short A1025WFRolDel ;
      private short GXt_int2 ;
      /// <summary>
      /// 1-based position in AV12GAMErrors while the errors are reported.
      /// </summary>
      private int AV32GXV1 ;
      private int A86WFRolCod ;
      private string AV28GAMConnectionName ;
      private string scmdbuf ;
      private string A1029WFUsrUID ;
      private string A536WFUsrEmail ;
      private string A530WFUsrEncPwd ;
      /// <summary>
      /// Plain-text password sent to GAM: decrypted, the WFADMINISTRATOR text, or empty.
      /// </summary>
      private string A529WFUsrPwd ;
      private string GXt_char1 ;
      private bool AV29ok ;
      private bool returnInSub ;
      /// <summary>
      /// Static caches for the configuration values, so a change in configuration is not seen once
      /// a value has been read.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string A240WFUsrName ;
      private string A80WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00BC2_A480WFUsrDel ;
      private short[] P00BC2_A479WFUsrInternal ;
      private string[] P00BC2_A1029WFUsrUID ;
      private string[] P00BC2_A240WFUsrName ;
      private string[] P00BC2_A536WFUsrEmail ;
      private string[] P00BC2_A80WFUsrCod ;
      private string[] P00BC2_A530WFUsrEncPwd ;
      private string[] P00BC3_A80WFUsrCod ;
      private short[] P00BC3_A1025WFRolDel ;
      private int[] P00BC3_A86WFRolCod ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMError AV8GAMError ;
      private SdtWFSDTUsers_WFSDTUser AV19user ;
   }

   /// <summary>
   /// Data store helper for GAM; it defines no cursors, so getCursors returns an empty array.
   /// </summary>
   public class apwfmigrateuserstogam__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
            def =  new CursorDef[] {
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore; }
      }

      private static string _GXflowDataStore = null ;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema; }
      }

      private static string _GXflowDBSchema = null ;

      private string GXflowDBSchemaPrefix
      {
         get { if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; }
      }


      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI; }
      }

      private static string _GXFlowDeclareRI = null ;


      /// <summary>
      /// Binds this helper to the data store named "GAM".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }


   }

   /// <summary>
   /// Data store helper for the workflow store, holding the two cursors P00BC2 and P00BC3.
   /// </summary>
   public class apwfmigrateuserstogam__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// The store name comes from the GXflowDataStore configuration setting, so the cursors follow
      /// that setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }


      /// <summary>
      /// Cursor index 0 is P00BC2 and index 1 is P00BC3, matching the numbers passed to
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are built once and kept in a static field. P00BC2 returns users that are
      /// not WFADMINISTRATOR, not internal and not deleted, ordered by code. P00BC3 takes the user
      /// code as its single parameter.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
            def =  new CursorDef[] {
                new CursorDef("P00BC2", "SELECT WFUsrDel, WFUsrInternal, WFUsrUID, WFUsrName, WFUsrEmail, WFUsrCod, WFUsrEncPwd FROM WFUsers WHERE (WFUsrCod <> 'WFADMINISTRATOR') AND (WFUsrInternal = 0) AND (WFUsrDel = 0) ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100, GxCacheFrequency.TIME_TO_TIME, true, false)
               ,new CursorDef("P00BC3", "SELECT T1.WFUsrCod, T2.WFRolDel, T1.WFRolCod FROM (WFRoles1 T1 INNER JOIN WFRoles T2 ON T2.WFRolCod = T1.WFRolCod) WHERE (T1.WFUsrCod = ?) AND (T2.WFRolDel = 0) ORDER BY T1.WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV19user__Id", GXType.VarChar, 100, 40)}, 100, GxCacheFrequency.TIME_TO_TIME, true, false)
         };
      }

      /// <summary>
      /// Copies the current row into the caller's buffers in column order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // UID, email and encrypted password are read as fixed-length strings; name and code
               // are read as varchar.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 100);
                  break;
               // Reads the user code, the role's deleted flag and the integer role code.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
         }
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore; }
      }

      private static string _GXflowDataStore = null ;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema; }
      }

      private static string _GXflowDBSchema = null ;

      private string GXflowDBSchemaPrefix
      {
         get { if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI; }
      }

      private static string _GXFlowDeclareRI = null ;
   }

}
