/*
 * Checks out a content record for a requester, given as the parameters' Caresp value. It scans the
 * rows that cursor 0 returns for the content's id and language, and from their checkout,
 * temporary, version, language and timeout values decides whether the checkout may go ahead. If it
 * may, the row is stamped as checked out, and the input content object is reloaded from the
 * database, optionally with blob or link data. Errors are reported through the parameter object's
 * error member, not thrown. ExecutePrivate uses cursors 0 to 7 of pr_default, which initialize
 * binds to one-element buffer arrays, so initialize must run first.
 */
using System;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pcachkoutcon : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Decision flag for the checkout: 1 lets it go ahead and 0 refuses it. It starts at 1 and
      /// the cursor-0 scan may change it, so the last row that sets it decides, unless the loop
      /// breaks earlier.
      /// </summary>
      private short AV17CAFlgChkOutCon ;
      private short AV20CALockAllCon ;
      private short A710CAConTmp ;
      private short A324CAConChkOut ;
      private short A714CAConBlobCnt ;
      /// <summary>
      /// Found marker for cursor 3. It stays 0 when the content row to be checked out does not
      /// exist.
      /// </summary>
      private short AV24GXLvl103 ;
      private short A600CACtypSto ;
      private short AV18CACtypSto ;
      private short A618CAConBlobId ;
      private short AV13CAFlgAtc ;
      /// <summary>
      /// Checkout timeout of the content type in minutes; it is multiplied by 60 before being added
      /// to the checkout time. Zero means the checkout never expires.
      /// </summary>
      private int A724CACtypTmeOut ;
      private int A330CAConVers ;
      private int AV16CAConVers ;
      private long AV14CAConId ;
      private long A328CAConId ;
      private long A496CAEstId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private long A621CAEstAppId ;
      private string AV15CAConLng ;
      private string A338CAConLng ;
      private string A586CAConTit ;
      private string A587CAConResp ;
      private string A588CAConRspChkOut ;
      /// <summary>
      /// Scratch string that receives error descriptions from pcaerrgetdscerr through its out
      /// parameter.
      /// </summary>
      private string GXt_char1 ;
      private DateTime A589CAConFchCre ;
      private DateTime A590CAConFchLstMod ;
      private DateTime A591CAConTmeChkOut ;
      private string A602CAConLvch ;
      private string A601CAConSum ;
      private string A715CAConChar ;
      private string A708CAConFleNme ;
      private string A716CAConURL ;
      private string A286CAConBlob ;
      /// <summary>
      /// Data stores resolved in the constructors; the default one is chosen by the GXflowDataStore
      /// setting.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Caller's objects: AV8CACon is both the key input and the reloaded output, and
      /// AV9CAChkOutConParms carries the requester, the flags and the error result back. The
      /// aP0/aP1 fields are the parameter slots used by executeUdp.
      /// </summary>
      private SdtCAConSDT AV8CACon ;
      private SdtCAConSDT aP0_CACon ;
      private SdtCAChkOutConParmsSDT AV9CAChkOutConParms ;
      private SdtCAChkOutConParmsSDT aP1_CAChkOutConParms ;
      /// <summary>
      /// Provider for the eight cursor slots built in initialize; the slot index is the number
      /// passed to execute, getStatus, readNext and close.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-cursor column buffers: the provider writes the current row into element 0 of each
      /// array, which is why the loops read index 0 only.
      /// </summary>
      private string[] P00H42_A338CAConLng ;
      private long[] P00H42_A328CAConId ;
      private short[] P00H42_A710CAConTmp ;
      private string[] P00H42_A586CAConTit ;
      private string[] P00H42_A601CAConSum ;
      private string[] P00H42_A587CAConResp ;
      private long[] P00H42_A496CAEstId ;
      private long[] P00H42_A421CACtypId ;
      private long[] P00H42_A427CACtypAppId ;
      private DateTime[] P00H42_A589CAConFchCre ;
      private DateTime[] P00H42_A590CAConFchLstMod ;
      private short[] P00H42_A324CAConChkOut ;
      private DateTime[] P00H42_A591CAConTmeChkOut ;
      private string[] P00H42_A588CAConRspChkOut ;
      private string[] P00H42_A715CAConChar ;
      private short[] P00H42_A714CAConBlobCnt ;
      private int[] P00H42_A724CACtypTmeOut ;
      private int[] P00H42_A330CAConVers ;
      private int[] P00H43_A330CAConVers ;
      private string[] P00H43_A338CAConLng ;
      private long[] P00H43_A328CAConId ;
      private DateTime[] P00H43_A591CAConTmeChkOut ;
      private string[] P00H43_A588CAConRspChkOut ;
      private int[] P00H45_A330CAConVers ;
      private string[] P00H45_A338CAConLng ;
      private long[] P00H45_A328CAConId ;
      private short[] P00H45_A324CAConChkOut ;
      private DateTime[] P00H45_A591CAConTmeChkOut ;
      private string[] P00H45_A588CAConRspChkOut ;
      private int[] P00H47_A330CAConVers ;
      private string[] P00H47_A338CAConLng ;
      private long[] P00H47_A328CAConId ;
      private string[] P00H47_A586CAConTit ;
      private string[] P00H47_A601CAConSum ;
      private string[] P00H47_A587CAConResp ;
      private long[] P00H47_A621CAEstAppId ;
      private long[] P00H47_A496CAEstId ;
      private long[] P00H47_A421CACtypId ;
      private long[] P00H47_A427CACtypAppId ;
      private short[] P00H47_A600CACtypSto ;
      private DateTime[] P00H47_A589CAConFchCre ;
      private DateTime[] P00H47_A590CAConFchLstMod ;
      private short[] P00H47_A710CAConTmp ;
      private short[] P00H47_A324CAConChkOut ;
      private DateTime[] P00H47_A591CAConTmeChkOut ;
      private string[] P00H47_A588CAConRspChkOut ;
      private string[] P00H47_A715CAConChar ;
      private short[] P00H47_A714CAConBlobCnt ;
      private short[] P00H48_A618CAConBlobId ;
      private int[] P00H48_A330CAConVers ;
      private string[] P00H48_A338CAConLng ;
      private long[] P00H48_A328CAConId ;
      private string[] P00H48_A708CAConFleNme ;
      private string[] P00H48_A286CAConBlob ;
      private int[] P00H49_A330CAConVers ;
      private string[] P00H49_A338CAConLng ;
      private long[] P00H49_A328CAConId ;
      private string[] P00H49_A602CAConLvch ;
      private string[] P00H49_A716CAConURL ;
      private SdtCAAtcSDT AV11CAAtc ;
      private SdtCAApiParmsSDT AV12CAApiAtcParms ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      /// <summary>
      /// Cached once per process in a static field. If the GXflowDataStore setting is absent, the
      /// value falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get {
            if ( (object)(_GXflowDataStore) == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from configuration, cached statically and empty when the setting is absent.
      /// </summary>
      private static string _GXflowDBSchema ;
      private string GXflowDBSchema
      {
         get {
            if ( (object)(_GXflowDBSchema) == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached GXflowDeclareRI setting, empty when absent.
      /// </summary>
      private static string _GXFlowDeclareRI ;
      private string GXFlowDeclareRI
      {
         get {
            if ( (object)(_GXFlowDeclareRI) == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema plus a dot for qualifying names: "WF" gives "WF.", and an empty schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. IsMain is true
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public pcachkoutcon( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         this.dsGAM = this.context.GetDataStore("GAM");
         this.dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context and connections. IsMain is false, so
      /// cleanup leaves them open for the caller.
      /// </summary>
      public pcachkoutcon( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies both ref arguments into fields, allocates the cursors, runs the logic and copies
      /// the possibly replaced objects back to the caller.
      /// </summary>
      public void execute( ref SdtCAConSDT aP0_CACon ,
                           ref SdtCAChkOutConParmsSDT aP1_CAChkOutConParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAChkOutConParms = aP1_CAChkOutConParms;
         initialize();
         ExecutePrivate();
         aP0_CACon=this.AV8CACon;
         aP1_CAChkOutConParms=this.AV9CAChkOutConParms;
      }

      /// <summary>
      /// Runs execute with the aP1_CAChkOutConParms field as the parameter object and returns the
      /// resulting parameters, which hold the error outcome.
      /// </summary>
      public SdtCAChkOutConParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
      {
         execute(ref aP0_CACon, ref aP1_CAChkOutConParms);
         return AV9CAChkOutConParms ;
      }

      /// <summary>
      /// Same field copy-in and copy-out as execute, but hands execution to the base class's
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtCAConSDT aP0_CACon ,
                                 ref SdtCAChkOutConParmsSDT aP1_CAChkOutConParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAChkOutConParms = aP1_CAChkOutConParms;
         SubmitImpl();
         aP0_CACon=this.AV8CACon;
         aP1_CAChkOutConParms=this.AV9CAChkOutConParms;
      }

      /// <summary>
      /// Main flow: scan and decide, optionally stamp a related temporary row, check out the
      /// requested row, reload it and its data, run the audit follow-up, then commit if asked. Each
      /// outcome is reported through Caerror: 0 for success, 1 with ids 11, 1 or 5 otherwise.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // A fresh error object is created on every run, so no error from an earlier call
         // survives. Caerr 0 means success until a branch below sets it.
         AV9CAChkOutConParms.gxTpr_Caerror = new SdtCAErrSDT(context);
         AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerr = 0;
         // The checkout is allowed by default; only rows found by the scan can refuse it.
         AV17CAFlgChkOutCon = 1;
         AV20CALockAllCon = AV9CAChkOutConParms.gxTpr_Calockallcon;
         AV14CAConId = AV8CACon.gxTpr_Caconid;
         AV15CAConLng = AV8CACon.gxTpr_Caconlng;
         // Supplies the lock-all flag and the key values to cursor 0's dynamic parameters before
         // it is executed with the id and language.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV20CALockAllCon ,
                                              A338CAConLng ,
                                              AV15CAConLng ,
                                              AV14CAConId ,
                                              A328CAConId } ,
                                              new int[]{
                                              2, 4, 4
                                              }
         });
         /* Using cursor P00H42 */
         pr_default.execute(0, new Object[] {AV14CAConId, AV15CAConLng});
         // Status 101 from the provider marks the end of rows and ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A338CAConLng = P00H42_A338CAConLng[0] ;
            A328CAConId = P00H42_A328CAConId[0] ;
            A710CAConTmp = P00H42_A710CAConTmp[0] ;
            A586CAConTit = P00H42_A586CAConTit[0] ;
            A601CAConSum = P00H42_A601CAConSum[0] ;
            A587CAConResp = P00H42_A587CAConResp[0] ;
            A496CAEstId = P00H42_A496CAEstId[0] ;
            A421CACtypId = P00H42_A421CACtypId[0] ;
            A427CACtypAppId = P00H42_A427CACtypAppId[0] ;
            A589CAConFchCre = P00H42_A589CAConFchCre[0] ;
            A590CAConFchLstMod = P00H42_A590CAConFchLstMod[0] ;
            A324CAConChkOut = P00H42_A324CAConChkOut[0] ;
            A591CAConTmeChkOut = P00H42_A591CAConTmeChkOut[0] ;
            A588CAConRspChkOut = P00H42_A588CAConRspChkOut[0] ;
            A715CAConChar = P00H42_A715CAConChar[0] ;
            A714CAConBlobCnt = P00H42_A714CAConBlobCnt[0] ;
            A724CACtypTmeOut = P00H42_A724CACtypTmeOut[0] ;
            A330CAConVers = P00H42_A330CAConVers[0] ;
            A724CACtypTmeOut = P00H42_A724CACtypTmeOut[0] ;
            // A temporary row in the requested language is reported as error 11, and a copy goes
            // into Cacontmp. The flag is not changed, so the checkout can still go ahead, and this
            // error is what later triggers the update of that temporary row.
            if ( ( A710CAConTmp == 1 ) && ( StringUtil.StrCmp(A338CAConLng, AV8CACon.gxTpr_Caconlng) == 0 ) )
            {
               AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid = 11;
               GXt_char1 = AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
               AV9CAChkOutConParms.gxTpr_Cacontmp = new SdtCAConSDT(context);
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconid = A328CAConId;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconlng = A338CAConLng;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconvers = A330CAConVers;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Cacontit = A586CAConTit;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconsum = A601CAConSum;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconresp = A587CAConResp;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caestid = A496CAEstId;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Cactypid = A421CACtypId;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Cactypappid = A427CACtypAppId;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconfchcre = A589CAConFchCre;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconchkout = A324CAConChkOut;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconrspchkout = A588CAConRspChkOut;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconchar = A715CAConChar;
               AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconblobcnt = A714CAConBlobCnt;
            }
            // Only permanent rows that are already checked out can block the checkout; rows that
            // are not checked out leave the flag as it is.
            if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
            {
               // Same language and version means the requested row itself is already checked out.
               if ( ( StringUtil.StrCmp(A338CAConLng, AV8CACon.gxTpr_Caconlng) == 0 ) && ( A330CAConVers == AV8CACon.gxTpr_Caconvers ) )
               {
                  // A checkout held by the requester does not stop the scan; a checkout held by
                  // someone else ends the scan at this row.
                  if ( StringUtil.StrCmp(A588CAConRspChkOut, AV9CAChkOutConParms.gxTpr_Caresp) != 0 )
                  {
                     // Takeover is allowed only when the other checkout has expired. Example:
                     // checked out at 10:00 with a 30-minute timeout gives 10:00 + 1800 s = 10:30,
                     // so at 10:45 the flag is 1; at 10:20, or with timeout 0, it is 0.
                     if ( ( DateTimeUtil.TAdd( (DateTime)(A591CAConTmeChkOut), A724CACtypTmeOut*60) <= DateTimeUtil.Now( context) ) && ( A724CACtypTmeOut != 0 ) )
                     {
                        AV17CAFlgChkOutCon = 1;
                     }
                     else
                     {
                        AV17CAFlgChkOutCon = 0;
                     }
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
               }
               else
               {
                  // Another version or language of the same content is checked out. With lock-all
                  // on, both branches refuse the checkout.
                  if ( AV9CAChkOutConParms.gxTpr_Calockallcon == 1 )
                  {
                     if ( StringUtil.StrCmp(A338CAConLng, AV8CACon.gxTpr_Caconlng) == 0 )
                     {
                        AV17CAFlgChkOutCon = 0;
                     }
                     else
                     {
                        AV17CAFlgChkOutCon = 0;
                     }
                  }
                  else
                  {
                     // With lock-all off, a checkout of another version in the same language
                     // refuses the checkout, but a row in a different language sets the flag back
                     // to 1.
                     if ( StringUtil.StrCmp(A338CAConLng, AV8CACon.gxTpr_Caconlng) == 0 )
                     {
                        AV17CAFlgChkOutCon = 0;
                     }
                     else
                     {
                        AV17CAFlgChkOutCon = 1;
                     }
                  }
               }
            }
            pr_default.readNext(0);
         }
         // Cursor 0 must be closed before the update cursors below use the provider.
         pr_default.close(0);
         // Flag 1 means the checkout goes ahead; any other value reports error 5.
         if ( AV17CAFlgChkOutCon == 1 )
         {
            // Error id 11 is only set by the scan when a temporary row was found, and Cacontmp
            // then holds its key.
            if ( AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid == 11 )
            {
               AV14CAConId = AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconid;
               AV15CAConLng = AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconlng;
               AV16CAConVers = AV9CAChkOutConParms.gxTpr_Cacontmp.gxTpr_Caconvers;
               /* Using cursor P00H43 */
               pr_default.execute(1, new Object[] {AV14CAConId, AV15CAConLng, AV16CAConVers});
               // Only the first matching temporary row is stamped with the current time and the
               // requester; its checkout flag itself is left unchanged.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A330CAConVers = P00H43_A330CAConVers[0] ;
                  A338CAConLng = P00H43_A338CAConLng[0] ;
                  A328CAConId = P00H43_A328CAConId[0] ;
                  A591CAConTmeChkOut = P00H43_A591CAConTmeChkOut[0] ;
                  A588CAConRspChkOut = P00H43_A588CAConRspChkOut[0] ;
                  A591CAConTmeChkOut = DateTimeUtil.Now( context);
                  A588CAConRspChkOut = AV9CAChkOutConParms.gxTpr_Caresp;
                  /* Using cursor P00H44 */
                  pr_default.execute(2, new Object[] {A591CAConTmeChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
                  // Cursor 2 is the update statement for the temporary row and returns no columns,
                  // so it is closed right after it runs.
                  pr_default.close(2);
                  // Marks the CACon table as changed in the provider's smart cache, so later reads
                  // do not use cached rows.
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
            }
            // The key is reset to the caller's content, because the temporary-row branch may have
            // overwritten it.
            AV14CAConId = AV8CACon.gxTpr_Caconid;
            AV15CAConLng = AV8CACon.gxTpr_Caconlng;
            AV16CAConVers = AV8CACon.gxTpr_Caconvers;
            AV24GXLvl103 = 0;
            /* Using cursor P00H45 */
            pr_default.execute(3, new Object[] {AV14CAConId, AV15CAConLng, AV16CAConVers});
            // Stamps the requested row as checked out by the requester at the current time,
            // through update cursor 4, for the first row found only.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A330CAConVers = P00H45_A330CAConVers[0] ;
               A338CAConLng = P00H45_A338CAConLng[0] ;
               A328CAConId = P00H45_A328CAConId[0] ;
               A324CAConChkOut = P00H45_A324CAConChkOut[0] ;
               A591CAConTmeChkOut = P00H45_A591CAConTmeChkOut[0] ;
               A588CAConRspChkOut = P00H45_A588CAConRspChkOut[0] ;
               AV24GXLvl103 = 1;
               A324CAConChkOut = 1;
               A591CAConTmeChkOut = DateTimeUtil.Now( context);
               A588CAConRspChkOut = AV9CAChkOutConParms.gxTpr_Caresp;
               /* Using cursor P00H46 */
               pr_default.execute(4, new Object[] {A324CAConChkOut, A591CAConTmeChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
            // No row for the requested id, language and version gives error 1. Execution still
            // continues to the reload and audit steps.
            if ( AV24GXLvl103 == 0 )
            {
               AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
               AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
               GXt_char1 = AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
               new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
               AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
            }
            /* Using cursor P00H47 */
            pr_default.execute(5, new Object[] {AV14CAConId, AV15CAConLng, AV16CAConVers});
            // Reloads the row into the caller's content object, so the caller sees the stored
            // values, including the new checkout state. If no row exists, the object keeps its
            // input values.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A330CAConVers = P00H47_A330CAConVers[0] ;
               A338CAConLng = P00H47_A338CAConLng[0] ;
               A328CAConId = P00H47_A328CAConId[0] ;
               A586CAConTit = P00H47_A586CAConTit[0] ;
               A601CAConSum = P00H47_A601CAConSum[0] ;
               A587CAConResp = P00H47_A587CAConResp[0] ;
               A621CAEstAppId = P00H47_A621CAEstAppId[0] ;
               A496CAEstId = P00H47_A496CAEstId[0] ;
               A421CACtypId = P00H47_A421CACtypId[0] ;
               A427CACtypAppId = P00H47_A427CACtypAppId[0] ;
               A600CACtypSto = P00H47_A600CACtypSto[0] ;
               A589CAConFchCre = P00H47_A589CAConFchCre[0] ;
               A590CAConFchLstMod = P00H47_A590CAConFchLstMod[0] ;
               A710CAConTmp = P00H47_A710CAConTmp[0] ;
               A324CAConChkOut = P00H47_A324CAConChkOut[0] ;
               A591CAConTmeChkOut = P00H47_A591CAConTmeChkOut[0] ;
               A588CAConRspChkOut = P00H47_A588CAConRspChkOut[0] ;
               A715CAConChar = P00H47_A715CAConChar[0] ;
               A714CAConBlobCnt = P00H47_A714CAConBlobCnt[0] ;
               A600CACtypSto = P00H47_A600CACtypSto[0] ;
               AV8CACon.gxTpr_Caconid = A328CAConId;
               AV8CACon.gxTpr_Caconlng = A338CAConLng;
               AV8CACon.gxTpr_Caconvers = A330CAConVers;
               AV8CACon.gxTpr_Cacontit = A586CAConTit;
               AV8CACon.gxTpr_Caconsum = A601CAConSum;
               AV8CACon.gxTpr_Caconresp = A587CAConResp;
               AV8CACon.gxTpr_Caestappid = A621CAEstAppId;
               AV8CACon.gxTpr_Caestid = A496CAEstId;
               AV8CACon.gxTpr_Cactypid = A421CACtypId;
               AV8CACon.gxTpr_Cactypappid = A427CACtypAppId;
               // The storage type is kept separately because it selects which data column is
               // loaded below.
               AV18CACtypSto = A600CACtypSto;
               AV8CACon.gxTpr_Caconfchcre = A589CAConFchCre;
               AV8CACon.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
               AV8CACon.gxTpr_Cacontmp = A710CAConTmp;
               AV8CACon.gxTpr_Caconchkout = A324CAConChkOut;
               AV8CACon.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
               AV8CACon.gxTpr_Caconrspchkout = A588CAConRspChkOut;
               AV8CACon.gxTpr_Caconchar = A715CAConChar;
               AV8CACon.gxTpr_Caconblobcnt = A714CAConBlobCnt;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(5);
            // Extra data is fetched only on request: storage type 1 reads the blob and file name,
            // and types 2 or 3 read the Lvch and URL columns. Other types load nothing.
            if ( AV9CAChkOutConParms.gxTpr_Cagetdata == 1 )
            {
               if ( AV18CACtypSto == 1 )
               {
                  AV14CAConId = AV8CACon.gxTpr_Caconid;
                  AV15CAConLng = AV8CACon.gxTpr_Caconlng;
                  AV16CAConVers = AV8CACon.gxTpr_Caconvers;
                  /* Using cursor P00H48 */
                  pr_default.execute(6, new Object[] {AV14CAConId, AV15CAConLng, AV16CAConVers});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A618CAConBlobId = P00H48_A618CAConBlobId[0] ;
                     A330CAConVers = P00H48_A330CAConVers[0] ;
                     A338CAConLng = P00H48_A338CAConLng[0] ;
                     A328CAConId = P00H48_A328CAConId[0] ;
                     A708CAConFleNme = P00H48_A708CAConFleNme[0] ;
                     A286CAConBlob = P00H48_A286CAConBlob[0] ;
                     AV8CACon.gxTpr_Caconblob = A286CAConBlob;
                     AV8CACon.gxTpr_Caconflenme = A708CAConFleNme;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(6);
               }
               else if ( ( AV18CACtypSto == 2 ) || ( AV18CACtypSto == 3 ) )
               {
                  // The key is taken from the reloaded object, which matches the caller's key
                  // after the reload above.
                  AV14CAConId = AV8CACon.gxTpr_Caconid;
                  AV15CAConLng = AV8CACon.gxTpr_Caconlng;
                  AV16CAConVers = AV8CACon.gxTpr_Caconvers;
                  /* Using cursor P00H49 */
                  pr_default.execute(7, new Object[] {AV14CAConId, AV15CAConLng, AV16CAConVers});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A330CAConVers = P00H49_A330CAConVers[0] ;
                     A338CAConLng = P00H49_A338CAConLng[0] ;
                     A328CAConId = P00H49_A328CAConId[0] ;
                     A602CAConLvch = P00H49_A602CAConLvch[0] ;
                     A716CAConURL = P00H49_A716CAConURL[0] ;
                     AV8CACon.gxTpr_Caconlvch = A602CAConLvch;
                     AV8CACon.gxTpr_Caconurl = A716CAConURL;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(7);
               }
            }
            // Asks pcaatcreqaud, with action code 6, whether a follow-up record is needed.
            // AV13CAFlgAtc is 1 when it is.
            new GXflow.Programs.pcaatcreqaud(context ).execute(  AV8CACon,  6, out  AV13CAFlgAtc) ;
            // Temporary content never gets the follow-up record, even when the check asks for one.
            if ( ( AV13CAFlgAtc == 1 ) && ( AV8CACon.gxTpr_Cacontmp == 0 ) )
            {
               AV11CAAtc = new SdtCAAtcSDT(context);
               AV12CAApiAtcParms = new SdtCAApiParmsSDT(context);
               // The commit flag and the requester are passed on from this call's parameters, so
               // the nested call uses the same transaction choice.
               AV12CAApiAtcParms.gxTpr_Cacommit = AV9CAChkOutConParms.gxTpr_Cacommit;
               AV12CAApiAtcParms.gxTpr_Camode = 1;
               AV12CAApiAtcParms.gxTpr_Caresp = AV9CAChkOutConParms.gxTpr_Caresp;
               AV11CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
               AV11CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
               AV11CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
               AV11CAAtc.gxTpr_Caatcresp = AV9CAChkOutConParms.gxTpr_Caresp;
               // Action code 6 matches the code passed to pcaatcreqaud above.
               AV11CAAtc.gxTpr_Caatcact = 6;
               new GXflow.Programs.pcaapiatc(context ).execute( ref  AV11CAAtc, ref  AV12CAApiAtcParms) ;
            }
         }
         else
         {
            // Error 5: the scan refused the checkout, and no row was changed.
            AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
            AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid = 5;
            GXt_char1 = AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
            new GXflow.Programs.pcaerrgetdscerr(context ).execute(  AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
            AV9CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
         }
         // Commits only when the caller asks. With Cacommit 0 the changes stay pending in the
         // caller's transaction.
         if ( AV9CAChkOutConParms.gxTpr_Cacommit == 1 )
         {
            context.CommitDataStores("pcachkoutcon",pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors first. Connections are closed only by a standalone instance, because a
      /// nested one shares its caller's context.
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
      /// Resets the strings and dates and creates the one-element row buffers, then binds them to
      /// the providers. execute calls this before ExecutePrivate, which needs pr_default to exist.
      /// </summary>
      public override void initialize( )
      {
         AV15CAConLng = "" ;
         A338CAConLng = "" ;
         P00H42_A338CAConLng = new String[] {""} ;
         P00H42_A328CAConId = new long[1] ;
         P00H42_A710CAConTmp = new short[1] ;
         P00H42_A586CAConTit = new String[] {""} ;
         P00H42_A601CAConSum = new String[] {""} ;
         P00H42_A587CAConResp = new String[] {""} ;
         P00H42_A496CAEstId = new long[1] ;
         P00H42_A421CACtypId = new long[1] ;
         P00H42_A427CACtypAppId = new long[1] ;
         P00H42_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00H42_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H42_A324CAConChkOut = new short[1] ;
         P00H42_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00H42_A588CAConRspChkOut = new String[] {""} ;
         P00H42_A715CAConChar = new String[] {""} ;
         P00H42_A714CAConBlobCnt = new short[1] ;
         P00H42_A724CACtypTmeOut = new int[1] ;
         P00H42_A330CAConVers = new int[1] ;
         A586CAConTit = "" ;
         A601CAConSum = "" ;
         A587CAConResp = "" ;
         A589CAConFchCre = (DateTime)(DateTime.MinValue);
         A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
         A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         A588CAConRspChkOut = "" ;
         A715CAConChar = "" ;
         P00H43_A330CAConVers = new int[1] ;
         P00H43_A338CAConLng = new String[] {""} ;
         P00H43_A328CAConId = new long[1] ;
         P00H43_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00H43_A588CAConRspChkOut = new String[] {""} ;
         P00H45_A330CAConVers = new int[1] ;
         P00H45_A338CAConLng = new String[] {""} ;
         P00H45_A328CAConId = new long[1] ;
         P00H45_A324CAConChkOut = new short[1] ;
         P00H45_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00H45_A588CAConRspChkOut = new String[] {""} ;
         P00H47_A330CAConVers = new int[1] ;
         P00H47_A338CAConLng = new String[] {""} ;
         P00H47_A328CAConId = new long[1] ;
         P00H47_A586CAConTit = new String[] {""} ;
         P00H47_A601CAConSum = new String[] {""} ;
         P00H47_A587CAConResp = new String[] {""} ;
         P00H47_A621CAEstAppId = new long[1] ;
         P00H47_A496CAEstId = new long[1] ;
         P00H47_A421CACtypId = new long[1] ;
         P00H47_A427CACtypAppId = new long[1] ;
         P00H47_A600CACtypSto = new short[1] ;
         P00H47_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00H47_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00H47_A710CAConTmp = new short[1] ;
         P00H47_A324CAConChkOut = new short[1] ;
         P00H47_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00H47_A588CAConRspChkOut = new String[] {""} ;
         P00H47_A715CAConChar = new String[] {""} ;
         P00H47_A714CAConBlobCnt = new short[1] ;
         P00H48_A618CAConBlobId = new short[1] ;
         P00H48_A330CAConVers = new int[1] ;
         P00H48_A338CAConLng = new String[] {""} ;
         P00H48_A328CAConId = new long[1] ;
         P00H48_A708CAConFleNme = new String[] {""} ;
         P00H48_A286CAConBlob = new String[] {""} ;
         A708CAConFleNme = "" ;
         A286CAConBlob = "" ;
         P00H49_A330CAConVers = new int[1] ;
         P00H49_A338CAConLng = new String[] {""} ;
         P00H49_A328CAConId = new long[1] ;
         P00H49_A602CAConLvch = new String[] {""} ;
         P00H49_A716CAConURL = new String[] {""} ;
         A602CAConLvch = "" ;
         A716CAConURL = "" ;
         AV11CAAtc = new SdtCAAtcSDT(context);
         AV12CAApiAtcParms = new SdtCAApiParmsSDT(context);
         GXt_char1 = "";
         // The GAM provider is created with no cursor slots.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new pcachkoutcon__gam(),
            new Object[][] {
            }
         );
         // Slot order must match the cursor numbers used in ExecutePrivate: 0 is the scan, 1 and 3
         // read rows before update slots 2 and 4, which have no columns, 5 is the reload and 6 and
         // 7 load the extra data. The arrays inside each slot are filled by position.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcachkoutcon__default(),
            new Object[][] {
                new Object[] {
               P00H42_A338CAConLng, P00H42_A328CAConId, P00H42_A710CAConTmp, P00H42_A586CAConTit, P00H42_A601CAConSum, P00H42_A587CAConResp, P00H42_A496CAEstId, P00H42_A421CACtypId, P00H42_A427CACtypAppId, P00H42_A589CAConFchCre,
               P00H42_A590CAConFchLstMod, P00H42_A324CAConChkOut, P00H42_A591CAConTmeChkOut, P00H42_A588CAConRspChkOut, P00H42_A715CAConChar, P00H42_A714CAConBlobCnt, P00H42_A724CACtypTmeOut, P00H42_A330CAConVers
               }
               , new Object[] {
               P00H43_A330CAConVers, P00H43_A338CAConLng, P00H43_A328CAConId, P00H43_A591CAConTmeChkOut, P00H43_A588CAConRspChkOut
               }
               , new Object[] {
               }
               , new Object[] {
               P00H45_A330CAConVers, P00H45_A338CAConLng, P00H45_A328CAConId, P00H45_A324CAConChkOut, P00H45_A591CAConTmeChkOut, P00H45_A588CAConRspChkOut
               }
               , new Object[] {
               }
               , new Object[] {
               P00H47_A330CAConVers, P00H47_A338CAConLng, P00H47_A328CAConId, P00H47_A586CAConTit, P00H47_A601CAConSum, P00H47_A587CAConResp, P00H47_A621CAEstAppId, P00H47_A496CAEstId, P00H47_A421CACtypId, P00H47_A427CACtypAppId,
               P00H47_A600CACtypSto, P00H47_A589CAConFchCre, P00H47_A590CAConFchLstMod, P00H47_A710CAConTmp, P00H47_A324CAConChkOut, P00H47_A591CAConTmeChkOut, P00H47_A588CAConRspChkOut, P00H47_A715CAConChar, P00H47_A714CAConBlobCnt
               }
               , new Object[] {
               P00H48_A618CAConBlobId, P00H48_A330CAConVers, P00H48_A338CAConLng, P00H48_A328CAConId, P00H48_A708CAConFleNme, P00H48_A286CAConBlob
               }
               , new Object[] {
               P00H49_A330CAConVers, P00H49_A338CAConLng, P00H49_A328CAConId, P00H49_A602CAConLvch, P00H49_A716CAConURL
               }
            }
         );
      }
   }

}
