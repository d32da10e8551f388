/*
 * Reads one content record, found by the id, language and version in the incoming CACon object and
 * joined with its content type, into that same object. It copies the title, then either the stored
 * blob and file name or the long text and URL, depending on the type's storage code. pcareadcon
 * runs two cursors that pcareadcon__default defines and that initialize binds to one-element
 * buffers, so cursor numbers and buffer order must agree across both classes. When no row matches,
 * error 1 and its looked-up description go into the parameter object. When a row matches,
 * pcaatcreqaud decides whether pcaapiatc is called.
 */
using GeneXus;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GXflow.Programs
{
    /// <summary>
    /// Procedure that fills the caller's CACon object in place and reports any failure through the
    /// CAReadConParms object's error member.
    /// </summary>
    public class pcareadcon : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Becomes 1 once cursor 0 yields a row; if it is still 0 after the loop, the not-found
        /// error branch runs.
        /// </summary>
        private short AV18GXLvl8;
        private short A600CACtypSto;
        private short AV12CACtypSto;
        private short A618CAConBlobId;
        /// <summary>
        /// Set to 1 when a row was read and 0 when none was, so it gates the pcaatcreqaud step.
        /// </summary>
        private short AV13CAFlgAud;
        /// <summary>
        /// Out value from pcaatcreqaud; only 1 leads to the pcaapiatc call.
        /// </summary>
        private short AV14CAFlgAtc;
        private int AV17CAConVers;
        private int A330CAConVers;
        private long AV15CAConId;
        private long A427CACtypAppId;
        private long A421CACtypId;
        private long A328CAConId;
        private string AV16CAConLng;
        private string A338CAConLng;
        private string A586CAConTit;
        private string GXt_char1;
        private string A602CAConLvch;
        private string A716CAConURL;
        private string A708CAConFleNme;
        private string A286CAConBlob;
        private IGxDataStore dsGAM;
        private IGxDataStore dsDefault;

        private SdtCAConSDT AV8CACon;
        private SdtCAConSDT aP0_CACon;
        private SdtCAReadConParmsSDT AV11CAReadConParms;
        private SdtCAReadConParmsSDT aP1_CAReadConParms;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// One-element buffers that getResults overwrites for each fetched row of cursor 0; their
        /// order is buf indexes 0 to 8 there.
        /// </summary>
        private long[] P00HM2_A427CACtypAppId;
        private long[] P00HM2_A421CACtypId;
        private int[] P00HM2_A330CAConVers;
        private string[] P00HM2_A338CAConLng;
        private long[] P00HM2_A328CAConId;
        private string[] P00HM2_A586CAConTit;
        private short[] P00HM2_A600CACtypSto;
        private string[] P00HM2_A602CAConLvch;
        private string[] P00HM2_A716CAConURL;
        /// <summary>
        /// Buffers for cursor 1, matching buf indexes 0 to 5 in getResults case 1.
        /// </summary>
        private long[] P00HM3_A328CAConId;
        private string[] P00HM3_A338CAConLng;
        private int[] P00HM3_A330CAConVers;
        private short[] P00HM3_A618CAConBlobId;
        private string[] P00HM3_A708CAConFleNme;
        private string[] P00HM3_A286CAConBlob;
        private SdtCAAtcSDT AV9CAAtc;
        private SdtCAApiParmsSDT AV10CAApiAtcParms;

        #region GXflow Utils

        /// <summary>
        /// Static, so the configuration key is read once and then shared by every instance of this
        /// class; a missing key falls back to "Default".
        /// </summary>
        static string _GXflowDataStore = null;
        string GXflowDataStore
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
        /// <summary>
        /// Left empty when the key is absent, which leaves table names in the SQL unqualified.
        /// </summary>
        static string _GXflowDBSchema = null;
        string GXflowDBSchema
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
        static string _GXFlowDeclareRI = null;
        string GXFlowDeclareRI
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
        /// For a schema of "wf" this yields "wf.", so queries read wf.[CACon]; an empty schema
        /// gives no prefix.
        /// </summary>
        string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                return string.Empty;
            }
        }

        #endregion
       

        /// <summary>
        /// Standalone entry: builds its own context, loads the data stores and marks itself main,
        /// so cleanup also closes the connections.
        /// </summary>
        public pcareadcon( )
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsGAM= context.GetDataStore("GAM");
            dsDefault= context.GetDataStore(GXflowDataStore);            
            IsMain = true;
            context.SetDefaultTheme("GXflowDS", true);
        }

        /// <summary>
        /// Runs inside a caller's context and leaves its connections open at cleanup.
        /// </summary>
        public pcareadcon(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM= context.GetDataStore("GAM");
            dsDefault= context.GetDataStore(GXflowDataStore);
        }

        /// <summary>
        /// Both arguments are copied into fields, processed, and written back, so the caller sees
        /// the updated objects.
        /// </summary>
        public void execute(ref SdtCAConSDT aP0_CACon, ref SdtCAReadConParmsSDT aP1_CAReadConParms)
        {
            this.AV8CACon = aP0_CACon;
            this.AV11CAReadConParms = aP1_CAReadConParms;
            initialize();
            ExecutePrivate();
            aP0_CACon=this.AV8CACon;
            aP1_CAReadConParms=this.AV11CAReadConParms;
        }

        /// <summary>
        /// Runs execute with this instance's aP1_CAReadConParms field as the second argument and
        /// returns the resulting parameter object.
        /// </summary>
        public SdtCAReadConParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon)
        {
            execute(ref aP0_CACon, ref aP1_CAReadConParms);
            return AV11CAReadConParms ;
        }

        /// <summary>
        /// Same hand-off as execute, but work goes through SubmitImpl instead of calling initialize
        /// and ExecutePrivate directly.
        /// </summary>
        public void executeSubmit(ref SdtCAConSDT aP0_CACon, ref SdtCAReadConParmsSDT aP1_CAReadConParms)
        {
            this.AV8CACon = aP0_CACon;
            this.AV11CAReadConParms = aP1_CAReadConParms;
            SubmitImpl();
            aP0_CACon=this.AV8CACon;
            aP1_CAReadConParms=this.AV11CAReadConParms;
        }

        protected override void ExecutePrivate()
        {
            // Replaces any earlier error object, so a successful read always reports error code 0.
            AV11CAReadConParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV11CAReadConParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV15CAConId = AV8CACon.gxTpr_Caconid;
            AV16CAConLng = AV8CACon.gxTpr_Caconlng;
            AV17CAConVers = AV8CACon.gxTpr_Caconvers;
            AV18GXLvl8 = 0;
            /* Using cursor P00HM2 */
            pr_default.execute(0, new Object[] {AV15CAConId, AV16CAConLng, AV17CAConVers});
            // The body ends in an unconditional break, so at most the first matching row is used
            // even if several are returned.
            while ( (pr_default.getStatus(0) != 101) )
            {
                A427CACtypAppId = P00HM2_A427CACtypAppId[0];
                A421CACtypId = P00HM2_A421CACtypId[0];
                A330CAConVers = P00HM2_A330CAConVers[0];
                A338CAConLng = P00HM2_A338CAConLng[0];
                A328CAConId = P00HM2_A328CAConId[0];
                A586CAConTit = P00HM2_A586CAConTit[0];
                A600CACtypSto = P00HM2_A600CACtypSto[0];
                A602CAConLvch = P00HM2_A602CAConLvch[0];
                A716CAConURL = P00HM2_A716CAConURL[0];
                A600CACtypSto = P00HM2_A600CACtypSto[0];
                AV18GXLvl8 = 1;
                AV8CACon.gxTpr_Cacontit = A586CAConTit;
                AV12CACtypSto = A600CACtypSto;
                // Storage code 1 reads the content from the blob table; codes 2 and 3 copy the
                // row's text and URL columns; any other code copies only the title.
                if ( AV12CACtypSto == 1 )
                {
                    /* Using cursor P00HM3 */
                    pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                    while ( (pr_default.getStatus(1) != 101) )
                    {
                        A618CAConBlobId = P00HM3_A618CAConBlobId[0];
                        A708CAConFleNme = P00HM3_A708CAConFleNme[0];
                        A286CAConBlob = P00HM3_A286CAConBlob[0];
                        AV8CACon.gxTpr_Caconblob = A286CAConBlob;
                        AV8CACon.gxTpr_Caconflenme = A708CAConFleNme;
                        // Only the first blob row is copied; if none exists, blob and file name
                        // stay as the caller passed them.
                        if (true) break;
                    }
                    // Cursor 1 is closed inside the outer loop, before cursor 0 is closed after
                    // it.
                    pr_default.close(1);
                }
                else if ( AV12CACtypSto == 2 || AV12CACtypSto == 3 )
                {
                    AV8CACon.gxTpr_Caconlvch = A602CAConLvch;
                    AV8CACon.gxTpr_Caconurl = A716CAConURL;
                }
                // Marks that a record was found, which enables the follow-up call below.
                AV13CAFlgAud = 1;
                if (true) break;
            }
            pr_default.close(0);
            // No row for the key: the flag is cleared, and error code and error id are both set to
            // 1.
            if ( AV18GXLvl8 == 0 )
            {
                AV13CAFlgAud = 0;
                AV11CAReadConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                AV11CAReadConParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
                // Seeds the temporary with the current description; the out parameter of
                // pcaerrgetdscerr then replaces it with the text for id 1.
                GXt_char1 = AV11CAReadConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                new pcaerrgetdscerr(context ).execute( AV11CAReadConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
                AV11CAReadConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
            if ( AV13CAFlgAud == 1 )
            {
                // Passes the filled record and action code 4; the returned flag decides whether
                // pcaapiatc runs.
                new pcaatcreqaud(context ).execute( AV8CACon, 4, out  AV14CAFlgAtc) ;
                if ( AV14CAFlgAtc == 1 )
                {
                    AV9CAAtc = new SdtCAAtcSDT(context);
                    AV10CAApiAtcParms = new SdtCAApiParmsSDT(context);
                    // Commit and response settings come from the caller's parameters, and mode is
                    // fixed at 1.
                    AV10CAApiAtcParms.gxTpr_Cacommit = AV11CAReadConParms.gxTpr_Cacommit;
                    AV10CAApiAtcParms.gxTpr_Camode = 1;
                    AV10CAApiAtcParms.gxTpr_Caresp = AV11CAReadConParms.gxTpr_Caresp;
                    // The three key fields copied here come from the input object, so the
                    // pcaapiatc request targets the record just read.
                    AV9CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                    AV9CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                    AV9CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                    AV9CAAtc.gxTpr_Caatcresp = AV11CAReadConParms.gxTpr_Caresp;
                    AV9CAAtc.gxTpr_Caatcact = 4;
                    new pcaapiatc(context ).execute( ref  AV9CAAtc,  ref AV10CAApiAtcParms) ;
                }
            }
            // Runs on both the found and not-found paths, closing cursors before the procedure
            // ends.
            cleanup();
        }

        /// <summary>
        /// Closes connections only when this instance owns its context, which the parameterless
        /// constructor sets up.
        /// </summary>
        public override void cleanup( )
        {
            CloseCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Must run before ExecutePrivate, because it creates the buffers and the DataStoreProvider
        /// that the cursors use.
        /// </summary>
        public override void initialize( )
        {
            AV16CAConLng = "";
            P00HM2_A427CACtypAppId = new long[1] ;
            P00HM2_A421CACtypId = new long[1] ;
            P00HM2_A330CAConVers = new int[1] ;
            P00HM2_A338CAConLng = new string[] {""} ;
            P00HM2_A328CAConId = new long[1] ;
            P00HM2_A586CAConTit = new string[] {""} ;
            P00HM2_A600CACtypSto = new short[1] ;
            P00HM2_A602CAConLvch = new string[] {""} ;
            P00HM2_A716CAConURL = new string[] {""} ;
            A338CAConLng = "";
            A586CAConTit = "";
            A602CAConLvch = "";
            A716CAConURL = "";
            P00HM3_A328CAConId = new long[1] ;
            P00HM3_A338CAConLng = new string[] {""} ;
            P00HM3_A330CAConVers = new int[1] ;
            P00HM3_A618CAConBlobId = new short[1] ;
            P00HM3_A708CAConFleNme = new string[] {""} ;
            P00HM3_A286CAConBlob = new string[] {""} ;
            A708CAConFleNme = "";
            A286CAConBlob = "";
            GXt_char1 = "";
            AV9CAAtc = new SdtCAAtcSDT(context);
            AV10CAApiAtcParms = new SdtCAApiParmsSDT(context);
            // The outer array order must match the cursor order from getCursors, and each inner
            // array order must match the buf indexes in getResults. Swapping any entry would put
            // values in the wrong fields.
            pr_default = new DataStoreProvider(context, new pcareadcon__default(),
                new Object[][] {
                    new Object[] {
               P00HM2_A427CACtypAppId, P00HM2_A421CACtypId, P00HM2_A330CAConVers, P00HM2_A338CAConLng, P00HM2_A328CAConId, P00HM2_A586CAConTit, P00HM2_A600CACtypSto, P00HM2_A602CAConLvch, P00HM2_A716CAConURL
               }
               , 
               new Object[] {
               P00HM3_A328CAConId, P00HM3_A338CAConLng, P00HM3_A330CAConVers, P00HM3_A618CAConBlobId, P00HM3_A708CAConFleNme, P00HM3_A286CAConBlob
               }
            }
            );
        }

    }

    /// <summary>
    /// Supplies the SQL, parameter definitions and column-to-buffer mapping for the two cursors
    /// used by pcareadcon.
    /// </summary>
    public class pcareadcon__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Static, so the SQL text, including the schema prefix read at first build, is shared by
        /// all instances and is not rebuilt.
        /// </summary>
        private static CursorDef[] def;

        #region GXflow Utils

        static string _GXflowDataStore = null;
        string GXflowDataStore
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
        static string _GXflowDBSchema = null;
        string GXflowDBSchema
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
        static string _GXFlowDeclareRI = null;
        string GXFlowDeclareRI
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
        string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Returns the same configured store name that pcareadcon uses to obtain dsDefault.
        /// </summary>
        public override string getDataStoreName( )
        {
            return GXflowDataStore;
        }

        /// <summary>
        /// Index 0 is P00HM2 and index 1 is P00HM3, matching the numbers passed to
        /// pr_default.execute and getStatus.
        /// </summary>
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
        }

        private void cursorDefinitions( )
        {
           // The definitions are built only when def is still null, so later instances reuse the
           // first set.
           if ( def == null )
           { 
             // P00HM2 joins CACon to CACtyp on both type key columns to get the storage code, and
             // filters on id (Int64, 10 digits), language (Char, 3) and version (Int32, 6 digits).
             // P00HM3 reads the blob row with the same key and CAConBlobId = 1.
             def= new CursorDef[] {
           new CursorDef("P00HM2", "SELECT T1.[CACtypAppId], T1.[CACtypId], T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T1.[CAConTit], T2.[CACtypSto], T1.[CAConLvch], T1.[CAConURL] FROM (" + GXflowDBSchemaPrefix + "[CACon] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) WHERE T1.[CAConId] = @AV15CAConId and T1.[CAConLng] = @AV16CAConLng and T1.[CAConVers] = @AV17CAConVers ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new GeneXus.Data.ADO.ParDef("@AV15CAConId", GXType.Int64, 10, 0) ,new GeneXus.Data.ADO.ParDef("@AV16CAConLng", GXType.Char, 3, 0) ,new GeneXus.Data.ADO.ParDef("@AV17CAConVers", GXType.Int32, 6, 0)}, 1, GxCacheFrequency.OFF, true, true)
              ,new CursorDef("P00HM3", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConFleNme], [CAConBlob] FROM " + GXflowDBSchemaPrefix + "[CAConBlob] WITH (NOLOCK) WHERE [CAConId] = @CAConId and [CAConLng] = @CAConLng and [CAConVers] = @CAConVers and [CAConBlobId] = 1 ORDER BY [CAConId], [CAConLng], [CAConVers], [CAConBlobId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new GeneXus.Data.ADO.ParDef("@CAConId", GXType.Int64, 10, 0) ,new GeneXus.Data.ADO.ParDef("@CAConLng", GXType.Char, 3, 0) ,new GeneXus.Data.ADO.ParDef("@CAConVers", GXType.Int32, 6, 0)}, 1, GxCacheFrequency.OFF, false, true)
             };
          }
       }

       /// <summary>
       /// Copies the current row into the first slot of each buffer array, reading columns by
       /// 1-based position in the SELECT order.
       /// </summary>
       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // Column 4 (language) is read with length 3 and column 6 (title) with length 254;
                // column 8 is read as long text and column 9 as varchar.
                case 0 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((string[]) buf[3])[0] = rslt.getString(4, 3);
                   ((long[]) buf[4])[0] = rslt.getLong(5);
                   ((string[]) buf[5])[0] = rslt.getString(6, 254);
                   ((short[]) buf[6])[0] = rslt.getShort(7);
                   ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                   ((string[]) buf[8])[0] = rslt.getVarchar(9);
                   break;
                // Column 6 is read through getBLOBFile with "tmp", and the string it returns
                // becomes the value later stored in the CACon blob field.
                case 1 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 3);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   ((string[]) buf[4])[0] = rslt.getVarchar(5);
                   ((string[]) buf[5])[0] = rslt.getBLOBFile(6, "tmp", "");
                   break;
          }
       }

    }

}
