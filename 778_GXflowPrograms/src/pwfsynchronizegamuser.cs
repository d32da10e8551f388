/*
 * Brings the GXflow user record for one login in line with the GAM user of the same login.
 * executePrivate first looks the user up in the GAM repository. When that lookup reports errors,
 * it runs S111, which deletes the GXflow user, and then S121, which logs error 108 and fires an
 * error event before the procedure ends. Otherwise it reads the WFUsers row under an update lock
 * through the pwfsynchronizegamuser__default helper. If the row exists it updates the email and
 * blocked flag; if not it creates the user through pwfinternalcreatewfuser. Finally it
 * synchronizes the user's roles. initialize must run first to build the GAM objects, buffers and
 * data store provider.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GXflow.Programs
{
    /// <summary>
    /// Takes a user code and returns nothing; problems surface only through logging and the error
    /// event fired in S121.
    /// </summary>
    public class pwfsynchronizegamuser : GXProcedure
    {
        public override void cleanup()
        {
            // Connections are closed only for an instance that built its own context (IsMain); a
            // caller's context stays open.
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        public override void initialize()
        {
            AV31Pgmname = "";
            // GAM objects and the error collection are created anew on every initialize call, so
            // no GAM data from an earlier run remains in them.
            AV17GAMUser = new SdtGAMUser(context);
            AV13GAMErrors = new GXExternalCollection<SdtGAMError>(context, "SdtGAMError", "GXflow.Programs");
            AV26GAMRepository = new SdtGAMRepository(context);
            scmdbuf = "";
            // Single-element buffers that getResults fills for cursor 0 in column order: code,
            // email and blocked flag.
            P009H2_A80WFUsrCod = new string[] { "" };
            P009H2_A536WFUsrEmail = new string[] { "" };
            P009H2_A583WFUsrBloc = new short[1] ;
            A80WFUsrCod = "";
            A536WFUsrEmail = "";
            AV22user = new SdtWFSDTUsers_WFSDTUser(context);
            // Only cursor 0 returns columns, so the UPDATE cursor gets an empty buffer list.
            pr_default = new DataStoreProvider(context, new pwfsynchronizegamuser__default(),
               new Object[][] {
                   new Object[] {
                  P009H2_A80WFUsrCod, P009H2_A536WFUsrEmail, P009H2_A583WFUsrBloc
               }
                   , new Object[] {
               }
               }
            );
            /* GeneXus formulas. */
            AV31Pgmname = "PWFSynchronizeGAMUser";
            context.Gx_err = 0;
            AV31Pgmname = "PWFSynchronizeGAMUser";
        }

        /// <summary>
        /// Read from configuration once and shared by every instance through the static field;
        /// "Default" is used when the key is missing.
        /// </summary>
        private static string _GXflowDataStore = null;
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
                if (_GXflowDBSchema == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
                if (_GXFlowDeclareRI == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }

        /// <summary>
        /// With schema "wf", tables become "wf.[WFUsers]"; with no schema configured they stay
        /// unqualified.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != String.Empty)
                    return GXflowDBSchema + ".";
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Standalone constructor: it creates its own context, loads the data stores and sets
        /// IsMain, so cleanup closes the connections.
        /// </summary>
        public pwfsynchronizegamuser()
        {
            context = new GeneXus.Application.GxContext();

            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Shares the caller's context, whose connections survive cleanup.
        /// </summary>
        public pwfsynchronizegamuser(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
        }

        public void release()
        {
        }

        public void execute(string aP0_WFUsrCod)
        {
            this.AV8WFUsrCod = aP0_WFUsrCod;
            initialize();
            executePrivate();
        }

        /// <summary>
        /// The work runs on a new instance that copies the submit configuration from this context,
        /// is initialized and is then queued to the thread pool; the caller does not wait for it.
        /// </summary>
        public void executeSubmit(string aP0_WFUsrCod)
        {
            pwfsynchronizegamuser objpwfsynchronizegamuser;
            objpwfsynchronizegamuser = new pwfsynchronizegamuser();
            objpwfsynchronizegamuser.AV8WFUsrCod = aP0_WFUsrCod;
            objpwfsynchronizegamuser.context.SetSubmitInitialConfig(context);
            objpwfsynchronizegamuser.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfsynchronizegamuser);
        }

        /// <summary>
        /// The exception is written to the event log and rethrown on the pool thread.
        /// </summary>
        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((pwfsynchronizegamuser)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
                throw;
            }

        }

        void executePrivate()
        {
            // Logs the procedure name and the trimmed user code at debug level in the resource
            // manager category.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "%1(WFUsrCod: %2)", AV31Pgmname, StringUtil.Trim( AV8WFUsrCod), "", "", "", "", "", "", ""), "GXFLOW.RESOURCE_MANAGER");
            // The login is lower-cased for the GAM lookup, while the WFUsers query below uses the
            // code exactly as passed. Every reported error is handled as the user being absent
            // from GAM.
            AV17GAMUser = AV26GAMRepository.getuserbylogin("", StringUtil.Lower( AV8WFUsrCod), ref AV13GAMErrors);
            // S111 does not set returnInSub and S121 does, so on a fresh instance the procedure
            // ends right after S121 whenever the GAM lookup reported errors.
            if ( AV13GAMErrors.Count > 0 )
            {
                /* Execute user subroutine: 'S111' */
                S111 ();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }
                // Overwrites the result that S111 received from the delete, so the error logged
                // and fired here is 108.
                AV23WFError = 108;
                /* Execute user subroutine: 'S121' */
                S121 ();
                if (returnInSub)
                {
                    cleanup();
                    return;
                }
            }
            // Set to 1 when the WFUsers row is found; 0 after the loop means the user is created
            // instead.
            AV32GXLvl18 = 0;
            /* Using cursor P009H2 */
            pr_default.execute(0, new Object[] {AV8WFUsrCod});
            while ( (pr_default.getStatus(0) != 101) )
            {
                A80WFUsrCod = P009H2_A80WFUsrCod[0];
                A536WFUsrEmail = P009H2_A536WFUsrEmail[0];
                A583WFUsrBloc = P009H2_A583WFUsrBloc[0];
                AV32GXLvl18 = 1;
                new GeneXus.Core.genexus.common.SdtLog(context).debug( "Synchronize user properties", "GXFLOW.RESOURCE_MANAGER");
                // The display name is the GAM first and last name joined by a space, or the GAM
                // Name when both are blank; for example "Ana" and "Lee" give "Ana Lee". Only
                // AV22user receives it, because the UPDATE below writes the email and the blocked
                // flag.
                AV22user.gxTpr_Name = ((String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMUser.gxTpr_Firstname))&&String.IsNullOrEmpty(StringUtil.RTrim( AV17GAMUser.gxTpr_Lastname))) ? AV17GAMUser.gxTpr_Name : StringUtil.Trim( AV17GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV17GAMUser.gxTpr_Lastname));
                A536WFUsrEmail = StringUtil.Trim( AV17GAMUser.gxTpr_Email);
                // The blocked flag is stored as a short: 1 when GAM marks the user blocked, 0
                // otherwise.
                A583WFUsrBloc = (short)(AV17GAMUser.gxTpr_Isblocked ? 1 : 0);
                /* Using cursor P009H3 */
                pr_default.execute(1, new Object[] {A536WFUsrEmail, A583WFUsrBloc, A80WFUsrCod});
                // The UPDATE just executed received email, flag and code in the order required by
                // setParameters case 1 and the placeholders of P009H3.
                pr_default.close(1);
                dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
                /* Exiting from a For First loop. */
                if (true) break;
            }
            // Cursor 0 is closed after at most one row, because the loop breaks after the first
            // update.
            pr_default.close(0);
            // No GXflow row exists, so the user is created from GAM data with access type "U" and
            // access level 1. Here the name is always first and last name joined, with no fallback
            // to the GAM Name.
            if ( AV32GXLvl18 == 0 )
            {
                AV22user.gxTpr_Id = AV8WFUsrCod;
                AV22user.gxTpr_Name = StringUtil.Trim( AV17GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV17GAMUser.gxTpr_Lastname);
                AV22user.gxTpr_Email = AV17GAMUser.gxTpr_Email;
                AV22user.gxTpr_Accesstype = "U";
                AV22user.gxTpr_Accesslevel = 1;
                // GXt_int1 carries AV23WFError into the creator and its result back out; the value
                // is not checked afterwards.
                GXt_int1 = AV23WFError;
                new GXflow.Programs.pwfinternalcreatewfuser(context ).execute(  AV22user, out  GXt_int1) ;
                AV23WFError = GXt_int1;
            }
            // Roles are synchronized for both an updated and a newly created user; the returned
            // code goes to AV11error and is not checked.
            GXt_int1 = AV11error;
            new GXflow.Programs.pwfsynchronizegamuserroles(context ).execute(  AV17GAMUser, out  GXt_int1) ;
            AV11error = GXt_int1;
            cleanup();
        }

        /// <summary>
        /// Logs two debug lines, then deletes the user with the given code through
        /// pwfinternaldeletewfuser, passing true, and stores the result in AV23WFError.
        /// </summary>
        protected void S111()
        {
            /* 'CHECKDELETED' Routine */
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "User does not exist in the GAM", "GXFLOW.RESOURCE_MANAGER");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check if the user exists in GXflow and in that case delete it and invalidate any active session", "GXFLOW.RESOURCE_MANAGER");
            new GXflow.Programs.pwfinternaldeletewfuser(context ).execute(  AV8WFUsrCod,  true, out  AV23WFError) ;
        }

        /// <summary>
        /// Logs the error number as plain digits, fires the error event and then sets returnInSub
        /// so executePrivate stops after the call.
        /// </summary>
        protected void S121()
        {
            /* 'LOGGERROR' Routine */
            new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "error: %1", StringUtil.Trim( StringUtil.Str( (decimal)(AV23WFError), 10, 0)), "", "", "", "", "", "", "", ""), "GXFLOW.RESOURCE_MANAGER");
            // The event carries the source "Workflow Resource Manager", the value 5, the error
            // number and the user code.
            new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV23WFError,  AV8WFUsrCod) ;
            returnInSub = true;
            if (true) return;
        }

        protected void CloseOpenCursors()
        {
        }

        private short AV23WFError ;
        private short AV32GXLvl18 ;
        private short A583WFUsrBloc ;
        private short AV11error ;
        private short GXt_int1 ;
        private String AV8WFUsrCod ;
        private String AV31Pgmname ;
        private String scmdbuf ;
        private String A80WFUsrCod ;
        private String A536WFUsrEmail ;
        private bool returnInSub ;
        private SdtGAMRepository AV26GAMRepository ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        private String[] P009H2_A80WFUsrCod ;
        private String[] P009H2_A536WFUsrEmail ;
        private short[] P009H2_A583WFUsrBloc ;
        private GXExternalCollection<SdtGAMError> AV13GAMErrors ;
        private SdtGAMUser AV17GAMUser ;
        private SdtWFSDTUsers_WFSDTUser AV22user ;
    }

    /// <summary>
    /// Holds the SELECT and the UPDATE on WFUsers and moves parameters and results between the
    /// procedure's buffers and the database.
    /// </summary>
    public class pwfsynchronizegamuser__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            // Index 0 is the locking SELECT and index 1 the UPDATE, matching the numbers passed to
            // pr_default.execute.
            return new Cursor[] {
               new ForEachCursor(def[0])
              ,new UpdateCursor(def[1])
            };
        }

        private static string _GXflowDataStore = null;
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
                if (_GXflowDBSchema == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
                if (_GXFlowDeclareRI == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }

        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != String.Empty)
                    return GXflowDBSchema + ".";
                else
                    return string.Empty;
            }
        }

        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

        private static CursorDef[] def;
        private void cursorDefinitions()
        {
            // Built once into the static array, so the schema prefix read at first use applies to
            // every later call.
            if (def == null)
            {
                Object[] prmP009H2;
                prmP009H2 = new Object[] {
                new Object[] {"@AV8WFUsrCod",SqlDbType.Char,40,0}
                };
                Object[] prmP009H3;
                prmP009H3 = new Object[] {
                new Object[] {"@WFUsrEmail",SqlDbType.Char,100,0} ,
                new Object[] {"@WFUsrBloc",SqlDbType.SmallInt,1,0} ,
                new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
                };
                // UPDLOCK keeps the row read locked for update until the transaction ends, so a
                // concurrent run of the same SELECT waits instead of reading the row before this
                // run updates it.
                def = new CursorDef[] {
                    new CursorDef("P009H2", "SELECT [WFUsrCod], [WFUsrEmail], [WFUsrBloc] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009H2,1,1,true,true ),
                    new CursorDef("P009H3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrEmail]=@WFUsrEmail, [WFUsrBloc]=@WFUsrBloc  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009H3)
                 };
              }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
            switch ( cursor )
            {
                // Lengths 40 and 100 match the Char declarations of the code and email parameters.
                case 0 :
                    ((string[]) buf[0])[0] = rslt.getString(1, 40);
                    ((string[]) buf[1])[0] = rslt.getString(2, 100);
                    ((short[]) buf[2])[0] = rslt.getShort(3);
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
                    stmt.SetParameter(1, (string)parms[0]);
                    break;
                // Three values in the UPDATE's placeholder order: email, blocked flag, then code.
                case 1 :
                    stmt.SetParameter(1, (string)parms[0]);
                    stmt.SetParameter(2, (short)parms[1]);
                    stmt.SetParameter(3, (string)parms[2]);
                    break;
            }
        }

    }

}
