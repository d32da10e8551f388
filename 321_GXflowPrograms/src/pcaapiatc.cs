/*
 * Runs one keyed operation against the GXflow data store, chosen by the Camode field of the
 * parameters object, for a record object that holds a key (Caconid, Caconlng, Caconvers, Caatcfch)
 * and detail fields. Mode 1 checks the key, looks up an application id, stamps the current time
 * and writes a row; modes 2 and 3 run keyed statements; mode 4 reads the first matching row back
 * into the record. Callers use a constructor, then execute, which calls initialize to bind cursor
 * buffers, then executePrivate, which always finishes with cleanup. Outcomes go back through
 * Caerror on the parameters object, and commits happen only when Cacommit is 1.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
namespace GXflow.Programs
{
   public class pcaapiatc : GXProcedure
   {
      /// <summary>
      /// Static caches shared by every instance; each is filled from configuration on first read
      /// and reused after that.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Falls back to the data store name "Default" when the GXflowDataStore setting is absent;
      /// the constructors use this name to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
                  _GXflowDataStore =  "Default"  ;
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema setting becomes the empty string, so the null check runs the
      /// lookup only once.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
                  _GXflowDBSchema =  ""  ;
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
                  _GXFlowDeclareRI =  ""  ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema into a qualifier, for example "WF" gives "WF."; an empty schema
      /// gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain = true makes
      /// cleanup close the connections it opened.
      /// </summary>
      public pcaapiatc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain = false leaves closing its
      /// connections to the caller.
      /// </summary>
      public pcaapiatc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arguments are passed by ref so the record and parameters, which executePrivate may
      /// change, are handed back to the caller.
      /// </summary>
      public void execute( ref SdtCAAtcSDT aP0_CAAtc ,
                           ref SdtCAApiParmsSDT aP1_CAApiParms )
      {
         this.AV8CAAtc = aP0_CAAtc;
         this.AV9CAApiParms = aP1_CAApiParms;
         // initialize must run before executePrivate, because it creates the buffers and cursor
         // provider that the mode branches read from.
         initialize();
         executePrivate();
         aP0_CAAtc=this.AV8CAAtc;
         aP1_CAApiParms=this.AV9CAApiParms;
      }

      /// <summary>
      /// Returns the parameters object after execute, so a caller can read Caerror directly from
      /// the result.
      /// </summary>
      public SdtCAApiParmsSDT executeUdp( ref SdtCAAtcSDT aP0_CAAtc )
      {
         execute(ref aP0_CAAtc, ref aP1_CAApiParms);
         return AV9CAApiParms ;
      }

      /// <summary>
      /// Queues the work on a fresh instance on the thread pool, after copying the submit
      /// configuration from this context, so the caller does not wait for the data store work to
      /// end.
      /// </summary>
      public void executeSubmit( ref SdtCAAtcSDT aP0_CAAtc ,
                                 ref SdtCAApiParmsSDT aP1_CAApiParms )
      {
         pcaapiatc objpcaapiatc;
         objpcaapiatc = new pcaapiatc();
         objpcaapiatc.AV8CAAtc = aP0_CAAtc;
         objpcaapiatc.AV9CAApiParms = aP1_CAApiParms;
         objpcaapiatc.context.SetSubmitInitialConfig(context);
         objpcaapiatc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcaapiatc);
         aP0_CAAtc=this.AV8CAAtc;
         aP1_CAApiParms=this.AV9CAApiParms;
      }

      /// <summary>
      /// Thread pool callback; logs any exception to the event log and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaapiatc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("RaltaVia",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // A new error object with Caerr = 0 is created on every call, so a result from an earlier
         // call never carries over; any Camode outside 1 to 4 leaves it at 0 and does nothing
         // more.
         AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
         AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
         // Mode 1 goes ahead only when pcaconchkcon returns flag 1 for the key; any other flag
         // sets error id 2.
         if ( AV9CAApiParms.gxTpr_Camode == 1 )
         {
            AV12CAConIdKey = new SdtCAConIdKeySDT(context);
            AV12CAConIdKey.gxTpr_Caconid = AV8CAAtc.gxTpr_Caconid;
            AV12CAConIdKey.gxTpr_Caconlng = AV8CAAtc.gxTpr_Caconlng;
            AV12CAConIdKey.gxTpr_Caconvers = AV8CAAtc.gxTpr_Caconvers;
            new pcaconchkcon(context ).execute(  AV12CAConIdKey, out  AV11CAFlgCon) ;
            if ( AV11CAFlgCon == 1 )
            {
               AV13CAConId = AV8CAAtc.gxTpr_Caconid;
               AV14CAConLng = AV8CAAtc.gxTpr_Caconlng;
               AV15CAConVers = AV8CAAtc.gxTpr_Caconvers;
               // Cursor 0 is keyed by the three key fields; only its first row is used, and its
               // application id overwrites Caatcappid in the record.
               pr_default.execute(0, new Object[] {AV13CAConId, AV14CAConLng, AV15CAConVers});
               // The loop runs while the status is not 101, so status 101 is the no-row case, and
               // the break keeps at most one row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A330CAConVers = P00GV2_A330CAConVers[0];
                  A338CAConLng = P00GV2_A338CAConLng[0];
                  A328CAConId = P00GV2_A328CAConId[0];
                  A427CACtypAppId = P00GV2_A427CACtypAppId[0];
                  AV8CAAtc.gxTpr_Caatcappid = A427CACtypAppId;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // The timestamp becomes part of the written row and is copied back into the record
               // afterwards, so the caller sees the exact value that was stored.
               AV8CAAtc.gxTpr_Caatcfch = DateTimeUtil.Now( context);
               A622CAAtcFch = AV8CAAtc.gxTpr_Caatcfch;
               A328CAConId = AV8CAAtc.gxTpr_Caconid;
               A338CAConLng = AV8CAAtc.gxTpr_Caconlng;
               A330CAConVers = AV8CAAtc.gxTpr_Caconvers;
               A1CAAtcAppId = AV8CAAtc.gxTpr_Caatcappid;
               A730CAAtcAct = AV8CAAtc.gxTpr_Caatcact;
               A731CAAtcResp = AV8CAAtc.gxTpr_Caatcresp;
               A712CAAtcDet = AV8CAAtc.gxTpr_Caatcdet;
               // Cursor 1 writes the key, application id, response, action and detail; its
               // parameter order here differs from the order of the assignments above.
               pr_default.execute(1, new Object[] {A622CAAtcFch, A328CAConId, A338CAConLng, A330CAConVers, A1CAAtcAppId, A731CAAtcResp, A730CAAtcAct, A712CAAtcDet});
               pr_default.close(1);
               // Marks the cached "CAAudCon" data as changed so later cached reads do not return
               // stale rows; modes 2 and 3 do the same, while the read-only mode 4 does not.
               dsDefault.SmartCacheProvider.SetUpdated("CAAudCon") ;
               // A status of 1 from cursor 1 sets Gx_err to 1 with the GXM_noupdate message; any
               // other status clears them.
               if ( pr_default.getStatus(1) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // With Cacommit other than 1 nothing is committed here, which leaves the
               // transaction to the caller.
               if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
               {
                  context.CommitDataStores("pcaapiatc",pr_default);
               }
               AV8CAAtc.gxTpr_Caatcfch = A622CAAtcFch;
            }
            else
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
               GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               // pcaerrgetdscerr turns the error id into a description through the GXt_char1
               // temporary, which is then stored in Caerrdsc.
               new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 2 )
         {
            // Mode 2 goes ahead only when pcaappchkapp returns flag 1 for the record's application
            // id; otherwise it sets error id 2, as mode 1 does.
            new pcaappchkapp(context ).execute(  AV8CAAtc.gxTpr_Caatcappid, out  AV10CAFlgApp) ;
            if ( AV10CAFlgApp == 1 )
            {
               AV16CAAtcFch = AV8CAAtc.gxTpr_Caatcfch;
               AV13CAConId = AV8CAAtc.gxTpr_Caconid;
               AV14CAConLng = AV8CAAtc.gxTpr_Caconlng;
               AV15CAConVers = AV8CAAtc.gxTpr_Caconvers;
               // AV20GXLvl68 is set to 1 when cursor 2 reports a status other than 101; left at 0
               // it yields error id 1.
               AV20GXLvl68 = 0;
               // Cursor 2 takes the detail, response and action values first, then the four key
               // values, including the timestamp from the record.
               pr_default.execute(2, new Object[] {AV8CAAtc.gxTpr_Caatcdet, AV8CAAtc.gxTpr_Caatcresp, AV8CAAtc.gxTpr_Caatcact, AV16CAAtcFch, AV13CAConId, AV14CAConLng, AV15CAConVers});
               if ( (pr_default.getStatus(2) != 101) )
               {
                  AV20GXLvl68 = 1;
               }
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("CAAudCon") ;
               if ( AV20GXLvl68 == 0 )
               {
                  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
                  GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
                  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
               }
               // The commit request is honoured even when error id 1 was set just above.
               if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
               {
                  context.CommitDataStores("pcaapiatc",pr_default);
               }
            }
            else
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
               GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 3 )
         {
            // Mode 3 needs no validation call; it passes only the four key values to cursor 3.
            AV16CAAtcFch = AV8CAAtc.gxTpr_Caatcfch;
            AV13CAConId = AV8CAAtc.gxTpr_Caconid;
            AV14CAConLng = AV8CAAtc.gxTpr_Caconlng;
            AV15CAConVers = AV8CAAtc.gxTpr_Caconvers;
            // AV21GXLvl101 records whether cursor 3 returned a status other than 101; if it stays
            // 0 the caller gets error id 1.
            AV21GXLvl101 = 0;
            pr_default.execute(3, new Object[] {AV16CAAtcFch, AV13CAConId, AV14CAConLng, AV15CAConVers});
            if ( (pr_default.getStatus(3) != 101) )
            {
               AV21GXLvl101 = 1;
            }
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("CAAudCon") ;
            if ( AV21GXLvl101 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
            if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcaapiatc",pr_default);
            }
         }
         else if ( AV9CAApiParms.gxTpr_Camode == 4 )
         {
            // Mode 4 reads by the same four-part key and never commits.
            AV16CAAtcFch = AV8CAAtc.gxTpr_Caatcfch;
            AV13CAConId = AV8CAAtc.gxTpr_Caconid;
            AV14CAConLng = AV8CAAtc.gxTpr_Caconlng;
            AV15CAConVers = AV8CAAtc.gxTpr_Caconvers;
            AV22GXLvl125 = 0;
            pr_default.execute(4, new Object[] {AV16CAAtcFch, AV13CAConId, AV14CAConLng, AV15CAConVers});
            // Each column is copied out of element 0 of its buffer, which cursor 4 fills; the
            // break keeps only the first row.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A330CAConVers = P00GV6_A330CAConVers[0];
               A338CAConLng = P00GV6_A338CAConLng[0];
               A328CAConId = P00GV6_A328CAConId[0];
               A622CAAtcFch = P00GV6_A622CAAtcFch[0];
               A1CAAtcAppId = P00GV6_A1CAAtcAppId[0];
               A730CAAtcAct = P00GV6_A730CAAtcAct[0];
               A731CAAtcResp = P00GV6_A731CAAtcResp[0];
               A712CAAtcDet = P00GV6_A712CAAtcDet[0];
               // AV22GXLvl125 set to 1 means a row was found; otherwise error id 1 is reported and
               // the record is left as given.
               AV22GXLvl125 = 1;
               AV8CAAtc.gxTpr_Caatcfch = A622CAAtcFch;
               AV8CAAtc.gxTpr_Caconid = A328CAConId;
               AV8CAAtc.gxTpr_Caconlng = A338CAConLng;
               AV8CAAtc.gxTpr_Caconvers = A330CAConVers;
               AV8CAAtc.gxTpr_Caatcappid = A1CAAtcAppId;
               AV8CAAtc.gxTpr_Caatcact = A730CAAtcAct;
               AV8CAAtc.gxTpr_Caatcresp = A731CAAtcResp;
               AV8CAAtc.gxTpr_Caatcdet = A712CAAtcDet;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            if ( AV22GXLvl125 == 0 )
            {
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
         }
         // cleanup runs on every path, including every error branch, once the mode branch ends.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; a nested call
      /// leaves the shared context open.
      /// </summary>
      public override void cleanup( )
      {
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

      public override void initialize( )
      {
         // Resets working values so each execute starts from known defaults, with empty strings
         // and DateTime.MinValue.
         AV12CAConIdKey = new SdtCAConIdKeySDT(context);
         AV14CAConLng = "";
         scmdbuf = "";
         // One-element buffers: each cursor read writes its current row into element 0, which
         // executePrivate then copies out.
         P00GV2_A330CAConVers = new int[1] ;
         P00GV2_A338CAConLng = new string[] {""} ;
         P00GV2_A328CAConId = new long[1] ;
         P00GV2_A427CACtypAppId = new long[1] ;
         A338CAConLng = "";
         A622CAAtcFch = (DateTime)(DateTime.MinValue);
         A731CAAtcResp = "";
         A712CAAtcDet = "";
         Gx_emsg = "";
         AV16CAAtcFch = (DateTime)(DateTime.MinValue);
         P00GV6_A330CAConVers = new int[1] ;
         P00GV6_A338CAConLng = new string[] {""} ;
         P00GV6_A328CAConId = new long[1] ;
         P00GV6_A622CAAtcFch = new DateTime[] {DateTime.MinValue} ;
         P00GV6_A1CAAtcAppId = new long[1] ;
         P00GV6_A730CAAtcAct = new short[1] ;
         P00GV6_A731CAAtcResp = new string[] {""} ;
         P00GV6_A712CAAtcDet = new string[] {""} ;
         GXt_char1 = "";
         // The GAM provider is given no cursor buffers, in line with the helper class below, which
         // defines no cursors.
         pr_gam = new DataStoreProvider(context, new pcaapiatc__gam(),
            new Object[][] {
            }
         );
         // The position of each entry is the cursor number: entry 0 binds the cursor 0 buffers and
         // entry 4 the cursor 4 buffers, while cursors 1 to 3 return no columns and get empty
         // entries.
         pr_default = new DataStoreProvider(context, new pcaapiatc__default(),
            new Object[][] {
                new Object[] {
               P00GV2_A330CAConVers, P00GV2_A338CAConLng, P00GV2_A328CAConId, P00GV2_A427CACtypAppId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GV6_A330CAConVers, P00GV6_A338CAConLng, P00GV6_A328CAConId, P00GV6_A622CAAtcFch, P00GV6_A1CAAtcAppId, P00GV6_A730CAAtcAct, P00GV6_A731CAAtcResp, P00GV6_A712CAAtcDet
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Short flags and level markers: the flags hold results from the two validation procedures,
      /// and the level markers show whether a cursor returned a row.
      /// </summary>
      private short AV11CAFlgCon ;
      private short A730CAAtcAct ;
      private short AV10CAFlgApp ;
      private short AV20GXLvl68 ;
      private short AV21GXLvl101 ;
      private short AV22GXLvl125 ;
      private int AV15CAConVers ;
      private int A330CAConVers ;
      private int GX_INS41 ;
      private long AV13CAConId ;
      private long A328CAConId ;
      private long A427CACtypAppId ;
      private long A1CAAtcAppId ;
      private string AV14CAConLng ;
      private string scmdbuf ;
      private string A338CAConLng ;
      private string A731CAAtcResp ;
      private string A712CAAtcDet ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private DateTime A622CAAtcFch ;
      private DateTime AV16CAAtcFch ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAAtcSDT aP0_CAAtc ;
      private SdtCAApiParmsSDT aP1_CAApiParms ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers for cursor 0, whose only value read back is the application id.
      /// </summary>
      private int[] P00GV2_A330CAConVers ;
      private string[] P00GV2_A338CAConLng ;
      private long[] P00GV2_A328CAConId ;
      private long[] P00GV2_A427CACtypAppId ;
      /// <summary>
      /// Output buffers for cursor 4, one per column copied into the record in mode 4.
      /// </summary>
      private int[] P00GV6_A330CAConVers ;
      private string[] P00GV6_A338CAConLng ;
      private long[] P00GV6_A328CAConId ;
      private DateTime[] P00GV6_A622CAAtcFch ;
      private long[] P00GV6_A1CAAtcAppId ;
      private short[] P00GV6_A730CAAtcAct ;
      private string[] P00GV6_A731CAAtcResp ;
      private string[] P00GV6_A712CAAtcDet ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// The record and parameters objects handed in by the caller are worked on in place and
      /// returned through the ref arguments.
      /// </summary>
      private SdtCAAtcSDT AV8CAAtc ;
      private SdtCAApiParmsSDT AV9CAApiParms ;
      private SdtCAConIdKeySDT AV12CAConIdKey ;
   }

   /// <summary>
   /// Data store helper for the "GAM" store that declares no statements; it only supplies the store
   /// name and empty cursor lists.
   /// </summary>
   public class pcaapiatc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The same lazily cached configuration values as in the procedure class, held in their own
      /// static fields.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
                  _GXflowDataStore =  "Default"  ;
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
                  _GXflowDBSchema =  ""  ;
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
                  _GXFlowDeclareRI =  ""  ;
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Returns an empty array, since this store has no statements to prepare.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The static definition array is built once, on the first call, and shared by all instances
      /// afterwards.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// With no cursors defined, there are no results to read and no parameters to set, so both
      /// methods are empty.
      /// </summary>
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
      /// This name has to match the "GAM" store that the procedure passes to GetDataStore.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
