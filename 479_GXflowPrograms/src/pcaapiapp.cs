/*
 * Inserts, updates, deletes or reads one row of the CAApp table, choosing the action from the mode
 * number in the parameters object, and reports the result through an error object placed inside
 * those parameters. pcaapiapp moves field values between the application object and its row
 * variables and runs numbered cursors through pr_default. pcaapiapp__default defines those cursors
 * as SQL text with an optional configured schema prefix, and copies query columns into the
 * one-element buffer arrays that initialize registers. pcaapiapp__gam supplies an empty cursor set
 * for the GAM store. Callers use execute or executeUdp, which run initialize before
 * ExecutePrivate. Commits happen only in modes 1 to 3, and only when the commit flag is 1.
 */
using Microsoft.VisualBasic;
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace GXflow.Programs {
   public class pcaapiapp : GXProcedure
   {
      private IDataStoreProvider pr_default;
      /// <summary>
      /// Static caches shared by every pcaapiapp instance. Null means the configuration key has not
      /// been read yet. Each of the three classes in this file keeps its own separate copies.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Reads the "GXflowDataStore" setting on first use and keeps it. If the key is absent it
      /// falls back to "Default". The constructors use this name to choose dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Reads the "GXflowDBSchema" setting once and keeps it. An absent key gives an empty string,
      /// which means no schema prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Reads the "GXflowDeclareRI" setting once and keeps it. An absent key gives an empty
      /// string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns the schema into a table-name prefix. For example, schema "wf" gives "wf.", so the
      /// SQL names wf.[CAApp]; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain. Because
      /// IsMain is true, cleanup will close the connections this instance opened.
      /// </summary>
      public pcaapiapp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and sets IsMain to false. cleanup then leaves
      /// the connections open, and the caller decides when to commit.
      /// </summary>
      public pcaapiapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores both arguments, then runs initialize before ExecutePrivate. That order is required,
      /// because initialize creates pr_default and the buffer arrays the cursors write into. The
      /// stored objects are then assigned back to the ref parameters.
      /// </summary>
      public void execute( ref SdtCAAppSDT aP0_CAApp ,
                           ref SdtCAApiParmsSDT aP1_CAApiParms )
      {
         this.AV8CAApp = aP0_CAApp;
         this.AV9CAApiParms = aP1_CAApiParms;
         initialize();
         ExecutePrivate();
         aP0_CAApp=this.AV8CAApp;
         aP1_CAApiParms=this.AV9CAApiParms;
      }

      /// <summary>
      /// Calls execute with the class field aP1_CAApiParms as the parameters argument, then returns
      /// AV9CAApiParms as that run left it.
      /// </summary>
      public SdtCAApiParmsSDT executeUdp( ref SdtCAAppSDT aP0_CAApp )
      {
         execute(ref aP0_CAApp, ref aP1_CAApiParms);
         return AV9CAApiParms ;
      }

      /// <summary>
      /// Stores both arguments and hands control to SubmitImpl; unlike execute, it does not call
      /// initialize here. The stored objects are then assigned back to the ref parameters.
      /// </summary>
      public void executeSubmit( ref SdtCAAppSDT aP0_CAApp ,
                                 ref SdtCAApiParmsSDT aP1_CAApiParms )
      {
         this.AV8CAApp = aP0_CAApp;
         this.AV9CAApiParms = aP1_CAApiParms;
         SubmitImpl();
         aP0_CAApp=this.AV8CAApp;
         aP1_CAApiParms=this.AV9CAApiParms;
      }

      /// <summary>
      /// Branches on Camode: 1 inserts, 2 updates, 3 deletes, 4 reads. Any other value skips every
      /// branch, creates no error object, and goes straight to cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Insert mode. A fresh error object starts at Caerr 0, so a caller can check Caerr after
         // any mode from 1 to 4.
         if ( AV9CAApiParms.gxTpr_Camode == 1 )
         {
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            // When Cagennum is 1, pcanumnxtnum supplies the next number for "CAApp" and it
            // replaces the id the caller sent. Otherwise the caller's id is inserted as given.
            // GXt_int1 starts from the current id, but the out parameter overwrites it.
            if ( AV9CAApiParms.gxTpr_Cagennum == 1 )
            {
               GXt_int1 = AV8CAApp.gxTpr_Caappid;
               new GXflow.Programs.pcanumnxtnum(context ).execute(  "CAApp", out  GXt_int1) ;
               AV8CAApp.gxTpr_Caappid = GXt_int1;
            }
            A2CAAppId = AV8CAApp.gxTpr_Caappid;
            A603CAAppDsc = AV8CAApp.gxTpr_Caappdsc;
            A604CAAppEstReq = AV8CAApp.gxTpr_Caappestreq;
            A605CAAppAudReq = AV8CAApp.gxTpr_Caappaudreq;
            A606CAAppTyp = AV8CAApp.gxTpr_Caapptyp;
            A607CAAppPathFdr = AV8CAApp.gxTpr_Caapppathfdr;
            // Clearing the null flags makes the three nullable columns receive the supplied values
            // rather than SQL NULL.
            n607CAAppPathFdr = false;
            A608CAAppSchReq = AV8CAApp.gxTpr_Caappschreq;
            n608CAAppSchReq = false;
            A609CAAppSchIdxPath = AV8CAApp.gxTpr_Caappschidxpath;
            n609CAAppSchIdxPath = false;
            /* Using cursor P00FD2 */
            pr_default.execute(0, new Object[] {A2CAAppId, A603CAAppDsc, A604CAAppEstReq, A605CAAppAudReq, A606CAAppTyp, n607CAAppPathFdr, A607CAAppPathFdr, n608CAAppSchReq, A608CAAppSchReq, n609CAAppSchIdxPath, A609CAAppSchIdxPath});
            pr_default.close(0);
            // Tells the smart cache provider that the CAApp table has changed.
            pr_default.SmartCacheProvider.SetUpdated("CAApp");
            // A status of 1 from the insert cursor counts as a failed insert. Caerr becomes 1 and
            // Caerrid 3, and pcaerrgetdscerr looks up the matching description.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Commits only when Cacommit is 1. With any other value the changes stay uncommitted
            // for the caller to handle.
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiapp",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 2 )
         {
            // Update mode. The row is matched on the incoming CAAppId, and every non-key column is
            // overwritten from the application object.
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV10CAAppId = AV8CAApp.gxTpr_Caappid;
            // AV11GXLvl40 records whether the UPDATE matched a row. It starts at 0 and becomes 1
            // only when cursor 1 does not return status 101.
            AV11GXLvl40 = 0;
            n609CAAppSchIdxPath = false;
            n608CAAppSchReq = false;
            n607CAAppPathFdr = false;
            /* Using cursor P00FD3 */
            pr_default.execute(1, new Object[] {n609CAAppSchIdxPath, AV8CAApp.gxTpr_Caappschidxpath, n608CAAppSchReq, AV8CAApp.gxTpr_Caappschreq, n607CAAppPathFdr, AV8CAApp.gxTpr_Caapppathfdr, AV8CAApp.gxTpr_Caapptyp, AV8CAApp.gxTpr_Caappaudreq, AV8CAApp.gxTpr_Caappestreq, AV8CAApp.gxTpr_Caappdsc, AV10CAAppId});
            // Status 101 means no row matched. For example, updating id 42 when no row has id 42
            // leaves the flag at 0, which sets Caerr 1 and Caerrid 1 below.
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV11GXLvl40 = 1;
            }
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("CAApp");
            if ( AV11GXLvl40 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiapp",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 3 )
         {
            // Delete mode. It first looks the row up with cursor 2, which takes an update lock, so
            // an absent id ends as error 1 instead of silently deleting nothing.
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV10CAAppId = AV8CAApp.gxTpr_Caappid;
            AV12GXLvl67 = 0;
            /* Using cursor P00FD4 */
            pr_default.execute(2, new Object[] {AV10CAAppId});
            // This loop runs at most once because of the break at its end. Leaving it without
            // entering means the id was not found.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A2CAAppId = P00FD4_A2CAAppId[0];
               AV12GXLvl67 = 1;
               // Removes related records through five procedures before the CAApp row itself is
               // deleted. They all share this context, so a single commit below covers every one
               // of them.
               new GXflow.Programs.pcactypdlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new GXflow.Programs.pcatpldlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new GXflow.Programs.pcaestdlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new GXflow.Programs.pcamtdlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               new GXflow.Programs.pcaaudcondlt(context ).execute(  AV8CAApp.gxTpr_Caappid) ;
               /* Using cursor P00FD5 */
               pr_default.execute(3, new Object[] {A2CAAppId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("CAApp");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // No row was found, so the same error as in update mode is reported: Caerr 1, Caerrid
            // 1, plus its description.
            if ( AV12GXLvl67 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiapp",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 4 )
         {
            // Read mode. It fills the application object from the stored row, and neither commits
            // nor marks the cache.
            AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV10CAAppId = AV8CAApp.gxTpr_Caappid;
            AV13GXLvl94 = 0;
            /* Using cursor P00FD6 */
            pr_default.execute(4, new Object[] {AV10CAAppId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               // Copies the single row out of the P00FD6 buffers that getResults filled, including
               // the null flags of the three nullable columns.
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
               AV13GXLvl94 = 1;
               // The id is not copied back, so AV8CAApp keeps the id it was given. The nullable
               // columns are copied whatever their null flags say.
               AV8CAApp.gxTpr_Caappdsc = A603CAAppDsc;
               AV8CAApp.gxTpr_Caappestreq = A604CAAppEstReq;
               AV8CAApp.gxTpr_Caappaudreq = A605CAAppAudReq;
               AV8CAApp.gxTpr_Caapptyp = A606CAAppTyp;
               AV8CAApp.gxTpr_Caapppathfdr = A607CAAppPathFdr;
               AV8CAApp.gxTpr_Caappschreq = A608CAAppSchReq;
               AV8CAApp.gxTpr_Caappschidxpath = A609CAAppSchIdxPath;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            // The id was not found: Caerr 1 and Caerrid 1, the same as in modes 2 and 3.
            if ( AV13GXLvl94 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char2 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char2) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char2;
            }
         }
         // Runs for every mode, including unknown ones, so cursors are always closed before the
         // method returns.
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors first. Connections are closed only when this instance owns
      /// its context (IsMain), and then ExitApp runs.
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
      /// Resets the row variables and creates one-element arrays that act as single-row buffers.
      /// They are registered with pr_default in cursor order: index 2 receives the P00FD4 key,
      /// index 4 the P00FD6 columns. Entries 0, 1 and 3 are empty because INSERT, UPDATE and DELETE
      /// return no rows.
      /// </summary>
      public override void initialize( )
      {
         A603CAAppDsc = "";
         A607CAAppPathFdr = "";
         A609CAAppSchIdxPath = "";
         Gx_emsg = "";
         P00FD4_A2CAAppId = new long[1] ;
         P00FD6_A2CAAppId = new long[1] ;
         P00FD6_A603CAAppDsc = new string[] {""} ;
         P00FD6_A604CAAppEstReq = new short[1] ;
         P00FD6_A605CAAppAudReq = new short[1] ;
         P00FD6_A606CAAppTyp = new short[1] ;
         P00FD6_A607CAAppPathFdr = new string[] {""} ;
         P00FD6_n607CAAppPathFdr = new bool[] {false} ;
         P00FD6_A608CAAppSchReq = new short[1] ;
         P00FD6_n608CAAppSchReq = new bool[] {false} ;
         P00FD6_A609CAAppSchIdxPath = new string[] {""} ;
         P00FD6_n609CAAppSchIdxPath = new bool[] {false} ;
         GXt_char2 = "";
         // The GAM provider is built with no cursor buffers, matching the empty cursor list in
         // pcaapiapp__gam.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pcaapiapp__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pcaapiapp__default(),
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
      }

      private short A604CAAppEstReq ;
      private short A605CAAppAudReq ;
      private short A606CAAppTyp ;
      private short A608CAAppSchReq ;
      /// <summary>
      /// Found-row flags for update, delete and read: 0 means no row matched, 1 means one did.
      /// </summary>
      private short AV11GXLvl40 ;
      private short AV12GXLvl67 ;
      private short AV13GXLvl94 ;
      private int GX_INS40 ;
      private long GXt_int1 ;
      private long A2CAAppId ;
      private long AV10CAAppId ;
      private string A603CAAppDsc ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private bool n607CAAppPathFdr ;
      private bool n608CAAppSchReq ;
      private bool n609CAAppSchIdxPath ;
      private string A607CAAppPathFdr ;
      private string A609CAAppSchIdxPath ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAAppSDT AV8CAApp ;
      private SdtCAAppSDT aP0_CAApp ;
      private SdtCAApiParmsSDT AV9CAApiParms ;
      private SdtCAApiParmsSDT aP1_CAApiParms ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Single-row buffers written by pcaapiapp__default.getResults. Each bool array holds the
      /// wasNull result for the nullable column just before it.
      /// </summary>
      private long[] P00FD4_A2CAAppId ;
      private long[] P00FD6_A2CAAppId ;
      private string[] P00FD6_A603CAAppDsc ;
      private short[] P00FD6_A604CAAppEstReq ;
      private short[] P00FD6_A605CAAppAudReq ;
      private short[] P00FD6_A606CAAppTyp ;
      private string[] P00FD6_A607CAAppPathFdr ;
      private bool[] P00FD6_n607CAAppPathFdr ;
      private short[] P00FD6_A608CAAppSchReq ;
      private bool[] P00FD6_n608CAAppSchReq ;
      private string[] P00FD6_A609CAAppSchIdxPath ;
      private bool[] P00FD6_n609CAAppSchIdxPath ;
   }

   /// <summary>
   /// Helper for the "GAM" data store with no cursors: getCursors returns an empty array and
   /// getResults does nothing.
   /// </summary>
   public class pcaapiapp__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }
      /// <summary>
      /// Static, so the empty definition list is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Fills def only on the first call; the list stays empty.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int z ,
                                           IFieldSetter aa ,
                                           Object[] ab )
      {
         base.setParameters(z, aa, ab);
      }

   }

   /// <summary>
   /// Helper for the configured GXflow data store. It holds the five CAApp statements that
   /// pcaapiapp runs by index.
   /// </summary>
   public class pcaapiapp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// The position in this array is the cursor number used in ExecutePrivate: 0 insert, 1
      /// update, 2 locked select, 3 delete, 4 read. Reordering it would break both those calls and
      /// the buffer order in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Static and built once, so the schema prefix in effect at first build stays in the SQL for
      /// the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Builds the parameter lists and statements only while def is null.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Names, types and sizes here must follow the order of the values pcaapiapp passes.
            // Nullable entries pair with a preceding null flag in those value arrays.
            Object[] prmP00FD2;
            prmP00FD2 = new Object[] {
            new ParDef("@CAAppId",GXType.Int64,10,0) ,
            new ParDef("@CAAppDsc",GXType.NVarChar,254,0) ,
            new ParDef("@CAAppEstReq",GXType.Int16,1,0) ,
            new ParDef("@CAAppAudReq",GXType.Int16,1,0) ,
            new ParDef("@CAAppTyp",GXType.Int16,1,0) ,
            new ParDef("@CAAppPathFdr",GXType.VarChar,400,254){Nullable=true} ,
            new ParDef("@CAAppSchReq",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CAAppSchIdxPath",GXType.VarChar,400,254){Nullable=true}
            } ;
            // Lists the SET columns in statement order and ends with the id used by the WHERE
            // clause, matching the argument order of cursor 1.
            Object[] prmP00FD3;
            prmP00FD3 = new Object[] {
            new ParDef("@CAAppSchIdxPath",GXType.VarChar,400,254){Nullable=true} ,
            new ParDef("@CAAppSchReq",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CAAppPathFdr",GXType.VarChar,400,254){Nullable=true} ,
            new ParDef("@CAAppTyp",GXType.Int16,1,0) ,
            new ParDef("@CAAppAudReq",GXType.Int16,1,0) ,
            new ParDef("@CAAppEstReq",GXType.Int16,1,0) ,
            new ParDef("@CAAppDsc",GXType.NVarChar,254,0) ,
            new ParDef("@AV10CAAppId",GXType.Int64,10,0)
            } ;
            Object[] prmP00FD4;
            prmP00FD4 = new Object[] {
            new ParDef("@AV10CAAppId",GXType.Int64,10,0)
            } ;
            Object[] prmP00FD5;
            prmP00FD5 = new Object[] {
            new ParDef("@CAAppId",GXType.Int64,10,0)
            } ;
            Object[] prmP00FD6;
            prmP00FD6 = new Object[] {
            new ParDef("@AV10CAAppId",GXType.Int64,10,0)
            } ;
            // The INSERT also writes constants to CAAppAutInsCert (0) and CAAppCertsFdr (empty).
            // P00FD4 reads WITH (UPDLOCK), which holds the row until the transaction ends, ahead
            // of the delete. P00FD6 reads WITH (NOLOCK), so it does not wait on other
            // transactions' locks.
            def= new CursorDef[] {
                new CursorDef("P00FD2", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAApp]([CAAppId], [CAAppDsc], [CAAppEstReq], [CAAppAudReq], [CAAppTyp], [CAAppPathFdr], [CAAppSchReq], [CAAppSchIdxPath], [CAAppAutInsCert], [CAAppCertsFdr]) VALUES(@CAAppId, @CAAppDsc, @CAAppEstReq, @CAAppAudReq, @CAAppTyp, @CAAppPathFdr, @CAAppSchReq, @CAAppSchIdxPath, convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00FD2)
               ,new CursorDef("P00FD3", "UPDATE " + GXflowDBSchemaPrefix + "[CAApp] SET [CAAppSchIdxPath]=@CAAppSchIdxPath, [CAAppSchReq]=@CAAppSchReq, [CAAppPathFdr]=@CAAppPathFdr, [CAAppTyp]=@CAAppTyp, [CAAppAudReq]=@CAAppAudReq, [CAAppEstReq]=@CAAppEstReq, [CAAppDsc]=@CAAppDsc  WHERE [CAAppId] = @AV10CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FD3)
               ,new CursorDef("P00FD4", "SELECT [CAAppId] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (UPDLOCK) WHERE [CAAppId] = @AV10CAAppId ORDER BY [CAAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD4,1, GxCacheFrequency.ALMOST_NEVER,true,true )
               ,new CursorDef("P00FD5", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAApp]  WHERE [CAAppId] = @CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FD5)
               ,new CursorDef("P00FD6", "SELECT [CAAppId], [CAAppDsc], [CAAppEstReq], [CAAppAudReq], [CAAppTyp], [CAAppPathFdr], [CAAppSchReq], [CAAppSchIdxPath] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (NOLOCK) WHERE [CAAppId] = @AV10CAAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD6,1, GxCacheFrequency.ALMOST_NEVER,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the registered buffers by 1-based column number. Only cursors
      /// 2 and 4 return rows, so only they are handled here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  break;
               // The description is read with a 254-character limit. Each nullable column is
               // followed by its wasNull result, so pcaapiapp can tell a stored NULL from an empty
               // value.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 254) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  break;
         }
      }

      /// <summary>
      /// Passes parameter binding to the base helper, which uses the ParDef lists above.
      /// </summary>
      void IDataStoreHelper.setParameters( int z ,
                                           IFieldSetter aa ,
                                           Object[] ab )
      {
         base.setParameters(z, aa, ab);
      }

   }

}
