/*
 * Creates, updates, deletes or reads one CAApp row, chosen by the mode in the API parameters
 * object, and reports the outcome in that object's error record. execute copies the two by-ref
 * objects into AV8CAApp and AV9CAApiParms. initialize then builds the cursor provider and result
 * buffers, and executePrivate branches on Camode before cleanup closes connections when this
 * instance owns its context. The CAApp object carries column values in and, for a read, back out.
 * The parameters object carries the mode, number-generation and commit flags in, and the error
 * record out. pcaapiapp__gam supplies an empty cursor set for the GAM data store.
 */
using System;
namespace GXflow.Programs {
   using System.Web;
   using System.Threading;
   using GeneXus.Data.ADO;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pcaapiapp : GXProcedure
   {
      /// <summary>
      /// Data store name read once from configuration into a static field shared by all instances,
      /// falling back to "Default" when the key is absent; both constructors use it to pick
      /// dsDefault.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Schema name read lazily from configuration and cached statically; an absent key yields an
      /// empty string rather than null, so the prefix check below never compares against null.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Cached in the same way as the two settings above, with an empty string when the key is
      /// missing.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Schema name plus a dot separator for qualifying object names, e.g. "wf" gives "wf."; an
      /// empty schema gives no prefix at all.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public pcaapiapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// shared connections open.
      /// </summary>
      public pcaapiapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arguments are by reference and come back holding the objects as executePrivate left
      /// them: AV9CAApiParms carries the error record and, in read mode, AV8CAApp carries the
      /// loaded columns. initialize must run before executePrivate because it creates pr_default
      /// and the buffers the cursors fill.
      /// </summary>
      public void execute( ref SdtCAAppSDT aP0_CAApp ,
                           ref SdtCAApiParmsSDT aP1_CAApiParms )
      {
         this.AV8CAApp = aP0_CAApp;
         this.AV9CAApiParms = aP1_CAApiParms;
         initialize();
         executePrivate();
         aP0_CAApp=this.AV8CAApp;
         aP1_CAApiParms=this.AV9CAApiParms;
      }

      /// <summary>
      /// Calls execute, passing the aP1_CAApiParms field as the parameters argument, and returns
      /// the parameters object as left in AV9CAApiParms.
      /// </summary>
      public SdtCAApiParmsSDT executeUdp( ref SdtCAAppSDT aP0_CAApp )
      {
         execute(ref aP0_CAApp, ref aP1_CAApiParms);
         return AV9CAApiParms ;
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread in a fresh instance whose context is seeded
      /// from this one. The call returns before that work ends, so the ref arguments receive this
      /// instance's AV8CAApp and AV9CAApiParms, not the queued run's results.
      /// </summary>
      public void executeSubmit( ref SdtCAAppSDT aP0_CAApp ,
                                 ref SdtCAApiParmsSDT aP1_CAApiParms )
      {
         pcaapiapp objpcaapiapp;
         objpcaapiapp = new pcaapiapp();
         objpcaapiapp.AV8CAApp = aP0_CAApp;
         objpcaapiapp.AV9CAApiParms = aP1_CAApiParms;
         objpcaapiapp.context.SetSubmitInitialConfig(context);
         objpcaapiapp.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcaapiapp);
         aP0_CAApp=this.AV8CAApp;
         aP1_CAApiParms=this.AV9CAApiParms;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued run is written to the event log and
      /// then rethrown.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcaapiapp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "CaltetoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Camode selects the action: 1 writes a new row, 2 updates by id, 3 deletes by id and 4
      /// reads by id. Any other value only reaches cleanup and leaves the parameters untouched.
      /// Modes 1 to 4 start with a fresh error record whose Caerr is 0; on failure they set Caerr
      /// to 1, an Caerrid, and the description pcaerrgetdscerr returns for that id.
      /// </summary>
      void executePrivate( )
      {
         if ( AV9CAApiParms.gxTpr_Camode == 1 )
         {
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            // When Cagennum is 1, the id comes from pcanumnxtnum for the "CAApp" key and is stored
            // back into AV8CAApp, so the caller sees the generated id; otherwise the caller's id
            // is used as given.
            if ( AV9CAApiParms.gxTpr_Cagennum == 1 )
            {
               GXt_int1 = AV8CAApp.gxTpr_Caappid;
               new pcanumnxtnum(context ).execute( "CAApp", out  GXt_int1) ;
               AV8CAApp.gxTpr_Caappid = GXt_int1;
            }
            // The SDT fields are copied into the A attributes, which cursor 0 receives as its
            // parameter array in the order listed in the execute call.
            A2CAAppId = AV8CAApp.gxTpr_Caappid;
            A603CAAppDsc = AV8CAApp.gxTpr_Caappdsc;
            A604CAAppEstReq = AV8CAApp.gxTpr_Caappestreq;
            A605CAAppAudReq = AV8CAApp.gxTpr_Caappaudreq;
            A606CAAppTyp = AV8CAApp.gxTpr_Caapptyp;
            A607CAAppPathFdr = AV8CAApp.gxTpr_Caapppathfdr;
            // Each of the three optional columns travels with its n flag in the parameter array;
            // setting the flags false marks the values as present.
            n607CAAppPathFdr = false;
            A608CAAppSchReq = AV8CAApp.gxTpr_Caappschreq;
            n608CAAppSchReq = false;
            A609CAAppSchIdxPath = AV8CAApp.gxTpr_Caappschidxpath;
            n609CAAppSchIdxPath = false;
            /* Using cursor P00FD2 */
            pr_default.execute(0, new Object[] {A2CAAppId, A603CAAppDsc, A604CAAppEstReq, A605CAAppAudReq, A606CAAppTyp, n607CAAppPathFdr, A607CAAppPathFdr, n608CAAppSchReq, A608CAAppSchReq, n609CAAppSchIdxPath, A609CAAppSchIdxPath});
            pr_default.close(0);
            // CAApp is marked updated in the smart cache right after the cursor closes and before
            // the status is examined, so a failed write marks it as well.
            dsDefault.SmartCacheProvider.SetUpdated("CAApp");
            // Status 1 from cursor 0 is reported as error id 3, with the GXM_noupdate message kept
            // in Gx_emsg; any other status clears Gx_err and Gx_emsg.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute( AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The work is committed here only when Cacommit is 1; otherwise no commit happens in
            // this procedure.
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiapp",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 2 )
         {
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV10CAAppId = AV8CAApp.gxTpr_Caappid;
            // AV13GXLvl40 records whether cursor 1 matched a row. It stays 0 when the status after
            // execution is 101, which this code treats as no row found, and that leads to error id
            // 1.
            AV13GXLvl40 = 0;
            /* Using cursor P00FD3 */
            pr_default.execute(1, new Object[] {n609CAAppSchIdxPath, AV8CAApp.gxTpr_Caappschidxpath, n608CAAppSchReq, AV8CAApp.gxTpr_Caappschreq, n607CAAppPathFdr, AV8CAApp.gxTpr_Caapppathfdr, AV8CAApp.gxTpr_Caapptyp, AV8CAApp.gxTpr_Caappaudreq, AV8CAApp.gxTpr_Caappestreq, AV8CAApp.gxTpr_Caappdsc, AV10CAAppId});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV13GXLvl40 = 1;
            }
            pr_default.close(1);
            // The cache is marked updated whether or not a row matched.
            dsDefault.SmartCacheProvider.SetUpdated("CAApp");
            if ( AV13GXLvl40 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute( AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiapp",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 3 )
         {
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV10CAAppId = AV8CAApp.gxTpr_Caappid;
            // AV14GXLvl67 becomes 1 when cursor 2 yields a row for the id; the loop body runs at
            // most once because it ends in break.
            AV14GXLvl67 = 0;
            /* Using cursor P00FD4 */
            pr_default.execute(2, new Object[] {AV10CAAppId, AV10CAAppId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A2CAAppId = P00FD4_A2CAAppId[0];
               AV14GXLvl67 = 1;
               // Five per-application deletion procedures run, keyed by the id in AV8CAApp, before
               // cursor 3 removes the CAApp row itself.
               new pcactypdlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new pcatpldlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new pcaestdlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new pcamtdlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new pcaaudcondlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               /* Using cursor P00FD5 */
               pr_default.execute(3, new Object[] {A2CAAppId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("CAApp");
               break;
            }
            // Cursor 2 is closed only after the loop, whether or not it found a row.
            pr_default.close(2);
            // When no row matched, the result is error id 1, as in update mode, and neither the
            // deletion procedures nor cursor 3 ran.
            if ( AV14GXLvl67 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute( AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiapp",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 4 )
         {
            // Read mode has no commit step.
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV10CAAppId = AV8CAApp.gxTpr_Caappid;
            // AV15GXLvl94 flags a found row. Cursor 4 fills the P00FD6 buffers, whose first
            // element is copied into the A attributes and then into AV8CAApp.
            AV15GXLvl94 = 0;
            /* Using cursor P00FD6 */
            pr_default.execute(4, new Object[] {AV10CAAppId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A2CAAppId = P00FD6_A2CAAppId[0];
               A603CAAppDsc = P00FD6_A603CAAppDsc[0];
               A604CAAppEstReq = P00FD6_A604CAAppEstReq[0];
               A605CAAppAudReq = P00FD6_A605CAAppAudReq[0];
               A606CAAppTyp = P00FD6_A606CAAppTyp[0];
               A607CAAppPathFdr = P00FD6_A607CAAppPathFdr[0];
               n607CAAppPathFdr = P00FD6_n607CAAppPathFdr[0];
               A608CAAppSchReq = P00FD6_A608CAAppSchReq[0];
               n608CAAppSchReq = P00FD6_n608CAAppSchReq[0];
               A609CAAppSchIdxPath = P00FD6_A609CAAppSchIdxPath[0];
               n609CAAppSchIdxPath = P00FD6_n609CAAppSchIdxPath[0];
               AV15GXLvl94 = 1;
               // Only the non-key columns are copied back; the id in AV8CAApp stays as supplied,
               // and the null indicators read into n607 to n609 are not passed to the SDT.
               AV8CAApp.gxTpr_Caappdsc = A603CAAppDsc;
               AV8CAApp.gxTpr_Caappestreq = A604CAAppEstReq;
               AV8CAApp.gxTpr_Caappaudreq = A605CAAppAudReq;
               AV8CAApp.gxTpr_Caapptyp = A606CAAppTyp;
               AV8CAApp.gxTpr_Caapppathfdr = A607CAAppPathFdr;
               AV8CAApp.gxTpr_Caappschreq = A608CAAppSchReq;
               AV8CAApp.gxTpr_Caappschidxpath = A609CAAppSchIdxPath;
               break;
            }
            pr_default.close(4);
            // When the id matched no row, the result is error id 1, and AV8CAApp keeps whatever
            // values the caller passed in.
            if ( AV15GXLvl94 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute( AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
         }
         // cleanup runs for every mode, including unrecognised ones.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context, then calls
      /// exitApplication.
      /// </summary>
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
      /// Resets the string attributes and allocates single-element result buffers before the
      /// provider is built, because the provider is handed references to these arrays and fills
      /// them on each fetch.
      /// </summary>
      public override void initialize( )
      {
         A603CAAppDsc = "";
         A607CAAppPathFdr = "";
         A609CAAppSchIdxPath = "";
         Gx_emsg = "";
         scmdbuf = "";
         P00FD4_A2CAAppId = new long[1] ;
         P00FD6_A2CAAppId = new long[1] ;
         P00FD6_A603CAAppDsc = new String[] {""} ;
         P00FD6_A604CAAppEstReq = new short[1] ;
         P00FD6_A605CAAppAudReq = new short[1] ;
         P00FD6_A606CAAppTyp = new short[1] ;
         P00FD6_A607CAAppPathFdr = new String[] {""} ;
         P00FD6_n607CAAppPathFdr = new bool[] {false} ;
         P00FD6_A608CAAppSchReq = new short[1] ;
         P00FD6_n608CAAppSchReq = new bool[] {false} ;
         P00FD6_A609CAAppSchIdxPath = new String[] {""} ;
         P00FD6_n609CAAppSchIdxPath = new bool[] {false} ;
         GXt_char2 = "";
         pr_gam = new DataStoreProvider(context, new pcaapiapp__gam(),
            new Object[][] {
            });
         // The outer array holds one entry per cursor index 0 to 4, matched by position. Cursors
         // 0, 1 and 3 return nothing, cursor 2 fills the id buffer, and cursor 4 fills the eleven
         // read buffers in column order.
         pr_default = new DataStoreProvider(context, new pcaapiapp__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FD4_A2CAAppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00FD6_A2CAAppId, P00FD6_A603CAAppDsc, P00FD6_A604CAAppEstReq, P00FD6_A605CAAppAudReq, P00FD6_A606CAAppTyp, P00FD6_A607CAAppPathFdr, P00FD6_n607CAAppPathFdr, P00FD6_A608CAAppSchReq, P00FD6_n608CAAppSchReq, P00FD6_A609CAAppSchIdxPath,
               P00FD6_n609CAAppSchIdxPath
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A604CAAppEstReq ;
      private short A605CAAppAudReq ;
      private short A606CAAppTyp ;
      private short A608CAAppSchReq ;
      /// <summary>
      /// Found-row flags for modes 2, 3 and 4 respectively.
      /// </summary>
      private short AV13GXLvl40 ;
      private short AV14GXLvl67 ;
      private short AV15GXLvl94 ;
      private int GX_INS40 ;
      /// <summary>
      /// Holders for values exchanged with called procedures through out parameters.
      /// </summary>
      private long GXt_int1 ;
      private long A2CAAppId ;
      private long AV10CAAppId ;
      private String A603CAAppDsc ;
      private String Gx_emsg ;
      private String scmdbuf ;
      private String GXt_char2 ;
      private bool n607CAAppPathFdr ;
      private bool n608CAAppSchReq ;
      private bool n609CAAppSchIdxPath ;
      private String A607CAAppPathFdr ;
      private String A609CAAppSchIdxPath ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtCAAppSDT aP0_CAApp ;
      private SdtCAApiParmsSDT aP1_CAApiParms ;
      private IDataStoreProvider pr_default ;
      private long[] P00FD4_A2CAAppId ;
      private long[] P00FD6_A2CAAppId ;
      private String[] P00FD6_A603CAAppDsc ;
      private short[] P00FD6_A604CAAppEstReq ;
      private short[] P00FD6_A605CAAppAudReq ;
      private short[] P00FD6_A606CAAppTyp ;
      private String[] P00FD6_A607CAAppPathFdr ;
      private bool[] P00FD6_n607CAAppPathFdr ;
      private short[] P00FD6_A608CAAppSchReq ;
      private bool[] P00FD6_n608CAAppSchReq ;
      private String[] P00FD6_A609CAAppSchIdxPath ;
      private bool[] P00FD6_n609CAAppSchIdxPath ;
      private IDataStoreProvider pr_gam ;
      private SdtCAAppSDT AV8CAApp ;
      private SdtCAApiParmsSDT AV9CAApiParms ;
      /// <summary>
      /// Static caches behind the configuration properties, shared by all instances and filled on
      /// first read.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Helper for the GAM data store that defines no cursors: getCursors returns an empty array, and
   /// the parameter and result hooks do nothing.
   /// </summary>
   public class pcaapiapp__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Same lazy configuration lookups as in pcaapiapp, with their own static caches.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      /// <summary>
      /// Cursor definitions are cached statically and created once, as an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Name that ties this helper to the GAM data store.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
