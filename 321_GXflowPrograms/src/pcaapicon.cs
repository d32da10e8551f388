/*
 * Runs one content operation chosen by Camode in the parameters object. Mode 1 validates and
 * inserts a new content row, optionally filled from a template, with a blob row, a metadata copy
 * and an audit entry. Mode 2 updates title and summary, mode 3 deletes logically or physically,
 * and mode 4 reads a row back into the content SDT. Every entry point stores the two SDTs in
 * fields, calls initialize to build the result buffers and pr_default, then runs executePrivate,
 * which ends in cleanup. Failed checks and missing rows are reported through Caerror inside the
 * parameters object, and committing depends on the Cacommit flag.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GXflow.Programs {
   public class pcaapicon : GXProcedure {
      /// <summary>
      /// Used when the GXflowDataStore configuration key is absent. The name that results selects
      /// the data store that both constructors bind to dsDefault.
      /// </summary>
      private const string DEFAULT_GXflowDataStore = "Default";
      /// <summary>
      /// Static and null until first read. Once set, every instance in the process reuses the value
      /// without looking up the configuration again.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore {
         get {
            // GetValueOf fills the field through its out parameter when the key exists. When it
            // returns false the default is stored instead, so later reads skip the lookup in both
            // cases.
            if (_GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = DEFAULT_GXflowDataStore; }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// An empty schema is the default, which makes GXflowDBSchemaPrefix empty.
      /// </summary>
      private const string DEFAULT_GXflowDBSchema = "";
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema {
         get {
            // Follows the same lazy, process-wide caching as GXflowDataStore.
            if (_GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = DEFAULT_GXflowDBSchema; }
            return _GXflowDBSchema;
         }
      }
      private const string DEFAULT_GXFlowDeclareRI = "";
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI {
         get {
            // Follows the same lazy caching, under the configuration key "GXflowDeclareRI".
            if (_GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = DEFAULT_GXFlowDeclareRI; }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Adds a dot to a non-empty schema: "wf" gives "wf.", while the empty default gives an empty
      /// string.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";
            else return  String.Empty;
         }
      }

      /// <summary>
      /// Standalone construction: creates its own context and loads its data stores, and IsMain =
      /// true lets cleanup close this context's connections. executeSubmit also uses this
      /// constructor, so each queued run owns its own connections.
      /// </summary>
      public pcaapicon( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain = false keeps cleanup from closing connections that
      /// the caller still uses, and unlike the parameterless constructor it neither loads data
      /// stores nor sets a theme.
      /// </summary>
      public pcaapicon( IGxContext context )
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
      /// Synchronous entry. initialize must run before executePrivate because it builds the buffers
      /// and pr_default that executePrivate uses. Both refs are assigned back afterwards, so the
      /// caller sees the new id, dates, read fields and Caerror.
      /// </summary>
      public void execute( ref SdtCAConSDT aP0_CACon ,
                           ref SdtCAConApiParmsSDT aP1_CAConApiParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAConApiParms = aP1_CAConApiParms;
         initialize();
         executePrivate();
         aP0_CACon=this.AV8CACon;
         aP1_CAConApiParms=this.AV9CAConApiParms;
      }

      /// <summary>
      /// Function-style variant that returns the parameters object. It passes the instance field
      /// aP1_CAConApiParms as the second argument, so executePrivate works on whatever that field
      /// holds at the time, and execute stores the resulting object back into it.
      /// </summary>
      public SdtCAConApiParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
      {
         execute(ref aP0_CACon, ref aP1_CAConApiParms);
         return AV9CAConApiParms ;
      }

      /// <summary>
      /// Queues the work on the thread pool and returns without waiting. A fresh instance from the
      /// parameterless constructor receives the inputs. SetSubmitInitialConfig takes settings from
      /// this context, and initialize runs before queuing so the worker starts with its buffers
      /// built.
      /// </summary>
      public void executeSubmit( ref SdtCAConSDT aP0_CACon ,
                                 ref SdtCAConApiParmsSDT aP1_CAConApiParms )
      {
         pcaapicon objpcaapicon;
         objpcaapicon = new pcaapicon();
         objpcaapicon.AV8CACon = aP0_CACon;
         objpcaapicon.AV9CAConApiParms = aP1_CAConApiParms;
         objpcaapicon.context.SetSubmitInitialConfig(context);
         objpcaapicon.initialize();
         // The callback is wrapped by PropagateCulture, and the new instance is passed as the
         // state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcaapicon);
         // These refs receive this instance's own fields, not the queued object's, and the
         // background run may not have started yet. The results of the submitted work are
         // therefore not returned through them.
         aP0_CACon=this.AV8CACon;
         aP1_CAConApiParms=this.AV9CAConApiParms;
      }

      /// <summary>
      /// Runs on a thread-pool thread. Any exception is written through GXUtil.SaveToEventLog under
      /// the source "SaltoStable" and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaapicon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Dispatches on Camode 1 to 4. Any other value does nothing beyond the summary cut and
      /// cleanup, and leaves Caerror as the caller passed it. Each handled mode replaces Caerror
      /// with a new object whose Caerr is 0. A failed check or lookup sets Caerr = 1, an Caerrid,
      /// and the description that pcaerrgetdscerr returns for it.
      /// </summary>
      private void executePrivate( )
      {
         // Cuts the summary to at most 4000 characters before any mode runs, taking characters
         // from position 1. For example, a 4500-character summary keeps characters 1 to 4000.
         // Modes 1 and 2 later pass it through pcaauxtruncate as well.
         AV8CACon.gxTpr_Caconsum = StringUtil.Substring( AV8CACon.gxTpr_Caconsum, 1, 4000);
         if ( AV9CAConApiParms.gxTpr_Camode == 1 )
         {
            AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            // pcactypchkctyp checks the content type and may change its application id through the
            // ref temporary, which is copied back. A flag of 1 lets the insert go ahead.
            GXt_int1 = AV8CACon.gxTpr_Cactypappid;
            new pcactypchkctyp(context ).execute(  AV8CACon.gxTpr_Cactypid, ref  GXt_int1, out  AV11CAFlgCtyp) ;
            AV8CACon.gxTpr_Cactypappid = GXt_int1;
            // With Canewid = 1, the id is drawn later from pcanumnxtnum, so the supplied id is not
            // checked. Otherwise pcaconchkconid judges the supplied id, and a result of 0 ends in
            // error 10.
            if ( AV9CAConApiParms.gxTpr_Canewid == 1 )
            {
               AV20CAFlgConId = 1;
            }
            else
            {
               new pcaconchkconid(context ).execute(  AV8CACon.gxTpr_Caconid, out  AV20CAFlgConId) ;
            }
            // The state checks run only for an accepted type. pcactypestreq reports in
            // AV13CAFlgEstReq whether a state is required, and only then is Caestid checked;
            // otherwise the state counts as valid. When the type fails, AV12 and AV13 keep earlier
            // field values, but the insert is refused anyway because AV11 is not 1.
            if ( AV11CAFlgCtyp == 1 )
            {
               GXt_int1 = AV8CACon.gxTpr_Cactypid;
               GXt_int2 = AV8CACon.gxTpr_Cactypappid;
               new pcactypestreq(context ).execute( ref  GXt_int1, ref  GXt_int2, ref  AV13CAFlgEstReq) ;
               AV8CACon.gxTpr_Cactypid = GXt_int1;
               AV8CACon.gxTpr_Cactypappid = GXt_int2;
               if ( AV13CAFlgEstReq == 1 )
               {
                  new pcaestchkest(context ).execute(  AV8CACon.gxTpr_Caestid, out  AV12CAFlgEst) ;
               }
               else
               {
                  AV12CAFlgEst = 1;
               }
            }
            // All three flags must be 1 to insert. For example, an accepted type and state with a
            // rejected supplied id gives AV20 = 0 and error 10 in the else branch. A rejected type
            // or state with an accepted id gives error 2.
            if ( ( AV11CAFlgCtyp == 1 ) && ( AV12CAFlgEst == 1 ) && ( AV20CAFlgConId == 1 ) )
            {
               // Reads the content type through pcaapictyp in mode 4 to get its template ids,
               // storage kind and folder path. The key comes from the content after the checks
               // above may have adjusted it.
               AV34CAApiParms.gxTpr_Camode = 4;
               AV33CACTyp.gxTpr_Cactypappid = AV8CACon.gxTpr_Cactypappid;
               AV33CACTyp.gxTpr_Cactypid = AV8CACon.gxTpr_Cactypid;
               new pcaapictyp(context ).execute( ref  AV33CACTyp, ref  AV34CAApiParms) ;
               AV24CACtypId = AV8CACon.gxTpr_Cactypid;
               AV30CACtypAppId = AV8CACon.gxTpr_Cactypappid;
               AV29CATplId = AV33CACTyp.gxTpr_Catplid;
               AV31CATplAppId = AV33CACTyp.gxTpr_Catplappid;
               AV18CACtypSto = AV33CACTyp.gxTpr_Cactypsto;
               AV21CACtypPathFdr = (string)(StringUtil.Trim( AV33CACTyp.gxTpr_Cactyppathfdr));
               // A blank folder on the content type falls back to the application's folder, read
               // through pcaapiapp in mode 4. Camode is set to 4 again because the previous call
               // received AV34CAApiParms by reference.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CACtypPathFdr)) )
               {
                  AV34CAApiParms.gxTpr_Camode = 4;
                  AV35CAApp.gxTpr_Caappid = AV8CACon.gxTpr_Cactypappid;
                  new pcaapiapp(context ).execute( ref  AV35CAApp, ref  AV34CAApiParms) ;
                  AV21CACtypPathFdr = AV35CAApp.gxTpr_Caapppathfdr;
               }
               // Template-based content takes its data from the template row. Storage 1 copies the
               // file name and blob (cursor 0), and storage 2 or 3 copies the Lvch and URL values
               // (cursor 1). With no template row, the content keeps its own values. Cadata is
               // then forced to 1, so the later data steps run.
               if ( AV9CAConApiParms.gxTpr_Catplbased == 1 )
               {
                  if ( AV18CACtypSto == 1 )
                  {
                     /* Using cursor P00GJ2 */
                     pr_default.execute(0, new Object[] {AV31CATplAppId, AV29CATplId});
                     // Status 101 means the cursor has no more rows. The break after the first row
                     // makes this a single-row read.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A620CATplAppId = P00GJ2_A620CATplAppId[0];
                        A619CATplId = P00GJ2_A619CATplId[0];
                        A713CATplFleNme = P00GJ2_A713CATplFleNme[0];
                        n713CATplFleNme = P00GJ2_n713CATplFleNme[0];
                        A718CATplBlob = P00GJ2_A718CATplBlob[0];
                        n718CATplBlob = P00GJ2_n718CATplBlob[0];
                        AV8CACon.gxTpr_Caconblob = A718CATplBlob;
                        AV8CACon.gxTpr_Caconflenme = A713CATplFleNme;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(0);
                  }
                  else if ( ( AV18CACtypSto == 2 ) || ( AV18CACtypSto == 3 ) )
                  {
                     /* Using cursor P00GJ3 */
                     pr_default.execute(1, new Object[] {AV31CATplAppId, AV29CATplId});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A620CATplAppId = P00GJ3_A620CATplAppId[0];
                        A619CATplId = P00GJ3_A619CATplId[0];
                        A719CATplLvch = P00GJ3_A719CATplLvch[0];
                        n719CATplLvch = P00GJ3_n719CATplLvch[0];
                        A720CATplURL = P00GJ3_A720CATplURL[0];
                        n720CATplURL = P00GJ3_n720CATplURL[0];
                        AV8CACon.gxTpr_Caconlvch = A719CATplLvch;
                        AV8CACon.gxTpr_Caconurl = A720CATplURL;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(1);
                  }
                  AV9CAConApiParms.gxTpr_Cadata = 1;
               }
               else
               {
                  // Without a template, the blob string is kept only when Cadata = 1 and it is not
                  // blank. With Caabspath = 0, the folder formatted by pcafmtpathfdr is put in
                  // front; for example, folder "F/" and blob "a.pdf" give "F/a.pdf". In every
                  // other case the blob is cleared, so the blob count becomes 0 and no blob row is
                  // written.
                  if ( ( AV9CAConApiParms.gxTpr_Cadata == 1 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 ) )
                  {
                     if ( AV9CAConApiParms.gxTpr_Caabspath == 0 )
                     {
                        new pcafmtpathfdr(context ).execute( ref  AV21CACtypPathFdr) ;
                        AV8CACon.gxTpr_Caconblob = AV21CACtypPathFdr + AV8CACon.gxTpr_Caconblob;
                     }
                  }
                  else
                  {
                     AV8CACon.gxTpr_Caconblob = "";
                  }
               }
               // The new id comes from the "CAContent" series only after all checks have passed.
               if ( AV9CAConApiParms.gxTpr_Canewid == 1 )
               {
                  GXt_int2 = AV8CACon.gxTpr_Caconid;
                  new pcanumnxtnum(context ).execute( "CAContent", out  GXt_int2) ;
                  AV8CACon.gxTpr_Caconid = GXt_int2;
               }
               // Unless Caforcever is nonzero, the row is created as version 1 whatever version
               // the caller sent.
               if ( AV9CAConApiParms.gxTpr_Caforcever == 0 )
               {
                  AV8CACon.gxTpr_Caconvers = 1;
               }
               // A content type that needs no state stores state id 0, whatever the caller passed.
               if ( AV13CAFlgEstReq == 0 )
               {
                  AV8CACon.gxTpr_Caestid = 0;
               }
               // Only storage-1 template content has its file name passed through
               // pcacfecnvtplflenme. The summary then goes through pcaauxtruncate after the
               // earlier 4000-character cut.
               if ( ( AV18CACtypSto == 1 ) && ( AV9CAConApiParms.gxTpr_Catplbased == 1 ) )
               {
                  GXt_char3 = AV8CACon.gxTpr_Caconflenme;
                  new pcacfecnvtplflenme(context ).execute( ref  GXt_char3) ;
                  AV8CACon.gxTpr_Caconflenme = GXt_char3;
               }
               GXt_char4 = AV8CACon.gxTpr_Caconsum;
               new pcaauxtruncate(context ).execute( ref  GXt_char4) ;
               AV8CACon.gxTpr_Caconsum = GXt_char4;
               // Column values are staged in the A fields, which cursor 2 receives in the order of
               // its parameter array.
               A328CAConId = AV8CACon.gxTpr_Caconid;
               A338CAConLng = AV8CACon.gxTpr_Caconlng;
               A330CAConVers = AV8CACon.gxTpr_Caconvers;
               A586CAConTit = AV8CACon.gxTpr_Cacontit;
               A601CAConSum = AV8CACon.gxTpr_Caconsum;
               A587CAConResp = AV8CACon.gxTpr_Caconresp;
               A421CACtypId = AV8CACon.gxTpr_Cactypid;
               A427CACtypAppId = AV8CACon.gxTpr_Cactypappid;
               A621CAEstAppId = AV8CACon.gxTpr_Caestappid;
               A496CAEstId = AV8CACon.gxTpr_Caestid;
               A602CAConLvch = AV8CACon.gxTpr_Caconlvch;
               A716CAConURL = AV8CACon.gxTpr_Caconurl;
               A715CAConChar = AV8CACon.gxTpr_Caconchar;
               // The blob count is 1 only for storage 1 with Cadata = 1 and a non-blank blob, the
               // same test that later decides whether a blob row is written. Every other case
               // stores 0.
               if ( AV18CACtypSto == 1 )
               {
                  if ( AV9CAConApiParms.gxTpr_Cadata == 1 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 )
                     {
                        A714CAConBlobCnt = 1;
                     }
                     else
                     {
                        A714CAConBlobCnt = 0;
                     }
                  }
                  else
                  {
                     A714CAConBlobCnt = 0;
                  }
               }
               else
               {
                  A714CAConBlobCnt = 0;
               }
               // Creation and last-change times are both set to now. The row starts with checkout
               // 0, deleted flag 0 and A448CAConLstVer = 1.
               A589CAConFchCre = DateTimeUtil.Now( context);
               A590CAConFchLstMod = DateTimeUtil.Now( context);
               A324CAConChkOut = 0;
               A710CAConTmp = AV8CACon.gxTpr_Cacontmp;
               A448CAConLstVer = 1;
               A325CAConDel = 0;
               AV16CAFlgNew = 1;
               // Inserts the content row. The CACon smart-cache entry is marked updated right
               // after the close, whether or not the insert succeeded.
               pr_default.execute(2, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A587CAConResp, A427CACtypAppId, A421CACtypId, A586CAConTit, A601CAConSum, A621CAEstAppId, A496CAEstId, A589CAConFchCre, A590CAConFchLstMod, A324CAConChkOut, A715CAConChar, A710CAConTmp, A602CAConLvch, A716CAConURL, A714CAConBlobCnt, A448CAConLstVer, A325CAConDel});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("CACon");
               // Status 1 after the insert is treated as not inserted. It reports error 3 and
               // clears AV16CAFlgNew, so no blob row, metadata copy, audit, commit or write-back
               // follows.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
                  GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
                  AV16CAFlgNew = 0;
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               if ( AV16CAFlgNew == 1 )
               {
                  // Writes the blob row under the same key with blob id 1. Its failure sets only
                  // context.Gx_err and Gx_emsg, not Caerror, and the flow continues.
                  if ( AV18CACtypSto == 1 )
                  {
                     if ( ( AV9CAConApiParms.gxTpr_Cadata == 1 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 ) )
                     {
                        A328CAConId = AV8CACon.gxTpr_Caconid;
                        A338CAConLng = AV8CACon.gxTpr_Caconlng;
                        A330CAConVers = AV8CACon.gxTpr_Caconvers;
                        A618CAConBlobId = 1;
                        A286CAConBlob = AV8CACon.gxTpr_Caconblob;
                        A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
                        pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme});
                        pr_default.close(3);
                        dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
                        if ( (pr_default.getStatus(3) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                  }
               }
               // Runs whenever Cadata = 1, including after a refused insert. pcadetindexcon
               // receives the content, and for storage 1 the file named by Caconblob is then
               // removed through context.DeleteFile, with the outcome kept in AV19CAFlgDlt.
               if ( AV9CAConApiParms.gxTpr_Cadata == 1 )
               {
                  new pcadetindexcon(context ).execute(  AV8CACon) ;
                  if ( ( AV18CACtypSto == 1 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 ) )
                  {
                     AV19CAFlgDlt = context.DeleteFile( AV8CACon.gxTpr_Caconblob);
                  }
               }
               if ( AV16CAFlgNew == 1 )
               {
                  // Metadata is copied from the content type only when Cacopymd = 1, and the
                  // caller's commit flag is passed on.
                  if ( AV9CAConApiParms.gxTpr_Cacopymd == 1 )
                  {
                     AV28CACopyCtypMdParms = new SdtCACopyCtypMdParmsSDT(context);
                     AV28CACopyCtypMdParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
                     new pcactypmdcopy(context ).execute(  AV8CACon,  AV28CACopyCtypMdParms) ;
                  }
                  // pcaatcreqaud decides, from the content and action code 1, whether an audit
                  // entry is needed. If so, the entry is written through pcaapiatc in its mode 1,
                  // with Caresp as the responsible value and the same commit flag.
                  new pcaatcreqaud(context ).execute(  AV8CACon,  1, out  AV23CAFlgAtc) ;
                  if ( AV23CAFlgAtc == 1 )
                  {
                     AV14CAAtc = new SdtCAAtcSDT(context);
                     AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
                     AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
                     AV15CAApiAtcParms.gxTpr_Camode = 1;
                     AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                     AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                     AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                     AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
                     AV14CAAtc.gxTpr_Caatcact = 1;
                     new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
                  }
                  // Commits only when Cacommit = 1; with any other value, nothing in this
                  // procedure commits the inserted rows.
                  if ( AV9CAConApiParms.gxTpr_Cacommit == 1 )
                  {
                     context.CommitDataStores("pcaapicon",pr_default);
                  }
                  // Hands the stored values back to the caller. A591CAConTmeChkOut and
                  // A588CAConRspChkOut are not assigned on this path, so they carry what
                  // initialize set: DateTime.MinValue and an empty string.
                  AV8CACon.gxTpr_Caconid = A328CAConId;
                  AV8CACon.gxTpr_Caconvers = A330CAConVers;
                  AV8CACon.gxTpr_Caconblobcnt = A714CAConBlobCnt;
                  AV8CACon.gxTpr_Caconfchcre = A589CAConFchCre;
                  AV8CACon.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
                  AV8CACon.gxTpr_Caconchkout = A324CAConChkOut;
                  AV8CACon.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
                  AV8CACon.gxTpr_Caconrspchkout = A588CAConRspChkOut;
               }
            }
            else
            {
               // Error 10 is reported whenever the id flag is 0, even if the type or state also
               // failed. Any other refusal reports error 2.
               if ( AV20CAFlgConId == 0 )
               {
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 10;
                  GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
               }
               else
               {
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
                  GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
               }
            }
         }
         else if ( AV9CAConApiParms.gxTpr_Camode == 2 )
         {
            // Mode 2 changes only the title and summary of one existing row, identified by id,
            // language and version.
            GXt_char4 = AV8CACon.gxTpr_Caconsum;
            new pcaauxtruncate(context ).execute( ref  GXt_char4) ;
            AV8CACon.gxTpr_Caconsum = GXt_char4;
            AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            AV25CAConId = AV8CACon.gxTpr_Caconid;
            AV26CAConLng = AV8CACon.gxTpr_Caconlng;
            AV27CAConVers = AV8CACon.gxTpr_Caconvers;
            AV40GXLvl278 = 0;
            /* Using cursor P00GJ6 */
            pr_default.execute(4, new Object[] {AV25CAConId, AV26CAConLng, AV27CAConVers, AV25CAConId, AV26CAConLng, AV27CAConVers});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A330CAConVers = P00GJ6_A330CAConVers[0];
               A338CAConLng = P00GJ6_A338CAConLng[0];
               A328CAConId = P00GJ6_A328CAConId[0];
               A588CAConRspChkOut = P00GJ6_A588CAConRspChkOut[0];
               A324CAConChkOut = P00GJ6_A324CAConChkOut[0];
               A586CAConTit = P00GJ6_A586CAConTit[0];
               A601CAConSum = P00GJ6_A601CAConSum[0];
               AV40GXLvl278 = 1;
               // The change is allowed when the row is not checked out, or is checked out by
               // Caresp, compared case-insensitively through Upper. For example, holder "user1"
               // and Caresp "USER1" match; any other holder gives error 5.
               if ( ( A324CAConChkOut == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A588CAConRspChkOut), StringUtil.Upper( AV9CAConApiParms.gxTpr_Caresp)) == 0 ) )
               {
                  A586CAConTit = AV8CACon.gxTpr_Cacontit;
                  A601CAConSum = AV8CACon.gxTpr_Caconsum;
                  AV17CAFlgFor = 1;
               }
               else
               {
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 5;
                  GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
                  AV17CAFlgFor = 0;
               }
               // Cursor 5 writes title and summary back in every case. After error 5 these fields
               // hold the values just read, so the row is rewritten unchanged.
               pr_default.execute(5, new Object[] {A586CAConTit, A601CAConSum, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("CACon");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            // No matching row gives error 1 and blocks audit and commit.
            if ( AV40GXLvl278 == 0 )
            {
               AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
               AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
               AV17CAFlgFor = 0;
            }
            // The audit entry (action 2) and the commit follow only a permitted change.
            if ( AV17CAFlgFor == 1 )
            {
               new pcaatcreqaud(context ).execute(  AV8CACon,  2, out  AV23CAFlgAtc) ;
               if ( AV23CAFlgAtc == 1 )
               {
                  AV14CAAtc = new SdtCAAtcSDT(context);
                  AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
                  AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
                  AV15CAApiAtcParms.gxTpr_Camode = 1;
                  AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                  AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                  AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                  AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
                  AV14CAAtc.gxTpr_Caatcact = 2;
                  new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
               }
               if ( AV9CAConApiParms.gxTpr_Cacommit == 1 )
               {
                  context.CommitDataStores("pcaapicon",pr_default);
               }
            }
         }
         else if ( AV9CAConApiParms.gxTpr_Camode == 3 )
         {
            AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            // With Cadltalllngver = 1, every language and version of the id is deleted through
            // cursor 7, without any checkout test. Otherwise only the exact key is deleted, under
            // the same checkout rule as mode 2.
            if ( AV9CAConApiParms.gxTpr_Cadltalllngver == 1 )
            {
               AV25CAConId = AV8CACon.gxTpr_Caconid;
               /* Using cursor P00GJ9 */
               pr_default.execute(7, new Object[] {AV25CAConId, AV25CAConId});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A338CAConLng = P00GJ9_A338CAConLng[0];
                  A330CAConVers = P00GJ9_A330CAConVers[0];
                  A328CAConId = P00GJ9_A328CAConId[0];
                  /* Using cursor P00GJ8 */
                  pr_default.execute(6, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  if ( (pr_default.getStatus(6) != 101) )
                  {
                     A328CAConId = P00GJ8_A328CAConId[0];
                     A338CAConLng = P00GJ8_A338CAConLng[0];
                     A330CAConVers = P00GJ8_A330CAConVers[0];
                     A325CAConDel = P00GJ8_A325CAConDel[0];
                     A586CAConTit = P00GJ8_A586CAConTit[0];
                     AV8CACon.gxTpr_Caconid = A328CAConId;
                     AV8CACon.gxTpr_Caconlng = A338CAConLng;
                     AV8CACon.gxTpr_Caconvers = A330CAConVers;
                     // A logical delete only sets the deleted flag. A physical delete first
                     // removes the row's keywords, metadata and blobs through three procedures
                     // that receive a key SDT, and then deletes the row itself with cursor 8.
                     if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 1 )
                     {
                        A325CAConDel = 1;
                     }
                     else
                     {
                        AV10CAConIdKey = new SdtCAConIdKeySDT(context);
                        AV10CAConIdKey.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                        AV10CAConIdKey.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                        AV10CAConIdKey.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                        new pcaconkwdlt(context ).execute(  AV10CAConIdKey) ;
                        new pcaconmddlt(context ).execute(  AV10CAConIdKey) ;
                        new pcaconblobdlt(context ).execute(  AV10CAConIdKey) ;
                     }
                     // The title is kept as audit detail before any row is removed. The audit uses
                     // action 3.
                     AV22CAAtcDet = A586CAConTit;
                     new pcaatcreqaud(context ).execute(  AV8CACon,  3, out  AV23CAFlgAtc) ;
                     if ( AV23CAFlgAtc == 1 )
                     {
                        AV14CAAtc = new SdtCAAtcSDT(context);
                        AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
                        AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
                        AV15CAApiAtcParms.gxTpr_Camode = 1;
                        AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                        AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                        AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                        AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
                        AV14CAAtc.gxTpr_Caatcact = 3;
                        AV14CAAtc.gxTpr_Caatcdet = AV22CAAtcDet;
                        new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
                     }
                     if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 0 )
                     {
                        pr_default.execute(8, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                        pr_default.close(8);
                        dsDefault.SmartCacheProvider.SetUpdated("CACon");
                     }
                     AV17CAFlgFor = 1;
                     // Cursor 9 writes A325CAConDel in both cases: 1 for a logical delete, or the
                     // value read from the row after a physical one.
                     pr_default.execute(9, new Object[] {A325CAConDel, A328CAConId, A338CAConLng, A330CAConVers});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("CACon");
                  }
                  pr_default.close(6);
                  // readNext moves cursor 7 to its next row, and status 101 ends the loop.
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               pr_default.close(6);
               pr_default.close(6);
            }
            else
            {
               AV25CAConId = AV8CACon.gxTpr_Caconid;
               AV26CAConLng = AV8CACon.gxTpr_Caconlng;
               AV27CAConVers = AV8CACon.gxTpr_Caconvers;
               AV42GXLvl398 = 0;
               /* Using cursor P00GJ12 */
               pr_default.execute(10, new Object[] {AV25CAConId, AV26CAConLng, AV27CAConVers, AV25CAConId, AV26CAConLng, AV27CAConVers});
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A330CAConVers = P00GJ12_A330CAConVers[0];
                  A338CAConLng = P00GJ12_A338CAConLng[0];
                  A328CAConId = P00GJ12_A328CAConId[0];
                  A588CAConRspChkOut = P00GJ12_A588CAConRspChkOut[0];
                  A324CAConChkOut = P00GJ12_A324CAConChkOut[0];
                  A325CAConDel = P00GJ12_A325CAConDel[0];
                  A586CAConTit = P00GJ12_A586CAConTit[0];
                  AV42GXLvl398 = 1;
                  // Applies the same checkout rule as mode 2. A refused row gives error 5, and
                  // nothing is deleted or audited.
                  if ( ( A324CAConChkOut == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A588CAConRspChkOut), StringUtil.Upper( AV9CAConApiParms.gxTpr_Caresp)) == 0 ) )
                  {
                     if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 1 )
                     {
                        A325CAConDel = 1;
                     }
                     else
                     {
                        AV10CAConIdKey = new SdtCAConIdKeySDT(context);
                        AV10CAConIdKey.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                        AV10CAConIdKey.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                        AV10CAConIdKey.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                        new pcaconkwdlt(context ).execute(  AV10CAConIdKey) ;
                        new pcaconmddlt(context ).execute(  AV10CAConIdKey) ;
                        new pcaconblobdlt(context ).execute(  AV10CAConIdKey) ;
                     }
                     AV22CAAtcDet = A586CAConTit;
                     new pcaatcreqaud(context ).execute(  AV8CACon,  3, out  AV23CAFlgAtc) ;
                     if ( AV23CAFlgAtc == 1 )
                     {
                        AV14CAAtc = new SdtCAAtcSDT(context);
                        AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
                        AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
                        AV15CAApiAtcParms.gxTpr_Camode = 1;
                        AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                        AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                        AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                        AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
                        AV14CAAtc.gxTpr_Caatcact = 3;
                        AV14CAAtc.gxTpr_Caatcdet = AV22CAAtcDet;
                        new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
                     }
                     if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 0 )
                     {
                        pr_default.execute(11, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                        pr_default.close(11);
                        dsDefault.SmartCacheProvider.SetUpdated("CACon");
                     }
                     AV17CAFlgFor = 1;
                  }
                  else
                  {
                     AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                     AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 5;
                     GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                     new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
                     AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
                     AV17CAFlgFor = 0;
                  }
                  // Cursor 12 writes the deleted flag in every case: 1 after a permitted logical
                  // delete, otherwise the value read, which leaves a refused row unchanged.
                  pr_default.execute(12, new Object[] {A325CAConDel, A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("CACon");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(10);
               if ( AV42GXLvl398 == 0 )
               {
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
                  GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
                  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
                  AV17CAFlgFor = 0;
               }
            }
            // Commits only when AV17CAFlgFor marks a delete and Cacommit = 1.
            if ( AV17CAFlgFor == 1 )
            {
               if ( AV9CAConApiParms.gxTpr_Cacommit == 1 )
               {
                  context.CommitDataStores("pcaapicon",pr_default);
               }
            }
         }
         else if ( AV9CAConApiParms.gxTpr_Camode == 4 )
         {
            AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
            AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
            // Mode 4 reads one row by full key into the content SDT; nothing is written or
            // committed.
            AV25CAConId = AV8CACon.gxTpr_Caconid;
            AV26CAConLng = AV8CACon.gxTpr_Caconlng;
            AV27CAConVers = AV8CACon.gxTpr_Caconvers;
            AV43GXLvl483 = 0;
            /* Using cursor P00GJ15 */
            pr_default.execute(13, new Object[] {AV25CAConId, AV26CAConLng, AV27CAConVers});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A330CAConVers = P00GJ15_A330CAConVers[0];
               A338CAConLng = P00GJ15_A338CAConLng[0];
               A328CAConId = P00GJ15_A328CAConId[0];
               A600CACtypSto = P00GJ15_A600CACtypSto[0];
               A586CAConTit = P00GJ15_A586CAConTit[0];
               A601CAConSum = P00GJ15_A601CAConSum[0];
               A587CAConResp = P00GJ15_A587CAConResp[0];
               A421CACtypId = P00GJ15_A421CACtypId[0];
               A427CACtypAppId = P00GJ15_A427CACtypAppId[0];
               A621CAEstAppId = P00GJ15_A621CAEstAppId[0];
               A496CAEstId = P00GJ15_A496CAEstId[0];
               A715CAConChar = P00GJ15_A715CAConChar[0];
               A714CAConBlobCnt = P00GJ15_A714CAConBlobCnt[0];
               A589CAConFchCre = P00GJ15_A589CAConFchCre[0];
               A590CAConFchLstMod = P00GJ15_A590CAConFchLstMod[0];
               A710CAConTmp = P00GJ15_A710CAConTmp[0];
               A324CAConChkOut = P00GJ15_A324CAConChkOut[0];
               A591CAConTmeChkOut = P00GJ15_A591CAConTmeChkOut[0];
               A588CAConRspChkOut = P00GJ15_A588CAConRspChkOut[0];
               A592CAConSigned = P00GJ15_A592CAConSigned[0];
               n592CAConSigned = P00GJ15_n592CAConSigned[0];
               A602CAConLvch = P00GJ15_A602CAConLvch[0];
               A716CAConURL = P00GJ15_A716CAConURL[0];
               A600CACtypSto = P00GJ15_A600CACtypSto[0];
               AV43GXLvl483 = 1;
               AV18CACtypSto = A600CACtypSto;
               AV8CACon.gxTpr_Caconid = A328CAConId;
               AV8CACon.gxTpr_Caconlng = A338CAConLng;
               AV8CACon.gxTpr_Caconvers = A330CAConVers;
               AV8CACon.gxTpr_Cacontit = A586CAConTit;
               AV8CACon.gxTpr_Caconsum = A601CAConSum;
               AV8CACon.gxTpr_Caconresp = A587CAConResp;
               AV8CACon.gxTpr_Cactypid = A421CACtypId;
               AV8CACon.gxTpr_Cactypappid = A427CACtypAppId;
               AV8CACon.gxTpr_Caestappid = A621CAEstAppId;
               AV8CACon.gxTpr_Caestid = A496CAEstId;
               AV8CACon.gxTpr_Caconchar = A715CAConChar;
               AV8CACon.gxTpr_Caconblobcnt = A714CAConBlobCnt;
               AV8CACon.gxTpr_Caconfchcre = A589CAConFchCre;
               AV8CACon.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
               AV8CACon.gxTpr_Cacontmp = A710CAConTmp;
               AV8CACon.gxTpr_Caconchkout = A324CAConChkOut;
               AV8CACon.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
               AV8CACon.gxTpr_Caconrspchkout = A588CAConRspChkOut;
               AV8CACon.gxTpr_Caconsigned = A592CAConSigned;
               // For storage 1, signed content (Caconsigned = 1) also takes the certificate id and
               // digital signature from the first blob row, through cursor 14.
               if ( ( AV18CACtypSto == 1 ) && ( AV8CACon.gxTpr_Caconsigned == 1 ) )
               {
                  /* Using cursor P00GJ16 */
                  pr_default.execute(14, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  while ( (pr_default.getStatus(14) != 101) )
                  {
                     A618CAConBlobId = P00GJ16_A618CAConBlobId[0];
                     A717CAConCertId = P00GJ16_A717CAConCertId[0];
                     n717CAConCertId = P00GJ16_n717CAConCertId[0];
                     A709CAConDigSign = P00GJ16_A709CAConDigSign[0];
                     n709CAConDigSign = P00GJ16_n709CAConDigSign[0];
                     AV8CACon.gxTpr_Caconcertid = A717CAConCertId;
                     AV8CACon.gxTpr_Cacondigsign = A709CAConDigSign;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(14);
               }
               // Data is fetched only when Cadata = 1. Storage 1 reads the blob and file name of
               // the first blob row (cursor 15), storage 2 copies Lvch and URL, and storage 3
               // copies URL only.
               if ( AV9CAConApiParms.gxTpr_Cadata == 1 )
               {
                  if ( AV18CACtypSto == 1 )
                  {
                     /* Using cursor P00GJ17 */
                     pr_default.execute(15, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                     while ( (pr_default.getStatus(15) != 101) )
                     {
                        A618CAConBlobId = P00GJ17_A618CAConBlobId[0];
                        A708CAConFleNme = P00GJ17_A708CAConFleNme[0];
                        A286CAConBlob = P00GJ17_A286CAConBlob[0];
                        AV8CACon.gxTpr_Caconblob = A286CAConBlob;
                        AV8CACon.gxTpr_Caconflenme = A708CAConFleNme;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(15);
                  }
                  else if ( AV18CACtypSto == 2 )
                  {
                     AV8CACon.gxTpr_Caconlvch = A602CAConLvch;
                     AV8CACon.gxTpr_Caconurl = A716CAConURL;
                  }
                  else if ( AV18CACtypSto == 3 )
                  {
                     AV8CACon.gxTpr_Caconurl = A716CAConURL;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(13);
            // No row gives error 1, and the content keeps the values the caller passed.
            if ( AV43GXLvl483 == 0 )
            {
               AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
               AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
            }
         }
         // Every mode that returns normally reaches this single cleanup call.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body here. IsMain decides whether this instance closes the
      /// context's connections before exitApplication runs.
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

      /// <summary>
      /// Resets the working fields, builds one-element result buffers, creates pr_gam with no
      /// cursors and pr_default with sixteen buffer sets, and clears Gx_err. execute and
      /// executeSubmit both call it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV34CAApiParms = new SdtCAApiParmsSDT(context);
         AV33CACTyp = new SdtCACtypSDT(context);
         AV21CACtypPathFdr = "";
         AV35CAApp = new SdtCAAppSDT(context);
         scmdbuf = "";
         // Each P00GJ array holds one value of the current row in element 0. The loops copy that
         // value into the matching A field after each execute or readNext.
         P00GJ2_A620CATplAppId = new long[1] ;
         P00GJ2_A619CATplId = new long[1] ;
         P00GJ2_A713CATplFleNme = new string[] {""} ;
         P00GJ2_n713CATplFleNme = new bool[] {false} ;
         P00GJ2_A718CATplBlob = new string[] {""} ;
         P00GJ2_n718CATplBlob = new bool[] {false} ;
         A713CATplFleNme = "";
         A718CATplBlob = "";
         P00GJ3_A620CATplAppId = new long[1] ;
         P00GJ3_A619CATplId = new long[1] ;
         P00GJ3_A719CATplLvch = new string[] {""} ;
         P00GJ3_n719CATplLvch = new bool[] {false} ;
         P00GJ3_A720CATplURL = new string[] {""} ;
         P00GJ3_n720CATplURL = new bool[] {false} ;
         A719CATplLvch = "";
         A720CATplURL = "";
         GXt_char3 = "";
         A338CAConLng = "";
         A586CAConTit = "";
         A601CAConSum = "";
         A587CAConResp = "";
         A602CAConLvch = "";
         A716CAConURL = "";
         A715CAConChar = "";
         A589CAConFchCre = (DateTime)(DateTime.MinValue);
         A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         A286CAConBlob = "";
         A708CAConFleNme = "";
         AV28CACopyCtypMdParms = new SdtCACopyCtypMdParmsSDT(context);
         AV14CAAtc = new SdtCAAtcSDT(context);
         AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
         A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         A588CAConRspChkOut = "";
         AV26CAConLng = "";
         P00GJ6_A330CAConVers = new int[1] ;
         P00GJ6_A338CAConLng = new string[] {""} ;
         P00GJ6_A328CAConId = new long[1] ;
         P00GJ6_A588CAConRspChkOut = new string[] {""} ;
         P00GJ6_A324CAConChkOut = new short[1] ;
         P00GJ6_A586CAConTit = new string[] {""} ;
         P00GJ6_A601CAConSum = new string[] {""} ;
         P00GJ9_A338CAConLng = new string[] {""} ;
         P00GJ9_A330CAConVers = new int[1] ;
         P00GJ9_A328CAConId = new long[1] ;
         P00GJ8_A328CAConId = new long[1] ;
         P00GJ8_A338CAConLng = new string[] {""} ;
         P00GJ8_A330CAConVers = new int[1] ;
         P00GJ8_A325CAConDel = new short[1] ;
         P00GJ8_A586CAConTit = new string[] {""} ;
         AV10CAConIdKey = new SdtCAConIdKeySDT(context);
         AV22CAAtcDet = "";
         P00GJ12_A330CAConVers = new int[1] ;
         P00GJ12_A338CAConLng = new string[] {""} ;
         P00GJ12_A328CAConId = new long[1] ;
         P00GJ12_A588CAConRspChkOut = new string[] {""} ;
         P00GJ12_A324CAConChkOut = new short[1] ;
         P00GJ12_A325CAConDel = new short[1] ;
         P00GJ12_A586CAConTit = new string[] {""} ;
         P00GJ15_A330CAConVers = new int[1] ;
         P00GJ15_A338CAConLng = new string[] {""} ;
         P00GJ15_A328CAConId = new long[1] ;
         P00GJ15_A600CACtypSto = new short[1] ;
         P00GJ15_A586CAConTit = new string[] {""} ;
         P00GJ15_A601CAConSum = new string[] {""} ;
         P00GJ15_A587CAConResp = new string[] {""} ;
         P00GJ15_A421CACtypId = new long[1] ;
         P00GJ15_A427CACtypAppId = new long[1] ;
         P00GJ15_A621CAEstAppId = new long[1] ;
         P00GJ15_A496CAEstId = new long[1] ;
         P00GJ15_A715CAConChar = new string[] {""} ;
         P00GJ15_A714CAConBlobCnt = new short[1] ;
         P00GJ15_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00GJ15_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00GJ15_A710CAConTmp = new short[1] ;
         P00GJ15_A324CAConChkOut = new short[1] ;
         P00GJ15_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00GJ15_A588CAConRspChkOut = new string[] {""} ;
         P00GJ15_A592CAConSigned = new short[1] ;
         P00GJ15_n592CAConSigned = new bool[] {false} ;
         P00GJ15_A602CAConLvch = new string[] {""} ;
         P00GJ15_A716CAConURL = new string[] {""} ;
         P00GJ16_A328CAConId = new long[1] ;
         P00GJ16_A338CAConLng = new string[] {""} ;
         P00GJ16_A330CAConVers = new int[1] ;
         P00GJ16_A618CAConBlobId = new short[1] ;
         P00GJ16_A717CAConCertId = new long[1] ;
         P00GJ16_n717CAConCertId = new bool[] {false} ;
         P00GJ16_A709CAConDigSign = new string[] {""} ;
         P00GJ16_n709CAConDigSign = new bool[] {false} ;
         A709CAConDigSign = "";
         P00GJ17_A328CAConId = new long[1] ;
         P00GJ17_A338CAConLng = new string[] {""} ;
         P00GJ17_A330CAConVers = new int[1] ;
         P00GJ17_A618CAConBlobId = new short[1] ;
         P00GJ17_A708CAConFleNme = new string[] {""} ;
         P00GJ17_A286CAConBlob = new string[] {""} ;
         GXt_char4 = "";
         // No buffer sets are given for pr_gam, and executePrivate makes no calls on it.
         pr_gam = new DataStoreProvider(context, new pcaapicon__gam(),
            new Object[][] {
            }
         );
         // Each inner array's position is the cursor number used in pr_default.execute, 0 to 15.
         // Cursors that only insert, update or delete (2, 3, 5, 8, 9, 11 and 12) return no rows,
         // so their arrays are empty. Within an array, buffer order must match the columns the
         // loops read.
         pr_default = new DataStoreProvider(context, new pcaapicon__default(),
            new Object[][] {
                new Object[] {
               P00GJ2_A620CATplAppId, P00GJ2_A619CATplId, P00GJ2_A713CATplFleNme, P00GJ2_n713CATplFleNme, P00GJ2_A718CATplBlob, P00GJ2_n718CATplBlob
               }
               , new Object[] {
               P00GJ3_A620CATplAppId, P00GJ3_A619CATplId, P00GJ3_A719CATplLvch, P00GJ3_n719CATplLvch, P00GJ3_A720CATplURL, P00GJ3_n720CATplURL
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GJ6_A330CAConVers, P00GJ6_A338CAConLng, P00GJ6_A328CAConId, P00GJ6_A588CAConRspChkOut, P00GJ6_A324CAConChkOut, P00GJ6_A586CAConTit, P00GJ6_A601CAConSum
               }
               , new Object[] {
               }
               , new Object[] {
               P00GJ8_A328CAConId, P00GJ8_A338CAConLng, P00GJ8_A330CAConVers, P00GJ8_A325CAConDel, P00GJ8_A586CAConTit
               }
               , new Object[] {
               P00GJ9_A338CAConLng, P00GJ9_A330CAConVers, P00GJ9_A328CAConId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GJ12_A330CAConVers, P00GJ12_A338CAConLng, P00GJ12_A328CAConId, P00GJ12_A588CAConRspChkOut, P00GJ12_A324CAConChkOut, P00GJ12_A325CAConDel, P00GJ12_A586CAConTit
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GJ15_A330CAConVers, P00GJ15_A338CAConLng, P00GJ15_A328CAConId, P00GJ15_A600CACtypSto, P00GJ15_A586CAConTit, P00GJ15_A601CAConSum, P00GJ15_A587CAConResp, P00GJ15_A421CACtypId, P00GJ15_A427CACtypAppId, P00GJ15_A621CAEstAppId,
               P00GJ15_A496CAEstId, P00GJ15_A715CAConChar, P00GJ15_A714CAConBlobCnt, P00GJ15_A589CAConFchCre, P00GJ15_A590CAConFchLstMod, P00GJ15_A710CAConTmp, P00GJ15_A324CAConChkOut, P00GJ15_A591CAConTmeChkOut, P00GJ15_A588CAConRspChkOut, P00GJ15_A592CAConSigned,
               P00GJ15_n592CAConSigned, P00GJ15_A602CAConLvch, P00GJ15_A716CAConURL
               }
               , new Object[] {
               P00GJ16_A328CAConId, P00GJ16_A338CAConLng, P00GJ16_A330CAConVers, P00GJ16_A618CAConBlobId, P00GJ16_A717CAConCertId, P00GJ16_n717CAConCertId, P00GJ16_A709CAConDigSign, P00GJ16_n709CAConDigSign
               }
               , new Object[] {
               P00GJ17_A328CAConId, P00GJ17_A338CAConLng, P00GJ17_A330CAConVers, P00GJ17_A618CAConBlobId, P00GJ17_A708CAConFleNme, P00GJ17_A286CAConBlob
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Results of the helper checks. Mode 1 inserts only when the type, state and id flags are
      /// all 1.
      /// </summary>
      private short AV11CAFlgCtyp ;
      private short AV20CAFlgConId ;
      private short AV13CAFlgEstReq ;
      private short AV12CAFlgEst ;
      /// <summary>
      /// Storage kind of the content type. Kind 1 uses blob rows, and kinds 2 and 3 use the Lvch
      /// and URL columns.
      /// </summary>
      private short AV18CACtypSto ;
      /// <summary>
      /// Fields whose names begin with A stage column values read from, or written to, the content
      /// and template rows.
      /// </summary>
      private short A714CAConBlobCnt ;
      private short A324CAConChkOut ;
      private short A710CAConTmp ;
      private short A448CAConLstVer ;
      private short A325CAConDel ;
      /// <summary>
      /// Set to 1 before the insert and cleared when the insert is refused. It gates the blob row,
      /// metadata copy, audit, commit and write-back.
      /// </summary>
      private short AV16CAFlgNew ;
      private short A618CAConBlobId ;
      private short AV19CAFlgDlt ;
      private short AV23CAFlgAtc ;
      /// <summary>
      /// Found flag for mode 2. AV42GXLvl398 and AV43GXLvl483 do the same for modes 3 and 4, and a
      /// 0 after the loop means error 1.
      /// </summary>
      private short AV40GXLvl278 ;
      /// <summary>
      /// Set to 1 when a mode 2 or mode 3 change is permitted. It gates the commit, and in mode 2
      /// also the audit.
      /// </summary>
      private short AV17CAFlgFor ;
      private short AV42GXLvl398 ;
      private short AV43GXLvl483 ;
      private short A600CACtypSto ;
      private short A592CAConSigned ;
      private int GX_INS44 ;
      private int A330CAConVers ;
      private int GX_INS45 ;
      private int AV27CAConVers ;
      /// <summary>
      /// GXt_ temporaries carry values into and out of ref and out parameters of helper procedures,
      /// because C# cannot pass SDT properties by reference.
      /// </summary>
      private long GXt_int1 ;
      private long AV24CACtypId ;
      private long AV30CACtypAppId ;
      private long AV29CATplId ;
      private long AV31CATplAppId ;
      private long A620CATplAppId ;
      private long A619CATplId ;
      private long GXt_int2 ;
      private long A496CAEstId ;
      private long A328CAConId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private long A621CAEstAppId ;
      private long AV25CAConId ;
      private long A717CAConCertId ;
      private string scmdbuf ;
      private string GXt_char3 ;
      private string A338CAConLng ;
      private string A586CAConTit ;
      private string A587CAConResp ;
      private string Gx_emsg ;
      private string A588CAConRspChkOut ;
      private string AV26CAConLng ;
      private string AV22CAAtcDet ;
      private string GXt_char4 ;
      private DateTime A589CAConFchCre ;
      private DateTime A590CAConFchLstMod ;
      private DateTime A591CAConTmeChkOut ;
      private bool n713CATplFleNme ;
      private bool n718CATplBlob ;
      private bool n719CATplLvch ;
      private bool n720CATplURL ;
      private bool n592CAConSigned ;
      private bool n717CAConCertId ;
      private bool n709CAConDigSign ;
      private string A719CATplLvch ;
      private string A602CAConLvch ;
      private string AV21CACtypPathFdr ;
      private string A713CATplFleNme ;
      private string A720CATplURL ;
      private string A601CAConSum ;
      private string A716CAConURL ;
      private string A715CAConChar ;
      private string A708CAConFleNme ;
      private string A709CAConDigSign ;
      private string A718CATplBlob ;
      private string A286CAConBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAConSDT aP0_CACon ;
      /// <summary>
      /// executeUdp passes this field as its parameters argument, and execute stores the result
      /// back into it.
      /// </summary>
      private SdtCAConApiParmsSDT aP1_CAConApiParms ;
      /// <summary>
      /// Cursor provider for the default data store, created in initialize. Cursor numbers index
      /// the buffer sets given there.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00GJ2_A620CATplAppId ;
      private long[] P00GJ2_A619CATplId ;
      private string[] P00GJ2_A713CATplFleNme ;
      private bool[] P00GJ2_n713CATplFleNme ;
      private string[] P00GJ2_A718CATplBlob ;
      private bool[] P00GJ2_n718CATplBlob ;
      private long[] P00GJ3_A620CATplAppId ;
      private long[] P00GJ3_A619CATplId ;
      private string[] P00GJ3_A719CATplLvch ;
      private bool[] P00GJ3_n719CATplLvch ;
      private string[] P00GJ3_A720CATplURL ;
      private bool[] P00GJ3_n720CATplURL ;
      private int[] P00GJ6_A330CAConVers ;
      private string[] P00GJ6_A338CAConLng ;
      private long[] P00GJ6_A328CAConId ;
      private string[] P00GJ6_A588CAConRspChkOut ;
      private short[] P00GJ6_A324CAConChkOut ;
      private string[] P00GJ6_A586CAConTit ;
      private string[] P00GJ6_A601CAConSum ;
      private string[] P00GJ9_A338CAConLng ;
      private int[] P00GJ9_A330CAConVers ;
      private long[] P00GJ9_A328CAConId ;
      private long[] P00GJ8_A328CAConId ;
      private string[] P00GJ8_A338CAConLng ;
      private int[] P00GJ8_A330CAConVers ;
      private short[] P00GJ8_A325CAConDel ;
      private string[] P00GJ8_A586CAConTit ;
      private int[] P00GJ12_A330CAConVers ;
      private string[] P00GJ12_A338CAConLng ;
      private long[] P00GJ12_A328CAConId ;
      private string[] P00GJ12_A588CAConRspChkOut ;
      private short[] P00GJ12_A324CAConChkOut ;
      private short[] P00GJ12_A325CAConDel ;
      private string[] P00GJ12_A586CAConTit ;
      private int[] P00GJ15_A330CAConVers ;
      private string[] P00GJ15_A338CAConLng ;
      private long[] P00GJ15_A328CAConId ;
      private short[] P00GJ15_A600CACtypSto ;
      private string[] P00GJ15_A586CAConTit ;
      private string[] P00GJ15_A601CAConSum ;
      private string[] P00GJ15_A587CAConResp ;
      private long[] P00GJ15_A421CACtypId ;
      private long[] P00GJ15_A427CACtypAppId ;
      private long[] P00GJ15_A621CAEstAppId ;
      private long[] P00GJ15_A496CAEstId ;
      private string[] P00GJ15_A715CAConChar ;
      private short[] P00GJ15_A714CAConBlobCnt ;
      private DateTime[] P00GJ15_A589CAConFchCre ;
      private DateTime[] P00GJ15_A590CAConFchLstMod ;
      private short[] P00GJ15_A710CAConTmp ;
      private short[] P00GJ15_A324CAConChkOut ;
      private DateTime[] P00GJ15_A591CAConTmeChkOut ;
      private string[] P00GJ15_A588CAConRspChkOut ;
      private short[] P00GJ15_A592CAConSigned ;
      private bool[] P00GJ15_n592CAConSigned ;
      private string[] P00GJ15_A602CAConLvch ;
      private string[] P00GJ15_A716CAConURL ;
      private long[] P00GJ16_A328CAConId ;
      private string[] P00GJ16_A338CAConLng ;
      private int[] P00GJ16_A330CAConVers ;
      private short[] P00GJ16_A618CAConBlobId ;
      private long[] P00GJ16_A717CAConCertId ;
      private bool[] P00GJ16_n717CAConCertId ;
      private string[] P00GJ16_A709CAConDigSign ;
      private bool[] P00GJ16_n709CAConDigSign ;
      private long[] P00GJ17_A328CAConId ;
      private string[] P00GJ17_A338CAConLng ;
      private int[] P00GJ17_A330CAConVers ;
      private short[] P00GJ17_A618CAConBlobId ;
      private string[] P00GJ17_A708CAConFleNme ;
      private string[] P00GJ17_A286CAConBlob ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// The caller's content and parameters, updated in place by executePrivate and handed back by
      /// execute.
      /// </summary>
      private SdtCAConSDT AV8CACon ;
      private SdtCAConApiParmsSDT AV9CAConApiParms ;
      private SdtCAConIdKeySDT AV10CAConIdKey ;
      private SdtCAAtcSDT AV14CAAtc ;
      /// <summary>
      /// Reused for the mode-4 lookups of the content type and the application during a mode-1
      /// insert.
      /// </summary>
      private SdtCAApiParmsSDT AV34CAApiParms ;
      private SdtCAApiParmsSDT AV15CAApiAtcParms ;
      private SdtCACopyCtypMdParmsSDT AV28CACopyCtypMdParms ;
      private SdtCACtypSDT AV33CACTyp ;
      private SdtCAAppSDT AV35CAApp ;
   }

}
