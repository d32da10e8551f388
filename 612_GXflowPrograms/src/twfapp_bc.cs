/*
 * Reads, validates and writes one WFApp row, keyed by A317WFAppUID, together with its WFAppParm
 * child rows, and keeps them in step with a bound SdtTWFApp object. Most public entry points swap
 * in a local message list, copy the SDT into the A and Z fields with RowToVars63, and run a save
 * or check path that picks insert, update or delete from Gx_mode and a key lookup. They then copy
 * the fields back with VarsToRow63. The parent and child levels share Gx_mode, AnyError and the
 * pr_default cursor provider, whose cursors are addressed by index. initialize must run before any
 * cursor call, and SetSDT must bind the SDT before any load or save.
 */
using System ;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class twfapp_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Error flag for the current operation. It stays 0 while every step succeeds, and each
      /// failed check sets it to 1. Later steps test it before going on, so one failure stops the
      /// rest of a save. Errors() reports it as 0 or 1.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Modified flag of the child row being processed, read from and written back to the row's
      /// gxTpr_Modified. A row in INS mode with this flag at 0 is skipped by both the confirm loop
      /// and the process loop.
      /// </summary>
      private short nIsMod_64 ;
      /// <summary>
      /// Set to 1 when the last child lookup or scan step found a WFAppParm row and to 0 when it
      /// did not. The child scans in delete, Load and LoadKey use it as their loop condition.
      /// </summary>
      private short RcdFound64 ;
      /// <summary>
      /// Z-prefixed fields hold the values last read from the store, carried in the SDT, or about
      /// to be inserted. The concurrency checks compare them against a fresh read. The matching
      /// A-prefixed fields hold the values being worked on.
      /// </summary>
      private short Z320WFAppIsRule ;
      private short A320WFAppIsRule ;
      private short Z845WFAppEncParms ;
      private short A845WFAppEncParms ;
      /// <summary>
      /// Set to 1 when the last parent lookup or scan found the WFApp row for A317WFAppUID.
      /// SaveImpl, Check, Load and LoadKey branch on it.
      /// </summary>
      private short RcdFound63 ;
      private short nRcdExists_64 ;
      private short Z656WFAppParmIndex ;
      private short A656WFAppParmIndex ;
      private short Gx_BScreen ;
      private short Gxremove64 ;
      /// <summary>
      /// Set to 1 by EndLevel1Q63 when the parent level ends without error. AfterTrn acts on it and
      /// then resets it to 0, so the success message is posted only once.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Current mode: "INS", "UPD", "DLT", "DSP" or empty. The IsIns, IsUpd, IsDlt and IsDsp tests
      /// read it, and child processing overwrites it for each row, so parent code saves it in
      /// sMode63 first.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success message text and code set by a completed insert, update or delete. AfterTrn posts
      /// them to the message list and then empties the text.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z317WFAppUID ;
      private string A317WFAppUID ;
      /// <summary>
      /// Holds the parent mode while a step overwrites Gx_mode, such as child processing or a read
      /// done in DSP mode, so that the parent mode can be put back afterwards.
      /// </summary>
      private string sMode63 ;
      private string Z318WFAppFullName ;
      private string A318WFAppFullName ;
      private string Z319WFAppFileName ;
      private string A319WFAppFileName ;
      private string Z660WFAppType ;
      private string A660WFAppType ;
      private string Z657WFAppParmType ;
      private string A657WFAppParmType ;
      private string Z658WFAppParmInOut ;
      private string A658WFAppParmInOut ;
      /// <summary>
      /// Holds the child mode while a child read or delete switches Gx_mode to DSP or DLT.
      /// </summary>
      private string sMode64 ;
      /// <summary>
      /// Carries the result of the first group of field comparisons in
      /// CheckOptimisticConcurrency1Q63 into the second condition. It is true when any of those
      /// fields differ or no row was found.
      /// </summary>
      private bool Gx_longc ;
      private string Z655WFAppUrl ;
      private string A655WFAppUrl ;
      private string Z840WFAppProjName ;
      private string A840WFAppProjName ;
      private string Z659WFAppParmName ;
      private string A659WFAppParmName ;
      /// <summary>
      /// Data stores resolved in the constructors. dsDefault is the store named by GXflowDataStore.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The bound business-component SDT. Only SetSDT assigns it, so it is null until then. Every
      /// load, save and check reads from it and writes back into it.
      /// </summary>
      private SdtTWFApp bcTWFApp ;
      /// <summary>
      /// Cursor provider for the default store. Each execute, readNext or close index selects one
      /// statement. That statement's output lands in the buffer set listed at the same position in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers that the provider fills on execute or readNext. Element 0 holds
      /// the column of the current row, and each group is named after the cursor that fills it.
      /// </summary>
      private string[] BC001Q6_A317WFAppUID ;
      private string[] BC001Q6_A655WFAppUrl ;
      private string[] BC001Q6_A318WFAppFullName ;
      private string[] BC001Q6_A319WFAppFileName ;
      private string[] BC001Q6_A840WFAppProjName ;
      private short[] BC001Q6_A320WFAppIsRule ;
      private short[] BC001Q6_A845WFAppEncParms ;
      private string[] BC001Q6_A660WFAppType ;
      private string[] BC001Q7_A317WFAppUID ;
      private string[] BC001Q5_A317WFAppUID ;
      private string[] BC001Q5_A655WFAppUrl ;
      private string[] BC001Q5_A318WFAppFullName ;
      private string[] BC001Q5_A319WFAppFileName ;
      private string[] BC001Q5_A840WFAppProjName ;
      private short[] BC001Q5_A320WFAppIsRule ;
      private short[] BC001Q5_A845WFAppEncParms ;
      private string[] BC001Q5_A660WFAppType ;
      private string[] BC001Q4_A317WFAppUID ;
      private string[] BC001Q4_A655WFAppUrl ;
      private string[] BC001Q4_A318WFAppFullName ;
      private string[] BC001Q4_A319WFAppFileName ;
      private string[] BC001Q4_A840WFAppProjName ;
      private short[] BC001Q4_A320WFAppIsRule ;
      private short[] BC001Q4_A845WFAppEncParms ;
      private string[] BC001Q4_A660WFAppType ;
      private string[] BC001Q11_A663WFDynAppUID ;
      private int[] BC001Q11_A664WFDynAppVersion ;
      private string[] BC001Q12_A481WFRuleUID ;
      private int[] BC001Q12_A483WFRuleVersion ;
      private int[] BC001Q13_A243WFPrcId ;
      private short[] BC001Q13_A241WFTaskCod ;
      private string[] BC001Q13_A646WFTaskAppPlatform ;
      private string[] BC001Q13_A645WFTaskAppType ;
      private int[] BC001Q14_A243WFPrcId ;
      private short[] BC001Q14_A241WFTaskCod ;
      private string[] BC001Q14_A317WFAppUID ;
      private short[] BC001Q14_A656WFAppParmIndex ;
      private string[] BC001Q15_A317WFAppUID ;
      private string[] BC001Q15_A655WFAppUrl ;
      private string[] BC001Q15_A318WFAppFullName ;
      private string[] BC001Q15_A319WFAppFileName ;
      private string[] BC001Q15_A840WFAppProjName ;
      private short[] BC001Q15_A320WFAppIsRule ;
      private short[] BC001Q15_A845WFAppEncParms ;
      private string[] BC001Q15_A660WFAppType ;
      private string[] BC001Q16_A317WFAppUID ;
      private short[] BC001Q16_A656WFAppParmIndex ;
      private string[] BC001Q16_A659WFAppParmName ;
      private string[] BC001Q16_A657WFAppParmType ;
      private string[] BC001Q16_A658WFAppParmInOut ;
      private string[] BC001Q17_A317WFAppUID ;
      private short[] BC001Q17_A656WFAppParmIndex ;
      private string[] BC001Q3_A317WFAppUID ;
      private short[] BC001Q3_A656WFAppParmIndex ;
      private string[] BC001Q3_A659WFAppParmName ;
      private string[] BC001Q3_A657WFAppParmType ;
      private string[] BC001Q3_A658WFAppParmInOut ;
      private string[] BC001Q2_A317WFAppUID ;
      private short[] BC001Q2_A656WFAppParmIndex ;
      private string[] BC001Q2_A659WFAppParmName ;
      private string[] BC001Q2_A657WFAppParmType ;
      private string[] BC001Q2_A658WFAppParmInOut ;
      private int[] BC001Q21_A243WFPrcId ;
      private short[] BC001Q21_A241WFTaskCod ;
      private string[] BC001Q21_A317WFAppUID ;
      private short[] BC001Q21_A656WFAppParmIndex ;
      private string[] BC001Q22_A317WFAppUID ;
      private short[] BC001Q22_A656WFAppParmIndex ;
      private string[] BC001Q22_A659WFAppParmName ;
      private string[] BC001Q22_A657WFAppParmType ;
      private string[] BC001Q22_A658WFAppParmInOut ;
      /// <summary>
      /// Holds the caller's message list while an entry point routes messages to LclMsgLst. Each
      /// entry point restores it before returning.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// This object's own message list, returned by GetMessages. UpdateImpl replaces it with the
      /// list of the auxiliary transaction it runs.
      /// </summary>
      private msglist LclMsgLst ;
      /// <summary>
      /// Provider for the GAM store. initialize builds it with no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;

      /// <summary>
      /// Cached per process because the field is static. It is read from the configuration key
      /// GXflowDataStore on first access and falls back to "Default" when the key is absent. Null
      /// means not read yet, so later instances reuse the first value.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from the configuration key GXflowDBSchema, cached in the same way. It falls
      /// back to an empty string when the key is absent.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value of the configuration key GXflowDeclareRI, cached like the other settings. It falls
      /// back to an empty string when the key is absent.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
   
      /// <summary>
      /// Qualifier to put before table names. A schema of "wf" gives "wf.", and an empty schema
      /// gives an empty string so that names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }


      /// <summary>
      /// Position of the current child row in gxTpr_Wfappparm, counted from 1. Loops reset it to 0,
      /// and ReadRow1Q64 increments it before reading, so 0 itself never indexes the collection.
      /// </summary>
      private int nGXsfl_64_idx=1 ;
      /// <summary>
      /// Standalone constructor. It creates its own context, loads the data stores and resolves the
      /// GAM store and the store named by GXflowDataStore. It sets IsMain so that cleanup later
      /// closes the connections of that context.
      /// </summary>
      public twfapp_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for use inside a caller's context. IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public twfapp_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Clears the non-key fields of the bound SDT while keeping its key. RowToVars63 reads the
      /// SDT, InitializeNonKey1Q63 blanks the A and Z non-key fields, and AddRow1Q63 writes them
      /// back with the mode read from the SDT. Gx_mode becomes INS only after that write.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1Q63( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1Q63( ) ;
         standaloneModal( ) ;
         AddRow1Q63( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a save path. When the parent level has ended without error, it posts any queued
      /// success message and resets trnEnded. After an insert it copies the key into Z317WFAppUID
      /// and switches both Gx_mode and the SDT to UPD, so a second Save of the same object updates
      /// the new row instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // Only a message with text after trimming is posted, so an empty success text adds
            // nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z317WFAppUID = A317WFAppUID;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, so a message queued by a failed or unfinished operation is not
         // posted later.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used by Check through insert_Check, update_Check and delete_Check,
      /// with no writes. In DLT mode it runs the reference checks that would block a delete.
      /// Otherwise it runs the domain checks on the parent fields. The child rows are confirmed
      /// only if the parent passed.
      /// </summary>
      protected void CONFIRM_1Q0( )
      {
         BeforeValidate1Q63( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               /* Delete mode formulas */
               OnDeleteControls1Q63( ) ;
            }
            else
            {
               CheckExtendedTable1Q63( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors1Q63( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_1Q64 sets Gx_mode per child row, so the parent mode is saved here and put
            // back afterwards.
            sMode63 = Gx_mode;
            CONFIRM_1Q64( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode63;
            }
            Gx_mode = sMode63;
         }
      }

      /// <summary>
      /// Confirms each child row against the store without writing. New rows must not exist yet,
      /// deleted rows are checked for references, and modified rows get their domain checks. Each
      /// row's resolved mode and fields are written back into it.
      /// </summary>
      protected void CONFIRM_1Q64( )
      {
         // The loop counter lags one behind the row read. With 3 rows, ReadRow1Q64 raises it from
         // 0 to 1, then to 2, then to 3, and the test 3 < 3 ends the loop after exactly three
         // rows.
         nGXsfl_64_idx = 0;
         while ( nGXsfl_64_idx < bcTWFApp.gxTpr_Wfappparm.Count )
         {
            ReadRow1Q64( ) ;
            // A row with an empty mode gets INS or UPD from the current value of RcdFound64.
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound64 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in INS mode whose modified flag is 0 is skipped entirely, including the
            // write-back at the end of this block.
            if ( ! ( IsIns( ) && ( nIsMod_64 == 0 ) ) )
            {
               // Looks up the row by A317WFAppUID and A656WFAppParmIndex and sets RcdFound64,
               // which decides every branch below.
               GetKey1Q64( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound64 == 0 )
                  {
                     Gx_mode = "INS";
                     /* Level BeforeValidate */
                     BeforeValidate1Q64( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Level Validations */
                        CheckExtendedTable1Q64( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors1Q64( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // An insert of a row whose key is already stored is rejected with the
                     // DuplicatePrimaryKey code.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound64 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        // A stored row marked for deletion is read in full and run through the
                        // delete reference checks.
                        Gx_mode = "DLT";
                        getByPrimaryKey1Q64( ) ;
                        Load1Q64( ) ;
                        BeforeValidate1Q64( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1Q64( ) ;
                        }
                     }
                     else
                     {
                        // A stored row that was not modified gets no validation in update mode.
                        if ( nIsMod_64 != 0 )
                        {
                           Gx_mode = "UPD";
                           /* Level BeforeValidate */
                           BeforeValidate1Q64( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Level Validations */
                              CheckExtendedTable1Q64( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors1Q64( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row that is not stored and is neither new nor being deleted raises the
                     // record-deleted error. A missing row marked for deletion is accepted
                     // silently.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the row's fields and resolved mode back into the same collection item.
               VarsToRow64( ((SdtTWFApp_WFAppParm)bcTWFApp.gxTpr_Wfappparm.Item(nGXsfl_64_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies current values into the Z fields. Code 6 or 0 copies the non-key fields. Code -6
      /// also copies the key and is used right after a row is read, so that the Z fields match the
      /// store for the concurrency check. Insert1Q63 passes 0 so that the Z fields equal the values
      /// being inserted.
      /// </summary>
      protected void ZM1Q63( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z655WFAppUrl = A655WFAppUrl;
            Z318WFAppFullName = A318WFAppFullName;
            Z319WFAppFileName = A319WFAppFileName;
            Z840WFAppProjName = A840WFAppProjName;
            Z320WFAppIsRule = A320WFAppIsRule;
            Z845WFAppEncParms = A845WFAppEncParms;
            Z660WFAppType = A660WFAppType;
         }
         if ( GX_JID == -6 )
         {
            Z317WFAppUID = A317WFAppUID;
            Z655WFAppUrl = A655WFAppUrl;
            Z318WFAppFullName = A318WFAppFullName;
            Z319WFAppFileName = A319WFAppFileName;
            Z840WFAppProjName = A840WFAppProjName;
            Z320WFAppIsRule = A320WFAppIsRule;
            Z845WFAppEncParms = A845WFAppEncParms;
            Z660WFAppType = A660WFAppType;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the parent row by A317WFAppUID with cursor 4. When a row comes back, it copies the
      /// non-key columns and syncs the Z fields with ZM1Q63(-6). When none is found, RcdFound63 and
      /// all fields are left as they were.
      /// </summary>
      protected void Load1Q63( )
      {
         /* Using cursor BC001Q6 */
         pr_default.execute(4, new Object[] {A317WFAppUID});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound63 = 1;
            A655WFAppUrl = BC001Q6_A655WFAppUrl[0];
            A318WFAppFullName = BC001Q6_A318WFAppFullName[0];
            A319WFAppFileName = BC001Q6_A319WFAppFileName[0];
            A840WFAppProjName = BC001Q6_A840WFAppProjName[0];
            A320WFAppIsRule = BC001Q6_A320WFAppIsRule[0];
            A845WFAppEncParms = BC001Q6_A845WFAppEncParms[0];
            A660WFAppType = BC001Q6_A660WFAppType[0];
            ZM1Q63( -6) ;
         }
         pr_default.close(4);
         OnLoadActions1Q63( ) ;
      }

      protected void OnLoadActions1Q63( )
      {
      }

      /// <summary>
      /// Domain checks for the parent. A320WFAppIsRule and A845WFAppEncParms must each be 0 or 1,
      /// and A660WFAppType must be one of F, S, R, D or A. All three are tested, so one call can
      /// add up to three OutOfRange messages. For example, A320WFAppIsRule = 2 together with
      /// A660WFAppType = "X" adds two messages.
      /// </summary>
      protected void CheckExtendedTable1Q63( )
      {
         standaloneModal( ) ;
         if ( ! ( ( A320WFAppIsRule == 0 ) || ( A320WFAppIsRule == 1 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "WFApp Is Rule", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( A845WFAppEncParms == 0 ) || ( A845WFAppEncParms == 1 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Encrypt Url Parameters", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A660WFAppType, "F") == 0 ) || ( StringUtil.StrCmp(A660WFAppType, "S") == 0 ) || ( StringUtil.StrCmp(A660WFAppType, "R") == 0 ) || ( StringUtil.StrCmp(A660WFAppType, "D") == 0 ) || ( StringUtil.StrCmp(A660WFAppType, "A") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Application Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors1Q63( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test for the parent key only, using cursor 5. It sets RcdFound63 and copies no
      /// columns.
      /// </summary>
      protected void GetKey1Q63( )
      {
         /* Using cursor BC001Q7 */
         pr_default.execute(5, new Object[] {A317WFAppUID});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound63 = 1;
         }
         else
         {
            RcdFound63 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the full parent row by key with cursor 3. When found, it copies the columns, records
      /// the key in Z317WFAppUID and runs Load1Q63 in DSP mode, which reads again and syncs the Z
      /// fields. When not found, the non-key fields are blanked. Gx_mode is restored in both
      /// branches.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001Q5 */
         pr_default.execute(3, new Object[] {A317WFAppUID});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Runs before the columns are copied, so at this point it copies the values held
            // before the read into the Z fields. Load1Q63 replaces them with the stored values
            // further down.
            ZM1Q63( 6) ;
            RcdFound63 = 1;
            A317WFAppUID = BC001Q5_A317WFAppUID[0];
            A655WFAppUrl = BC001Q5_A655WFAppUrl[0];
            A318WFAppFullName = BC001Q5_A318WFAppFullName[0];
            A319WFAppFileName = BC001Q5_A319WFAppFileName[0];
            A840WFAppProjName = BC001Q5_A840WFAppProjName[0];
            A320WFAppIsRule = BC001Q5_A320WFAppIsRule[0];
            A845WFAppEncParms = BC001Q5_A845WFAppEncParms[0];
            A660WFAppType = BC001Q5_A660WFAppType[0];
            Z317WFAppUID = A317WFAppUID;
            sMode63 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1Q63( ) ;
            // A failure recorded by AnyError makes the row count as not found and clears its
            // fields. This includes a failure from before this call, because the flag is not reset
            // here.
            if ( AnyError == 1 )
            {
               RcdFound63 = 0;
               InitializeNonKey1Q63( ) ;
            }
            Gx_mode = sMode63;
         }
         else
         {
            RcdFound63 = 0;
            InitializeNonKey1Q63( ) ;
            sMode63 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode63;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Picks INS or UPD from whether the key exists and then reads the full row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1Q63( ) ;
         if ( RcdFound63 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// All three check entry points run the same confirm pass. CONFIRM_1Q0 branches on Gx_mode,
      /// so the caller must set the mode first.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1Q0( ) ;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Rereads the stored parent row with cursor 2 and compares it with the Z fields. This is
      /// skipped in INS mode. Cursor 2 stays open and is closed by EndLevel1Q63.
      /// </summary>
      protected void CheckOptimisticConcurrency1Q63( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001Q4 */
            pr_default.execute(2, new Object[] {A317WFAppUID});
            // Status 103 from this cursor is treated as the row being locked.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFApp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Status 101 is tested first, so when no row is found the buffer comparisons are
               // short-circuited. Otherwise any difference fails the check. For example, if
               // Z655WFAppUrl is "a" and the stored URL is now "b", the operation stops with
               // RecordWasChanged.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z655WFAppUrl, BC001Q4_A655WFAppUrl[0]) != 0 ) || ( StringUtil.StrCmp(Z318WFAppFullName, BC001Q4_A318WFAppFullName[0]) != 0 ) || ( StringUtil.StrCmp(Z319WFAppFileName, BC001Q4_A319WFAppFileName[0]) != 0 ) || ( StringUtil.StrCmp(Z840WFAppProjName, BC001Q4_A840WFAppProjName[0]) != 0 ) || ( Z320WFAppIsRule != BC001Q4_A320WFAppIsRule[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z845WFAppEncParms != BC001Q4_A845WFAppEncParms[0] ) || ( StringUtil.StrCmp(Z660WFAppType, BC001Q4_A660WFAppType[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFApp"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts the parent and then its child rows. It runs validation, sets the Z fields to the
      /// new values and writes with cursor 6. The child rows are processed only after the parent
      /// row is written. The success message is queued only if every step passes.
      /// </summary>
      protected void Insert1Q63( )
      {
         BeforeValidate1Q63( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1Q63( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the non-key values into the Z fields. The concurrency check that follows does
            // nothing in INS mode, so on success these Z values describe the row just written.
            ZM1Q63( 0) ;
            CheckOptimisticConcurrency1Q63( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1Q63( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1Q63( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001Q8 */
                     pr_default.execute(6, new Object[] {A317WFAppUID, A655WFAppUrl, A318WFAppFullName, A319WFAppFileName, A840WFAppProjName, A320WFAppIsRule, A845WFAppEncParms, A660WFAppType});
                     // The insert cursor is closed, and SetUpdated marks table WFApp as changed
                     // for the smart cache. Status 1 on this cursor is treated as a duplicate key.
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("WFApp");
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Children are handled only after the parent row is written, since they
                           // carry the parent key A317WFAppUID.
                           ProcessLevel1Q63( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the fields are reloaded from the store.
               Load1Q63( ) ;
            }
            // Closes the concurrency cursor when needed and sets trnEnded when the whole level
            // succeeded.
            EndLevel1Q63( ) ;
         }
         CloseExtendedTableCursors1Q63( ) ;
      }

      /// <summary>
      /// Updates the parent and then its child rows. It validates, checks that the stored row still
      /// matches the Z fields, writes with cursor 7 and processes the child rows. On success it
      /// rereads the parent so that the A and Z fields reflect the store.
      /// </summary>
      protected void Update1Q63( )
      {
         BeforeValidate1Q63( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1Q63( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1Q63( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1Q63( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1Q63( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001Q9 */
                     pr_default.execute(7, new Object[] {A655WFAppUrl, A318WFAppFullName, A319WFAppFileName, A840WFAppProjName, A320WFAppIsRule, A845WFAppEncParms, A660WFAppType, A317WFAppUID});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("WFApp");
                     // Status 103 means the row was locked. Because AnyError is then 1, the else
                     // branch below also adds the GXM_unexp message, so a lock yields two
                     // messages.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFApp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1Q63( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1Q63( ) ;
                           if ( AnyError == 0 )
                           {
                              // Rereads the row after the child rows are processed, so the fields
                              // and Z values match what was stored.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1Q63( ) ;
         }
         CloseExtendedTableCursors1Q63( ) ;
      }

      protected void DeferredUpdate1Q63( )
      {
      }

      /// <summary>
      /// Deletes the parent together with all its stored child rows. The concurrency and reference
      /// checks run first. Then each child row found by cursor 20 is deleted, and only then the
      /// parent with cursor 8, so no child row is left pointing at a missing parent.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1Q63( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1Q63( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs the reference checks. AfterConfirm1Q63 runs whatever they find, but the
            // AnyError test after it stops the delete if any referencing row exists.
            OnDeleteControls1Q63( ) ;
            AfterConfirm1Q63( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1Q63( ) ;
               if ( AnyError == 0 )
               {
                  // The child scan runs to the end even if a child delete fails. The parent is
                  // deleted only when no error was recorded along the way.
                  ScanKeyStart1Q64( ) ;
                  while ( RcdFound64 != 0 )
                  {
                     getByPrimaryKey1Q64( ) ;
                     Delete1Q64( ) ;
                     ScanKeyNext1Q64( ) ;
                  }
                  ScanKeyEnd1Q64( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001Q10 */
                     pr_default.execute(8, new Object[] {A317WFAppUID});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("WFApp");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel1Q63 runs in DLT mode so that it closes the concurrency cursor. The mode in
         // force before this point is then put back.
         sMode63 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1Q63( ) ;
         Gx_mode = sMode63;
      }

      /// <summary>
      /// Refuses deletion while other data still refers to this application. Cursors 9 to 12 look
      /// for rows keyed by A317WFAppUID among dynamic applications, rule definitions, task
      /// applications and parameter mappings. All four are checked, so several
      /// CannotDeleteReferencedRecord messages can be added.
      /// </summary>
      protected void OnDeleteControls1Q63( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001Q11 */
            pr_default.execute(9, new Object[] {A317WFAppUID});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Dynamic Applications", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor BC001Q12 */
            pr_default.execute(10, new Object[] {A317WFAppUID});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Rule Definitions", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            /* Using cursor BC001Q13 */
            pr_default.execute(11, new Object[] {A317WFAppUID});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Task Application", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC001Q14 */
            pr_default.execute(12, new Object[] {A317WFAppUID});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Parameter Mapping", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Writes the child rows held in the SDT. The first pass inserts, updates or deletes each row
      /// by its mode. If nothing failed, a second pass removes deleted rows from the collection and
      /// refreshes the rest from the store as UPD rows. Both passes walk the collection from
      /// position 1.
      /// </summary>
      protected void ProcessNestedLevel1Q64( )
      {
         nGXsfl_64_idx = 0;
         while ( nGXsfl_64_idx < bcTWFApp.gxTpr_Wfappparm.Count )
         {
            ReadRow1Q64( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound64 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows that were never modified are left unwritten.
            if ( ! ( IsIns( ) && ( nIsMod_64 == 0 ) ) )
            {
               standaloneNotModal1Q64( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert1Q64( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete1Q64( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update1Q64( ) ;
                  }
               }
            }
            // Copies the row's key, A656WFAppParmIndex, back into the collection item.
            KeyVarsToRow64( ((SdtTWFApp_WFAppParm)bcTWFApp.gxTpr_Wfappparm.Item(nGXsfl_64_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Forward batch : Remove rows as required. */
            nGXsfl_64_idx = 0;
            // The second pass runs only after every write in the first pass succeeded.
            while ( nGXsfl_64_idx < bcTWFApp.gxTpr_Wfappparm.Count )
            {
               ReadRow1Q64( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound64 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  // After a removal the counter steps back by one, so the next ReadRow1Q64 reads
                  // the row that moved into this position. With rows 1 to 3 and row 2 deleted, the
                  // counter goes 1, 2, back to 1, then 2, which reads the former row 3. The loop
                  // then ends because 2 is not below the new count of 2.
                  bcTWFApp.gxTpr_Wfappparm.RemoveElement(nGXsfl_64_idx);
                  nGXsfl_64_idx = (int)(nGXsfl_64_idx-1);
               }
               else
               {
                  // Every remaining row is marked UPD and reloaded, so its Z values match the
                  // store for the next save.
                  Gx_mode = "UPD";
                  getByPrimaryKey1Q64( ) ;
                  VarsToRow64( ((SdtTWFApp_WFAppParm)bcTWFApp.gxTpr_Wfappparm.Item(nGXsfl_64_idx))) ;
               }
            }
         }
         // Clears the child fields and the flags so that the parent level sees no leftover child
         // state.
         InitAll1Q64( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_64 = 0;
         nIsMod_64 = 0;
      }

      /// <summary>
      /// Keeps the parent mode across child processing, which overwrites Gx_mode for each row.
      /// </summary>
      protected void ProcessLevel1Q63( )
      {
         sMode63 = Gx_mode;
         ProcessNestedLevel1Q64( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode63;
      }

      /// <summary>
      /// Completes the parent level. It closes the concurrency cursor that was opened outside INS
      /// mode and sets trnEnded only when no error occurred.
      /// </summary>
      protected void EndLevel1Q63( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1Q63( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On error, the pending redirect and return flag in the context are cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 for the parent key and copies the first row when there is one. The cursor
      /// stays open until ScanKeyEnd1Q63.
      /// </summary>
      public void ScanKeyStart1Q63( )
      {
         /* Scan By routine */
         /* Using cursor BC001Q15 */
         pr_default.execute(13, new Object[] {A317WFAppUID});
         RcdFound63 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound63 = 1;
            A317WFAppUID = BC001Q15_A317WFAppUID[0];
            A655WFAppUrl = BC001Q15_A655WFAppUrl[0];
            A318WFAppFullName = BC001Q15_A318WFAppFullName[0];
            A319WFAppFileName = BC001Q15_A319WFAppFileName[0];
            A840WFAppProjName = BC001Q15_A840WFAppProjName[0];
            A320WFAppIsRule = BC001Q15_A320WFAppIsRule[0];
            A845WFAppEncParms = BC001Q15_A845WFAppEncParms[0];
            A660WFAppType = BC001Q15_A660WFAppType[0];
         }
      }

      /// <summary>
      /// Moves cursor 13 to its next row. RcdFound63 is set to 1 again only if a row is returned.
      /// </summary>
      protected void ScanKeyNext1Q63( )
      {
         /* Scan next routine */
         pr_default.readNext(13);
         RcdFound63 = 0;
         ScanKeyLoad1Q63( ) ;
      }

      /// <summary>
      /// Copies the current cursor 13 row into the fields. Gx_mode is switched to DSP only while
      /// that happens.
      /// </summary>
      protected void ScanKeyLoad1Q63( )
      {
         sMode63 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound63 = 1;
            A317WFAppUID = BC001Q15_A317WFAppUID[0];
            A655WFAppUrl = BC001Q15_A655WFAppUrl[0];
            A318WFAppFullName = BC001Q15_A318WFAppFullName[0];
            A319WFAppFileName = BC001Q15_A319WFAppFileName[0];
            A840WFAppProjName = BC001Q15_A840WFAppProjName[0];
            A320WFAppIsRule = BC001Q15_A320WFAppIsRule[0];
            A845WFAppEncParms = BC001Q15_A845WFAppEncParms[0];
            A660WFAppType = BC001Q15_A660WFAppType[0];
         }
         Gx_mode = sMode63;
      }

      protected void ScanKeyEnd1Q63( )
      {
         pr_default.close(13);
      }

      protected void AfterConfirm1Q63( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1Q63( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1Q63( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1Q63( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1Q63( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1Q63( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1Q63( )
      {
      }

      /// <summary>
      /// Child counterpart of ZM1Q63. Code 7 or 0 copies the non-key fields into the Z fields, and
      /// code -7 also copies both key parts.
      /// </summary>
      protected void ZM1Q64( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z659WFAppParmName = A659WFAppParmName;
            Z657WFAppParmType = A657WFAppParmType;
            Z658WFAppParmInOut = A658WFAppParmInOut;
         }
         if ( GX_JID == -7 )
         {
            Z317WFAppUID = A317WFAppUID;
            Z656WFAppParmIndex = A656WFAppParmIndex;
            Z659WFAppParmName = A659WFAppParmName;
            Z657WFAppParmType = A657WFAppParmType;
            Z658WFAppParmInOut = A658WFAppParmInOut;
         }
      }

      protected void standaloneNotModal1Q64( )
      {
      }

      protected void standaloneModal1Q64( )
      {
      }

      /// <summary>
      /// Reads one child row by A317WFAppUID and A656WFAppParmIndex with cursor 14. When found, it
      /// copies the non-key columns and syncs the Z fields. When not found, it leaves them
      /// unchanged.
      /// </summary>
      protected void Load1Q64( )
      {
         /* Using cursor BC001Q16 */
         pr_default.execute(14, new Object[] {A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound64 = 1;
            A659WFAppParmName = BC001Q16_A659WFAppParmName[0];
            A657WFAppParmType = BC001Q16_A657WFAppParmType[0];
            A658WFAppParmInOut = BC001Q16_A658WFAppParmInOut[0];
            ZM1Q64( -7) ;
         }
         pr_default.close(14);
         OnLoadActions1Q64( ) ;
      }

      protected void OnLoadActions1Q64( )
      {
      }

      /// <summary>
      /// Domain checks for a child row. A657WFAppParmType must be C, N, D, T or B, and
      /// A658WFAppParmInOut must be I, O or B. Both are tested, so a row with type "X" and
      /// direction "Z" gets two OutOfRange messages.
      /// </summary>
      protected void CheckExtendedTable1Q64( )
      {
         Gx_BScreen = 1;
         standaloneModal1Q64( ) ;
         Gx_BScreen = 0;
         if ( ! ( ( StringUtil.StrCmp(A657WFAppParmType, "C") == 0 ) || ( StringUtil.StrCmp(A657WFAppParmType, "N") == 0 ) || ( StringUtil.StrCmp(A657WFAppParmType, "D") == 0 ) || ( StringUtil.StrCmp(A657WFAppParmType, "T") == 0 ) || ( StringUtil.StrCmp(A657WFAppParmType, "B") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Parameter Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A658WFAppParmInOut, "I") == 0 ) || ( StringUtil.StrCmp(A658WFAppParmInOut, "O") == 0 ) || ( StringUtil.StrCmp(A658WFAppParmInOut, "B") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Parameter In/Out", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors1Q64( )
      {
      }

      protected void enableDisable1Q64( )
      {
      }

      /// <summary>
      /// Existence test for the child key using cursor 15. It sets RcdFound64 and copies no
      /// columns.
      /// </summary>
      protected void GetKey1Q64( )
      {
         /* Using cursor BC001Q17 */
         pr_default.execute(15, new Object[] {A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound64 = 1;
         }
         else
         {
            RcdFound64 = 0;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Reads a full child row by its two-part key with cursor 1 and then reloads it in DSP mode
      /// through Load1Q64, so the Z fields match the store. A missing row leaves blank non-key
      /// fields and RcdFound64 set to 0.
      /// </summary>
      protected void getByPrimaryKey1Q64( )
      {
         /* Using cursor BC001Q3 */
         pr_default.execute(1, new Object[] {A317WFAppUID, A656WFAppParmIndex});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1Q64( 7) ;
            RcdFound64 = 1;
            InitializeNonKey1Q64( ) ;
            A656WFAppParmIndex = BC001Q3_A656WFAppParmIndex[0];
            A659WFAppParmName = BC001Q3_A659WFAppParmName[0];
            A657WFAppParmType = BC001Q3_A657WFAppParmType[0];
            A658WFAppParmInOut = BC001Q3_A658WFAppParmInOut[0];
            Z317WFAppUID = A317WFAppUID;
            Z656WFAppParmIndex = A656WFAppParmIndex;
            sMode64 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1Q64( ) ;
            Load1Q64( ) ;
            Gx_mode = sMode64;
         }
         else
         {
            RcdFound64 = 0;
            InitializeNonKey1Q64( ) ;
            sMode64 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1Q64( ) ;
            Gx_mode = sMode64;
         }
         // Rows read for display or deletion have their attributes disabled. Gx_mode has already
         // been restored at this point.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1Q64( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Child counterpart of the parent concurrency check. Outside INS mode it rereads the row
      /// with cursor 0, treats status 103 as locked, and treats status 101 or any name, type or
      /// direction differing from the Z fields as changed. Cursor 0 is closed by EndLevel1Q64.
      /// </summary>
      protected void CheckOptimisticConcurrency1Q64( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001Q2 */
            pr_default.execute(0, new Object[] {A317WFAppUID, A656WFAppParmIndex});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFAppParm"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z659WFAppParmName, BC001Q2_A659WFAppParmName[0]) != 0 ) || ( StringUtil.StrCmp(Z657WFAppParmType, BC001Q2_A657WFAppParmType[0]) != 0 ) || ( StringUtil.StrCmp(Z658WFAppParmInOut, BC001Q2_A658WFAppParmInOut[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFAppParm"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Validates and inserts one child row with cursor 16 under the current parent key. Unlike
      /// the parent insert, no success message is queued per row.
      /// </summary>
      protected void Insert1Q64( )
      {
         BeforeValidate1Q64( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1Q64( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1Q64( 0) ;
            CheckOptimisticConcurrency1Q64( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1Q64( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1Q64( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001Q18 */
                     pr_default.execute(16, new Object[] {A317WFAppUID, A656WFAppParmIndex, A659WFAppParmName, A657WFAppParmType, A658WFAppParmInOut});
                     pr_default.close(16);
                     pr_default.SmartCacheProvider.SetUpdated("WFAppParm");
                     // Status 1 on the insert cursor is reported as a duplicate key, just as at
                     // the parent level.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1Q64( ) ;
            }
            EndLevel1Q64( ) ;
         }
         CloseExtendedTableCursors1Q64( ) ;
      }

      /// <summary>
      /// Validates, checks concurrency and updates one child row with cursor 17. The cursor takes
      /// the non-key values first and the two key parts last.
      /// </summary>
      protected void Update1Q64( )
      {
         BeforeValidate1Q64( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1Q64( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1Q64( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1Q64( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1Q64( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001Q19 */
                     pr_default.execute(17, new Object[] {A659WFAppParmName, A657WFAppParmType, A658WFAppParmInOut, A317WFAppUID, A656WFAppParmIndex});
                     pr_default.close(17);
                     pr_default.SmartCacheProvider.SetUpdated("WFAppParm");
                     if ( (pr_default.getStatus(17) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFAppParm"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1Q64( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Rereads the row after writing so that its Z fields match the store
                           // before the collection item is refreshed.
                           getByPrimaryKey1Q64( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1Q64( ) ;
         }
         CloseExtendedTableCursors1Q64( ) ;
      }

      protected void DeferredUpdate1Q64( )
      {
      }

      /// <summary>
      /// Deletes one child row with cursor 18, but only after the concurrency check and the
      /// parameter-mapping reference check pass.
      /// </summary>
      protected void Delete1Q64( )
      {
         Gx_mode = "DLT";
         BeforeValidate1Q64( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1Q64( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1Q64( ) ;
            AfterConfirm1Q64( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1Q64( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001Q20 */
                  pr_default.execute(18, new Object[] {A317WFAppUID, A656WFAppParmIndex});
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("WFAppParm");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode64 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1Q64( ) ;
         Gx_mode = sMode64;
      }

      /// <summary>
      /// Refuses to delete a child row that a parameter mapping still refers to. Cursor 19 looks up
      /// the parent key together with A656WFAppParmIndex.
      /// </summary>
      protected void OnDeleteControls1Q64( )
      {
         standaloneModal1Q64( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001Q21 */
            pr_default.execute(19, new Object[] {A317WFAppUID, A656WFAppParmIndex});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Parameter Mapping", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Closes the child concurrency cursor when it was opened, and on error clears the pending
      /// redirect and return flag.
      /// </summary>
      protected void EndLevel1Q64( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 over all child rows of the current A317WFAppUID and copies the first one.
      /// Callers loop on RcdFound64 with ScanKeyNext1Q64 and must close the cursor with
      /// ScanKeyEnd1Q64.
      /// </summary>
      public void ScanKeyStart1Q64( )
      {
         /* Scan By routine */
         /* Using cursor BC001Q22 */
         pr_default.execute(20, new Object[] {A317WFAppUID});
         RcdFound64 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound64 = 1;
            A656WFAppParmIndex = BC001Q22_A656WFAppParmIndex[0];
            A659WFAppParmName = BC001Q22_A659WFAppParmName[0];
            A657WFAppParmType = BC001Q22_A657WFAppParmType[0];
            A658WFAppParmInOut = BC001Q22_A658WFAppParmInOut[0];
         }
      }

      /// <summary>
      /// Advances cursor 20. RcdFound64 becomes 1 again only when another row is returned.
      /// </summary>
      protected void ScanKeyNext1Q64( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound64 = 0;
         ScanKeyLoad1Q64( ) ;
      }

      protected void ScanKeyLoad1Q64( )
      {
         sMode64 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound64 = 1;
            A656WFAppParmIndex = BC001Q22_A656WFAppParmIndex[0];
            A659WFAppParmName = BC001Q22_A659WFAppParmName[0];
            A657WFAppParmType = BC001Q22_A657WFAppParmType[0];
            A658WFAppParmInOut = BC001Q22_A658WFAppParmInOut[0];
         }
         Gx_mode = sMode64;
      }

      protected void ScanKeyEnd1Q64( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm1Q64( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1Q64( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1Q64( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1Q64( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1Q64( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1Q64( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1Q64( )
      {
      }

      protected void send_integrity_lvl_hashes1Q64( )
      {
      }

      protected void send_integrity_lvl_hashes1Q63( )
      {
      }

      /// <summary>
      /// Writes the parent fields into the bound SDT.
      /// </summary>
      protected void AddRow1Q63( )
      {
         VarsToRow63( bcTWFApp) ;
      }

      /// <summary>
      /// Reads the parent fields and mode from the bound SDT.
      /// </summary>
      protected void ReadRow1Q63( )
      {
         RowToVars63( bcTWFApp, 1) ;
      }

      /// <summary>
      /// Appends a new collection item built from the current child fields.
      /// </summary>
      protected void AddRow1Q64( )
      {
         SdtTWFApp_WFAppParm obj64;
         obj64 = new SdtTWFApp_WFAppParm(context);
         VarsToRow64( obj64) ;
         bcTWFApp.gxTpr_Wfappparm.Add(obj64, 0);
         // Loaded rows are marked as stored and unmodified, which replaces the mode VarsToRow64
         // wrote. On a later save such a row is only revalidated if its modified flag changes.
         obj64.gxTpr_Mode = "UPD";
         obj64.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances the position before reading, which is why loops start the counter at 0.
      /// </summary>
      protected void ReadRow1Q64( )
      {
         nGXsfl_64_idx = (short)(nGXsfl_64_idx+1);
         RowToVars64( ((SdtTWFApp_WFAppParm)bcTWFApp.gxTpr_Wfappparm.Item(nGXsfl_64_idx)), 1) ;
      }

      /// <summary>
      /// Blanks every non-key parent field and its Z copy. Strings become empty and flags become 0.
      /// </summary>
      protected void InitializeNonKey1Q63( )
      {
         A655WFAppUrl = "";
         A318WFAppFullName = "";
         A319WFAppFileName = "";
         A840WFAppProjName = "";
         A320WFAppIsRule = 0;
         A845WFAppEncParms = 0;
         A660WFAppType = "";
         Z655WFAppUrl = "";
         Z318WFAppFullName = "";
         Z319WFAppFileName = "";
         Z840WFAppProjName = "";
         Z320WFAppIsRule = 0;
         Z845WFAppEncParms = 0;
         Z660WFAppType = "";
      }

      /// <summary>
      /// Also clears the key.
      /// </summary>
      protected void InitAll1Q63( )
      {
         A317WFAppUID = "";
         InitializeNonKey1Q63( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Blanks the child non-key fields and their Z copies and keeps the two key parts.
      /// </summary>
      protected void InitializeNonKey1Q64( )
      {
         A659WFAppParmName = "";
         A657WFAppParmType = "";
         A658WFAppParmInOut = "";
         Z659WFAppParmName = "";
         Z657WFAppParmType = "";
         Z658WFAppParmInOut = "";
      }

      /// <summary>
      /// Also clears A656WFAppParmIndex.
      /// </summary>
      protected void InitAll1Q64( )
      {
         A656WFAppParmIndex = 0;
         InitializeNonKey1Q64( ) ;
      }

      protected void StandaloneModalInsert1Q64( )
      {
      }

      /// <summary>
      /// Mode tests are exact comparisons with Gx_mode, so an empty mode matches none of the four.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true;
         }
         else
         {
            return false ;
         }
      }

      /// <summary>
      /// Writes the current A fields, Z fields and mode into a parent SDT. The child collection is
      /// not touched here, because child rows are written item by item.
      /// </summary>
      public void VarsToRow63( SdtTWFApp obj63 )
      {
         obj63.gxTpr_Mode = Gx_mode;
         obj63.gxTpr_Wfappurl = A655WFAppUrl;
         obj63.gxTpr_Wfappfullname = A318WFAppFullName;
         obj63.gxTpr_Wfappfilename = A319WFAppFileName;
         obj63.gxTpr_Wfappprojname = A840WFAppProjName;
         obj63.gxTpr_Wfappisrule = A320WFAppIsRule;
         obj63.gxTpr_Wfappencparms = A845WFAppEncParms;
         obj63.gxTpr_Wfapptype = A660WFAppType;
         obj63.gxTpr_Wfappuid = A317WFAppUID;
         obj63.gxTpr_Wfappuid_Z = Z317WFAppUID;
         obj63.gxTpr_Wfappurl_Z = Z655WFAppUrl;
         obj63.gxTpr_Wfappfullname_Z = Z318WFAppFullName;
         obj63.gxTpr_Wfappfilename_Z = Z319WFAppFileName;
         obj63.gxTpr_Wfappprojname_Z = Z840WFAppProjName;
         obj63.gxTpr_Wfappisrule_Z = Z320WFAppIsRule;
         obj63.gxTpr_Wfappencparms_Z = Z845WFAppEncParms;
         obj63.gxTpr_Wfapptype_Z = Z660WFAppType;
         obj63.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Writes only the parent key into the SDT.
      /// </summary>
      public void KeyVarsToRow63( SdtTWFApp obj63 )
      {
         obj63.gxTpr_Wfappuid = A317WFAppUID;
         return  ;
      }

      /// <summary>
      /// Reads mode, A fields and Z fields from a parent SDT. The Z values taken from the SDT are
      /// the ones the concurrency check later compares against the store.
      /// </summary>
      public void RowToVars63( SdtTWFApp obj63 ,
                               int forceLoad )
      {
         Gx_mode = obj63.gxTpr_Mode;
         A655WFAppUrl = obj63.gxTpr_Wfappurl;
         A318WFAppFullName = obj63.gxTpr_Wfappfullname;
         A319WFAppFileName = obj63.gxTpr_Wfappfilename;
         A840WFAppProjName = obj63.gxTpr_Wfappprojname;
         A320WFAppIsRule = obj63.gxTpr_Wfappisrule;
         A845WFAppEncParms = obj63.gxTpr_Wfappencparms;
         A660WFAppType = obj63.gxTpr_Wfapptype;
         A317WFAppUID = obj63.gxTpr_Wfappuid;
         Z317WFAppUID = obj63.gxTpr_Wfappuid_Z;
         Z655WFAppUrl = obj63.gxTpr_Wfappurl_Z;
         Z318WFAppFullName = obj63.gxTpr_Wfappfullname_Z;
         Z319WFAppFileName = obj63.gxTpr_Wfappfilename_Z;
         Z840WFAppProjName = obj63.gxTpr_Wfappprojname_Z;
         Z320WFAppIsRule = obj63.gxTpr_Wfappisrule_Z;
         Z845WFAppEncParms = obj63.gxTpr_Wfappencparms_Z;
         Z660WFAppType = obj63.gxTpr_Wfapptype_Z;
         Gx_mode = obj63.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes a child row's fields, Z values, mode and modified flag into a collection item. The
      /// parent key is not stored per item, since rows are always processed under the current
      /// A317WFAppUID.
      /// </summary>
      public void VarsToRow64( SdtTWFApp_WFAppParm obj64 )
      {
         obj64.gxTpr_Mode = Gx_mode;
         obj64.gxTpr_Wfappparmname = A659WFAppParmName;
         obj64.gxTpr_Wfappparmtype = A657WFAppParmType;
         obj64.gxTpr_Wfappparminout = A658WFAppParmInOut;
         obj64.gxTpr_Wfappparmindex = A656WFAppParmIndex;
         obj64.gxTpr_Wfappparmindex_Z = Z656WFAppParmIndex;
         obj64.gxTpr_Wfappparmname_Z = Z659WFAppParmName;
         obj64.gxTpr_Wfappparmtype_Z = Z657WFAppParmType;
         obj64.gxTpr_Wfappparminout_Z = Z658WFAppParmInOut;
         obj64.gxTpr_Modified = nIsMod_64;
         return  ;
      }

      public void KeyVarsToRow64( SdtTWFApp_WFAppParm obj64 )
      {
         obj64.gxTpr_Wfappparmindex = A656WFAppParmIndex;
         return  ;
      }

      /// <summary>
      /// Reads a child item into the child fields, including its mode and modified flag.
      /// </summary>
      public void RowToVars64( SdtTWFApp_WFAppParm obj64 ,
                               int forceLoad )
      {
         Gx_mode = obj64.gxTpr_Mode;
         A659WFAppParmName = obj64.gxTpr_Wfappparmname;
         A657WFAppParmType = obj64.gxTpr_Wfappparmtype;
         A658WFAppParmInOut = obj64.gxTpr_Wfappparminout;
         A656WFAppParmIndex = obj64.gxTpr_Wfappparmindex;
         Z656WFAppParmIndex = obj64.gxTpr_Wfappparmindex_Z;
         Z659WFAppParmName = obj64.gxTpr_Wfappparmname_Z;
         Z657WFAppParmType = obj64.gxTpr_Wfappparmtype_Z;
         Z658WFAppParmInOut = obj64.gxTpr_Wfappparminout_Z;
         nIsMod_64 = obj64.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads the parent row for the key in obj[0], plus all its child rows, into the bound SDT.
      /// Messages go to LclMsgLst. Mode becomes UPD when the row exists and INS otherwise. A
      /// missing key also raises PrimaryKeyNotFound.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A317WFAppUID = (string)getParm(obj,0);
         AnyError = 0;
         // Runs after the swap, so it empties LclMsgLst.
         context.GX_msglist.removeAllItems();
         InitializeNonKey1Q63( ) ;
         // Cursor 13 is opened here and closed by ScanKeyEnd1Q63 further down, whether or not a
         // row was found.
         ScanKeyStart1Q63( ) ;
         if ( RcdFound63 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z317WFAppUID = A317WFAppUID;
         }
         // Syncs the Z fields with what was just read. For a missing row they become the blanked
         // values.
         ZM1Q63( -6) ;
         OnLoadActions1Q63( ) ;
         AddRow1Q63( ) ;
         // The child collection is emptied before reloading, so when the key is not found the SDT
         // ends with no child rows.
         bcTWFApp.gxTpr_Wfappparm.ClearCollection();
         if ( RcdFound63 == 1 )
         {
            ScanKeyStart1Q64( ) ;
            nGXsfl_64_idx = 1;
            while ( RcdFound64 != 0 )
            {
               Z317WFAppUID = A317WFAppUID;
               Z656WFAppParmIndex = A656WFAppParmIndex;
               ZM1Q64( -7) ;
               OnLoadActions1Q64( ) ;
               nRcdExists_64 = 1;
               nIsMod_64 = 0;
               AddRow1Q64( ) ;
               nGXsfl_64_idx = (short)(nGXsfl_64_idx+1);
               ScanKeyNext1Q64( ) ;
            }
            ScanKeyEnd1Q64( ) ;
         }
         ScanKeyEnd1Q63( ) ;
         if ( RcdFound63 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey except that the key, mode and Z values come from the bound SDT through
      /// RowToVars63.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // Runs before the swap, so it empties the list that was active on entry, while LclMsgLst
         // keeps any earlier items.
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars63( bcTWFApp, 0) ;
         ScanKeyStart1Q63( ) ;
         if ( RcdFound63 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z317WFAppUID = A317WFAppUID;
         }
         ZM1Q63( -6) ;
         OnLoadActions1Q63( ) ;
         AddRow1Q63( ) ;
         bcTWFApp.gxTpr_Wfappparm.ClearCollection();
         if ( RcdFound63 == 1 )
         {
            ScanKeyStart1Q64( ) ;
            nGXsfl_64_idx = 1;
            while ( RcdFound64 != 0 )
            {
               Z317WFAppUID = A317WFAppUID;
               Z656WFAppParmIndex = A656WFAppParmIndex;
               ZM1Q64( -7) ;
               OnLoadActions1Q64( ) ;
               nRcdExists_64 = 1;
               nIsMod_64 = 0;
               AddRow1Q64( ) ;
               nGXsfl_64_idx = (short)(nGXsfl_64_idx+1);
               ScanKeyNext1Q64( ) ;
            }
            ScanKeyEnd1Q64( ) ;
         }
         ScanKeyEnd1Q63( ) ;
         if ( RcdFound63 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Picks the write action from Gx_mode and whether the key is stored. INS always inserts.
      /// When the row exists, a key that differs from Z317WFAppUID is rejected, DLT deletes and
      /// anything else updates. When the row is missing, DLT is rejected. A changed key inserts
      /// unless the mode is UPD, and an unchanged key inserts unless the mode is UPD, which reports
      /// the row as deleted. For example, an empty mode, key "A1" and an empty Z key insert.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey1Q63( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1Q63( ) ;
         }
         else
         {
            if ( RcdFound63 == 1 )
            {
               if ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 )
               {
                  // The key is put back to the one that was loaded, so the SDT does not keep the
                  // rejected key.
                  A317WFAppUID = Z317WFAppUID;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here right after the delete. The second call at the end then
                  // finds trnEnded already reset and only clears the message text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update1Q63( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        /* Insert record */
                        Gx_mode = "INS";
                        Insert1Q63( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        /* Insert record */
                        Gx_mode = "INS";
                        Insert1Q63( ) ;
                     }
                  }
               }
            }
         }
         // Posts the success message and switches a completed insert to UPD.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save. It routes messages to LclMsgLst, pulls the SDT into the fields, runs SaveImpl
      /// and pushes the results, including any new mode, back into the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars63( bcTWFApp, 1) ;
         SaveImpl( ) ;
         VarsToRow63( bcTWFApp) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT carries. It returns true only when AnyError stays
      /// 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars63( bcTWFApp, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert1Q63( ) ;
         AfterTrn( ) ;
         VarsToRow63( bcTWFApp) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. In any other mode it loads the stored row into a second
      /// SDT, applies this SDT's changes with UpdateDirties, saves that copy and copies it back
      /// here. Errors, messages and mode then come from the auxiliary transaction.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow63( bcTWFApp) ;
         }
         else
         {
            // The auxiliary object has its own transaction, so its load and save do not disturb
            // this object's fields or cursors.
            SdtTWFApp auxBC = new SdtTWFApp(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A317WFAppUID);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFApp);
               auxBC.Save();
               bcTWFApp.Copy((GxUserType)(auxBC));
            }
            // LclMsgLst is replaced by the auxiliary list, so GetMessages returns the auxiliary
            // messages. Update restores the caller's list in the context afterwards.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Public update. It returns true when AnyError is 0 after UpdateImpl.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars63( bcTWFApp, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first and falls back to an update when the key already exists. Any other
      /// insert failure is returned as it is, and the SDT gets the current fields.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars63( bcTWFApp, 1) ;
         Gx_mode = "INS";
         Insert1Q63( ) ;
         if ( AnyError == 1 )
         {
            // Insert1Q63 posts the DuplicatePrimaryKey code when its insert cursor reports a
            // duplicate. If message item 1 carries that code, the messages are cleared and
            // UpdateImpl runs. Gx_mode is still INS here, so UpdateImpl takes the path through the
            // auxiliary object and applies the changes to the stored row.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow63( bcTWFApp) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow63( bcTWFApp) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decision as SaveImpl but calls the check routines, so nothing is written. It
      /// then closes cursors 3 and 1, rolls back the data stores and writes the fields and any
      /// changed mode back into the SDT.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars63( bcTWFApp, 0) ;
         GetKey1Q63( ) ;
         if ( RcdFound63 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Insert record */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 )
               {
                  A317WFAppUID = Z317WFAppUID;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete_Check( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  update_Check( ) ;
               }
            }
         }
         else
         {
            if ( StringUtil.StrCmp(A317WFAppUID, Z317WFAppUID) != 0 )
            {
               /* Insert record */
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(3);
         pr_default.close(1);
         // Rolls back the data stores under the name twfapp_bc before the fields are written back.
         context.RollbackDataStores("twfapp_bc",pr_default);
         VarsToRow63( bcTWFApp) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 for success and 1 for any error.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Takes the mode from the bound SDT and overwrites Gx_mode with it, so the SDT is the source
      /// of truth for the mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFApp.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both this object and the bound SDT.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFApp.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds an SDT and defaults its empty mode to INS. For a newly bound SDT, a sdtToBc of 1
      /// copies this object's parent fields into it, and any other value reads the SDT into the
      /// fields. When the same SDT is passed again, only the empty-mode default is applied.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFApp )
         {
            bcTWFApp = (SdtTWFApp)(sdt);
            if ( StringUtil.StrCmp(bcTWFApp.gxTpr_Mode, "") == 0 )
            {
               bcTWFApp.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow63( bcTWFApp) ;
            }
            else
            {
               RowToVars63( bcTWFApp, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFApp.gxTpr_Mode, "") == 0 )
            {
               bcTWFApp.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Pulls the parent fields and mode from the bound SDT again.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars63( bcTWFApp, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// The bound SDT, the same object that SetSDT assigned.
      /// </summary>
      public SdtTWFApp TWFApp_BC
      {
         get {
            return bcTWFApp ;
         }

      }

      /// <summary>
      /// Runs initialize, which builds the cursor providers and result buffers.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Closes the two read cursors. Connections are closed only when this object owns its
      /// context, as set by the parameterless constructor.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the full-read cursors 1 and 3, which Check and cleanup also close explicitly.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }

      /// <summary>
      /// Resets all fields to empty values, allocates the one-element result buffers and builds the
      /// cursor providers. It must run before any method that executes a cursor.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z317WFAppUID = "";
         A317WFAppUID = "";
         sMode63 = "";
         Z655WFAppUrl = "";
         A655WFAppUrl = "";
         Z318WFAppFullName = "";
         A318WFAppFullName = "";
         Z319WFAppFileName = "";
         A319WFAppFileName = "";
         Z840WFAppProjName = "";
         A840WFAppProjName = "";
         Z660WFAppType = "";
         A660WFAppType = "";
         // Each buffer holds one column of one row. The provider overwrites element 0 on each
         // execute or readNext.
         BC001Q6_A317WFAppUID = new string[] {""} ;
         BC001Q6_A655WFAppUrl = new string[] {""} ;
         BC001Q6_A318WFAppFullName = new string[] {""} ;
         BC001Q6_A319WFAppFileName = new string[] {""} ;
         BC001Q6_A840WFAppProjName = new string[] {""} ;
         BC001Q6_A320WFAppIsRule = new short[1] ;
         BC001Q6_A845WFAppEncParms = new short[1] ;
         BC001Q6_A660WFAppType = new string[] {""} ;
         BC001Q7_A317WFAppUID = new string[] {""} ;
         BC001Q5_A317WFAppUID = new string[] {""} ;
         BC001Q5_A655WFAppUrl = new string[] {""} ;
         BC001Q5_A318WFAppFullName = new string[] {""} ;
         BC001Q5_A319WFAppFileName = new string[] {""} ;
         BC001Q5_A840WFAppProjName = new string[] {""} ;
         BC001Q5_A320WFAppIsRule = new short[1] ;
         BC001Q5_A845WFAppEncParms = new short[1] ;
         BC001Q5_A660WFAppType = new string[] {""} ;
         BC001Q4_A317WFAppUID = new string[] {""} ;
         BC001Q4_A655WFAppUrl = new string[] {""} ;
         BC001Q4_A318WFAppFullName = new string[] {""} ;
         BC001Q4_A319WFAppFileName = new string[] {""} ;
         BC001Q4_A840WFAppProjName = new string[] {""} ;
         BC001Q4_A320WFAppIsRule = new short[1] ;
         BC001Q4_A845WFAppEncParms = new short[1] ;
         BC001Q4_A660WFAppType = new string[] {""} ;
         BC001Q11_A663WFDynAppUID = new string[] {""} ;
         BC001Q11_A664WFDynAppVersion = new int[1] ;
         BC001Q12_A481WFRuleUID = new string[] {""} ;
         BC001Q12_A483WFRuleVersion = new int[1] ;
         BC001Q13_A243WFPrcId = new int[1] ;
         BC001Q13_A241WFTaskCod = new short[1] ;
         BC001Q13_A646WFTaskAppPlatform = new string[] {""} ;
         BC001Q13_A645WFTaskAppType = new string[] {""} ;
         BC001Q14_A243WFPrcId = new int[1] ;
         BC001Q14_A241WFTaskCod = new short[1] ;
         BC001Q14_A317WFAppUID = new string[] {""} ;
         BC001Q14_A656WFAppParmIndex = new short[1] ;
         BC001Q15_A317WFAppUID = new string[] {""} ;
         BC001Q15_A655WFAppUrl = new string[] {""} ;
         BC001Q15_A318WFAppFullName = new string[] {""} ;
         BC001Q15_A319WFAppFileName = new string[] {""} ;
         BC001Q15_A840WFAppProjName = new string[] {""} ;
         BC001Q15_A320WFAppIsRule = new short[1] ;
         BC001Q15_A845WFAppEncParms = new short[1] ;
         BC001Q15_A660WFAppType = new string[] {""} ;
         Z659WFAppParmName = "";
         A659WFAppParmName = "";
         Z657WFAppParmType = "";
         A657WFAppParmType = "";
         Z658WFAppParmInOut = "";
         A658WFAppParmInOut = "";
         BC001Q16_A317WFAppUID = new string[] {""} ;
         BC001Q16_A656WFAppParmIndex = new short[1] ;
         BC001Q16_A659WFAppParmName = new string[] {""} ;
         BC001Q16_A657WFAppParmType = new string[] {""} ;
         BC001Q16_A658WFAppParmInOut = new string[] {""} ;
         BC001Q17_A317WFAppUID = new string[] {""} ;
         BC001Q17_A656WFAppParmIndex = new short[1] ;
         BC001Q3_A317WFAppUID = new string[] {""} ;
         BC001Q3_A656WFAppParmIndex = new short[1] ;
         BC001Q3_A659WFAppParmName = new string[] {""} ;
         BC001Q3_A657WFAppParmType = new string[] {""} ;
         BC001Q3_A658WFAppParmInOut = new string[] {""} ;
         sMode64 = "";
         BC001Q2_A317WFAppUID = new string[] {""} ;
         BC001Q2_A656WFAppParmIndex = new short[1] ;
         BC001Q2_A659WFAppParmName = new string[] {""} ;
         BC001Q2_A657WFAppParmType = new string[] {""} ;
         BC001Q2_A658WFAppParmInOut = new string[] {""} ;
         BC001Q21_A243WFPrcId = new int[1] ;
         BC001Q21_A241WFTaskCod = new short[1] ;
         BC001Q21_A317WFAppUID = new string[] {""} ;
         BC001Q21_A656WFAppParmIndex = new short[1] ;
         BC001Q22_A317WFAppUID = new string[] {""} ;
         BC001Q22_A656WFAppParmIndex = new short[1] ;
         BC001Q22_A659WFAppParmName = new string[] {""} ;
         BC001Q22_A657WFAppParmType = new string[] {""} ;
         BC001Q22_A658WFAppParmInOut = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new twfapp_bc__gam(),
            new Object[][] {
            }
         );
         // The position of each inner array is the cursor index passed to execute. Position 0
         // holds the BC001Q2 buffers, 1 holds BC001Q3, and so on up to 20 for BC001Q22. The empty
         // entries at 6 to 8 and 16 to 18 belong to the insert, update and delete statements,
         // which return no columns. The statements themselves belong to the twfapp_bc__default
         // object, and adding a cursor means keeping this order in step with it.
         pr_default = new DataStoreProvider(context, new twfapp_bc__default(),
            new Object[][] {
                new Object[] {
               BC001Q2_A317WFAppUID, BC001Q2_A656WFAppParmIndex, BC001Q2_A659WFAppParmName, BC001Q2_A657WFAppParmType, BC001Q2_A658WFAppParmInOut
               }
               , new Object[] {
               BC001Q3_A317WFAppUID, BC001Q3_A656WFAppParmIndex, BC001Q3_A659WFAppParmName, BC001Q3_A657WFAppParmType, BC001Q3_A658WFAppParmInOut
               }
               , new Object[] {
               BC001Q4_A317WFAppUID, BC001Q4_A655WFAppUrl, BC001Q4_A318WFAppFullName, BC001Q4_A319WFAppFileName, BC001Q4_A840WFAppProjName, BC001Q4_A320WFAppIsRule, BC001Q4_A845WFAppEncParms, BC001Q4_A660WFAppType
               }
               , new Object[] {
               BC001Q5_A317WFAppUID, BC001Q5_A655WFAppUrl, BC001Q5_A318WFAppFullName, BC001Q5_A319WFAppFileName, BC001Q5_A840WFAppProjName, BC001Q5_A320WFAppIsRule, BC001Q5_A845WFAppEncParms, BC001Q5_A660WFAppType
               }
               , new Object[] {
               BC001Q6_A317WFAppUID, BC001Q6_A655WFAppUrl, BC001Q6_A318WFAppFullName, BC001Q6_A319WFAppFileName, BC001Q6_A840WFAppProjName, BC001Q6_A320WFAppIsRule, BC001Q6_A845WFAppEncParms, BC001Q6_A660WFAppType
               }
               , new Object[] {
               BC001Q7_A317WFAppUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001Q11_A663WFDynAppUID, BC001Q11_A664WFDynAppVersion
               }
               , new Object[] {
               BC001Q12_A481WFRuleUID, BC001Q12_A483WFRuleVersion
               }
               , new Object[] {
               BC001Q13_A243WFPrcId, BC001Q13_A241WFTaskCod, BC001Q13_A646WFTaskAppPlatform, BC001Q13_A645WFTaskAppType
               }
               , new Object[] {
               BC001Q14_A243WFPrcId, BC001Q14_A241WFTaskCod, BC001Q14_A317WFAppUID, BC001Q14_A656WFAppParmIndex
               }
               , new Object[] {
               BC001Q15_A317WFAppUID, BC001Q15_A655WFAppUrl, BC001Q15_A318WFAppFullName, BC001Q15_A319WFAppFileName, BC001Q15_A840WFAppProjName, BC001Q15_A320WFAppIsRule, BC001Q15_A845WFAppEncParms, BC001Q15_A660WFAppType
               }
               , new Object[] {
               BC001Q16_A317WFAppUID, BC001Q16_A656WFAppParmIndex, BC001Q16_A659WFAppParmName, BC001Q16_A657WFAppParmType, BC001Q16_A658WFAppParmInOut
               }
               , new Object[] {
               BC001Q17_A317WFAppUID, BC001Q17_A656WFAppParmIndex
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001Q21_A243WFPrcId, BC001Q21_A241WFTaskCod, BC001Q21_A317WFAppUID, BC001Q21_A656WFAppParmIndex
               }
               , new Object[] {
               BC001Q22_A317WFAppUID, BC001Q22_A656WFAppParmIndex, BC001Q22_A659WFAppParmName, BC001Q22_A657WFAppParmType, BC001Q22_A658WFAppParmInOut
               }
            }
         );
         // Runs the parent start-up hooks once the providers exist.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface property that exposes and replaces the context used by this
      /// transaction.
      /// </summary>
      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value ;
         }

      }

   }

}
