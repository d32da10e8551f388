/*
 * Hands out role numbers from the WFNumerator table. executePrivate reads every numerator row
 * under an update lock through cursor 0 of the pwfrolenumerator__default helper. For each row it
 * raises the last assigned role number, to at least 10000, and writes it back through cursor 1. If
 * the table has no rows, it inserts one starting at 10000 through cursor 2. The number from the
 * last row that was incremented is returned through execute, executeUdp or the aP0_Number field.
 * initialize must run before executePrivate, because it builds the data store provider and the
 * buffer arrays that the helper fills.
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
    /// Each public entry point resets AV9Number, calls initialize and runs executePrivate
    /// (executeSubmit does so on a pool thread), and executePrivate ends by calling cleanup.
    /// </summary>
    public class pwfrolenumerator : GXProcedure
    {
        public override void cleanup()
        {
            // Connections are closed only when this object built its own context through the
            // parameterless constructor (IsMain); a context passed in belongs to the caller and
            // stays open.
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        public override void initialize()
        {
            scmdbuf = "";
            // Single-element arrays act as row buffers: getResults in the helper writes column
            // values into element 0, and executePrivate copies them out after each fetch.
            P00AB2_A850WFNumRoleLastAssig = new int[1] ;
            P00AB2_A932WFNumCod = new string[] {""} ;
            A932WFNumCod = "";
            Gx_emsg = "";
            // The outer array is indexed by cursor number. Only cursor 0 (the SELECT) returns
            // columns, so cursors 1 and 2 get empty buffer lists, and the order of the two arrays
            // must match buf[0] and buf[1] in getResults.
            pr_default = new DataStoreProvider(context, new pwfrolenumerator__default(),
               new Object[][] {
                   new Object[] {
                  P00AB2_A850WFNumRoleLastAssig, P00AB2_A932WFNumCod
               }
                   , new Object[] {
               }
                   , new Object[] {
               }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        /// <summary>
        /// Because the field is static, the setting is read from configuration once and shared by
        /// every instance of this class; when the key is absent the store name falls back to
        /// "Default".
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
        /// Gives the schema name with a trailing dot for qualifying table names, for example schema
        /// "wf" yields "wf.[WFNumerator]"; with no schema configured, tables stay unqualified.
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
        /// Standalone construction creates a fresh context, loads the configured data stores and
        /// marks the instance as main, so cleanup closes the connections.
        /// </summary>
        public pwfrolenumerator()
        {
            context = new GeneXus.Application.GxContext();

            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Used when called from another program: it shares the caller's context and leaves its
        /// connections open on cleanup.
        /// </summary>
        public pwfrolenumerator(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
        }

        public void release()
        {
        }

        public void execute(out short aP0_Number)
        {
            this.AV9Number = 0 ;
            initialize();
            executePrivate();
            aP0_Number=this.AV9Number;
        }

        /// <summary>
        /// Returns the same value that is stored in aP0_Number, so the procedure can be used as a
        /// function.
        /// </summary>
        public short executeUdp( )
        {
            this.AV9Number = 0 ;
            initialize();
            executePrivate();
            aP0_Number=this.AV9Number;
            return AV9Number ;
        }

        /// <summary>
        /// The work runs on a new instance queued to the thread pool. The out value is read from
        /// this instance's AV9Number, which the queued run does not write, so it is whatever this
        /// object already held.
        /// </summary>
        public void executeSubmit(out short aP0_Number)
        {
            pwfrolenumerator objpwfrolenumerator;
            objpwfrolenumerator = new pwfrolenumerator();
            objpwfrolenumerator.AV9Number = 0 ;
            objpwfrolenumerator.context.SetSubmitInitialConfig(context);
            objpwfrolenumerator.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfrolenumerator);
            aP0_Number=this.AV9Number;
        }

        /// <summary>
        /// The exception is written to the event log and then rethrown, so it still propagates on
        /// the pool thread.
        /// </summary>
        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((pwfrolenumerator)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
                throw;
            }

        }

        void executePrivate()
        {
            // Set to 1 once any numerator row is read; after the loop, 0 means a first row must be
            // inserted.
            AV13GXLvl1 = 0;
            /* Using cursor P00AB2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
                A850WFNumRoleLastAssig = P00AB2_A850WFNumRoleLastAssig[0];
                A932WFNumCod = P00AB2_A932WFNumCod[0];
                AV13GXLvl1 = 1;
                // Values below 10000 are lifted to 10000 and AV9Number is left as it was;
                // otherwise the value is incremented and returned. For example, a stored 9000
                // becomes 10000 with AV9Number unchanged, and a stored 12345 becomes 12346 with
                // AV9Number set to 12346.
                if ( A850WFNumRoleLastAssig < 10000 )
                {
                    A850WFNumRoleLastAssig = 10000;
                }
                else
                {
                    A850WFNumRoleLastAssig = (int)(A850WFNumRoleLastAssig+1);
                    // Narrowing to 16 bits wraps values above 32767, so 32768 becomes -32768. With
                    // several rows, the number from the last row processed is the one returned.
                    AV9Number = (short)((int)((short)(A850WFNumRoleLastAssig)));
                }
                /* Using cursor P00AB3 */
                pr_default.execute(1, new Object[] {A850WFNumRoleLastAssig, A932WFNumCod});
                // The UPDATE just executed wrote the new value to the row with the same WFNumCod
                // while cursor 0 still held its update lock; parameters went in setParameters
                // order for cursor 1, number first and then code.
                pr_default.close(1);
                // Tells the smart cache that WFNumerator changed, so cached reads of that table
                // are refreshed.
                dsDefault.SmartCacheProvider.SetUpdated("WFNumerator") ;
                pr_default.readNext(0);
            }
            pr_default.close(0);
            // No row was read, so a row is created with the number 10000 and the code currently
            // held in A932WFNumCod; AV9Number stays 0 in this path.
            if ( AV13GXLvl1 == 0 )
            {
                A850WFNumRoleLastAssig = 10000;
                /* Using cursor P00AB4 */
                pr_default.execute(2, new Object[] {A932WFNumCod, A850WFNumRoleLastAssig});
                pr_default.close(2);
                dsDefault.SmartCacheProvider.SetUpdated("WFNumerator") ;
                // A status of 1 from the insert sets error 1 with the GXM_noupdate message; any
                // other status clears the error state.
                if ( (pr_default.getStatus(2) == 1) )
                {
                    context.Gx_err = 1;
                    Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                }
                else
                {
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
            }
            cleanup();
        }

        protected void CloseOpenCursors()
        {
        }

        private short AV9Number ;
        private short AV13GXLvl1 ;
        private int A850WFNumRoleLastAssig ;
        private int GX_INS121 ;
        private String scmdbuf ;
        private String A932WFNumCod ;
        private String Gx_emsg ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        private int[] P00AB2_A850WFNumRoleLastAssig ;
        private String[] P00AB2_A932WFNumCod ;
        private short aP0_Number;
    }

    /// <summary>
    /// Holds the SQL for the three cursors and moves parameters and results between the procedure's
    /// buffers and the database.
    /// </summary>
    public class pwfrolenumerator__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            // Array positions are the cursor numbers passed to pr_default.execute: 0 is the
            // locking SELECT, 1 the UPDATE and 2 the INSERT.
            return new Cursor[] {
               new ForEachCursor(def[0])
              ,new UpdateCursor(def[1])
              ,new UpdateCursor(def[2])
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
            // The definitions are built once into a static array, so the schema prefix in effect
            // at first use applies to all later calls.
            if (def == null)
            {
                Object[] prmP00AB2;
                prmP00AB2 = new Object[] {
                };
                Object[] prmP00AB3;
                prmP00AB3 = new Object[] {
                new Object[] {"@WFNumRoleLastAssig",SqlDbType.Int,6,0} ,
                new Object[] {"@WFNumCod",SqlDbType.Char,3,0}
                };
                // Each parameter list follows the placeholder order of its SQL and of
                // setParameters; cursor 2 lists the code first because the INSERT names WFNumCod
                // first and also sets WFNum4LastAssig and WFNum10LastAssig to 0.
                Object[] prmP00AB4;
                prmP00AB4 = new Object[] {
                new Object[] {"@WFNumCod",SqlDbType.Char,3,0} ,
                new Object[] {"@WFNumRoleLastAssig",SqlDbType.Int,6,0}
                };
                // UPDLOCK holds update locks on the rows read until the transaction ends, so a
                // concurrent run of the same SELECT waits instead of reading the same last number
                // before it is written back.
                def = new CursorDef[] {
                    new CursorDef("P00AB2", "SELECT [WFNumRoleLastAssig], [WFNumCod] FROM " + GXflowDBSchemaPrefix + "[WFNumerator] WITH (UPDLOCK) ORDER BY [WFNumCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AB2,1,0,true,false ),
                    new CursorDef("P00AB3", "UPDATE " + GXflowDBSchemaPrefix + "[WFNumerator] SET [WFNumRoleLastAssig]=@WFNumRoleLastAssig  WHERE [WFNumCod] = @WFNumCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AB3),
                    new CursorDef("P00AB4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNumerator]([WFNumCod], [WFNumRoleLastAssig], [WFNum4LastAssig], [WFNum10LastAssig]) VALUES(@WFNumCod, @WFNumRoleLastAssig, convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00AB4)
                 };
              }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
            switch ( cursor )
            {
                // Column 2 is read with length 3, matching the Char(3) declaration of WFNumCod.
                case 0 :
                    ((int[]) buf[0])[0] = rslt.getInt(1);
                    ((string[]) buf[1])[0] = rslt.getString(2, 3);
                    break;
            }
        }

        public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
        {
            switch ( cursor )
            {
                case 1 :
                    stmt.SetParameter(1, (int)parms[0]);
                    stmt.SetParameter(2, (string)parms[1]);
                    break;
                case 2 :
                    stmt.SetParameter(1, (string)parms[0]);
                    stmt.SetParameter(2, (int)parms[1]);
                    break;
            }
        }

    }

}
