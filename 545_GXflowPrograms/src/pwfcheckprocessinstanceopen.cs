/*
 * Two data-store helpers define the SQL for a check on open process instances and for a
 * user-synchronization procedure, which syncs one login from a GAM repository into the WFUsers
 * table. The procedure first asks pwfisvalidgamuser whether the login is valid. If it is not, it
 * deletes the workflow user, raises an error event and returns 108. Otherwise it builds name,
 * email and blocked values from the GAM user, then reads the WFUsers row through cursor 0. It
 * updates the row through cursors 1 and 2 when the values differ, or creates the user when no row
 * exists. It always ends by syncing the user's roles.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
namespace GXflow.Programs
{
   /// <summary>
   /// Cursor helper with a single cursor that selects the WFInstPrc row with a given WFInsPrcId
   /// only when its WFInsPrcOSta equals 1, so a fetch returns at most the matching open row.
   /// </summary>
   public class pwfcheckprocessinstanceopen__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares one definition array, which is built on
      /// first use.
      /// </summary>
      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get
         {
            // The configured value is read once and cached in the static field below. When the key
            // is absent, the name falls back to "Default".
            if ( _GXflowDataStore == null )
               if ( ! Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore) ) _GXflowDataStore = "Default";
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            // When the key is absent the schema stays empty, and GXflowDBSchemaPrefix then yields
            // no prefix.
            if ( _GXflowDBSchema == null )
               if ( ! Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) ) _GXflowDBSchema = "";
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            // Lazily read like the other settings, defaulting to an empty string.
            if ( _GXFlowDeclareRI == null )
               if ( ! Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // With schema "wf" this returns "wf."; with an empty schema it returns an empty
            // string.
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         // The data store name comes from configuration, so the helper's queries run against
         // whichever store GXflowDataStore names.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // Definitions must exist before def[0] is indexed below.
         cursorDefinitions();
         return new Cursor[] {
               new ForEachCursor(def[0])
            };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00R52;
            prmP00R52 = new Object[] {
            new ParDef("AV8WFInsPrcId",GXType.Int64,10,0)
            };
            // The single parameter binds the 64-bit instance id; the cursor is read-only and its
            // cache is off.
            def= new CursorDef[] {
                new CursorDef("P00R52", "SELECT WFInsPrcOSta, WFInsPrcId FROM WFInstPrc WHERE (WFInsPrcId = ?) AND (WFInsPrcOSta = 1) ORDER BY WFInsPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R52, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays: column 1 (the status) as a
      /// short into buf[0], and column 2 (the id) as a long into buf[1].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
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
                  // Binds the instance id; parms[0] must already be a boxed long or the cast
                  // throws.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

      /// <summary>
      /// These caches are static per class, so the first read in any instance fixes the value for
      /// the process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Procedure that keeps one workflow user in step with its GAM account, reporting a short error
   /// code through execute's out parameter.
   /// </summary>
   public class pwfsynchronizegamuser : GXProcedure
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
               if ( ! Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore) ) _GXflowDataStore = "Default";
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
               if ( ! Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) ) _GXflowDBSchema = "";
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
               if ( ! Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            return string.Empty;
         }
      }
      public pwfsynchronizegamuser( )
      {
         // Built without a caller context, this instance owns its context, which is why IsMain is
         // true and cleanup closes the connections.
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfsynchronizegamuser( IGxContext context )
      {
         // Shares the caller's context; IsMain false keeps cleanup from closing connections the
         // caller still uses.
         this.context = context;
			IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           out short aP1_WFError )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV23WFError = 0 ;
         // initialize must run before executePrivate, because it creates the GAM objects, cursor
         // buffers and data-store provider that executePrivate reads.
         initialize();
         executePrivate();
         aP1_WFError=this.AV23WFError;
      }

      public short executeUdp( string aP0_WFUsrCod )
      {
         // Exposes the error code as a return value; the out argument goes to a throwaway field.
         execute(aP0_WFUsrCod, out aP1_WFError);
         return AV23WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_WFError )
      {
         pwfsynchronizegamuser objpwfsynchronizegamuser;
         // The background run gets a fresh instance with its own context, seeded from this
         // context's submit configuration.
         objpwfsynchronizegamuser = new pwfsynchronizegamuser();
         objpwfsynchronizegamuser.AV8WFUsrCod = aP0_WFUsrCod;
         objpwfsynchronizegamuser.AV23WFError = 0 ;
         objpwfsynchronizegamuser.context.SetSubmitInitialConfig(context);
         objpwfsynchronizegamuser.initialize();
         // The work runs on a thread-pool thread with the caller's culture, so this method returns
         // before synchronization finishes.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsynchronizegamuser);
         // The value comes from this instance, not from the queued one, so it is the 0-or-earlier
         // value rather than the background result.
         aP1_WFError=this.AV23WFError;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsynchronizegamuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under a fixed source name before rethrowing it on the pool
            // thread.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         new SdtLog(context).debug(AV33Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV8WFUsrCod)+")",  "GXFLOW.RESOURCE_MANAGER") ;
         // For an invalid login, S121 deletes the workflow user and S131 raises the error event
         // and sets returnInSub. The method then cleans up and returns with error 108 instead of
         // reading GAM data.
         if ( ! new pwfisvalidgamuser(context).executeUdp( AV8WFUsrCod) )
         {
            AV23WFError = 108 ;
            /* Execute user subroutine: 'S121' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'S131' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Looks the account up by the lower-cased login, so "ABC" and "abc" resolve to the same
         // GAM user; any errors are collected in AV13GAMErrors.
         AV17GAMUser = AV26GAMRepository.getuserbylogin("", StringUtil.Lower( AV8WFUsrCod), out  AV13GAMErrors) ;
         // If both the first and last name are blank, the GAM Name is used. Otherwise the trimmed
         // parts are joined with one space, for example " A " and "B" become "A B". A blank last
         // name still leaves a trailing space.
         AV25WFUsrName = ((String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMUser.gxTpr_Firstname))) && (String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMUser.gxTpr_Lastname)))) ? AV17GAMUser.gxTpr_Name : StringUtil.Trim( AV17GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV17GAMUser.gxTpr_Lastname) ;
         // Keeps characters 1 to 100 (1-based), matching the 100-character WFUsrName parameter of
         // the update cursor.
         AV25WFUsrName = StringUtil.Substring( AV25WFUsrName, 1, 100) ;
         AV24WFUsrEmail = StringUtil.Trim( AV17GAMUser.gxTpr_Email) ;
         // Maps the GAM blocked flag to the 0/1 short stored in WFUsrBloc.
         AV30WFUsrBloc = (short)(AV17GAMUser.gxTpr_Isblocked ? 1 : 0) ;
         // Stays 0 unless cursor 0 returns a row; a 0 afterwards means the user must be created.
         AV34GXLvl16 = 0 ;
         /* Optimized group. */
         /* Using cursor P009H2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // Status 101 marks the end of the result set; since WFUsrCod is the filter, the loop
         // handles at most the first row and then breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P009H2_A80WFUsrCod[0] ;
            A583WFUsrBloc = P009H2_A583WFUsrBloc[0] ;
            A536WFUsrEmail = P009H2_A536WFUsrEmail[0] ;
            A240WFUsrName = P009H2_A240WFUsrName[0] ;
            AV34GXLvl16 = 1 ;
            // Any difference in name, email or blocked flag triggers the update; when all three
            // match, no write happens.
            if ( ( StringUtil.StrCmp(A240WFUsrName, AV25WFUsrName) != 0 ) || ( StringUtil.StrCmp(A536WFUsrEmail, AV24WFUsrEmail) != 0 ) || ( A583WFUsrBloc != AV30WFUsrBloc ) )
            {
               /* Execute user subroutine: 'S111' */
               S111 ();
               if ( returnInSub )
               {
                  // Cursor 0 is closed before leaving early so it is not left open.
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         /* End optimized group. */
         if ( AV34GXLvl16 == 0 )
         {
            // No WFUsers row exists yet, so a new user is built with access type "U" and access
            // level 1 from the GAM data.
            AV22user.gxTpr_Id = AV8WFUsrCod;
            AV22user.gxTpr_Name = AV25WFUsrName;
            AV22user.gxTpr_Email = AV17GAMUser.gxTpr_Email;
            AV22user.gxTpr_Accesstype = "U";
            AV22user.gxTpr_Accesslevel = 1;
            // The creation result lands in AV23WFError, but the role synchronization below
            // overwrites it.
            new pwfinternalcreatewfuser(context ).execute(  AV22user, out  AV23WFError) ;
         }
         // Runs for both existing and new users. Its error code is the value execute finally
         // returns.
         new pwfsynchronizegamuserroles(context ).execute(  AV17GAMUser, out  AV23WFError) ;
         cleanup();
      }

      /// <summary>
      /// Rewrites name, email and blocked flag on the locked WFUsers row for this login.
      /// </summary>
      protected void S111( )
      {
         /* 'SYNCHRONIZENAME' Routine */
         returnInSub = false;
         /* Using cursor P009H3 */
         pr_default.execute(1, new Object[] {AV8WFUsrCod, AV8WFUsrCod});
         // Cursor 1 selects FOR UPDATE, so the row stays locked until the update through cursor 2
         // is done.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A80WFUsrCod = P009H3_A80WFUsrCod[0] ;
            A240WFUsrName = P009H3_A240WFUsrName[0] ;
            A536WFUsrEmail = P009H3_A536WFUsrEmail[0] ;
            A583WFUsrBloc = P009H3_A583WFUsrBloc[0] ;
            new SdtLog(context).debug("Synchronize user properties", "GXFLOW.RESOURCE_MANAGER");
            // The A fields are filled from the GAM-derived values so that cursor 2 writes them in
            // parameter order: name, email, blocked, code.
            A240WFUsrName = AV25WFUsrName;
            A536WFUsrEmail = AV24WFUsrEmail;
            A583WFUsrBloc = AV30WFUsrBloc;
            /* Using cursor P009H4 */
            pr_default.execute(2, new Object[] {A240WFUsrName, A536WFUsrEmail, A583WFUsrBloc, A80WFUsrCod});
            pr_default.close(2);
            // Marks WFUsers as changed in the data store's smart cache, since cursors 0 and 1 are
            // defined with TIME_TO_TIME caching.
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Deletes the workflow user for a login that GAM does not accept; the true argument is
      /// passed through to pwfinternaldeletewfuser.
      /// </summary>
      protected void S121( )
      {
         /* 'USERNOTEXISTS' Routine */
         returnInSub = false;
         new SdtLog(context).debug("User does not exist in the GAM", "GXFLOW.RESOURCE_MANAGER");
         new SdtLog(context).debug("Check if the user exists in GXflow and in that case delete it and invalidate any active session", "GXFLOW.RESOURCE_MANAGER");
         // GXt_int1 carries the delete's out value, which is then copied into AV29WFError_aux.
         GXt_int1 = AV29WFError_aux;
         new pwfinternaldeletewfuser(context ).execute( AV8WFUsrCod,  true, out  GXt_int1) ;
         AV29WFError_aux = GXt_int1;
         // Only a positive delete error raises its own event, separate from the 108 event that
         // S131 raises.
         if ( AV29WFError_aux > 0 )
         {
            new pwffireerrorevent(context ).execute( "Workflow Resource Manager",  5,  AV29WFError_aux,  AV8WFUsrCod) ;
         }
      }

      /// <summary>
      /// Logs the current AV23WFError, fires the error event for it, and then sets returnInSub so
      /// the caller stops.
      /// </summary>
      protected void S131( )
      {
         /* 'RAISEERROREVENT' Routine */
         returnInSub = false;
         new SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV23WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
         new pwffireerrorevent(context ).execute( "Workflow Resource Manager",  5,  AV23WFError,  AV8WFUsrCod) ;
         returnInSub = true;
      }

      public override void cleanup( )
      {
         // Connections are closed only by an instance that created its own context.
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
      /// Must run before executePrivate. Besides resetting the variables, it wires the cursor
      /// buffers into the data-store provider.
      /// </summary>
      public override void initialize( )
      {
         AV33Pgmname = "";
         AV17GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV13GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV26GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV25WFUsrName = "";
         AV24WFUsrEmail = "";
         scmdbuf = "";
         // One-element arrays that getResults for cursor 0 fills in place; executePrivate reads
         // them as index [0].
         P009H2_A80WFUsrCod = new String[] {""} ;
         P009H2_A583WFUsrBloc = new short[1] ;
         P009H2_A536WFUsrEmail = new String[] {""} ;
         P009H2_A240WFUsrName = new String[] {""} ;
         A80WFUsrCod = "";
         A536WFUsrEmail = "";
         A240WFUsrName = "";
         AV22user = new SdtWFSDTUsers_WFSDTUser(context);
         P009H3_A80WFUsrCod = new String[] {""} ;
         P009H3_A240WFUsrName = new String[] {""} ;
         P009H3_A536WFUsrEmail = new String[] {""} ;
         P009H3_A583WFUsrBloc = new short[1] ;
         // The buffer groups are matched to cursors by position: group 0 to P009H2, group 1 to
         // P009H3, and an empty group to the P009H4 update, which returns no columns. Within each
         // group the order must match getResults' column order.
         pr_default = new DataStoreProvider(context, new pwfsynchronizegamuser__default(),
            new Object[][] {
                new Object[] {
               P009H2_A80WFUsrCod, P009H2_A583WFUsrBloc, P009H2_A536WFUsrEmail, P009H2_A240WFUsrName
               }
               , new Object[] {
               P009H3_A80WFUsrCod, P009H3_A240WFUsrName, P009H3_A536WFUsrEmail, P009H3_A583WFUsrBloc
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV33Pgmname = "PWFSynchronizeGAMUser";
         // Clears any error left in the shared context before execution.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Error code returned to the caller; 0 until a step sets it.
      /// </summary>
      private short AV23WFError ;
      private short AV30WFUsrBloc ;
      private short AV34GXLvl16 ;
      private short A583WFUsrBloc ;
      private short AV29WFError_aux ;
      private short GXt_int1 ;
      private String AV33Pgmname ;
      private String AV24WFUsrEmail ;
      private String scmdbuf ;
      private String A536WFUsrEmail ;
      /// <summary>
      /// Set by the S routines; when it is true after a call, executePrivate cleans up and returns.
      /// </summary>
      private bool returnInSub ;
      private string AV8WFUsrCod ;
      private string AV25WFUsrName ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV17GAMUser ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV26GAMRepository ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P009H2_A80WFUsrCod ;
      private short[] P009H2_A583WFUsrBloc ;
      private String[] P009H2_A536WFUsrEmail ;
      private String[] P009H2_A240WFUsrName ;
      private String[] P009H3_A80WFUsrCod ;
      private String[] P009H3_A240WFUsrName ;
      private String[] P009H3_A536WFUsrEmail ;
      private short[] P009H3_A583WFUsrBloc ;
      /// <summary>
      /// Receives executeUdp's out argument, whose value is then ignored.
      /// </summary>
      private short aP1_WFError ;
      private SdtWFSDTUsers_WFSDTUser AV22user ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Cursor helper for the user procedure. Index 0 reads the WFUsers row, index 1 reads it with an
   /// update lock, and index 2 writes the new values.
   /// </summary>
   public class pwfsynchronizegamuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
               if ( ! Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore) ) _GXflowDataStore = "Default";
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
               if ( ! Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) ) _GXflowDBSchema = "";
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
               if ( ! Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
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
         // Positions here are the cursor numbers that the procedure passes to execute, close and
         // getStatus.
         return new Cursor[] {
               new ForEachCursor(def[0])
              ,new ForEachCursor(def[1])
              ,new UpdateCursor(def[2])
            };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009H2;
            prmP009H2 = new Object[] {
            new ParDef("AV8WFUsrCod",GXType.VarChar,100,40)
            };
            Object[] prmP009H3;
            prmP009H3 = new Object[] {
            new ParDef("AV8WFUsrCod",GXType.VarChar,100,40) ,
            new ParDef("AV8WFUsrCod",GXType.VarChar,100,40)
            };
            Object[] prmP009H4;
            prmP009H4 = new Object[] {
            new ParDef("WFUsrName",GXType.VarChar,100,0) ,
            new ParDef("WFUsrEmail",GXType.Char,100,0) ,
            new ParDef("WFUsrBloc",GXType.Int16,1,0) ,
            new ParDef("WFUsrCod",GXType.VarChar,100,40)
            };
            // P009H2 is read-only and cached. P009H3 is marked as an update cursor and repeats the
            // same login in both conditions, which is why setParameters binds the code twice.
            // P009H4 is a plain UPDATE keyed by WFUsrCod.
            def= new CursorDef[] {
                new CursorDef("P009H2", "SELECT WFUsrCod, WFUsrBloc, WFUsrEmail, WFUsrName FROM WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009H2, 1,GxCacheFrequency.TIME_TO_TIME,true,true )
               ,new CursorDef("P009H3", "SELECT WFUsrCod, WFUsrName, WFUsrEmail, WFUsrBloc FROM WFUsers WHERE (WFUsrCod = ?) AND (WFUsrCod = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009H3, 1,GxCacheFrequency.TIME_TO_TIME,true,false )
               ,new CursorDef("P009H4", "UPDATE WFUsers SET WFUsrName=?, WFUsrEmail=?, WFUsrBloc=?  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009H4)
             };
         }
      }

      /// <summary>
      /// Fills the one-element arrays for cursors 0 and 1. The email column is read as fixed-length
      /// 100 characters, while code and name are read as variable-length.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameters are bound by 1-based position in the order each cursor's ParDef list
         // declares them. A wrong boxed type in parms makes the cast throw.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
         }
      }

      /// <summary>
      /// Static caches for this helper's configuration reads, separate from those of the other two
      /// classes.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
