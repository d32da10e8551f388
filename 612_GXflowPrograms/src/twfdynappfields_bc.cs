/*
 * Loads, validates, inserts, updates and deletes rows of the WFDynAppFields table, keyed by a
 * string UID and an int version with a name column, on behalf of a bound SdtTWFDynAppFields
 * object. Each public entry point (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check)
 * points context.GX_msglist at a local message list, copies the SDT into the A* fields with
 * RowToVars87, and runs key lookup and then Insert2A87, Update2A87 or delete. It copies the result
 * back with VarsToRow87 and restores the caller's message list. The Z* fields keep the values as
 * last read, which is how key changes and concurrent edits are detected. Gx_mode ("INS", "UPD",
 * "DLT", "DSP") picks the path, and AnyError stops each later step once any step fails.
 */
using GeneXus.Mime;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.Common;
using System.Diagnostics;
using System.Security;
using PelnoDor.Programs;
namespace GXflow.Programs
{
   public class twfdynappfields_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context and loads the data stores itself, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public twfdynappfields_bc( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public twfdynappfields_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      /// <summary>
      /// The static cache is shared by every instance, so the configuration is read only the first
      /// time and "Default" is used when the key is absent.
      /// </summary>
      private static string _GXflowDataStore ;
      string GXflowDataStore{
         get {      
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore = "Default" ; 
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An empty schema means table names stay unqualified; see GXflowDBSchemaPrefix.
      /// </summary>
      private static string _GXflowDBSchema ;
      string GXflowDBSchema{
         get {      
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema = "" ; 
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      string GXFlowDeclareRI{
         get {      
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI = "" ; 
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds the separator only when a schema is configured: schema "WF" gives "WF.", an empty
      /// schema gives an empty prefix.
      /// </summary>
      string GXflowDBSchemaPrefix{
         get {      
            if ( GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema+"."; 
            }
            else return string.Empty;
         }
      }



      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Reads the SDT into the fields, clears the name, and writes the row back with whatever mode
      /// the SDT held. INS is set only on the internal mode, after the write.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow2A87( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey2A87( ) ;
         standaloneModal( ) ;
         AddRow2A87( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs only after EndLevel2A87 set trnEnded on success. After an insert it records the new
      /// key as the Z key and switches to UPD, so a second Save of the same SDT updates the row
      /// instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z661WFDynAppFldUID = A661WFDynAppFldUID;
               Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
               SetMode( "UPD"); 
            }
         }
         // Cleared on every call, so a failed run never shows the success text left from an
         // earlier one.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation without writing, used by the *_Check methods. A delete runs the reference
      /// check; any other mode runs the extended-table checks, which here amount to
      /// standaloneModal.
      /// </summary>
      protected void CONFIRM_2A0( )
      {
         BeforeValidate2A87( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls2A87( ) ;
            }
            else
            {
               CheckExtendedTable2A87( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors2A87( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Snapshots current values into the Z* fields. JID 0 or 1 copies only the non-key name. JID
      /// -1 copies keys and name and is used right after a row is read from the database.
      /// </summary>
      protected void ZM2A87( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z846WFDynAppFldName = A846WFDynAppFldName;
         }
         if ( GX_JID == -1 )
         {
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
            Z846WFDynAppFldName = A846WFDynAppFldName;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Cursor 2 fills the BC002A4 buffers. Any status other than 101 counts as a found row.
      /// ZM2A87(-1) then makes the Z* values match what was read, for the later concurrency check.
      /// </summary>
      protected void Load2A87( )
      {
         /* Using cursor BC002A4 */
         pr_default.execute(2, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound87 = 1;
            A846WFDynAppFldName = BC002A4_A846WFDynAppFldName[0];
            ZM2A87( -1) ;
         }
         pr_default.close(2);
         OnLoadActions2A87( ) ;
      }

      protected void OnLoadActions2A87( )
      {
      }

      protected void CheckExtendedTable2A87( )
      {
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors2A87( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only: cursor 3 sets RcdFound87 to 1 or 0 and loads no field values.
      /// </summary>
      protected void GetKey2A87( )
      {
         /* Using cursor BC002A5 */
         pr_default.execute(3, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound87 = 1;
         }
         else
         {
            RcdFound87 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Full read by key through cursor 1. The mode is switched to DSP for the load and then
      /// restored, so callers keep their mode. The ZM2A87(1) copy is overwritten by the ZM2A87(-1)
      /// inside Load2A87, so the Z* fields end up holding the stored values.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002A3 */
         pr_default.execute(1, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2A87( 1) ;
            RcdFound87 = 1;
            A661WFDynAppFldUID = BC002A3_A661WFDynAppFldUID[0];
            A662WFDynAppFldVersion = BC002A3_A662WFDynAppFldVersion[0];
            A846WFDynAppFldName = BC002A3_A846WFDynAppFldName[0];
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
            sMode87 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2A87( ) ;
            // A failed load is treated like a missing row: the non-key field is cleared.
            if ( AnyError == 1 )
            {
               RcdFound87 = 0;
               InitializeNonKey2A87( ) ;
            }
            Gx_mode = sMode87;
         }
         else
         {
            RcdFound87 = 0;
            InitializeNonKey2A87( ) ;
            sMode87 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode87;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from whether the key exists (INS when absent, UPD when present) before
      /// reading the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2A87( ) ;
         if ( RcdFound87 == 0 )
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
      /// All three checks share CONFIRM_2A0, which branches on Gx_mode itself, so callers must set
      /// the mode first.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_2A0( ) ;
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
      /// Skipped for inserts. Cursor 0 re-reads the row and compares only the name, because the key
      /// is the lookup itself. Example: Z846 is "Amount" but the stored name is now "Total", so
      /// RecordWasChanged is raised. Cursor 0 stays open and EndLevel2A87 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency2A87( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC002A2 */
            pr_default.execute(0, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
            // Status 103 is reported as a locked record. Status 101 means the row is gone, and is
            // reported like a changed row.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"WFDynAppFields"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z846WFDynAppFldName, BC002A2_A846WFDynAppFldName[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"WFDynAppFields"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is still 0, so the first failing hook or check stops
      /// the insert.
      /// </summary>
      protected void Insert2A87( )
      {
         BeforeValidate2A87( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2A87( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the name into Z846 before the write, so after success the old and current
            // values agree.
            ZM2A87( 0) ;
            CheckOptimisticConcurrency2A87( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2A87( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2A87( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 4 writes the key and the name. The cache entry for the table is
                     // marked updated whether or not the write succeeds.
                     pr_default.execute(4, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion, A846WFDynAppFldName});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("WFDynAppFields");
                     // Status 1 is reported with the code "DuplicatePrimaryKey", which
                     // InsertOrUpdate looks for to fall back to an update.
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load2A87( ) ;
            }
            // Sets trnEnded on success, which AfterTrn then uses.
            EndLevel2A87( ) ;
         }
         CloseExtendedTableCursors2A87( ) ;
      }

      /// <summary>
      /// Same staged flow as Insert2A87. The concurrency check is not skipped here, because the
      /// mode is not INS.
      /// </summary>
      protected void Update2A87( )
      {
         BeforeValidate2A87( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2A87( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2A87( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2A87( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2A87( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 5 takes the new name first and the key after it; this order must
                     // match the cursor's parameters.
                     pr_default.execute(5, new Object[] {A846WFDynAppFldName, A661WFDynAppFldUID, A662WFDynAppFldVersion});
                     pr_default.close(5);
                     pr_default.SmartCacheProvider.SetUpdated("WFDynAppFields");
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"WFDynAppFields"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2A87( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reloads the stored row so the A* and Z* fields, and then the SDT,
                           // reflect what was actually saved.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel2A87( ) ;
         }
         CloseExtendedTableCursors2A87( ) ;
      }

      protected void DeferredUpdate2A87( )
      {
      }

      /// <summary>
      /// Forces DLT mode, then runs the concurrency check and the reference check before cursor 6
      /// removes the row.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate2A87( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2A87( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2A87( ) ;
            AfterConfirm2A87( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2A87( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(6, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("WFDynAppFields");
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
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel2A87 runs in DLT mode, so it takes the non-insert branch and closes cursor 0
         // opened by the concurrency check.
         sMode87 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2A87( ) ;
         Gx_mode = sMode87;
      }

      /// <summary>
      /// Cursor 7 looks for rows that point at this field's UID and version (with process, task and
      /// dynamic application columns). Any such row blocks the delete with
      /// CannotDeleteReferencedRecord.
      /// </summary>
      protected void OnDeleteControls2A87( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC002A9 */
            pr_default.execute(7, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
            if ( (pr_default.getStatus(7) != 101) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_del", new   object[]  {context.GetMessage( "Task Dynamic Application Mapping", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(7);
         }
      }

      /// <summary>
      /// Closes cursor 0 only when it may have been opened, that is for any mode but INS.
      /// </summary>
      protected void EndLevel2A87( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2A87( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // On failure, clears wjLoc and nUserReturn on the shared context.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 8 and loads the first row into the A* fields. The cursor stays open until
      /// ScanKeyEnd2A87, so every start must be paired with an end.
      /// </summary>
      public void ScanKeyStart2A87( )
      {
         /* Using cursor BC002A10 */
         pr_default.execute(8, new Object[] {A661WFDynAppFldUID, A662WFDynAppFldVersion});
         RcdFound87 = 0;
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound87 = 1;
            A661WFDynAppFldUID = BC002A10_A661WFDynAppFldUID[0];
            A662WFDynAppFldVersion = BC002A10_A662WFDynAppFldVersion[0];
            A846WFDynAppFldName = BC002A10_A846WFDynAppFldName[0];
         }
      }

      /// <summary>
      /// RcdFound87 is reset first, so it reads 1 only when ScanKeyLoad2A87 finds another row.
      /// </summary>
      protected void ScanKeyNext2A87( )
      {
         pr_default.readNext(8);
         RcdFound87 = 0;
         ScanKeyLoad2A87( ) ;
      }

      /// <summary>
      /// Loads under DSP mode and restores the caller's mode afterwards.
      /// </summary>
      protected void ScanKeyLoad2A87( )
      {
         sMode87 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound87 = 1;
            A661WFDynAppFldUID = BC002A10_A661WFDynAppFldUID[0];
            A662WFDynAppFldVersion = BC002A10_A662WFDynAppFldVersion[0];
            A846WFDynAppFldName = BC002A10_A846WFDynAppFldName[0];
         }
         Gx_mode = sMode87;
      }

      protected void ScanKeyEnd2A87( )
      {
         pr_default.close(8);
      }

      protected void AfterConfirm2A87( )
      {
      }

      protected void BeforeInsert2A87( )
      {
      }

      protected void BeforeUpdate2A87( )
      {
      }

      protected void BeforeDelete2A87( )
      {
      }

      protected void BeforeComplete2A87( )
      {
      }

      protected void BeforeValidate2A87( )
      {
      }

      protected void DisableAttributes2A87( )
      {
      }

      protected void send_integrity_lvl_hashes2A87( )
      {
      }

      /// <summary>
      /// Fields to SDT; see VarsToRow87.
      /// </summary>
      protected void AddRow2A87( )
      {
         VarsToRow87( bcTWFDynAppFields) ;
      }

      /// <summary>
      /// SDT to fields; see RowToVars87.
      /// </summary>
      protected void ReadRow2A87( )
      {
         RowToVars87( bcTWFDynAppFields, 1) ;
      }

      /// <summary>
      /// Clears both current and old name, so a later concurrency check compares empty against
      /// empty.
      /// </summary>
      protected void InitializeNonKey2A87( )
      {
         A846WFDynAppFldName = "";
         Z846WFDynAppFldName = "";
      }

      /// <summary>
      /// Also clears the key, with version 0.
      /// </summary>
      protected void InitAll2A87( )
      {
         A661WFDynAppFldUID = "";
         A662WFDynAppFldVersion = 0;
         InitializeNonKey2A87( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// String comparison against the mode codes; the four predicates below differ only in the
      /// code they test.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0);
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0);
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0);
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0);
      }

      /// <summary>
      /// Writes current values, old (Z) values and mode into the SDT. The Z values travel with the
      /// SDT, so a later Save can tell whether the caller changed the key.
      /// </summary>
      public void VarsToRow87( SdtTWFDynAppFields obj87 )
      {
         obj87.gxTpr_Mode = Gx_mode;
         obj87.gxTpr_Wfdynappfldname = A846WFDynAppFldName;
         obj87.gxTpr_Wfdynappflduid = A661WFDynAppFldUID;
         obj87.gxTpr_Wfdynappfldversion = A662WFDynAppFldVersion;
         obj87.gxTpr_Wfdynappflduid_Z = Z661WFDynAppFldUID;
         obj87.gxTpr_Wfdynappfldversion_Z = Z662WFDynAppFldVersion;
         obj87.gxTpr_Wfdynappfldname_Z = Z846WFDynAppFldName;
         obj87.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the two key fields; name, Z values and mode are left untouched.
      /// </summary>
      public void KeyVarsToRow87( SdtTWFDynAppFields obj87 )
      {
         obj87.gxTpr_Wfdynappflduid = A661WFDynAppFldUID;
         obj87.gxTpr_Wfdynappfldversion = A662WFDynAppFldVersion;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow87: the SDT's mode, current values and Z values replace the internal
      /// fields.
      /// </summary>
      public void RowToVars87( SdtTWFDynAppFields obj87 ,
                               int forceLoad )
      {
         Gx_mode = obj87.gxTpr_Mode;
         A846WFDynAppFldName = obj87.gxTpr_Wfdynappfldname;
         A661WFDynAppFldUID = obj87.gxTpr_Wfdynappflduid;
         A662WFDynAppFldVersion = obj87.gxTpr_Wfdynappfldversion;
         Z661WFDynAppFldUID = obj87.gxTpr_Wfdynappflduid_Z;
         Z662WFDynAppFldVersion = obj87.gxTpr_Wfdynappfldversion_Z;
         Z846WFDynAppFldName = obj87.gxTpr_Wfdynappfldname_Z;
         Gx_mode = obj87.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Takes the key from obj positions 0 (UID) and 1 (version) instead of from the SDT. Messages
      /// go to LclMsgLst, where GetMessages reads them, and the caller's list is restored at the
      /// end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A661WFDynAppFldUID = (string)getParm(obj,0);
         A662WFDynAppFldVersion = (int)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2A87( ) ;
         ScanKeyStart2A87( ) ;
         // A missing key leaves the SDT in INS mode with an empty name. An existing one sets UPD
         // and aligns the Z key, so a following Save updates it.
         if ( RcdFound87 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
         }
         // Runs even when nothing was found, which copies the cleared values into Z*.
         ZM2A87( -1) ;
         OnLoadActions2A87( ) ;
         AddRow2A87( ) ;
         ScanKeyEnd2A87( ) ;
         // The SDT is still written for a missing key, but PrimaryKeyNotFound is raised and
         // AnyError is set.
         if ( RcdFound87 == 0 )
         {
            GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, except that the key comes from the bound SDT, which is read first.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars87( bcTWFDynAppFields, 0) ;
         ScanKeyStart2A87( ) ;
         if ( RcdFound87 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z661WFDynAppFldUID = A661WFDynAppFldUID;
            Z662WFDynAppFldVersion = A662WFDynAppFldVersion;
         }
         ZM2A87( -1) ;
         OnLoadActions2A87( ) ;
         AddRow2A87( ) ;
         ScanKeyEnd2A87( ) ;
         if ( RcdFound87 == 0 )
         {
            GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the action from the key's existence, the mode and whether the key differs from the
      /// Z key. Example: the SDT is UPD with Z key ("A",1) edited to ("A",2). If ("A",2) exists,
      /// the old key is restored and CandidateKeyNotFound is raised. If it does not exist,
      /// DuplicatePrimaryKey is raised. In any mode but UPD, a missing key leads to an insert.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2A87( ) ;
         // INS always tries the insert, even when the key exists; the insert then fails on the
         // duplicate status.
         if ( IsIns( ) )
         {
            Insert2A87( ) ;
         }
         else
         {
            if ( RcdFound87 == 1 )
            {
               if ( ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
               {
                  A661WFDynAppFldUID = Z661WFDynAppFldUID;
                  A662WFDynAppFldVersion = Z662WFDynAppFldVersion;
                  GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here and again at the end. The second call finds trnEnded
                  // already reset, so it only clears the message text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update2A87( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2A87( ) ;
                     }
                  }
                  else
                  {
                     // The row was read earlier but no longer exists, so an update is refused.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert2A87( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Reports failure through Errors() and GetMessages(), not through a return value. Copying
      /// back afterwards gives the SDT the new mode, for example UPD after an insert, and the new Z
      /// values.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars87( bcTWFDynAppFields, 1) ;
         SaveImpl( ) ;
         VarsToRow87( bcTWFDynAppFields) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Ignores the SDT's mode and always inserts; returns true only when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars87( bcTWFDynAppFields, 1) ;
         Gx_mode = "INS";
         Insert2A87( ) ;
         AfterTrn( ) ;
         VarsToRow87( bcTWFDynAppFields) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode, saves directly. Otherwise a separate SDT loads the stored row by key,
      /// UpdateDirties merges the current SDT into it, it is saved, and the result is copied back.
      /// That SDT's messages and error count become this object's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow87( bcTWFDynAppFields) ;
         }
         else
         {
            SdtTWFDynAppFields auxBC = new SdtTWFDynAppFields(context) ;
            IGxSilentTrn trn = auxBC.getTransaction() ;
            auxBC.Load(A661WFDynAppFldUID, A662WFDynAppFldVersion);
            if ( trn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFDynAppFields);
               auxBC.Save();
               bcTWFDynAppFields.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = trn.GetMessages();
            AnyError = (short)(trn.Errors());
            // The caller, Update, restores BackMsgLst afterwards, so this assignment lasts only
            // until that restore.
            context.GX_msglist = LclMsgLst;
            // The mode is taken from the auxiliary transaction only on success, so AfterTrn can
            // switch an insert to UPD.
            if ( trn.Errors() == 0 )
            {
               Gx_mode = trn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars87( bcTWFDynAppFields, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. A failure whose message at index 1 has the value
      /// "DuplicatePrimaryKey" is turned into an update, with the errors and messages cleared. Any
      /// other failure is copied back without retrying.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars87( bcTWFDynAppFields, 1) ;
         Gx_mode = "INS";
         Insert2A87( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow87( bcTWFDynAppFields) ;
            }
         }
         else
         {
            // On a successful insert, AfterTrn switches the mode to UPD before the SDT is written
            // back.
            AfterTrn( ) ;
            VarsToRow87( bcTWFDynAppFields) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Follows the same decision table as SaveImpl but calls the *_Check methods, so nothing is
      /// written. Unlike SaveImpl, a key that exists in INS mode is reported at once. A changed key
      /// that does not exist is checked as an insert whatever the mode.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars87( bcTWFDynAppFields, 0) ;
         GetKey2A87( ) ;
         if ( RcdFound87 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
            {
               A661WFDynAppFldUID = Z661WFDynAppFldUID;
               A662WFDynAppFldVersion = Z662WFDynAppFldVersion;
               GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A661WFDynAppFldUID, Z661WFDynAppFldUID) != 0 ) || ( A662WFDynAppFldVersion != Z662WFDynAppFldVersion ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd() )
               {
                  GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // Closes cursor 1 and rolls back the data stores, so any database work started by the
         // checks is undone.
         pr_default.close(1);
         context.RollbackDataStores( "twfdynappfields_bc", pr_default);
         VarsToRow87( bcTWFDynAppFields) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for callers such as UpdateImpl.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         else
         {
            return (1) ;
         }
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The SDT's mode wins: the internal mode is overwritten from it on every call.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFDynAppFields.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the internal mode and the SDT's mode equal.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFDynAppFields.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different SDT. An empty mode defaults to INS. sdtToBc 1 overwrites the new SDT
      /// with the current fields; any other value loads the fields from it. Passing the SDT already
      /// bound only applies the mode default.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFDynAppFields )
         {
            bcTWFDynAppFields = (SdtTWFDynAppFields)(sdt);
            if ( StringUtil.StrCmp(bcTWFDynAppFields.gxTpr_Mode, "") == 0 )
            {
               bcTWFDynAppFields.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow87( bcTWFDynAppFields) ;
            }
            else
            {
               RowToVars87( bcTWFDynAppFields, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFDynAppFields.gxTpr_Mode, "") == 0 )
            {
               bcTWFDynAppFields.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Use after changing the bound SDT directly, so the fields match it before the next call.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars87( bcTWFDynAppFields, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTWFDynAppFields TWFDynAppFields_BC
      {
         get {
            return bcTWFDynAppFields ;
         }

      }

      /// <summary>
      /// Only creates objects and initializes; it handles no request data.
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
      /// Closes cursor 1. Connections are closed only by an instance that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected override void CloseCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets all fields and creates the cursor providers. pr_default does not exist until this
      /// runs, so every cursor method depends on it.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z661WFDynAppFldUID = "";
         A661WFDynAppFldUID = "";
         Z846WFDynAppFldName = "";
         A846WFDynAppFldName = "";
         // One-element arrays act as buffers; each cursor read fills element 0, and the code above
         // reads from there.
         BC002A4_A661WFDynAppFldUID = new string[] {""} ;
         BC002A4_A662WFDynAppFldVersion = new int[1] ;
         BC002A4_A846WFDynAppFldName = new string[] {""} ;
         BC002A5_A661WFDynAppFldUID = new string[] {""} ;
         BC002A5_A662WFDynAppFldVersion = new int[1] ;
         BC002A3_A661WFDynAppFldUID = new string[] {""} ;
         BC002A3_A662WFDynAppFldVersion = new int[1] ;
         BC002A3_A846WFDynAppFldName = new string[] {""} ;
         sMode87 = "";
         BC002A2_A661WFDynAppFldUID = new string[] {""} ;
         BC002A2_A662WFDynAppFldVersion = new int[1] ;
         BC002A2_A846WFDynAppFldName = new string[] {""} ;
         BC002A9_A243WFPrcId = new int[1] ;
         BC002A9_A241WFTaskCod = new short[1] ;
         BC002A9_A663WFDynAppUID = new string[] {""} ;
         BC002A9_A664WFDynAppVersion = new int[1] ;
         BC002A9_A661WFDynAppFldUID = new string[] {""} ;
         BC002A9_A662WFDynAppFldVersion = new int[1] ;
         BC002A10_A661WFDynAppFldUID = new string[] {""} ;
         BC002A10_A662WFDynAppFldVersion = new int[1] ;
         BC002A10_A846WFDynAppFldName = new string[] {""} ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         pr_gam = new DataStoreProvider(context, new twfdynappfields_bc__gam(),
            new Object[][] {
            }
         );
         // Each inner array's position is a cursor index: 0 BC002A2, 1 BC002A3, 2 BC002A4, 3
         // BC002A5, 4 to 6 empty for insert, update and delete, 7 BC002A9, 8 BC002A10. Reordering
         // them breaks every execute call.
         pr_default = new DataStoreProvider(context, new twfdynappfields_bc__default(),
            new Object[][] {
                new Object[] {
               BC002A2_A661WFDynAppFldUID, BC002A2_A662WFDynAppFldVersion, BC002A2_A846WFDynAppFldName
               }
               , new Object[] {
               BC002A3_A661WFDynAppFldUID, BC002A3_A662WFDynAppFldVersion, BC002A3_A846WFDynAppFldName
               }
               , new Object[] {
               BC002A4_A661WFDynAppFldUID, BC002A4_A662WFDynAppFldVersion, BC002A4_A846WFDynAppFldName
               }
               , new Object[] {
               BC002A5_A661WFDynAppFldUID, BC002A5_A662WFDynAppFldVersion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002A9_A243WFPrcId, BC002A9_A241WFTaskCod, BC002A9_A663WFDynAppUID, BC002A9_A664WFDynAppVersion, BC002A9_A661WFDynAppFldUID, BC002A9_A662WFDynAppFldVersion
               }
               , new Object[] {
               BC002A10_A661WFDynAppFldUID, BC002A10_A662WFDynAppFldVersion, BC002A10_A846WFDynAppFldName
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Lets the interface's users read or replace the context. Replacing it does not reopen the
      /// data stores already taken from the old one.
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

      /// <summary>
      /// 0 while all steps succeed; set to 1 by the first failure, and every later stage tests it.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// 1 when the last cursor read found a row, 0 otherwise.
      /// </summary>
      private short RcdFound87 ;
      /// <summary>
      /// Set to 1 by EndLevel2A87 on success and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Z* fields hold the values as last read or saved, and A* fields hold the current ones;
      /// comparing them detects key edits and concurrent changes.
      /// </summary>
      private int Z662WFDynAppFldVersion ;
      private int A662WFDynAppFldVersion ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z661WFDynAppFldUID ;
      private string A661WFDynAppFldUID ;
      /// <summary>
      /// Keeps the caller's mode while a method temporarily switches to DSP or DLT.
      /// </summary>
      private string sMode87 ;
      private string Z846WFDynAppFldName ;
      private string A846WFDynAppFldName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] BC002A4_A661WFDynAppFldUID ;
      private int[] BC002A4_A662WFDynAppFldVersion ;
      private string[] BC002A4_A846WFDynAppFldName ;
      private string[] BC002A5_A661WFDynAppFldUID ;
      private int[] BC002A5_A662WFDynAppFldVersion ;
      private string[] BC002A3_A661WFDynAppFldUID ;
      private int[] BC002A3_A662WFDynAppFldVersion ;
      private string[] BC002A3_A846WFDynAppFldName ;
      private string[] BC002A2_A661WFDynAppFldUID ;
      private int[] BC002A2_A662WFDynAppFldVersion ;
      private string[] BC002A2_A846WFDynAppFldName ;
      private int[] BC002A9_A243WFPrcId ;
      private short[] BC002A9_A241WFTaskCod ;
      private string[] BC002A9_A663WFDynAppUID ;
      private int[] BC002A9_A664WFDynAppVersion ;
      private string[] BC002A9_A661WFDynAppFldUID ;
      private int[] BC002A9_A662WFDynAppFldVersion ;
      private string[] BC002A10_A661WFDynAppFldUID ;
      private int[] BC002A10_A662WFDynAppFldVersion ;
      private string[] BC002A10_A846WFDynAppFldName ;
      /// <summary>
      /// The row object every public method reads from and writes back to; set through SetSDT.
      /// </summary>
      private SdtTWFDynAppFields bcTWFDynAppFields ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list during a call, and LclMsgLst collects this
      /// object's messages for GetMessages.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
   }

}
