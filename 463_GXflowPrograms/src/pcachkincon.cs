/*
 * Checks in a content version. It first verifies an optional digital signature, then finds either
 * a temporary latest version (CAConTmp = 1) or the checked-out version, and writes the caller's
 * data into the CACon and CAConBlob tables through the cursors defined in pcachkincon__default.
 * ExecutePrivate picks the path, and the subroutines S111, S121, S131, S141 and S151 share state
 * through instance fields such as AV29CAConB, AV28CAConA, AV15CACtypPathFdr and AV42CAPkiSignReq.
 * S151 runs before any write because the later blob writes read the signature flag and certificate
 * it sets. Results and errors go back through the two ref parameters, and data is committed only
 * when Cacommit in the parameters object is 1.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pcachkincon : GXProcedure
   {
      /// <summary>
      /// A-prefixed fields without a V mirror the columns of the row being handled. Each read loop
      /// copies its cursor buffers into them, the code then changes some of them, and the write
      /// cursors take them as parameters. So their values always belong to the last row read or
      /// prepared, whichever cursor did it.
      /// </summary>
      private short A710CAConTmp ;
      private short A714CAConBlobCnt ;
      private short A324CAConChkOut ;
      private short A618CAConBlobId ;
      /// <summary>
      /// Set to 1 by ExecutePrivate when the highest version of the content has CAConTmp = 1,
      /// otherwise 0. It is assigned only inside the first read loop, so with no row at all it
      /// keeps its initial 0. It selects between the temporary-version paths and TMPCAN.
      /// </summary>
      private short AV26CAFlgExistTmp ;
      private short A600CACtypSto ;
      private short A592CAConSigned ;
      /// <summary>
      /// Becomes 1 only when S151 finds CACtypSigReq = 1 together with storage type 1. Every later
      /// CAConBlob write then stores the certificate id and the signature, and the CACon writes
      /// mark the version signed.
      /// </summary>
      private short AV42CAPkiSignReq ;
      /// <summary>
      /// Row-found flag for the CAConBlob lookup when a temporary first version is checked in. 1
      /// means the first blob row existed and was updated; 0 means a row with CAConBlobId 1 must be
      /// inserted.
      /// </summary>
      private short AV53GXLvl121 ;
      private short AV18CAFlgAtc ;
      private short AV34CAFlgChkOut ;
      private short A722CACtypVerReq ;
      /// <summary>
      /// Version rule of the checked-out version's content type, read by cursor 7. 1 leads to
      /// NEWVER, 0 to SAMEVER, and 2 lets the caller's Canewver flag decide.
      /// </summary>
      private short AV30CACtypVerReq ;
      /// <summary>
      /// Storage type of the checked-out version's content type, read by cursor 7. S111 writes
      /// CAConBlob rows for 1 and the Lvch and URL columns for 2 or 3. S141 also tests this field
      /// for 3.
      /// </summary>
      private short AV35CACtypSto ;
      private short AV36CAConBlobCnt ;
      /// <summary>
      /// Row-found flag for the CAConBlob lookup in SAMEVER. 0 after the loop means the checked-out
      /// version has no first blob row yet.
      /// </summary>
      private short AV57GXLvl365 ;
      private short A448CAConLstVer ;
      private short A325CAConDel ;
      private short AV39CAPkiSigned ;
      private short A725CACtypSigReq ;
      private int A330CAConVers ;
      private int AV25CAConVers ;
      private int GX_INS45 ;
      /// <summary>
      /// W-prefixed fields hold the key of the row being updated in SAMEVER. The insert branch
      /// there reassigns the A key fields, and the W values put them back afterwards.
      /// </summary>
      private int W330CAConVers ;
      private int GX_INS44 ;
      /// <summary>
      /// AV23CAConId, AV24CAConLng and AV25CAConVers are the key parameters for most cursors. They
      /// are reassigned just before each execute, so at any moment they hold the key of the last
      /// cursor call.
      /// </summary>
      private long AV23CAConId ;
      private long A328CAConId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private long A496CAEstId ;
      /// <summary>
      /// AV45CAPkiConId is the only parameter of cursor 30; S151 fills it from the caller's content
      /// id.
      /// </summary>
      private long A7CATypAppId ;
      private long A717CAConCertId ;
      private long W328CAConId ;
      private long A621CAEstAppId ;
      private long AV45CAPkiConId ;
      private long AV44CAPkiAppId ;
      private string AV24CAConLng ;
      private string A338CAConLng ;
      private string A586CAConTit ;
      private string A587CAConResp ;
      private string A588CAConRspChkOut ;
      /// <summary>
      /// Set together with context.Gx_err after each insert. Only the outcome of the last insert
      /// survives.
      /// </summary>
      private string Gx_emsg ;
      private string W338CAConLng ;
      /// <summary>
      /// Holder for the out argument of pcaerrgetdscerr before the text is stored in Caerrdsc.
      /// </summary>
      private string GXt_char1 ;
      private DateTime A589CAConFchCre ;
      private DateTime A590CAConFchLstMod ;
      private DateTime A591CAConTmeChkOut ;
      /// <summary>
      /// One timestamp taken per checked-in row, so the creation and last-modified dates written by
      /// cursor 6 are identical.
      /// </summary>
      private DateTime AV48now ;
      /// <summary>
      /// Each subroutine resets this to false on entry. ExecutePrivate checks it after every
      /// subroutine call and ends the run through cleanup when it is true; the subroutines here
      /// only ever set it to false.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed booleans are null indicators filled from wasNull. The code sets one to false
      /// whenever it assigns a real value, and each write cursor receives it just before the
      /// matching value.
      /// </summary>
      private bool n607CAAppPathFdr ;
      private bool n592CAConSigned ;
      private bool n717CAConCertId ;
      private bool n709CAConDigSign ;
      private bool n711CACtypPathFdr ;
      private string A602CAConLvch ;
      private string A601CAConSum ;
      private string A716CAConURL ;
      private string A715CAConChar ;
      private string A708CAConFleNme ;
      private string A607CAAppPathFdr ;
      /// <summary>
      /// Folder prefix for relative blob paths. S151 fills it from the type folder, or from the
      /// application folder when that is blank, only if a signature is required and Caabspath is 0.
      /// ExecutePrivate falls back to the application folder while it is still blank, and S141
      /// refills it from the loaded content type.
      /// </summary>
      private string AV15CACtypPathFdr ;
      private string A709CAConDigSign ;
      private string A711CACtypPathFdr ;
      /// <summary>
      /// Full path of the content given to the signature verifier, built in S151.
      /// </summary>
      private string AV43CAPkiContPath ;
      private string A286CAConBlob ;
      /// <summary>
      /// Blob value of the temporary version's first CAConBlob row, read in ExecutePrivate. When it
      /// is not blank at the end of ExecutePrivate, it is passed to pwfdeletefile.
      /// </summary>
      private string AV32CAConBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Caller's content object, returned by ref. Its key is rewritten to the version that is
      /// actually checked in, and the blob path may gain the folder prefix.
      /// </summary>
      private SdtCAConSDT AV8CACon ;
      private SdtCAConSDT aP0_CACon ;
      /// <summary>
      /// Caller's options (Cacnl, Cacommit, Caabspath, Caomitverreq, Canewver, Cacopymd, Caresp),
      /// returned by ref with the outcome in Caerror.
      /// </summary>
      private SdtCAChkInConParmsSDT AV9CAChkInConParms ;
      /// <summary>
      /// executeUdp passes this field as the parameters argument.
      /// </summary>
      private SdtCAChkInConParmsSDT aP1_CAChkInConParms ;
      /// <summary>
      /// Outcome of signature verification. It is created in initialize and replaced by the
      /// verifier's error object when verification runs.
      /// </summary>
      private SdtCAErrSDT AV41CAPkiError ;
      /// <summary>
      /// Runs the cursors of pcachkincon__default by index. The index passed to execute, getStatus,
      /// readNext and close must match the cursor's position in getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 (P00H52) fills for its current row. initialize registers
      /// them with pr_default in column order; the other P00H5x groups work the same way for their
      /// own cursors.
      /// </summary>
      private int[] P00H52_A330CAConVers ;
      private string[] P00H52_A338CAConLng ;
      private long[] P00H52_A328CAConId ;
      private short[] P00H52_A710CAConTmp ;
      private string[] P00H52_A586CAConTit ;
      private string[] P00H52_A601CAConSum ;
      private string[] P00H52_A587CAConResp ;
      private long[] P00H52_A421CACtypId ;
      private long[] P00H52_A427CACtypAppId ;
      private long[] P00H52_A496CAEstId ;
      private string[] P00H52_A602CAConLvch ;
      private string[] P00H52_A716CAConURL ;
      private string[] P00H52_A715CAConChar ;
      private short[] P00H52_A714CAConBlobCnt ;
      private DateTime[] P00H52_A589CAConFchCre ;
      private DateTime[] P00H52_A590CAConFchLstMod ;
      private short[] P00H52_A324CAConChkOut ;
      private DateTime[] P00H52_A591CAConTmeChkOut ;
      private string[] P00H52_A588CAConRspChkOut ;
      /// <summary>
      /// Snapshot of the content's highest version when that version is temporary, including the
      /// value and file name of its first blob. Otherwise it stays the empty object created in
      /// initialize.
      /// </summary>
      private SdtCAConSDT AV29CAConB ;
      private long[] P00H53_A328CAConId ;
      private string[] P00H53_A338CAConLng ;
      private int[] P00H53_A330CAConVers ;
      private short[] P00H53_A618CAConBlobId ;
      private string[] P00H53_A708CAConFleNme ;
      private string[] P00H53_A286CAConBlob ;
      private long[] P00H54_A427CACtypAppId ;
      private long[] P00H54_A421CACtypId ;
      private long[] P00H54_A7CATypAppId ;
      private int[] P00H54_A330CAConVers ;
      private string[] P00H54_A338CAConLng ;
      private long[] P00H54_A328CAConId ;
      private short[] P00H54_A710CAConTmp ;
      private DateTime[] P00H54_A589CAConFchCre ;
      private DateTime[] P00H54_A590CAConFchLstMod ;
      private short[] P00H54_A600CACtypSto ;
      private short[] P00H54_A714CAConBlobCnt ;
      private string[] P00H54_A607CAAppPathFdr ;
      private bool[] P00H54_n607CAAppPathFdr ;
      private short[] P00H54_A592CAConSigned ;
      private bool[] P00H54_n592CAConSigned ;
      private long[] P00H55_A328CAConId ;
      private string[] P00H55_A338CAConLng ;
      private int[] P00H55_A330CAConVers ;
      private short[] P00H55_A618CAConBlobId ;
      private string[] P00H55_A708CAConFleNme ;
      private long[] P00H55_A717CAConCertId ;
      private bool[] P00H55_n717CAConCertId ;
      private string[] P00H55_A709CAConDigSign ;
      private bool[] P00H55_n709CAConDigSign ;
      private string[] P00H55_A286CAConBlob ;
      /// <summary>
      /// Signature data built in S151. Its certificate's internal id is the value written to
      /// CAConCertId by every later blob write.
      /// </summary>
      private SdtCAPkiConDigSigSDT AV38CAPkiConDigSig ;
      private SdtCAAtcSDT AV16CAAtc ;
      private SdtCAApiParmsSDT AV17CAApiAtcParms ;
      private SdtCAConApiParmsSDT AV13CAConApiParms ;
      /// <summary>
      /// Key of the checked-out, non-temporary version found by cursor 7. In the first-version
      /// cancel path it is set to an empty key (0, "", 0) instead.
      /// </summary>
      private SdtCAConSDT AV28CAConA ;
      private long[] P00H59_A427CACtypAppId ;
      private long[] P00H59_A421CACtypId ;
      private string[] P00H59_A338CAConLng ;
      private long[] P00H59_A328CAConId ;
      private short[] P00H59_A710CAConTmp ;
      private short[] P00H59_A324CAConChkOut ;
      private short[] P00H59_A722CACtypVerReq ;
      private short[] P00H59_A600CACtypSto ;
      private short[] P00H59_A714CAConBlobCnt ;
      private int[] P00H59_A330CAConVers ;
      /// <summary>
      /// Key object reused for the keyword, metadata and blob delete and copy calls, and for
      /// pcaconnxtvers. It is recreated before each use.
      /// </summary>
      private SdtCAConIdKeySDT AV19CAConIdKey ;
      private SdtCACopyConMdParmsSDT AV22CACopyConMdParms ;
      private SdtCACopyConKwParmsSDT AV31CACopyConKwParms ;
      private int[] P00H511_A330CAConVers ;
      private string[] P00H511_A338CAConLng ;
      private long[] P00H511_A328CAConId ;
      private string[] P00H511_A586CAConTit ;
      private string[] P00H511_A601CAConSum ;
      private string[] P00H511_A587CAConResp ;
      private long[] P00H511_A421CACtypId ;
      private long[] P00H511_A427CACtypAppId ;
      private long[] P00H511_A496CAEstId ;
      private short[] P00H511_A592CAConSigned ;
      private bool[] P00H511_n592CAConSigned ;
      private string[] P00H511_A602CAConLvch ;
      private string[] P00H511_A716CAConURL ;
      private string[] P00H511_A715CAConChar ;
      private short[] P00H511_A714CAConBlobCnt ;
      private DateTime[] P00H511_A590CAConFchLstMod ;
      private short[] P00H511_A710CAConTmp ;
      private short[] P00H511_A324CAConChkOut ;
      private long[] P00H512_A328CAConId ;
      private string[] P00H512_A338CAConLng ;
      private int[] P00H512_A330CAConVers ;
      private short[] P00H512_A618CAConBlobId ;
      private string[] P00H512_A708CAConFleNme ;
      private long[] P00H512_A717CAConCertId ;
      private bool[] P00H512_n717CAConCertId ;
      private string[] P00H512_A709CAConDigSign ;
      private bool[] P00H512_n709CAConDigSign ;
      private string[] P00H512_A286CAConBlob ;
      private int[] P00H516_A330CAConVers ;
      private string[] P00H516_A338CAConLng ;
      private long[] P00H516_A328CAConId ;
      private short[] P00H516_A710CAConTmp ;
      private short[] P00H516_A324CAConChkOut ;
      private DateTime[] P00H516_A589CAConFchCre ;
      private DateTime[] P00H516_A590CAConFchLstMod ;
      /// <summary>
      /// Stored copy of the checked-out content loaded through pcaapicon in TMPCAN. The new
      /// version's title, type and other columns come from it.
      /// </summary>
      private SdtCAConSDT AV14CAConTmp ;
      private SdtCACtypSDT AV12CACtyp ;
      private SdtCAApiParmsSDT AV20CAApiParms ;
      /// <summary>
      /// Messages returned by pwfcloudstorageaction in TMPCAN; nothing here reads them afterwards.
      /// </summary>
      private GXBaseCollection<SdtMessages_Message> AV49Messages ;
      private GXBaseCollection<SdtMessages_Message> GXt_objcol_SdtMessages_Message2 ;
      private int[] P00H526_A330CAConVers ;
      private string[] P00H526_A338CAConLng ;
      private long[] P00H526_A328CAConId ;
      private DateTime[] P00H526_A590CAConFchLstMod ;
      private short[] P00H526_A324CAConChkOut ;
      private short[] P00H526_A714CAConBlobCnt ;
      private short[] P00H526_A592CAConSigned ;
      private bool[] P00H526_n592CAConSigned ;
      private long[] P00H527_A328CAConId ;
      private string[] P00H527_A338CAConLng ;
      private int[] P00H527_A330CAConVers ;
      private short[] P00H527_A618CAConBlobId ;
      private string[] P00H527_A708CAConFleNme ;
      private long[] P00H527_A717CAConCertId ;
      private bool[] P00H527_n717CAConCertId ;
      private string[] P00H527_A709CAConDigSign ;
      private bool[] P00H527_n709CAConDigSign ;
      private string[] P00H527_A286CAConBlob ;
      private int[] P00H530_A330CAConVers ;
      private string[] P00H530_A338CAConLng ;
      private long[] P00H530_A328CAConId ;
      private DateTime[] P00H530_A590CAConFchLstMod ;
      private short[] P00H530_A324CAConChkOut ;
      private string[] P00H530_A602CAConLvch ;
      private string[] P00H530_A716CAConURL ;
      private long[] P00H532_A421CACtypId ;
      private long[] P00H532_A7CATypAppId ;
      private long[] P00H532_A328CAConId ;
      private short[] P00H532_A725CACtypSigReq ;
      private short[] P00H532_A600CACtypSto ;
      private long[] P00H532_A427CACtypAppId ;
      private string[] P00H532_A711CACtypPathFdr ;
      private bool[] P00H532_n711CACtypPathFdr ;
      private string[] P00H532_A607CAAppPathFdr ;
      private bool[] P00H532_n607CAAppPathFdr ;
      private int[] P00H532_A330CAConVers ;
      private string[] P00H532_A338CAConLng ;
      private SdtCAPkiVerifyDigSigParmsSDT AV37CAPkiVerifyDigSigParms ;
      /// <summary>
      /// Provider for the GAM store, built from pcachkincon__gam, which defines no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Name of the data store for the GXflow tables. It is read once from configuration key
      /// GXflowDataStore and cached in a static field, and it is "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from configuration key GXflowDBSchema, cached the same way. It is empty when
      /// the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema followed by a dot, for example "wf" gives "wf."; an empty schema gives an empty
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Static caches shared by all instances; null means the configuration key has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Used when the procedure runs as the main program. It builds its own context, loads the
      /// data stores and sets the GXflowDS theme. IsMain = true makes cleanup close the
      /// connections.
      /// </summary>
      public pcachkincon( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context and uses that context's data stores. IsMain = false leaves
      /// the connections open on cleanup.
      /// </summary>
      public pcachkincon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies both ref arguments into fields, runs initialize and then ExecutePrivate, and copies
      /// the fields back. The caller therefore sees the changed keys, the blob path and the Caerror
      /// result.
      /// </summary>
      public void execute( ref SdtCAConSDT aP0_CACon ,
                           ref SdtCAChkInConParmsSDT aP1_CAChkInConParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAChkInConParms = aP1_CAChkInConParms;
         initialize();
         ExecutePrivate();
         aP0_CACon=this.AV8CACon;
         aP1_CAChkInConParms=this.AV9CAChkInConParms;
      }

      /// <summary>
      /// Uses the aP1_CAChkInConParms field as the parameters object and returns
      /// AV9CAChkInConParms, which holds that object after the run.
      /// </summary>
      public SdtCAChkInConParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
      {
         execute(ref aP0_CACon, ref aP1_CAChkInConParms);
         return AV9CAChkInConParms ;
      }

      /// <summary>
      /// Stores the arguments and hands the run to the base class's SubmitImpl rather than calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtCAConSDT aP0_CACon ,
                                 ref SdtCAChkInConParmsSDT aP1_CAChkInConParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAChkInConParms = aP1_CAChkInConParms;
         SubmitImpl();
         aP0_CACon=this.AV8CACon;
         aP1_CAChkInConParms=this.AV9CAChkInConParms;
      }

      /// <summary>
      /// Main flow. A temporary version 1 is checked in or cancelled directly. Otherwise the
      /// checked-out version is located, and TMPCAN, CAN, NEWVER or SAMEVER runs depending on
      /// whether a temporary version exists and who checked it out. Error 7 means no checked-out
      /// version was found, and error 8 means the responsible differs.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // A fresh error object with Caerr = 0 replaces any error the caller passed in, so a stale
         // error cannot be returned.
         AV9CAChkInConParms.gxTpr_Caerror = new SdtCAErrSDT(context);
         AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 0;
         /* Execute user subroutine: 'VERIFYSIGNATURE' */
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // A signature failure stops the run before any CACon or CAConBlob row is read for update
         // or written. The verifier's error object goes to the caller unchanged.
         if ( AV41CAPkiError.gxTpr_Caerr == 1 )
         {
            AV9CAChkInConParms.gxTpr_Caerror = AV41CAPkiError;
            this.cleanup();
            if (true) return;
         }
         // The caller's id and language select the content; the caller's version number is not
         // used for this lookup.
         AV23CAConId = AV8CACon.gxTpr_Caconid;
         AV24CAConLng = AV8CACon.gxTpr_Caconlng;
         /* Using cursor P00H52 */
         pr_default.execute(0, new Object[] {AV23CAConId, AV24CAConLng});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A330CAConVers = P00H52_A330CAConVers[0] ;
            A338CAConLng = P00H52_A338CAConLng[0] ;
            A328CAConId = P00H52_A328CAConId[0] ;
            A710CAConTmp = P00H52_A710CAConTmp[0] ;
            A586CAConTit = P00H52_A586CAConTit[0] ;
            A601CAConSum = P00H52_A601CAConSum[0] ;
            A587CAConResp = P00H52_A587CAConResp[0] ;
            A421CACtypId = P00H52_A421CACtypId[0] ;
            A427CACtypAppId = P00H52_A427CACtypAppId[0] ;
            A496CAEstId = P00H52_A496CAEstId[0] ;
            A602CAConLvch = P00H52_A602CAConLvch[0] ;
            A716CAConURL = P00H52_A716CAConURL[0] ;
            A715CAConChar = P00H52_A715CAConChar[0] ;
            A714CAConBlobCnt = P00H52_A714CAConBlobCnt[0] ;
            A589CAConFchCre = P00H52_A589CAConFchCre[0] ;
            A590CAConFchLstMod = P00H52_A590CAConFchLstMod[0] ;
            A324CAConChkOut = P00H52_A324CAConChkOut[0] ;
            A591CAConTmeChkOut = P00H52_A591CAConTmeChkOut[0] ;
            A588CAConRspChkOut = P00H52_A588CAConRspChkOut[0] ;
            // Only a temporary latest version is copied into AV29CAConB. For a regular latest
            // version the flag is cleared and AV29CAConB remains empty.
            if ( A710CAConTmp == 1 )
            {
               AV29CAConB = new SdtCAConSDT(context);
               AV29CAConB.gxTpr_Caconid = A328CAConId;
               AV29CAConB.gxTpr_Caconlng = A338CAConLng;
               AV29CAConB.gxTpr_Caconvers = A330CAConVers;
               AV29CAConB.gxTpr_Cacontit = A586CAConTit;
               AV29CAConB.gxTpr_Caconsum = A601CAConSum;
               AV29CAConB.gxTpr_Caconresp = A587CAConResp;
               AV29CAConB.gxTpr_Cactypid = A421CACtypId;
               AV29CAConB.gxTpr_Cactypappid = A427CACtypAppId;
               AV29CAConB.gxTpr_Caestid = A496CAEstId;
               /* Using cursor P00H53 */
               pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A618CAConBlobId = P00H53_A618CAConBlobId[0] ;
                  A708CAConFleNme = P00H53_A708CAConFleNme[0] ;
                  A286CAConBlob = P00H53_A286CAConBlob[0] ;
                  // Kept apart from AV29CAConB so that ExecutePrivate can pass this value to
                  // pwfdeletefile at its end.
                  AV32CAConBlob = A286CAConBlob;
                  AV29CAConB.gxTpr_Caconblob = AV32CAConBlob;
                  AV29CAConB.gxTpr_Caconflenme = A708CAConFleNme;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               AV29CAConB.gxTpr_Caconlvch = A602CAConLvch;
               AV29CAConB.gxTpr_Caconurl = A716CAConURL;
               AV29CAConB.gxTpr_Caconchar = A715CAConChar;
               AV29CAConB.gxTpr_Caconblobcnt = A714CAConBlobCnt;
               AV29CAConB.gxTpr_Caconfchcre = A589CAConFchCre;
               AV29CAConB.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
               AV29CAConB.gxTpr_Cacontmp = A710CAConTmp;
               AV29CAConB.gxTpr_Caconchkout = A324CAConChkOut;
               AV29CAConB.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
               AV29CAConB.gxTpr_Caconrspchkout = A588CAConRspChkOut;
               AV26CAFlgExistTmp = 1;
            }
            else
            {
               AV26CAFlgExistTmp = 0;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Example: a content whose only version is 1 with CAConTmp = 1 takes this branch. A
         // content with version 2 temporary and version 1 checked out takes the else branch, which
         // finds version 1 and compares the responsibles.
         if ( ( AV26CAFlgExistTmp == 1 ) && ( AV29CAConB.gxTpr_Caconvers == 1 ) )
         {
            // The caller's object is pointed at the temporary version's key, so indexing and the
            // returned key refer to it.
            AV8CACon.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
            AV8CACon.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
            AV8CACon.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
            // Cacnl = 0 checks the version in; any other value takes the cancel branch below.
            if ( AV9CAChkInConParms.gxTpr_Cacnl == 0 )
            {
               AV23CAConId = AV29CAConB.gxTpr_Caconid;
               AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
               AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
               /* Using cursor P00H54 */
               pr_default.execute(2, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A427CACtypAppId = P00H54_A427CACtypAppId[0] ;
                  A421CACtypId = P00H54_A421CACtypId[0] ;
                  A7CATypAppId = P00H54_A7CATypAppId[0] ;
                  A330CAConVers = P00H54_A330CAConVers[0] ;
                  A338CAConLng = P00H54_A338CAConLng[0] ;
                  A328CAConId = P00H54_A328CAConId[0] ;
                  A710CAConTmp = P00H54_A710CAConTmp[0] ;
                  A589CAConFchCre = P00H54_A589CAConFchCre[0] ;
                  A590CAConFchLstMod = P00H54_A590CAConFchLstMod[0] ;
                  A600CACtypSto = P00H54_A600CACtypSto[0] ;
                  A714CAConBlobCnt = P00H54_A714CAConBlobCnt[0] ;
                  A607CAAppPathFdr = P00H54_A607CAAppPathFdr[0] ;
                  n607CAAppPathFdr = P00H54_n607CAAppPathFdr[0] ;
                  A592CAConSigned = P00H54_A592CAConSigned[0] ;
                  n592CAConSigned = P00H54_n592CAConSigned[0] ;
                  A7CATypAppId = P00H54_A7CATypAppId[0] ;
                  A600CACtypSto = P00H54_A600CACtypSto[0] ;
                  A607CAAppPathFdr = P00H54_A607CAAppPathFdr[0] ;
                  n607CAAppPathFdr = P00H54_n607CAAppPathFdr[0] ;
                  // Check-in turns the temporary version into a regular one and restamps creation
                  // and last-modified dates with one Now value.
                  A710CAConTmp = 0 ;
                  AV48now = DateTimeUtil.Now( context);
                  A589CAConFchCre = AV48now;
                  A590CAConFchLstMod = AV48now;
                  // Blob handling happens only for storage type 1 with a non-blank blob from the
                  // caller. Otherwise cursor 6 writes only CAConTmp and the dates, plus blob count
                  // and signed flag unchanged from what was read.
                  if ( ( A600CACtypSto == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CACon.gxTpr_Caconblob)) )
                  {
                     A714CAConBlobCnt = 1 ;
                     // S151 may already have set the folder; the application folder is used only
                     // if it is still blank.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15CACtypPathFdr)) )
                     {
                        AV15CACtypPathFdr = StringUtil.Trim( A607CAAppPathFdr);
                     }
                     new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
                     // Caabspath = 0 means the caller sent a relative name that gets the folder
                     // prefix. For example, folder "docs/" and blob "a.pdf" give "docs/a.pdf" if
                     // pcafmtpathfdr leaves the folder unchanged. Otherwise the path is kept and
                     // each backslash becomes a slash.
                     if ( AV9CAChkInConParms.gxTpr_Caabspath == 0 )
                     {
                        AV8CACon.gxTpr_Caconblob = AV15CACtypPathFdr + AV8CACon.gxTpr_Caconblob;
                     }
                     else
                     {
                        AV8CACon.gxTpr_Caconblob = StringUtil.StringReplace( AV8CACon.gxTpr_Caconblob, "\\", "/");
                     }
                     // Cursor 6 below writes CAConSigned, so the signed flag follows S151's
                     // decision.
                     if ( AV42CAPkiSignReq == 1 )
                     {
                        A592CAConSigned = 1;
                        n592CAConSigned = false;
                     }
                     AV53GXLvl121 = 0;
                     /* Using cursor P00H55 */
                     pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A618CAConBlobId = P00H55_A618CAConBlobId[0] ;
                        A708CAConFleNme = P00H55_A708CAConFleNme[0] ;
                        A717CAConCertId = P00H55_A717CAConCertId[0] ;
                        n717CAConCertId = P00H55_n717CAConCertId[0] ;
                        A709CAConDigSign = P00H55_A709CAConDigSign[0] ;
                        n709CAConDigSign = P00H55_n709CAConDigSign[0] ;
                        A286CAConBlob = P00H55_A286CAConBlob[0] ;
                        AV53GXLvl121 = 1;
                        // Blob value and file name always come from the caller's object, whatever
                        // the row held.
                        A286CAConBlob = AV8CACon.gxTpr_Caconblob;
                        A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
                        // Certificate id and signature are replaced only when a signature was
                        // required. Otherwise the values read from the row are written back
                        // unchanged.
                        if ( AV42CAPkiSignReq == 1 )
                        {
                           A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
                           n717CAConCertId = false;
                           A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
                           n709CAConDigSign = false;
                        }
                        /* Using cursor P00H56 */
                        pr_default.execute(4, new Object[] {A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign, A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
                        pr_default.close(4);
                        // Tells the provider's smart cache that CAConBlob changed.
                        pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(3);
                     // No blob row existed, so one is inserted with CAConBlobId 1 and the same
                     // blob, file name and signature values.
                     if ( AV53GXLvl121 == 0 )
                     {
                        A618CAConBlobId = 1 ;
                        A286CAConBlob = AV8CACon.gxTpr_Caconblob;
                        A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
                        if ( AV42CAPkiSignReq == 1 )
                        {
                           A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
                           n717CAConCertId = false;
                           A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
                           n709CAConDigSign = false;
                        }
                        /* Using cursor P00H57 */
                        pr_default.execute(5, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign});
                        pr_default.close(5);
                        pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
                        // A status of 1 after the insert is treated as a write that did not
                        // happen: Gx_err becomes 1 with the GXM_noupdate message, otherwise both
                        // are cleared. The run continues either way.
                        if ( (pr_default.getStatus(5) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                     // Receives the caller's object, whose key and blob path were set above.
                     new pcadetindexcon(context ).execute(  AV8CACon) ;
                  }
                  /* Using cursor P00H58 */
                  pr_default.execute(6, new Object[] {A710CAConTmp, A589CAConFchCre, A590CAConFchLstMod, A714CAConBlobCnt, n592CAConSigned, A592CAConSigned, A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // pcaatcreqaud decides whether action 1 must be audited for this version, and only
               // then is an entry written through pcaapiatc. In this path the commit flag and the
               // responsible are taken from AV13CAConApiParms.
               new pcaatcreqaud(context ).execute(  AV29CAConB,  1, out  AV18CAFlgAtc) ;
               if ( AV18CAFlgAtc == 1 )
               {
                  AV16CAAtc = new SdtCAAtcSDT(context);
                  AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
                  AV17CAApiAtcParms.gxTpr_Cacommit = AV13CAConApiParms.gxTpr_Cacommit;
                  AV17CAApiAtcParms.gxTpr_Camode = 1;
                  AV16CAAtc.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
                  AV16CAAtc.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
                  AV16CAAtc.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
                  AV16CAAtc.gxTpr_Caatcresp = AV13CAConApiParms.gxTpr_Caresp;
                  AV16CAAtc.gxTpr_Caatcact = 1;
                  new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
               }
            }
            else
            {
               // Cancel of a first version. AV28CAConA gets an empty key, so CAN removes the
               // temporary version's keywords, metadata and blobs, and its final CACon delete uses
               // the key (0, "", 0).
               AV28CAConA = new SdtCAConSDT(context);
               AV28CAConA.gxTpr_Caconid = 0;
               AV28CAConA.gxTpr_Caconlng = "";
               AV28CAConA.gxTpr_Caconvers = 0;
               /* Execute user subroutine: 'CAN' */
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // Commits only when the caller asks. Otherwise the caller's transaction keeps the
            // changes and the locks taken above.
            if ( AV9CAChkInConParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcachkincon",pr_default);
            }
         }
         else
         {
            // Reached when there is no temporary first version: either the latest version is
            // regular, or it is temporary with a version above 1. The checked-out version must be
            // found first.
            AV34CAFlgChkOut = 0;
            /* Using cursor P00H59 */
            pr_default.execute(7, new Object[] {AV23CAConId, AV24CAConLng});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A427CACtypAppId = P00H59_A427CACtypAppId[0] ;
               A421CACtypId = P00H59_A421CACtypId[0] ;
               A338CAConLng = P00H59_A338CAConLng[0] ;
               A328CAConId = P00H59_A328CAConId[0] ;
               A710CAConTmp = P00H59_A710CAConTmp[0] ;
               A324CAConChkOut = P00H59_A324CAConChkOut[0] ;
               A722CACtypVerReq = P00H59_A722CACtypVerReq[0] ;
               A600CACtypSto = P00H59_A600CACtypSto[0] ;
               A714CAConBlobCnt = P00H59_A714CAConBlobCnt[0] ;
               A330CAConVers = P00H59_A330CAConVers[0] ;
               A722CACtypVerReq = P00H59_A722CACtypVerReq[0] ;
               A600CACtypSto = P00H59_A600CACtypSto[0] ;
               if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
               {
                  AV28CAConA = new SdtCAConSDT(context);
                  AV28CAConA.gxTpr_Caconid = A328CAConId;
                  AV28CAConA.gxTpr_Caconlng = A338CAConLng;
                  AV28CAConA.gxTpr_Caconvers = A330CAConVers;
                  // The caller's object is pointed at the checked-out version; NEWVER later moves
                  // it to the temporary one.
                  AV8CACon.gxTpr_Caconid = A328CAConId;
                  AV8CACon.gxTpr_Caconlng = A338CAConLng;
                  AV8CACon.gxTpr_Caconvers = A330CAConVers;
                  AV30CACtypVerReq = A722CACtypVerReq;
                  AV35CACtypSto = A600CACtypSto;
                  AV36CAConBlobCnt = A714CAConBlobCnt;
                  AV34CAFlgChkOut = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.readNext(7);
            }
            pr_default.close(7);
            if ( AV34CAFlgChkOut == 1 )
            {
               // Goes on when the temporary version was checked out by the same responsible
               // (compared case-insensitively through Upper), or when no temporary version exists.
               // In the second case AV29CAConB is the empty object and the flag test alone
               // decides.
               if ( ( StringUtil.StrCmp(StringUtil.Upper( AV29CAConB.gxTpr_Caconrspchkout), StringUtil.Upper( AV9CAChkInConParms.gxTpr_Caresp)) == 0 ) || ( AV26CAFlgExistTmp == 0 ) )
               {
                  // Without a temporary version, TMPCAN performs the check-in or cancel itself
                  // from the caller's data.
                  if ( AV26CAFlgExistTmp == 0 )
                  {
                     /* Execute user subroutine: 'TMPCAN' */
                     S141 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  else if ( AV9CAChkInConParms.gxTpr_Cacnl == 1 )
                  {
                     /* Execute user subroutine: 'CAN' */
                     S131 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  else if ( AV9CAChkInConParms.gxTpr_Caomitverreq == 0 )
                  {
                     if ( AV30CACtypVerReq == 1 )
                     {
                        /* Execute user subroutine: 'NEWVER' */
                        S121 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( AV30CACtypVerReq == 0 )
                     {
                        /* Execute user subroutine: 'SAMEVER' */
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( AV30CACtypVerReq == 2 )
                     {
                        if ( AV9CAChkInConParms.gxTpr_Canewver == 1 )
                        {
                           /* Execute user subroutine: 'NEWVER' */
                           S121 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                        }
                        else
                        {
                           /* Execute user subroutine: 'SAMEVER' */
                           S111 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Caomitverreq set: the caller's Canewver alone chooses NEWVER (1) or SAMEVER
                     // (any other value).
                     if ( AV9CAChkInConParms.gxTpr_Canewver == 1 )
                     {
                        /* Execute user subroutine: 'NEWVER' */
                        S121 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        /* Execute user subroutine: 'SAMEVER' */
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                     }
                  }
                  // Commits only on this successful branch; the error branches below write nothing
                  // to commit.
                  if ( AV9CAChkInConParms.gxTpr_Cacommit == 1 )
                  {
                     context.CommitDataStores("pcachkincon",pr_default);
                  }
               }
               else
               {
                  // The temporary version belongs to another responsible, so the call fails with
                  // error 8 and its text comes from pcaerrgetdscerr. No row is changed on this
                  // path.
                  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 8;
                  GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute( AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
                  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
               }
            }
            else
            {
               // No regular version of this content is checked out, so the call fails with error
               // 7.
               AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 7;
               GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute( AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
         }
         // Every path that reaches this point deletes the file named by the temporary version's
         // first blob value when one was read, including the error 7 and 8 paths.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV32CAConBlob), "") != 0 )
         {
            new pwfdeletefile(context ).execute(  AV32CAConBlob) ;
         }
         // Closes cursors and, for a main run, the connections; each early return above also goes
         // through cleanup.
         this.cleanup();
      }

      /// <summary>
      /// Folds the temporary version AV29CAConB into the checked-out version AV28CAConA without
      /// creating a new version. A's keywords and metadata are replaced by copies of B's, B's
      /// keyword, metadata, blob data and CACon row are removed, and A's CACon row and first blob
      /// row receive B's values. It relies on ExecutePrivate having filled AV29CAConB, AV28CAConA,
      /// AV35CACtypSto and AV8CACon.
      /// </summary>
      protected void S111( )
      {
         /* 'SAMEVER' Routine */
         returnInSub = false;
         AV19CAConIdKey = new SdtCAConIdKeySDT(context);
         AV19CAConIdKey.gxTpr_Caconid = AV28CAConA.gxTpr_Caconid;
         AV19CAConIdKey.gxTpr_Caconlng = AV28CAConA.gxTpr_Caconlng;
         AV19CAConIdKey.gxTpr_Caconvers = AV28CAConA.gxTpr_Caconvers;
         // A's keywords and metadata are cleared first, then filled with copies from B.
         new pcaconkwdlt(context ).execute(  AV19CAConIdKey) ;
         new pcaconmddlt(context ).execute(  AV19CAConIdKey) ;
         AV22CACopyConMdParms = new SdtCACopyConMdParmsSDT(context);
         AV31CACopyConKwParms = new SdtCACopyConKwParmsSDT(context);
         // The copy procedures get the caller's commit flag so they follow the same commit rule.
         AV22CACopyConMdParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
         AV31CACopyConKwParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
         new pcaconmdcopy(context ).execute( ref  AV29CAConB, ref  AV28CAConA, ref  AV22CACopyConMdParms) ;
         new pcaconkwcopy(context ).execute( ref  AV29CAConB, ref  AV28CAConA, ref  AV31CACopyConKwParms) ;
         // B's rows can be removed now because its blob value, file name and other columns were
         // already copied into AV29CAConB in ExecutePrivate.
         AV19CAConIdKey = new SdtCAConIdKeySDT(context);
         AV19CAConIdKey.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
         AV19CAConIdKey.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
         AV19CAConIdKey.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
         new pcaconkwdlt(context ).execute(  AV19CAConIdKey) ;
         new pcaconmddlt(context ).execute(  AV19CAConIdKey) ;
         new pcaconblobdlt(context ).execute(  AV19CAConIdKey) ;
         AV23CAConId = AV29CAConB.gxTpr_Caconid;
         AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
         AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
         /* Using cursor P00H510 */
         pr_default.execute(8, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("CACon") ;
         AV23CAConId = AV28CAConA.gxTpr_Caconid;
         AV24CAConLng = AV28CAConA.gxTpr_Caconlng;
         AV25CAConVers = AV28CAConA.gxTpr_Caconvers;
         /* Using cursor P00H511 */
         pr_default.execute(9, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A330CAConVers = P00H511_A330CAConVers[0] ;
            A338CAConLng = P00H511_A338CAConLng[0] ;
            A328CAConId = P00H511_A328CAConId[0] ;
            A586CAConTit = P00H511_A586CAConTit[0] ;
            A601CAConSum = P00H511_A601CAConSum[0] ;
            A587CAConResp = P00H511_A587CAConResp[0] ;
            A421CACtypId = P00H511_A421CACtypId[0] ;
            A427CACtypAppId = P00H511_A427CACtypAppId[0] ;
            A496CAEstId = P00H511_A496CAEstId[0] ;
            A592CAConSigned = P00H511_A592CAConSigned[0] ;
            n592CAConSigned = P00H511_n592CAConSigned[0] ;
            A602CAConLvch = P00H511_A602CAConLvch[0] ;
            A716CAConURL = P00H511_A716CAConURL[0] ;
            A715CAConChar = P00H511_A715CAConChar[0] ;
            A714CAConBlobCnt = P00H511_A714CAConBlobCnt[0] ;
            A590CAConFchLstMod = P00H511_A590CAConFchLstMod[0] ;
            A710CAConTmp = P00H511_A710CAConTmp[0] ;
            A324CAConChkOut = P00H511_A324CAConChkOut[0] ;
            // The key is saved because the insert branch below reassigns the A key fields; it is
            // restored after the update.
            W328CAConId = A328CAConId;
            W338CAConLng = A338CAConLng;
            W330CAConVers = A330CAConVers;
            // Descriptive and type columns of A take B's values.
            A586CAConTit = AV29CAConB.gxTpr_Cacontit;
            A601CAConSum = AV29CAConB.gxTpr_Caconsum;
            A587CAConResp = AV29CAConB.gxTpr_Caconresp;
            A421CACtypId = AV29CAConB.gxTpr_Cactypid;
            A427CACtypAppId = AV29CAConB.gxTpr_Cactypappid;
            A496CAEstId = AV29CAConB.gxTpr_Caestid;
            if ( AV42CAPkiSignReq == 1 )
            {
               A592CAConSigned = 1;
               n592CAConSigned = false;
            }
            // Storage type 1 keeps content in CAConBlob. A's first blob row is overwritten with
            // B's blob and file name, or created as row 1 when missing.
            if ( AV35CACtypSto == 1 )
            {
               AV57GXLvl365 = 0;
               /* Using cursor P00H512 */
               pr_default.execute(10, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A618CAConBlobId = P00H512_A618CAConBlobId[0] ;
                  A708CAConFleNme = P00H512_A708CAConFleNme[0] ;
                  A717CAConCertId = P00H512_A717CAConCertId[0] ;
                  n717CAConCertId = P00H512_n717CAConCertId[0] ;
                  A709CAConDigSign = P00H512_A709CAConDigSign[0] ;
                  n709CAConDigSign = P00H512_n709CAConDigSign[0] ;
                  A286CAConBlob = P00H512_A286CAConBlob[0] ;
                  AV57GXLvl365 = 1;
                  A286CAConBlob = AV29CAConB.gxTpr_Caconblob;
                  A708CAConFleNme = AV29CAConB.gxTpr_Caconflenme;
                  if ( AV42CAPkiSignReq == 1 )
                  {
                     A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
                     n717CAConCertId = false;
                     A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
                     n709CAConDigSign = false;
                  }
                  /* Using cursor P00H513 */
                  pr_default.execute(11, new Object[] {A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign, A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
                  pr_default.close(11);
                  pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(10);
               if ( AV57GXLvl365 == 0 )
               {
                  // An insert happens only when B recorded a nonzero blob count. If B's count is
                  // 0, A ends with no blob row.
                  if ( AV29CAConB.gxTpr_Caconblobcnt != 0 )
                  {
                     W328CAConId = A328CAConId;
                     W338CAConLng = A338CAConLng;
                     W330CAConVers = A330CAConVers;
                     // AV23CAConId, AV24CAConLng and AV25CAConVers still hold A's key, set before
                     // cursor 9, so the inserted row belongs to A.
                     A328CAConId = AV23CAConId;
                     A338CAConLng = AV24CAConLng;
                     A330CAConVers = AV25CAConVers;
                     A618CAConBlobId = 1 ;
                     A286CAConBlob = AV29CAConB.gxTpr_Caconblob;
                     A708CAConFleNme = AV29CAConB.gxTpr_Caconflenme;
                     if ( AV42CAPkiSignReq == 1 )
                     {
                        A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
                        n717CAConCertId = false;
                        A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
                        n709CAConDigSign = false;
                     }
                     /* Using cursor P00H514 */
                     pr_default.execute(12, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
                     // A status of 1 after the insert sets Gx_err 1 and the GXM_noupdate message;
                     // otherwise both are cleared.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A328CAConId = W328CAConId;
                     A338CAConLng = W338CAConLng;
                     A330CAConVers = W330CAConVers;
                  }
               }
            }
            // Storage types 2 and 3 keep the content reference in the Lvch and URL columns of
            // CACon instead of a blob row.
            if ( ( AV35CACtypSto == 2 ) || ( AV35CACtypSto == 3 ) )
            {
               A602CAConLvch = AV29CAConB.gxTpr_Caconlvch;
               A716CAConURL = AV29CAConB.gxTpr_Caconurl;
            }
            // Indexing uses AV8CACon, whose key ExecutePrivate set to A.
            new pcadetindexcon(context ).execute(  AV8CACon) ;
            A715CAConChar = AV29CAConB.gxTpr_Caconchar;
            A714CAConBlobCnt = AV29CAConB.gxTpr_Caconblobcnt;
            // A leaves the check-in as a regular version that is no longer checked out, with a new
            // last-modified time.
            A590CAConFchLstMod = DateTimeUtil.Now( context);
            A710CAConTmp = 0;
            A324CAConChkOut = 0;
            /* Using cursor P00H515 */
            pr_default.execute(13, new Object[] {A586CAConTit, A601CAConSum, A587CAConResp, A421CACtypId, A427CACtypAppId, A496CAEstId, n592CAConSigned, A592CAConSigned, A602CAConLvch, A716CAConURL, A715CAConChar, A714CAConBlobCnt, A590CAConFchLstMod, A710CAConTmp, A324CAConChkOut, A328CAConId, A338CAConLng, A330CAConVers});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("CACon") ;
            // Restores the key read by cursor 9 before the loop ends.
            A328CAConId = W328CAConId;
            A338CAConLng = W338CAConLng;
            A330CAConVers = W330CAConVers;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(9);
         // Action 5 is audited for A when pcaatcreqaud asks for it.
         new pcaatcreqaud(context ).execute(  AV28CAConA,  5, out  AV18CAFlgAtc) ;
         if ( AV18CAFlgAtc == 1 )
         {
            AV16CAAtc = new SdtCAAtcSDT(context);
            AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
            AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
            AV17CAApiAtcParms.gxTpr_Camode = 1;
            AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
            AV16CAAtc.gxTpr_Caconid = AV28CAConA.gxTpr_Caconid;
            AV16CAAtc.gxTpr_Caconlng = AV28CAConA.gxTpr_Caconlng;
            AV16CAAtc.gxTpr_Caconvers = AV28CAConA.gxTpr_Caconvers;
            AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
            AV16CAAtc.gxTpr_Caatcact = 5;
            new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
         }
      }

      /// <summary>
      /// Turns the temporary version AV29CAConB into a new regular version. Its CACon row gets
      /// CAConTmp = 0, CAConChkOut = 0 and fresh dates, and cursor 16 sets CAConTmp = 1 on the
      /// checked-out version AV28CAConA. Blob, keyword and metadata rows of both versions are left
      /// untouched. Action 1 is audited for B and action 5 for A when pcaatcreqaud asks for it.
      /// </summary>
      protected void S121( )
      {
         /* 'NEWVER' Routine */
         returnInSub = false;
         // The caller gets back B's key, which is the new current version.
         AV8CACon.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
         AV8CACon.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
         AV8CACon.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
         AV23CAConId = AV29CAConB.gxTpr_Caconid;
         AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
         AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
         /* Using cursor P00H516 */
         pr_default.execute(14, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A330CAConVers = P00H516_A330CAConVers[0] ;
            A338CAConLng = P00H516_A338CAConLng[0] ;
            A328CAConId = P00H516_A328CAConId[0] ;
            A710CAConTmp = P00H516_A710CAConTmp[0] ;
            A324CAConChkOut = P00H516_A324CAConChkOut[0] ;
            A589CAConFchCre = P00H516_A589CAConFchCre[0] ;
            A590CAConFchLstMod = P00H516_A590CAConFchLstMod[0] ;
            A710CAConTmp = 0 ;
            A324CAConChkOut = 0 ;
            // Two separate Now calls, so creation and last-modified dates may differ slightly.
            A589CAConFchCre = DateTimeUtil.Now( context);
            A590CAConFchLstMod = DateTimeUtil.Now( context);
            /* Using cursor P00H517 */
            pr_default.execute(15, new Object[] {A710CAConTmp, A324CAConChkOut, A589CAConFchCre, A590CAConFchLstMod, A328CAConId, A338CAConLng, A330CAConVers});
            pr_default.close(15);
            pr_default.SmartCacheProvider.SetUpdated("CACon") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(14);
         new pcaatcreqaud(context ).execute(  AV29CAConB,  1, out  AV18CAFlgAtc) ;
         if ( AV18CAFlgAtc == 1 )
         {
            AV16CAAtc = new SdtCAAtcSDT(context);
            AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
            AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
            AV17CAApiAtcParms.gxTpr_Camode = 1;
            AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
            AV16CAAtc.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
            AV16CAAtc.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
            AV16CAAtc.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
            AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
            AV16CAAtc.gxTpr_Caatcact = 1;
            new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
         }
         // The key switches to A for the update that flags it.
         AV23CAConId = AV28CAConA.gxTpr_Caconid;
         AV24CAConLng = AV28CAConA.gxTpr_Caconlng;
         AV25CAConVers = AV28CAConA.gxTpr_Caconvers;
         /* Using cursor P00H518 */
         pr_default.execute(16, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
         pr_default.close(16);
         pr_default.SmartCacheProvider.SetUpdated("CACon") ;
         new pcaatcreqaud(context ).execute(  AV28CAConA,  5, out  AV18CAFlgAtc) ;
         if ( AV18CAFlgAtc == 1 )
         {
            AV16CAAtc = new SdtCAAtcSDT(context);
            AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
            AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
            AV17CAApiAtcParms.gxTpr_Camode = 1;
            AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
            AV16CAAtc.gxTpr_Caconid = AV28CAConA.gxTpr_Caconid;
            AV16CAAtc.gxTpr_Caconlng = AV28CAConA.gxTpr_Caconlng;
            AV16CAAtc.gxTpr_Caconvers = AV28CAConA.gxTpr_Caconvers;
            AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
            AV16CAAtc.gxTpr_Caatcact = 5;
            new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
         }
      }

      /// <summary>
      /// Discards the temporary version AV29CAConB. Its keyword, metadata and blob data go through
      /// the delete procedures, then cursor 17 deletes the CAConBlob rows keyed by AV29CAConB and
      /// cursor 18 deletes the CACon row keyed by AV28CAConA. No audit entry is written here.
      /// </summary>
      protected void S131( )
      {
         /* 'CAN' Routine */
         returnInSub = false;
         AV19CAConIdKey = new SdtCAConIdKeySDT(context);
         AV19CAConIdKey.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
         AV19CAConIdKey.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
         AV19CAConIdKey.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
         new pcaconkwdlt(context ).execute(  AV19CAConIdKey) ;
         new pcaconmddlt(context ).execute(  AV19CAConIdKey) ;
         new pcaconblobdlt(context ).execute(  AV19CAConIdKey) ;
         AV23CAConId = AV29CAConB.gxTpr_Caconid;
         AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
         AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
         /* Using cursor P00H519 */
         pr_default.execute(17, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
         pr_default.close(17);
         pr_default.SmartCacheProvider.SetUpdated("CACon") ;
         AV23CAConId = AV28CAConA.gxTpr_Caconid;
         AV24CAConLng = AV28CAConA.gxTpr_Caconlng;
         AV25CAConVers = AV28CAConA.gxTpr_Caconvers;
         /* Using cursor P00H520 */
         pr_default.execute(18, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
         pr_default.close(18);
         pr_default.SmartCacheProvider.SetUpdated("CACon") ;
      }

      /// <summary>
      /// Check-in or cancel when no temporary version exists. AV8CACon, keyed to the checked-out
      /// version by ExecutePrivate, carries the new content. After loading the stored content and
      /// its type, it creates the next version (rule 1), overwrites the checked-out one (rule 0),
      /// or with Cacnl = 1 releases the checkout. Errors 7 and 8 are reported when the loaded
      /// content is not checked out or is held by another responsible.
      /// </summary>
      protected void S141( )
      {
         /* 'TMPCAN' Routine */
         returnInSub = false;
         AV14CAConTmp = new SdtCAConSDT(context);
         AV13CAConApiParms = new SdtCAConApiParmsSDT(context);
         // The error is reset again so only this routine's outcome is returned.
         AV9CAChkInConParms.gxTpr_Caerror = new SdtCAErrSDT(context);
         AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 0;
         AV13CAConApiParms.gxTpr_Camode = 4;
         AV14CAConTmp.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
         AV14CAConTmp.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
         AV14CAConTmp.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
         // pcaapicon is called with Camode 4 and AV14CAConTmp keyed like AV8CACon. The checkout
         // flag, responsible, type and content fields read afterwards come from this call.
         new pcaapicon(context ).execute( ref  AV14CAConTmp, ref  AV13CAConApiParms) ;
         // Proceeds only for content that is checked out by the same responsible, compared
         // case-insensitively.
         if ( ( AV14CAConTmp.gxTpr_Caconchkout == 1 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV14CAConTmp.gxTpr_Caconrspchkout), StringUtil.Upper( AV9CAChkInConParms.gxTpr_Caresp)) == 0 ) )
         {
            AV12CACtyp = new SdtCACtypSDT(context);
            AV20CAApiParms = new SdtCAApiParmsSDT(context);
            AV20CAApiParms.gxTpr_Camode = 4;
            AV12CACtyp.gxTpr_Cactypid = AV14CAConTmp.gxTpr_Cactypid;
            AV12CACtyp.gxTpr_Cactypappid = AV14CAConTmp.gxTpr_Cactypappid;
            // pcaapictyp is called with Camode 4 on the type key of the loaded content. The
            // storage type, folder and version rule used below come from it.
            new pcaapictyp(context ).execute( ref  AV12CACtyp, ref  AV20CAApiParms) ;
            if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
            {
               // Here the folder comes from the type only, with no fallback to the application
               // folder.
               AV15CACtypPathFdr = StringUtil.Trim( AV12CACtyp.gxTpr_Cactyppathfdr);
               new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
            }
            // Rule 2, or a caller who asks to ignore the type rule, becomes a fixed rule on the
            // local AV12CACtyp copy: Canewver = 1 gives 1, any other value gives 0.
            if ( ( AV12CACtyp.gxTpr_Cactypverreq == 2 ) || ( AV9CAChkInConParms.gxTpr_Caomitverreq == 1 ) )
            {
               if ( AV9CAChkInConParms.gxTpr_Canewver == 1 )
               {
                  AV12CACtyp.gxTpr_Cactypverreq = 1;
               }
               else
               {
                  AV12CACtyp.gxTpr_Cactypverreq = 0;
               }
            }
            // Rule 1 means a new version.
            if ( AV12CACtyp.gxTpr_Cactypverreq == 1 )
            {
               AV23CAConId = AV8CACon.gxTpr_Caconid;
               AV24CAConLng = AV8CACon.gxTpr_Caconlng;
               AV25CAConVers = AV8CACon.gxTpr_Caconvers;
               /* Using cursor P00H521 */
               pr_default.execute(19, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
               pr_default.close(19);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               // Action 5 is audited for the checked-out version when pcaatcreqaud asks for it.
               new pcaatcreqaud(context ).execute(  AV8CACon,  5, out  AV18CAFlgAtc) ;
               if ( AV18CAFlgAtc == 1 )
               {
                  AV16CAAtc = new SdtCAAtcSDT(context);
                  AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
                  AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
                  AV17CAApiAtcParms.gxTpr_Camode = 1;
                  AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
                  AV16CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                  AV16CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                  AV16CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                  AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
                  AV16CAAtc.gxTpr_Caatcact = 5;
                  new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
               }
               if ( AV9CAChkInConParms.gxTpr_Cacnl == 0 )
               {
                  AV19CAConIdKey = new SdtCAConIdKeySDT(context);
                  AV19CAConIdKey.gxTpr_Caconid = AV14CAConTmp.gxTpr_Caconid;
                  AV19CAConIdKey.gxTpr_Caconlng = AV14CAConTmp.gxTpr_Caconlng;
                  // pcaconnxtvers fills the key's Caconvers from id and language. That number
                  // becomes the caller's version, so for example a result of 3 makes every insert
                  // below write version 3.
                  new pcaconnxtvers(context ).execute( ref  AV19CAConIdKey) ;
                  AV8CACon.gxTpr_Caconvers = AV19CAConIdKey.gxTpr_Caconvers;
                  if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
                  {
                     // The new version's columns come from the stored content, with the new
                     // version number.
                     A328CAConId = AV14CAConTmp.gxTpr_Caconid;
                     A338CAConLng = AV14CAConTmp.gxTpr_Caconlng;
                     A330CAConVers = AV8CACon.gxTpr_Caconvers;
                     A586CAConTit = AV14CAConTmp.gxTpr_Cacontit;
                     A601CAConSum = AV14CAConTmp.gxTpr_Caconsum;
                     A587CAConResp = AV14CAConTmp.gxTpr_Caconresp;
                     A421CACtypId = AV14CAConTmp.gxTpr_Cactypid;
                     A427CACtypAppId = AV14CAConTmp.gxTpr_Cactypappid;
                     A621CAEstAppId = AV14CAConTmp.gxTpr_Caestappid;
                     A496CAEstId = AV14CAConTmp.gxTpr_Caestid;
                     A715CAConChar = AV14CAConTmp.gxTpr_Caconchar;
                     // Blob count is fixed at 1 because exactly one blob row, with id 1, is
                     // inserted next.
                     A714CAConBlobCnt = 1 ;
                     A589CAConFchCre = DateTimeUtil.Now( context);
                     // The creation date is taken from the stored content and replaces the Now
                     // value just assigned; only last-modified gets the current time.
                     A589CAConFchCre = AV14CAConTmp.gxTpr_Caconfchcre;
                     A590CAConFchLstMod = DateTimeUtil.Now( context);
                     A324CAConChkOut = 0;
                     // The new row is flagged as the last version and not deleted.
                     A448CAConLstVer = 1;
                     A325CAConDel = 0;
                     if ( AV42CAPkiSignReq == 1 )
                     {
                        A592CAConSigned = 1;
                        n592CAConSigned = false;
                     }
                     /* Using cursor P00H522 */
                     pr_default.execute(20, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A587CAConResp, A427CACtypAppId, A421CACtypId, A586CAConTit, A601CAConSum, A621CAEstAppId, A496CAEstId, A589CAConFchCre, A590CAConFchLstMod, A324CAConChkOut, A715CAConChar, A714CAConBlobCnt, A448CAConLstVer, A325CAConDel, n592CAConSigned, A592CAConSigned});
                     pr_default.close(20);
                     pr_default.SmartCacheProvider.SetUpdated("CACon") ;
                     // A status of 1 after the insert sets Gx_err 1 and the GXM_noupdate message;
                     // otherwise both are cleared.
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A328CAConId = AV14CAConTmp.gxTpr_Caconid;
                     A338CAConLng = AV14CAConTmp.gxTpr_Caconlng;
                     A330CAConVers = AV8CACon.gxTpr_Caconvers;
                     A618CAConBlobId = 1 ;
                     // For a relative path, the folder is formatted again and prefixed. For an
                     // absolute path each backslash is doubled, so "a\b" becomes "a\\b".
                     if ( AV9CAChkInConParms.gxTpr_Caabspath == 0 )
                     {
                        new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
                        AV8CACon.gxTpr_Caconblob = AV15CACtypPathFdr + AV8CACon.gxTpr_Caconblob;
                     }
                     else
                     {
                        AV8CACon.gxTpr_Caconblob = StringUtil.StringReplace( AV8CACon.gxTpr_Caconblob, "\\", "\\\\");
                     }
                     A286CAConBlob = AV8CACon.gxTpr_Caconblob;
                     A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
                     if ( AV42CAPkiSignReq == 1 )
                     {
                        A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
                        n717CAConCertId = false;
                        A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
                        n709CAConDigSign = false;
                     }
                     /* Using cursor P00H523 */
                     pr_default.execute(21, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign});
                     pr_default.close(21);
                     pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
                     if ( (pr_default.getStatus(21) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  else if ( ( AV12CACtyp.gxTpr_Cactypsto == 2 ) || ( AV35CACtypSto == 3 ) )
                  {
                     GXt_objcol_SdtMessages_Message2 = AV49Messages;
                     new pwfcloudstorageaction(context ).execute(  0, ref  AV8CACon, out  GXt_objcol_SdtMessages_Message2) ;
                     AV49Messages = GXt_objcol_SdtMessages_Message2;
                     A328CAConId = AV14CAConTmp.gxTpr_Caconid;
                     A338CAConLng = AV14CAConTmp.gxTpr_Caconlng;
                     A330CAConVers = AV8CACon.gxTpr_Caconvers;
                     A586CAConTit = AV14CAConTmp.gxTpr_Cacontit;
                     A601CAConSum = AV14CAConTmp.gxTpr_Caconsum;
                     A587CAConResp = AV14CAConTmp.gxTpr_Caconresp;
                     A421CACtypId = AV14CAConTmp.gxTpr_Cactypid;
                     A427CACtypAppId = AV14CAConTmp.gxTpr_Cactypappid;
                     // In this insert CAEstAppId is filled from the loaded content's Cactypappid.
                     A621CAEstAppId = AV14CAConTmp.gxTpr_Cactypappid;
                     A496CAEstId = AV14CAConTmp.gxTpr_Caestid;
                     A602CAConLvch = AV8CACon.gxTpr_Caconlvch;
                     A716CAConURL = AV8CACon.gxTpr_Caconurl;
                     A715CAConChar = AV14CAConTmp.gxTpr_Caconchar;
                     A714CAConBlobCnt = AV14CAConTmp.gxTpr_Caconblobcnt;
                     A589CAConFchCre = DateTimeUtil.Now( context);
                     A590CAConFchLstMod = DateTimeUtil.Now( context);
                     A324CAConChkOut = 0;
                     A448CAConLstVer = 1;
                     /* Using cursor P00H524 */
                     pr_default.execute(22, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A587CAConResp, A427CACtypAppId, A421CACtypId, A586CAConTit, A601CAConSum, A621CAEstAppId, A496CAEstId, A589CAConFchCre, A590CAConFchLstMod, A324CAConChkOut, A715CAConChar, A602CAConLvch, A716CAConURL, A714CAConBlobCnt, A448CAConLstVer});
                     pr_default.close(22);
                     pr_default.SmartCacheProvider.SetUpdated("CACon") ;
                     if ( (pr_default.getStatus(22) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  // With Cacopymd = 1, metadata of the stored content is copied to the new
                  // version.
                  if ( AV9CAChkInConParms.gxTpr_Cacopymd == 1 )
                  {
                     AV22CACopyConMdParms = new SdtCACopyConMdParmsSDT(context);
                     AV22CACopyConMdParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
                     new pcaconmdcopy(context ).execute( ref  AV14CAConTmp, ref  AV8CACon, ref  AV22CACopyConMdParms) ;
                  }
                  // The new version is indexed, and action 1 is audited for it when pcaatcreqaud
                  // asks for it.
                  new pcadetindexcon(context ).execute(  AV8CACon) ;
                  new pcaatcreqaud(context ).execute(  AV8CACon,  1, out  AV18CAFlgAtc) ;
                  if ( AV18CAFlgAtc == 1 )
                  {
                     AV16CAAtc = new SdtCAAtcSDT(context);
                     AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
                     AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
                     AV17CAApiAtcParms.gxTpr_Camode = 1;
                     AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
                     AV16CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                     AV16CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                     AV16CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                     AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
                     AV16CAAtc.gxTpr_Caatcact = 1;
                     new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
                  }
               }
            }
            // Rule 0 keeps the same version number.
            if ( AV12CACtyp.gxTpr_Cactypverreq == 0 )
            {
               // A cancel under rule 0 only clears CAConChkOut on the checked-out version through
               // cursor 23.
               if ( AV9CAChkInConParms.gxTpr_Cacnl == 1 )
               {
                  AV23CAConId = AV8CACon.gxTpr_Caconid;
                  AV24CAConLng = AV8CACon.gxTpr_Caconlng;
                  AV25CAConVers = AV8CACon.gxTpr_Caconvers;
                  /* Using cursor P00H525 */
                  pr_default.execute(23, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
                  pr_default.close(23);
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               }
               else
               {
                  // Storage type 1: the existing version's CACon row and first blob row are
                  // overwritten.
                  if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
                  {
                     AV23CAConId = AV8CACon.gxTpr_Caconid;
                     AV24CAConLng = AV8CACon.gxTpr_Caconlng;
                     AV25CAConVers = AV8CACon.gxTpr_Caconvers;
                     /* Using cursor P00H526 */
                     pr_default.execute(24, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
                     while ( (pr_default.getStatus(24) != 101) )
                     {
                        A330CAConVers = P00H526_A330CAConVers[0] ;
                        A338CAConLng = P00H526_A338CAConLng[0] ;
                        A328CAConId = P00H526_A328CAConId[0] ;
                        A590CAConFchLstMod = P00H526_A590CAConFchLstMod[0] ;
                        A324CAConChkOut = P00H526_A324CAConChkOut[0] ;
                        A714CAConBlobCnt = P00H526_A714CAConBlobCnt[0] ;
                        A592CAConSigned = P00H526_A592CAConSigned[0] ;
                        n592CAConSigned = P00H526_n592CAConSigned[0] ;
                        A590CAConFchLstMod = DateTimeUtil.Now( context);
                        A324CAConChkOut = 0;
                        // Blob count is set to 1 whatever it was before.
                        A714CAConBlobCnt = 1 ;
                        if ( AV42CAPkiSignReq == 1 )
                        {
                           A592CAConSigned = 1;
                           n592CAConSigned = false;
                        }
                        /* Using cursor P00H527 */
                        pr_default.execute(25, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                        while ( (pr_default.getStatus(25) != 101) )
                        {
                           A618CAConBlobId = P00H527_A618CAConBlobId[0] ;
                           A708CAConFleNme = P00H527_A708CAConFleNme[0] ;
                           A717CAConCertId = P00H527_A717CAConCertId[0] ;
                           n717CAConCertId = P00H527_n717CAConCertId[0] ;
                           A709CAConDigSign = P00H527_A709CAConDigSign[0] ;
                           n709CAConDigSign = P00H527_n709CAConDigSign[0] ;
                           A286CAConBlob = P00H527_A286CAConBlob[0] ;
                           // The folder prefix is added here without checking Caabspath. It
                           // changes AV8CACon inside the loop, and the loop stops after the first
                           // row, so the prefix is added once.
                           AV8CACon.gxTpr_Caconblob = AV15CACtypPathFdr + AV8CACon.gxTpr_Caconblob;
                           A286CAConBlob = AV8CACon.gxTpr_Caconblob;
                           A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
                           if ( AV42CAPkiSignReq == 1 )
                           {
                              A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
                              n717CAConCertId = false;
                              A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
                              n709CAConDigSign = false;
                           }
                           /* Using cursor P00H528 */
                           pr_default.execute(26, new Object[] {A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign, A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
                           pr_default.close(26);
                           pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(25);
                        /* Using cursor P00H529 */
                        pr_default.execute(27, new Object[] {A590CAConFchLstMod, A324CAConChkOut, A714CAConBlobCnt, n592CAConSigned, A592CAConSigned, A328CAConId, A338CAConLng, A330CAConVers});
                        pr_default.close(27);
                        pr_default.SmartCacheProvider.SetUpdated("CACon") ;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(24);
                  }
                  // Storage types 2 and 3 overwrite Lvch and URL from the caller's object and
                  // release the checkout.
                  if ( ( AV12CACtyp.gxTpr_Cactypsto == 2 ) || ( AV35CACtypSto == 3 ) )
                  {
                     AV23CAConId = AV8CACon.gxTpr_Caconid;
                     AV24CAConLng = AV8CACon.gxTpr_Caconlng;
                     AV25CAConVers = AV8CACon.gxTpr_Caconvers;
                     /* Using cursor P00H530 */
                     pr_default.execute(28, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
                     while ( (pr_default.getStatus(28) != 101) )
                     {
                        A330CAConVers = P00H530_A330CAConVers[0] ;
                        A338CAConLng = P00H530_A338CAConLng[0] ;
                        A328CAConId = P00H530_A328CAConId[0] ;
                        A590CAConFchLstMod = P00H530_A590CAConFchLstMod[0] ;
                        A324CAConChkOut = P00H530_A324CAConChkOut[0] ;
                        A602CAConLvch = P00H530_A602CAConLvch[0] ;
                        A716CAConURL = P00H530_A716CAConURL[0] ;
                        A590CAConFchLstMod = DateTimeUtil.Now( context);
                        A324CAConChkOut = 0;
                        A602CAConLvch = AV8CACon.gxTpr_Caconlvch;
                        A716CAConURL = AV8CACon.gxTpr_Caconurl;
                        /* Using cursor P00H531 */
                        pr_default.execute(29, new Object[] {A590CAConFchLstMod, A324CAConChkOut, A602CAConLvch, A716CAConURL, A328CAConId, A338CAConLng, A330CAConVers});
                        pr_default.close(29);
                        pr_default.SmartCacheProvider.SetUpdated("CACon") ;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(28);
                  }
               }
               // The version is indexed, and action 5 is audited when pcaatcreqaud asks for it.
               new pcadetindexcon(context ).execute(  AV8CACon) ;
               new pcaatcreqaud(context ).execute(  AV8CACon,  5, out  AV18CAFlgAtc) ;
               if ( AV18CAFlgAtc == 1 )
               {
                  AV16CAAtc = new SdtCAAtcSDT(context);
                  AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
                  AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
                  AV17CAApiAtcParms.gxTpr_Camode = 1;
                  AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
                  AV16CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
                  AV16CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
                  AV16CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
                  AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
                  AV16CAAtc.gxTpr_Caatcact = 5;
                  new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
               }
            }
            // For storage type 1, the path in AV8CACon.Caconblob, including any prefix added
            // above, goes to pwfdeletefile on every successful branch, cancel included.
            if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
            {
               new pwfdeletefile(context ).execute(  AV8CACon.gxTpr_Caconblob) ;
            }
            // Commits only when the caller asks.
            if ( AV9CAChkInConParms.gxTpr_Cacommit == 1 )
            {
               context.CommitDataStores("pcachkincon",pr_default);
            }
         }
         else
         {
            // The loaded content is not checked out, so error 7 is reported.
            if ( AV14CAConTmp.gxTpr_Caconchkout == 0 )
            {
               AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 7;
               GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new pcaerrgetdscerr(context ).execute( AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
            else
            {
               // The content is checked out by another responsible, so error 8 is reported. A
               // checked-out content with a matching responsible never reaches this block.
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14CAConTmp.gxTpr_Caconrspchkout), StringUtil.Upper( AV9CAChkInConParms.gxTpr_Caresp)) != 0 )
               {
                  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
                  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 8;
                  GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
                  new pcaerrgetdscerr(context ).execute( AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
                  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
               }
            }
         }
      }

      /// <summary>
      /// Decides whether the caller's content must be signed and, if so, checks the signature.
      /// Cursor 30 reads the content's type for the content id, with no language or version filter,
      /// and only the first row counts. The result lands in AV41CAPkiError, which ExecutePrivate
      /// checks next.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFYSIGNATURE' Routine */
         returnInSub = false;
         // Both flags start at 0, so a missing row or a type without a signing rule leaves signing
         // off.
         AV42CAPkiSignReq = 0;
         AV39CAPkiSigned = 0;
         AV45CAPkiConId = AV8CACon.gxTpr_Caconid;
         /* Using cursor P00H532 */
         pr_default.execute(30, new Object[] {AV45CAPkiConId});
         while ( (pr_default.getStatus(30) != 101) )
         {
            A421CACtypId = P00H532_A421CACtypId[0] ;
            A7CATypAppId = P00H532_A7CATypAppId[0] ;
            A328CAConId = P00H532_A328CAConId[0] ;
            A725CACtypSigReq = P00H532_A725CACtypSigReq[0] ;
            A600CACtypSto = P00H532_A600CACtypSto[0] ;
            A427CACtypAppId = P00H532_A427CACtypAppId[0] ;
            A711CACtypPathFdr = P00H532_A711CACtypPathFdr[0] ;
            n711CACtypPathFdr = P00H532_n711CACtypPathFdr[0] ;
            A607CAAppPathFdr = P00H532_A607CAAppPathFdr[0] ;
            n607CAAppPathFdr = P00H532_n607CAAppPathFdr[0] ;
            A330CAConVers = P00H532_A330CAConVers[0] ;
            A338CAConLng = P00H532_A338CAConLng[0] ;
            A7CATypAppId = P00H532_A7CATypAppId[0] ;
            A725CACtypSigReq = P00H532_A725CACtypSigReq[0] ;
            A600CACtypSto = P00H532_A600CACtypSto[0] ;
            A711CACtypPathFdr = P00H532_A711CACtypPathFdr[0] ;
            n711CACtypPathFdr = P00H532_n711CACtypPathFdr[0] ;
            A607CAAppPathFdr = P00H532_A607CAAppPathFdr[0] ;
            n607CAAppPathFdr = P00H532_n607CAAppPathFdr[0] ;
            if ( ! (0==A725CACtypSigReq) )
            {
               // Other nonzero signing rules, or storage types other than 1, leave
               // AV42CAPkiSignReq at 0, so no verification happens.
               if ( ( A725CACtypSigReq == 1 ) && ( A600CACtypSto == 1 ) )
               {
                  AV42CAPkiSignReq = A725CACtypSigReq;
                  AV44CAPkiAppId = A427CACtypAppId;
                  // The content path follows the same rule as the blob writes. For example, type
                  // folder blank and application folder "app/" with blob "x.pdf" give "app/x.pdf"
                  // if pcafmtpathfdr keeps the folder as is.
                  if ( AV9CAChkInConParms.gxTpr_Caabspath == 0 )
                  {
                     AV15CACtypPathFdr = A711CACtypPathFdr;
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15CACtypPathFdr)) )
                     {
                        AV15CACtypPathFdr = StringUtil.Trim( A607CAAppPathFdr);
                     }
                     new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
                     AV43CAPkiContPath = AV15CACtypPathFdr + AV8CACon.gxTpr_Caconblob;
                  }
                  else
                  {
                     // For an absolute path each backslash becomes a slash.
                     AV43CAPkiContPath = StringUtil.StringReplace( AV8CACon.gxTpr_Caconblob, "\\", "/");
                  }
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(30);
         if ( AV42CAPkiSignReq == 1 )
         {
            // The certificate owner, raw certificate data and signature all come from the caller's
            // object.
            AV38CAPkiConDigSig = new SdtCAPkiConDigSigSDT(context);
            AV38CAPkiConDigSig.gxTpr_Certificate = new SdtCAPkiCertificateSDT(context);
            AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Ownerid = AV8CACon.gxTpr_Cacertowner;
            AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Rawdata = AV8CACon.gxTpr_Cacertrawdata;
            AV38CAPkiConDigSig.gxTpr_Contentpath = AV43CAPkiContPath;
            AV38CAPkiConDigSig.gxTpr_Digitalsignature = AV8CACon.gxTpr_Cacondigsign;
            AV37CAPkiVerifyDigSigParms = new SdtCAPkiVerifyDigSigParmsSDT(context);
            // Content source type 0 is passed, together with the content path built above.
            AV37CAPkiVerifyDigSigParms.gxTpr_Contentsourcetype = 0;
            AV37CAPkiVerifyDigSigParms.gxTpr_Applicationid = AV44CAPkiAppId;
            // When setting 1356 is true and setting 1359 is false, verification is skipped and
            // Caerr is set to 0. In every other combination pcapkiverifydigitalsignature runs, and
            // its Error object replaces AV41CAPkiError.
            if ( new pwfgetsettingboolean(context).executeUdp( 1356) && ! new pwfgetsettingboolean(context).executeUdp(1359) )
            {
               AV41CAPkiError.gxTpr_Caerr = 0;
            }
            else
            {
               new pcapkiverifydigitalsignature(context ).execute( ref  AV38CAPkiConDigSig, ref  AV37CAPkiVerifyDigSigParms) ;
               AV41CAPkiError = AV37CAPkiVerifyDigSigParms.gxTpr_Error;
            }
         }
      }

      /// <summary>
      /// Closes all cursors, closes the connections only when this instance built its own context,
      /// then ends through ExitApp.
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
      /// Allocates the one-element buffers each read cursor fills, resets string and date fields,
      /// and creates both data store providers. execute calls it before every run, so no state
      /// carries over between runs through these fields.
      /// </summary>
      public override void initialize( )
      {
         // Created here so ExecutePrivate can read Caerr even when S151 does not replace it.
         AV41CAPkiError = new SdtCAErrSDT(context) ;
         AV24CAConLng = "" ;
         P00H52_A330CAConVers = new int[1] ;
         P00H52_A338CAConLng = new string[] {""} ;
         P00H52_A328CAConId = new long[1] ;
         P00H52_A710CAConTmp = new short[1] ;
         P00H52_A586CAConTit = new string[] {""} ;
         P00H52_A601CAConSum = new string[] {""} ;
         P00H52_A587CAConResp = new string[] {""} ;
         P00H52_A421CACtypId = new long[1] ;
         P00H52_A427CACtypAppId = new long[1] ;
         P00H52_A496CAEstId = new long[1] ;
         P00H52_A602CAConLvch = new string[] {""} ;
         P00H52_A716CAConURL = new string[] {""} ;
         P00H52_A715CAConChar = new string[] {""} ;
         P00H52_A714CAConBlobCnt = new short[1] ;
         P00H52_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00H52_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H52_A324CAConChkOut = new short[1] ;
         P00H52_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00H52_A588CAConRspChkOut = new string[] {""} ;
         A338CAConLng = "" ;
         A586CAConTit = "" ;
         A601CAConSum = "" ;
         A587CAConResp = "" ;
         A602CAConLvch = "" ;
         A716CAConURL = "" ;
         A715CAConChar = "" ;
         A589CAConFchCre = (DateTime)(DateTime.MinValue) ;
         A590CAConFchLstMod = (DateTime)(DateTime.MinValue) ;
         A591CAConTmeChkOut = (DateTime)(DateTime.MinValue) ;
         A588CAConRspChkOut = "" ;
         AV29CAConB = new SdtCAConSDT(context);
         P00H53_A328CAConId = new long[1] ;
         P00H53_A338CAConLng = new string[] {""} ;
         P00H53_A330CAConVers = new int[1] ;
         P00H53_A618CAConBlobId = new short[1] ;
         P00H53_A708CAConFleNme = new string[] {""} ;
         P00H53_A286CAConBlob = new string[] {""} ;
         A708CAConFleNme = "" ;
         A286CAConBlob = "" ;
         AV32CAConBlob = "" ;
         P00H54_A427CACtypAppId = new long[1] ;
         P00H54_A421CACtypId = new long[1] ;
         P00H54_A7CATypAppId = new long[1] ;
         P00H54_A330CAConVers = new int[1] ;
         P00H54_A338CAConLng = new string[] {""} ;
         P00H54_A328CAConId = new long[1] ;
         P00H54_A710CAConTmp = new short[1] ;
         P00H54_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00H54_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H54_A600CACtypSto = new short[1] ;
         P00H54_A714CAConBlobCnt = new short[1] ;
         P00H54_A607CAAppPathFdr = new string[] {""} ;
         P00H54_n607CAAppPathFdr = new bool[] {false} ;
         P00H54_A592CAConSigned = new short[1] ;
         P00H54_n592CAConSigned = new bool[] {false} ;
         A607CAAppPathFdr = "" ;
         AV48now = (DateTime)(DateTime.MinValue) ;
         AV15CACtypPathFdr = "" ;
         P00H55_A328CAConId = new long[1] ;
         P00H55_A338CAConLng = new string[] {""} ;
         P00H55_A330CAConVers = new int[1] ;
         P00H55_A618CAConBlobId = new short[1] ;
         P00H55_A708CAConFleNme = new string[] {""} ;
         P00H55_A717CAConCertId = new long[1] ;
         P00H55_n717CAConCertId = new bool[] {false} ;
         P00H55_A709CAConDigSign = new string[] {""} ;
         P00H55_n709CAConDigSign = new bool[] {false} ;
         P00H55_A286CAConBlob = new string[] {""} ;
         A709CAConDigSign = "" ;
         AV38CAPkiConDigSig = new SdtCAPkiConDigSigSDT(context);
         Gx_emsg = "" ;
         AV16CAAtc = new SdtCAAtcSDT(context);
         AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
         AV13CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV28CAConA = new SdtCAConSDT(context);
         P00H59_A427CACtypAppId = new long[1] ;
         P00H59_A421CACtypId = new long[1] ;
         P00H59_A338CAConLng = new string[] {""} ;
         P00H59_A328CAConId = new long[1] ;
         P00H59_A710CAConTmp = new short[1] ;
         P00H59_A324CAConChkOut = new short[1] ;
         P00H59_A722CACtypVerReq = new short[1] ;
         P00H59_A600CACtypSto = new short[1] ;
         P00H59_A714CAConBlobCnt = new short[1] ;
         P00H59_A330CAConVers = new int[1] ;
         AV19CAConIdKey = new SdtCAConIdKeySDT(context);
         AV22CACopyConMdParms = new SdtCACopyConMdParmsSDT(context);
         AV31CACopyConKwParms = new SdtCACopyConKwParmsSDT(context);
         P00H511_A330CAConVers = new int[1] ;
         P00H511_A338CAConLng = new string[] {""} ;
         P00H511_A328CAConId = new long[1] ;
         P00H511_A586CAConTit = new string[] {""} ;
         P00H511_A601CAConSum = new string[] {""} ;
         P00H511_A587CAConResp = new string[] {""} ;
         P00H511_A421CACtypId = new long[1] ;
         P00H511_A427CACtypAppId = new long[1] ;
         P00H511_A496CAEstId = new long[1] ;
         P00H511_A592CAConSigned = new short[1] ;
         P00H511_n592CAConSigned = new bool[] {false} ;
         P00H511_A602CAConLvch = new string[] {""} ;
         P00H511_A716CAConURL = new string[] {""} ;
         P00H511_A715CAConChar = new string[] {""} ;
         P00H511_A714CAConBlobCnt = new short[1] ;
         P00H511_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H511_A710CAConTmp = new short[1] ;
         P00H511_A324CAConChkOut = new short[1] ;
         W338CAConLng = "" ;
         P00H512_A328CAConId = new long[1] ;
         P00H512_A338CAConLng = new string[] {""} ;
         P00H512_A330CAConVers = new int[1] ;
         P00H512_A618CAConBlobId = new short[1] ;
         P00H512_A708CAConFleNme = new string[] {""} ;
         P00H512_A717CAConCertId = new long[1] ;
         P00H512_n717CAConCertId = new bool[] {false} ;
         P00H512_A709CAConDigSign = new string[] {""} ;
         P00H512_n709CAConDigSign = new bool[] {false} ;
         P00H512_A286CAConBlob = new string[] {""} ;
         P00H516_A330CAConVers = new int[1] ;
         P00H516_A338CAConLng = new string[] {""} ;
         P00H516_A328CAConId = new long[1] ;
         P00H516_A710CAConTmp = new short[1] ;
         P00H516_A324CAConChkOut = new short[1] ;
         P00H516_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00H516_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         AV14CAConTmp = new SdtCAConSDT(context);
         AV12CACtyp = new SdtCACtypSDT(context);
         AV20CAApiParms = new SdtCAApiParmsSDT(context);
         AV49Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         GXt_objcol_SdtMessages_Message2 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         P00H526_A330CAConVers = new int[1] ;
         P00H526_A338CAConLng = new string[] {""} ;
         P00H526_A328CAConId = new long[1] ;
         P00H526_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H526_A324CAConChkOut = new short[1] ;
         P00H526_A714CAConBlobCnt = new short[1] ;
         P00H526_A592CAConSigned = new short[1] ;
         P00H526_n592CAConSigned = new bool[] {false} ;
         P00H527_A328CAConId = new long[1] ;
         P00H527_A338CAConLng = new string[] {""} ;
         P00H527_A330CAConVers = new int[1] ;
         P00H527_A618CAConBlobId = new short[1] ;
         P00H527_A708CAConFleNme = new string[] {""} ;
         P00H527_A717CAConCertId = new long[1] ;
         P00H527_n717CAConCertId = new bool[] {false} ;
         P00H527_A709CAConDigSign = new string[] {""} ;
         P00H527_n709CAConDigSign = new bool[] {false} ;
         P00H527_A286CAConBlob = new string[] {""} ;
         P00H530_A330CAConVers = new int[1] ;
         P00H530_A338CAConLng = new string[] {""} ;
         P00H530_A328CAConId = new long[1] ;
         P00H530_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H530_A324CAConChkOut = new short[1] ;
         P00H530_A602CAConLvch = new string[] {""} ;
         P00H530_A716CAConURL = new string[] {""} ;
         GXt_char1 = "" ;
         P00H532_A421CACtypId = new long[1] ;
         P00H532_A7CATypAppId = new long[1] ;
         P00H532_A328CAConId = new long[1] ;
         P00H532_A725CACtypSigReq = new short[1] ;
         P00H532_A600CACtypSto = new short[1] ;
         P00H532_A427CACtypAppId = new long[1] ;
         P00H532_A711CACtypPathFdr = new string[] {""} ;
         P00H532_n711CACtypPathFdr = new bool[] {false} ;
         P00H532_A607CAAppPathFdr = new string[] {""} ;
         P00H532_n607CAAppPathFdr = new bool[] {false} ;
         P00H532_A330CAConVers = new int[1] ;
         P00H532_A338CAConLng = new string[] {""} ;
         A711CACtypPathFdr = "" ;
         AV43CAPkiContPath = "" ;
         AV37CAPkiVerifyDigSigParms = new SdtCAPkiVerifyDigSigParmsSDT(context);
         pr_gam = new DataStoreProvider(context, new pcachkincon__gam(),
            new Object[][] {
            }
         );
         // The buffer groups are listed in cursor-index order, one group per cursor, with empty
         // groups for the insert, update and delete cursors. Their order and column order must
         // match getCursors and getResults in pcachkincon__default.
         pr_default = new DataStoreProvider(context, new pcachkincon__default(),
            new Object[][] {
                new Object[] {
               P00H52_A330CAConVers, P00H52_A338CAConLng, P00H52_A328CAConId, P00H52_A710CAConTmp, P00H52_A586CAConTit, P00H52_A601CAConSum, P00H52_A587CAConResp, P00H52_A421CACtypId, P00H52_A427CACtypAppId, P00H52_A496CAEstId,
               P00H52_A602CAConLvch, P00H52_A716CAConURL, P00H52_A715CAConChar, P00H52_A714CAConBlobCnt, P00H52_A589CAConFchCre, P00H52_A590CAConFchLstMod, P00H52_A324CAConChkOut, P00H52_A591CAConTmeChkOut, P00H52_A588CAConRspChkOut
               }
               , new Object[] {
               P00H53_A328CAConId, P00H53_A338CAConLng, P00H53_A330CAConVers, P00H53_A618CAConBlobId, P00H53_A708CAConFleNme, P00H53_A286CAConBlob
               }
               , new Object[] {
               P00H54_A427CACtypAppId, P00H54_A421CACtypId, P00H54_A7CATypAppId, P00H54_A330CAConVers, P00H54_A338CAConLng, P00H54_A328CAConId, P00H54_A710CAConTmp, P00H54_A589CAConFchCre, P00H54_A590CAConFchLstMod, P00H54_A600CACtypSto,
               P00H54_A714CAConBlobCnt, P00H54_A607CAAppPathFdr, P00H54_n607CAAppPathFdr, P00H54_A592CAConSigned, P00H54_n592CAConSigned
               }
               , new Object[] {
               P00H55_A328CAConId, P00H55_A338CAConLng, P00H55_A330CAConVers, P00H55_A618CAConBlobId, P00H55_A708CAConFleNme, P00H55_A717CAConCertId, P00H55_n717CAConCertId, P00H55_A709CAConDigSign, P00H55_n709CAConDigSign, P00H55_A286CAConBlob
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00H59_A427CACtypAppId, P00H59_A421CACtypId, P00H59_A338CAConLng, P00H59_A328CAConId, P00H59_A710CAConTmp, P00H59_A324CAConChkOut, P00H59_A722CACtypVerReq, P00H59_A600CACtypSto, P00H59_A714CAConBlobCnt, P00H59_A330CAConVers
               }
               , new Object[] {
               }
               , new Object[] {
               P00H511_A330CAConVers, P00H511_A338CAConLng, P00H511_A328CAConId, P00H511_A586CAConTit, P00H511_A601CAConSum, P00H511_A587CAConResp, P00H511_A421CACtypId, P00H511_A427CACtypAppId, P00H511_A496CAEstId, P00H511_A592CAConSigned,
               P00H511_n592CAConSigned, P00H511_A602CAConLvch, P00H511_A716CAConURL, P00H511_A715CAConChar, P00H511_A714CAConBlobCnt, P00H511_A590CAConFchLstMod, P00H511_A710CAConTmp, P00H511_A324CAConChkOut
               }
               , new Object[] {
               P00H512_A328CAConId, P00H512_A338CAConLng, P00H512_A330CAConVers, P00H512_A618CAConBlobId, P00H512_A708CAConFleNme, P00H512_A717CAConCertId, P00H512_n717CAConCertId, P00H512_A709CAConDigSign, P00H512_n709CAConDigSign, P00H512_A286CAConBlob
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00H516_A330CAConVers, P00H516_A338CAConLng, P00H516_A328CAConId, P00H516_A710CAConTmp, P00H516_A324CAConChkOut, P00H516_A589CAConFchCre, P00H516_A590CAConFchLstMod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00H526_A330CAConVers, P00H526_A338CAConLng, P00H526_A328CAConId, P00H526_A590CAConFchLstMod, P00H526_A324CAConChkOut, P00H526_A714CAConBlobCnt, P00H526_A592CAConSigned, P00H526_n592CAConSigned
               }
               , new Object[] {
               P00H527_A328CAConId, P00H527_A338CAConLng, P00H527_A330CAConVers, P00H527_A618CAConBlobId, P00H527_A708CAConFleNme, P00H527_A717CAConCertId, P00H527_n717CAConCertId, P00H527_A709CAConDigSign, P00H527_n709CAConDigSign, P00H527_A286CAConBlob
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00H530_A330CAConVers, P00H530_A338CAConLng, P00H530_A328CAConId, P00H530_A590CAConFchLstMod, P00H530_A324CAConChkOut, P00H530_A602CAConLvch, P00H530_A716CAConURL
               }
               , new Object[] {
               }
               , new Object[] {
               P00H532_A421CACtypId, P00H532_A7CATypAppId, P00H532_A328CAConId, P00H532_A725CACtypSigReq, P00H532_A600CACtypSto, P00H532_A427CACtypAppId, P00H532_A711CACtypPathFdr, P00H532_n711CACtypPathFdr, P00H532_A607CAAppPathFdr, P00H532_n607CAAppPathFdr,
               P00H532_A330CAConVers, P00H532_A338CAConLng
               }
            }
         );
      }

   }

   /// <summary>
   /// Cursor helper for the GAM store with no cursors: getCursors returns an empty array and
   /// getResults ignores every index.
   /// </summary>
   public class pcachkincon__gam : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               default :
                  break ;
         }
      }
   }

   /// <summary>
   /// Holds the SQL and the parameter lists for every cursor pcachkincon runs on the default store,
   /// and copies the rows it reads into the buffers registered in initialize. The cursor index is
   /// the position in getCursors and must match the case in getResults.
   /// </summary>
   public class pcachkincon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// SELECT statements become ForEachCursor and INSERT, UPDATE and DELETE statements become
      /// UpdateCursor. cursorDefinitions runs on every call but builds the definitions only once.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new ForEachCursor(def[30])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00H52;
          // Each parameter list names its parameters in the order pcachkincon passes values to
          // pr_default.execute. For example, cursor 0 takes AV23CAConId, then AV24CAConLng.
          prmP00H52 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0)
          };
          Object[] prmP00H53;
          prmP00H53 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H54;
          prmP00H54 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H55;
          prmP00H55 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H56;
          // For each Nullable parameter, execute receives two values: the null indicator, then the
          // value. Cursor 4 therefore gets ten values for its eight parameters.
          prmP00H56 = new Object[] {
          new ParDef("@CAConBlob",GXType.LongVarChar,2097152,2097152) ,
          new ParDef("@CAConFleNme",GXType.NVarChar,255,0) ,
          new ParDef("@CAConCertId",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@CAConDigSign",GXType.NVarChar,4000,0){Nullable=true} ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConBlobId",GXType.Int16,3,0)
          };
          Object[] prmP00H57;
          prmP00H57 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConBlobId",GXType.Int16,3,0) ,
          new ParDef("@CAConBlob",GXType.LongVarChar,2097152,2097152) ,
          new ParDef("@CAConFleNme",GXType.NVarChar,255,0) ,
          new ParDef("@CAConCertId",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@CAConDigSign",GXType.NVarChar,4000,0){Nullable=true}
          };
          Object[] prmP00H58;
          // CAConSigned is the only nullable parameter here, so cursor 6 receives nine values for
          // eight parameters.
          prmP00H58 = new Object[] {
          new ParDef("@CAConTmp",GXType.Int16,3,0) ,
          new ParDef("@CAConFchCre",GXType.DateTime,8,5) ,
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConBlobCnt",GXType.Int16,3,0) ,
          new ParDef("@CAConSigned",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H59;
          prmP00H59 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0)
          };
          Object[] prmP00H510;
          prmP00H510 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H511;
          prmP00H511 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H512;
          prmP00H512 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H513;
          prmP00H513 = new Object[] {
          new ParDef("@CAConBlob",GXType.LongVarChar,2097152,2097152) ,
          new ParDef("@CAConFleNme",GXType.NVarChar,255,0) ,
          new ParDef("@CAConCertId",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@CAConDigSign",GXType.NVarChar,4000,0){Nullable=true} ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConBlobId",GXType.Int16,3,0)
          };
          Object[] prmP00H514;
          prmP00H514 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConBlobId",GXType.Int16,3,0) ,
          new ParDef("@CAConBlob",GXType.LongVarChar,2097152,2097152) ,
          new ParDef("@CAConFleNme",GXType.NVarChar,255,0) ,
          new ParDef("@CAConCertId",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@CAConDigSign",GXType.NVarChar,4000,0){Nullable=true}
          };
          Object[] prmP00H515;
          // Cursor 13 receives 18 values for these 17 parameters because CAConSigned is nullable.
          prmP00H515 = new Object[] {
          new ParDef("@CAConTit",GXType.NChar,100,0) ,
          new ParDef("@CAConSum",GXType.NChar,100,0) ,
          new ParDef("@CAConResp",GXType.NVarChar,255,0) ,
          new ParDef("@CACtypId",GXType.Int64,12,0) ,
          new ParDef("@CACtypAppId",GXType.Int64,12,0) ,
          new ParDef("@CAEstId",GXType.Int64,12,0) ,
          new ParDef("@CAConSigned",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CAConLvch",GXType.NChar,12,0) ,
          new ParDef("@CAConURL",GXType.NVarChar,255,0) ,
          new ParDef("@CAConChar",GXType.LongVarChar,2097152,0) ,
          new ParDef("@CAConBlobCnt",GXType.Int16,3,0) ,
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConTmp",GXType.Int16,3,0) ,
          new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H516;
          prmP00H516 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H517;
          prmP00H517 = new Object[] {
          new ParDef("@CAConTmp",GXType.Int16,3,0) ,
          new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
          new ParDef("@CAConFchCre",GXType.DateTime,8,5) ,
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H518;
          prmP00H518 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H519;
          prmP00H519 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H520;
          prmP00H520 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H521;
          prmP00H521 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H522;
          // Cursor 20 inserts with CAConDel and CAConSigned; cursor 22's list below has neither.
          prmP00H522 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConResp",GXType.NVarChar,255,0) ,
          new ParDef("@CACtypAppId",GXType.Int64,12,0) ,
          new ParDef("@CACtypId",GXType.Int64,12,0) ,
          new ParDef("@CAConTit",GXType.NChar,100,0) ,
          new ParDef("@CAConSum",GXType.NChar,100,0) ,
          new ParDef("@CAEstAppId",GXType.Int64,12,0) ,
          new ParDef("@CAEstId",GXType.Int64,12,0) ,
          new ParDef("@CAConFchCre",GXType.DateTime,8,5) ,
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
          new ParDef("@CAConChar",GXType.LongVarChar,2097152,0) ,
          new ParDef("@CAConBlobCnt",GXType.Int16,3,0) ,
          new ParDef("@CAConLstVer",GXType.Int16,1,0) ,
          new ParDef("@CAConDel",GXType.Int16,1,0) ,
          new ParDef("@CAConSigned",GXType.Int16,1,0){Nullable=true}
          };
          Object[] prmP00H523;
          prmP00H523 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConBlobId",GXType.Int16,3,0) ,
          new ParDef("@CAConBlob",GXType.LongVarChar,2097152,2097152) ,
          new ParDef("@CAConFleNme",GXType.NVarChar,255,0) ,
          new ParDef("@CAConCertId",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@CAConDigSign",GXType.NVarChar,4000,0){Nullable=true}
          };
          Object[] prmP00H524;
          // No nullable parameter, so cursor 22 receives exactly 18 values.
          prmP00H524 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConResp",GXType.NVarChar,255,0) ,
          new ParDef("@CACtypAppId",GXType.Int64,12,0) ,
          new ParDef("@CACtypId",GXType.Int64,12,0) ,
          new ParDef("@CAConTit",GXType.NChar,100,0) ,
          new ParDef("@CAConSum",GXType.NChar,100,0) ,
          new ParDef("@CAEstAppId",GXType.Int64,12,0) ,
          new ParDef("@CAEstId",GXType.Int64,12,0) ,
          new ParDef("@CAConFchCre",GXType.DateTime,8,5) ,
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
          new ParDef("@CAConChar",GXType.LongVarChar,2097152,0) ,
          new ParDef("@CAConLvch",GXType.NChar,12,0) ,
          new ParDef("@CAConURL",GXType.NVarChar,255,0) ,
          new ParDef("@CAConBlobCnt",GXType.Int16,3,0) ,
          new ParDef("@CAConLstVer",GXType.Int16,1,0)
          };
          Object[] prmP00H525;
          prmP00H525 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H526;
          prmP00H526 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H527;
          prmP00H527 = new Object[] {
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H528;
          prmP00H528 = new Object[] {
          new ParDef("@CAConBlob",GXType.LongVarChar,2097152,2097152) ,
          new ParDef("@CAConFleNme",GXType.NVarChar,255,0) ,
          new ParDef("@CAConCertId",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@CAConDigSign",GXType.NVarChar,4000,0){Nullable=true} ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0) ,
          new ParDef("@CAConBlobId",GXType.Int16,3,0)
          };
          Object[] prmP00H529;
          prmP00H529 = new Object[] {
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
          new ParDef("@CAConBlobCnt",GXType.Int16,3,0) ,
          new ParDef("@CAConSigned",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H530;
          prmP00H530 = new Object[] {
          new ParDef("@AV23CAConId",GXType.Int64,12,0) ,
          new ParDef("@AV24CAConLng",GXType.NChar,10,0) ,
          new ParDef("@AV25CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H531;
          prmP00H531 = new Object[] {
          new ParDef("@CAConFchLstMod",GXType.DateTime,8,5) ,
          new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
          new ParDef("@CAConLvch",GXType.NChar,12,0) ,
          new ParDef("@CAConURL",GXType.NVarChar,255,0) ,
          new ParDef("@CAConId",GXType.Int64,12,0) ,
          new ParDef("@CAConLng",GXType.NChar,10,0) ,
          new ParDef("@CAConVers",GXType.Int32,8,0)
          };
          Object[] prmP00H532;
          prmP00H532 = new Object[] {
          new ParDef("@AV45CAPkiConId",GXType.Int64,12,0)
          };
          // The SQL uses SQL Server bracket quoting, and the reads use WITH (UPDLOCK). The rows
          // read therefore keep update locks until the transaction ends, so the following UPDATE
          // or DELETE on the same key is not raced by another session taking the same lock. Cursor
          // 0 orders by CAConVers DESC so its first row is the latest version. Cursors 16 and 23
          // write literal values: CAConTmp = 1 and CAConChkOut = 0.
          def= new CursorDef[] {
              new CursorDef("P00H52", "SELECT [CAConVers], [CAConLng], [CAConId], [CAConTmp], [CAConTit], [CAConSum], [CAConResp], [CACtypId], [CACtypAppId], [CAEstId], [CAConLvch], [CAConURL], [CAConChar], [CAConBlobCnt], [CAConFchCre], [CAConFchLstMod], [CAConChkOut], [CAConTmeChkOut], [CAConRspChkOut] FROM [CACon] WITH (UPDLOCK) WHERE ([CAConId] = @AV23CAConId) AND ([CAConLng] = @AV24CAConLng) ORDER BY [CAConId], [CAConLng], [CAConVers] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00H52,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00H53", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConFleNme], [CAConBlob] FROM [CAConBlob] WITH (UPDLOCK) WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers], [CAConBlobId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H53,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H54", "SELECT T1.[CACtypAppId] AS CACtypAppId, T1.[CACtypId] AS CACtypId, T2.[CAEstAppId] AS CAEstAppId, T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T1.[CAConTmp], T1.[CAConFchCre], T1.[CAConFchLstMod], T2.[CACtypSto], T1.[CAConBlobCnt], T2.[CAAppPathFdr], T1.[CAConSigned], T2.[CAEstAppId] AS CAEstAppId_1 FROM ([CACon] T1 WITH (UPDLOCK) INNER JOIN [CACtyp] T2 ON T2.[CAEstAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) WHERE (T1.[CAConId] = @AV23CAConId) AND (T1.[CAConLng] = @AV24CAConLng) AND (T1.[CAConVers] = @AV25CAConVers) ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H54,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00H55", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConFleNme], [CAConCertId], [CAConDigSign], [CAConBlob] FROM [CAConBlob] WITH (UPDLOCK) WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers], [CAConBlobId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H55,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H56", "UPDATE [CAConBlob] SET [CAConBlob]=@CAConBlob, [CAConFleNme]=@CAConFleNme, [CAConCertId]=@CAConCertId, [CAConDigSign]=@CAConDigSign  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers AND [CAConBlobId] = @CAConBlobId", GxErrorMask.GX_NOMASK,prmP00H56)
             ,new CursorDef("P00H57", "INSERT INTO [CAConBlob]([CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConBlob], [CAConFleNme], [CAConCertId], [CAConDigSign]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAConBlobId, @CAConBlob, @CAConFleNme, @CAConCertId, @CAConDigSign)", GxErrorMask.GX_NOMASK,prmP00H57)
             ,new CursorDef("P00H58", "UPDATE [CACon] SET [CAConTmp]=@CAConTmp, [CAConFchCre]=@CAConFchCre, [CAConFchLstMod]=@CAConFchLstMod, [CAConBlobCnt]=@CAConBlobCnt, [CAConSigned]=@CAConSigned  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK,prmP00H58)
             ,new CursorDef("P00H59", "SELECT T1.[CACtypAppId] AS CACtypAppId, T1.[CACtypId] AS CACtypId, T1.[CAConLng], T1.[CAConId], T1.[CAConTmp], T1.[CAConChkOut], T2.[CACtypVerReq], T2.[CACtypSto], T1.[CAConBlobCnt], T1.[CAConVers] FROM ([CACon] T1 WITH (UPDLOCK) INNER JOIN [CACtyp] T2 ON T2.[CAEstAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) WHERE (T1.[CAConId] = @AV23CAConId) AND (T1.[CAConLng] = @AV24CAConLng) ORDER BY T1.[CAConId], T1.[CAConLng] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H59,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H510", "DELETE FROM [CACon]  WHERE [CAConId] = @AV23CAConId AND [CAConLng] = @AV24CAConLng AND [CAConVers] = @AV25CAConVers", GxErrorMask.GX_NOMASK,prmP00H510)
             ,new CursorDef("P00H511", "SELECT [CAConVers], [CAConLng], [CAConId], [CAConTit], [CAConSum], [CAConResp], [CACtypId], [CACtypAppId], [CAEstId], [CAConSigned], [CAConLvch], [CAConURL], [CAConChar], [CAConBlobCnt], [CAConFchLstMod], [CAConTmp], [CAConChkOut] FROM [CACon] WITH (UPDLOCK) WHERE ([CAConId] = @AV23CAConId) AND ([CAConLng] = @AV24CAConLng) AND ([CAConVers] = @AV25CAConVers) ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H511,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H512", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConFleNme], [CAConCertId], [CAConDigSign], [CAConBlob] FROM [CAConBlob] WITH (UPDLOCK) WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers], [CAConBlobId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H512,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H513", "UPDATE [CAConBlob] SET [CAConBlob]=@CAConBlob, [CAConFleNme]=@CAConFleNme, [CAConCertId]=@CAConCertId, [CAConDigSign]=@CAConDigSign  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers AND [CAConBlobId] = @CAConBlobId", GxErrorMask.GX_NOMASK,prmP00H513)
             ,new CursorDef("P00H514", "INSERT INTO [CAConBlob]([CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConBlob], [CAConFleNme], [CAConCertId], [CAConDigSign]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAConBlobId, @CAConBlob, @CAConFleNme, @CAConCertId, @CAConDigSign)", GxErrorMask.GX_NOMASK,prmP00H514)
             ,new CursorDef("P00H515", "UPDATE [CACon] SET [CAConTit]=@CAConTit, [CAConSum]=@CAConSum, [CAConResp]=@CAConResp, [CACtypId]=@CACtypId, [CACtypAppId]=@CACtypAppId, [CAEstId]=@CAEstId, [CAConSigned]=@CAConSigned, [CAConLvch]=@CAConLvch, [CAConURL]=@CAConURL, [CAConChar]=@CAConChar, [CAConBlobCnt]=@CAConBlobCnt, [CAConFchLstMod]=@CAConFchLstMod, [CAConTmp]=@CAConTmp, [CAConChkOut]=@CAConChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK,prmP00H515)
             ,new CursorDef("P00H516", "SELECT [CAConVers], [CAConLng], [CAConId], [CAConTmp], [CAConChkOut], [CAConFchCre], [CAConFchLstMod] FROM [CACon] WITH (UPDLOCK) WHERE ([CAConId] = @AV23CAConId) AND ([CAConLng] = @AV24CAConLng) AND ([CAConVers] = @AV25CAConVers) ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H516,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H517", "UPDATE [CACon] SET [CAConTmp]=@CAConTmp, [CAConChkOut]=@CAConChkOut, [CAConFchCre]=@CAConFchCre, [CAConFchLstMod]=@CAConFchLstMod  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK,prmP00H517)
             ,new CursorDef("P00H518", "UPDATE [CACon] SET [CAConTmp]=1 WHERE [CAConId] = @AV23CAConId AND [CAConLng] = @AV24CAConLng AND [CAConVers] = @AV25CAConVers", GxErrorMask.GX_NOMASK,prmP00H518)
             ,new CursorDef("P00H519", "DELETE FROM [CAConBlob]  WHERE [CAConId] = @AV23CAConId AND [CAConLng] = @AV24CAConLng AND [CAConVers] = @AV25CAConVers", GxErrorMask.GX_NOMASK,prmP00H519)
             ,new CursorDef("P00H520", "DELETE FROM [CACon]  WHERE [CAConId] = @AV23CAConId AND [CAConLng] = @AV24CAConLng AND [CAConVers] = @AV25CAConVers", GxErrorMask.GX_NOMASK,prmP00H520)
             ,new CursorDef("P00H521", "DELETE FROM [CAConBlob]  WHERE [CAConId] = @AV23CAConId AND [CAConLng] = @AV24CAConLng AND [CAConVers] = @AV25CAConVers", GxErrorMask.GX_NOMASK,prmP00H521)
             ,new CursorDef("P00H522", "INSERT INTO [CACon]([CAConId], [CAConLng], [CAConVers], [CAConResp], [CACtypAppId], [CACtypId], [CAConTit], [CAConSum], [CAEstAppId], [CAEstId], [CAConFchCre], [CAConFchLstMod], [CAConChkOut], [CAConChar], [CAConBlobCnt], [CAConLstVer], [CAConDel], [CAConSigned]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAConResp, @CACtypAppId, @CACtypId, @CAConTit, @CAConSum, @CAEstAppId, @CAEstId, @CAConFchCre, @CAConFchLstMod, @CAConChkOut, @CAConChar, @CAConBlobCnt, @CAConLstVer, @CAConDel, @CAConSigned)", GxErrorMask.GX_NOMASK,prmP00H522)
             ,new CursorDef("P00H523", "INSERT INTO [CAConBlob]([CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConBlob], [CAConFleNme], [CAConCertId], [CAConDigSign]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAConBlobId, @CAConBlob, @CAConFleNme, @CAConCertId, @CAConDigSign)", GxErrorMask.GX_NOMASK,prmP00H523)
             ,new CursorDef("P00H524", "INSERT INTO [CACon]([CAConId], [CAConLng], [CAConVers], [CAConResp], [CACtypAppId], [CACtypId], [CAConTit], [CAConSum], [CAEstAppId], [CAEstId], [CAConFchCre], [CAConFchLstMod], [CAConChkOut], [CAConChar], [CAConLvch], [CAConURL], [CAConBlobCnt], [CAConLstVer]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAConResp, @CACtypAppId, @CACtypId, @CAConTit, @CAConSum, @CAEstAppId, @CAEstId, @CAConFchCre, @CAConFchLstMod, @CAConChkOut, @CAConChar, @CAConLvch, @CAConURL, @CAConBlobCnt, @CAConLstVer)", GxErrorMask.GX_NOMASK,prmP00H524)
             ,new CursorDef("P00H525", "UPDATE [CACon] SET [CAConChkOut]=0  WHERE [CAConId] = @AV23CAConId AND [CAConLng] = @AV24CAConLng AND [CAConVers] = @AV25CAConVers", GxErrorMask.GX_NOMASK,prmP00H525)
             ,new CursorDef("P00H526", "SELECT [CAConVers], [CAConLng], [CAConId], [CAConFchLstMod], [CAConChkOut], [CAConBlobCnt], [CAConSigned] FROM [CACon] WITH (UPDLOCK) WHERE ([CAConId] = @AV23CAConId) AND ([CAConLng] = @AV24CAConLng) AND ([CAConVers] = @AV25CAConVers) ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H526,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H527", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConFleNme], [CAConCertId], [CAConDigSign], [CAConBlob] FROM [CAConBlob] WITH (UPDLOCK) WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers], [CAConBlobId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H527,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H528", "UPDATE [CAConBlob] SET [CAConBlob]=@CAConBlob, [CAConFleNme]=@CAConFleNme, [CAConCertId]=@CAConCertId, [CAConDigSign]=@CAConDigSign  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers AND [CAConBlobId] = @CAConBlobId", GxErrorMask.GX_NOMASK,prmP00H528)
             ,new CursorDef("P00H529", "UPDATE [CACon] SET [CAConFchLstMod]=@CAConFchLstMod, [CAConChkOut]=@CAConChkOut, [CAConBlobCnt]=@CAConBlobCnt, [CAConSigned]=@CAConSigned  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK,prmP00H529)
             ,new CursorDef("P00H530", "SELECT [CAConVers], [CAConLng], [CAConId], [CAConFchLstMod], [CAConChkOut], [CAConLvch], [CAConURL] FROM [CACon] WITH (UPDLOCK) WHERE ([CAConId] = @AV23CAConId) AND ([CAConLng] = @AV24CAConLng) AND ([CAConVers] = @AV25CAConVers) ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H530,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H531", "UPDATE [CACon] SET [CAConFchLstMod]=@CAConFchLstMod, [CAConChkOut]=@CAConChkOut, [CAConLvch]=@CAConLvch, [CAConURL]=@CAConURL  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK,prmP00H531)
             ,new CursorDef("P00H532", "SELECT T1.[CACtypId] AS CACtypId, T1.[CACtypAppId] AS CACtypAppId, T1.[CAConId], T2.[CACtypSigReq], T2.[CACtypSto], T1.[CAEstAppId] AS CAEstAppId, T2.[CACtypPathFdr], T2.[CAAppPathFdr], T1.[CAConVers], T1.[CAConLng], T2.[CAEstAppId] AS CAEstAppId_1 FROM ([CACon] T1 WITH (UPDLOCK) INNER JOIN [CACtyp] T2 ON T2.[CAEstAppId] = T1.[CAEstAppId] AND T2.[CACtypId] = T1.[CACtypId]) WHERE T1.[CAConId] = @AV45CAPkiConId ORDER BY T1.[CAConId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00H532,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the buffers registered in initialize. buf[i] is
    /// the i-th array in that cursor's group, and each column is fetched by its 1-based SELECT
    /// position, strings with their declared length. Write cursors have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: 19 columns in SELECT order; CAConChar is read as a long varchar.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 100);
                ((string[]) buf[5])[0] = rslt.getString(6, 100);
                ((string[]) buf[6])[0] = rslt.getString(7, 255);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                ((long[]) buf[9])[0] = rslt.getLong(10);
                ((string[]) buf[10])[0] = rslt.getString(11, 12);
                ((string[]) buf[11])[0] = rslt.getString(12, 255);
                ((string[]) buf[12])[0] = rslt.getLongVarchar(13);
                ((short[]) buf[13])[0] = rslt.getShort(14);
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(15);
                ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(16);
                ((short[]) buf[16])[0] = rslt.getShort(17);
                ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(18);
                ((string[]) buf[18])[0] = rslt.getString(19, 255);
                return;
             // Cursor 1: blob row key, file name and the blob as a long varchar.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 255);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                return;
             // Column 3 (CAEstAppId) goes to buf[2], which pcachkincon copies into A7CATypAppId.
             // wasNull(12) and wasNull(13) set the null indicators of CAAppPathFdr and
             // CAConSigned, and column 14 is not read.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 10);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((short[]) buf[10])[0] = rslt.getShort(11);
                ((string[]) buf[11])[0] = rslt.getString(12, 255);
                ((bool[]) buf[12])[0] = rslt.wasNull(12);
                ((short[]) buf[13])[0] = rslt.getShort(13);
                ((bool[]) buf[14])[0] = rslt.wasNull(13);
                return;
             // Cursor 3: wasNull(6) and wasNull(7) mark a NULL certificate id or signature.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 255);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 4000);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getLongVarchar(8);
                return;
             // Cursor 7: ten plain columns, none tested for NULL.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((int[]) buf[9])[0] = rslt.getInt(10);
                return;
             // Cursor 9: wasNull(10) marks a NULL CAConSigned.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                ((string[]) buf[4])[0] = rslt.getString(5, 100);
                ((string[]) buf[5])[0] = rslt.getString(6, 255);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((bool[]) buf[10])[0] = rslt.wasNull(10);
                ((string[]) buf[11])[0] = rslt.getString(11, 12);
                ((string[]) buf[12])[0] = rslt.getString(12, 255);
                ((string[]) buf[13])[0] = rslt.getLongVarchar(13);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(15);
                ((short[]) buf[16])[0] = rslt.getShort(16);
                ((short[]) buf[17])[0] = rslt.getShort(17);
                return;
             // Cursor 10 reads the same blob columns as cursor 3.
             case 10 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 255);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 4000);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getLongVarchar(8);
                return;
             // Cursor 14: key, flags and both dates of one CACon row.
             case 14 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                return;
             // Cursor 24: wasNull(7) marks a NULL CAConSigned.
             case 24 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             // Cursor 25 reads the same blob columns as cursor 3.
             case 25 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 255);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 4000);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getLongVarchar(8);
                return;
             // Cursor 28: key, last-modified date, checkout flag, Lvch and URL.
             case 28 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 12);
                ((string[]) buf[6])[0] = rslt.getString(7, 255);
                return;
             // Column 6 (T1.CAEstAppId) goes to buf[5], which S151 copies into A427CACtypAppId and
             // then into the application id given to the verifier. wasNull(7) and wasNull(8) mark
             // NULL folders, and column 11 is not read.
             case 30 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 255);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 255);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((int[]) buf[10])[0] = rslt.getInt(9);
                ((string[]) buf[11])[0] = rslt.getString(10, 10);
                return;
       }
    }
 }

}
