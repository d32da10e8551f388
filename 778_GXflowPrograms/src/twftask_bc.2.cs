/*
 * Validates a parent row and four nested item collections (Level1 to Level4 of bcTWFTask) before
 * they are saved. The data store names come from configuration. CONFIRM_3T0 checks the parent row
 * according to Gx_mode, then confirms the levels in the order 151, 152, 153, 154, and stops at the
 * first level that leaves AnyError set. Each level loop works out an insert, update or delete mode
 * per item, validates the item and writes its state back. ZM3T150 copies current A values into Z
 * fields by group number, and GetInsDefault and AfterTrn set up the row and the mode before and
 * after a save. Gx_mode, AnyError and IsConfirmed are shared by all of these steps, so each level
 * changes the mode and CONFIRM_3T0 puts back the parent's mode afterwards.
 */
using System;
using GeneXus.Application;

namespace GXflow.Programs
{
  using GeneXus.Configuration;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Http;
  using GeneXus.Http.Server;
  using GeneXus.Mail;
  using GeneXus.Metadata;
  using GeneXus.Procedure;
  using GeneXus.Reorg;
  using GeneXus.Reports;
  using GeneXus.Security;
  using GeneXus.Utils;
  using GeneXus.Web;
  using GeneXus.Web.Security;
  using GeneXus.WebControls;
  using GeneXus.Xml;
  using System.Xml.Serialization;
  public partial class twftask_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
  {
    /// <summary>
    /// Reads the "GXflowDataStore" setting on first use and keeps it in the backing field, so
    /// Config is consulted only while that field is null. A missing key gives "Default".
    /// </summary>
    private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
    /// <summary>
    /// Same lazy read for the schema name. A missing key yields the empty string, which
    /// GXflowDBSchemaPrefix treats as having no schema.
    /// </summary>
    private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
    /// <summary>
    /// Lazy read of the "GXflowDeclareRI" setting, defaulting to the empty string when the key is
    /// absent.
    /// </summary>
    private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
    /// <summary>
    /// Builds the qualifier put before table names. A schema of "wf" gives "wf.", and an empty
    /// schema gives an empty prefix with no stray dot.
    /// </summary>
    private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty; } }
    /// <summary>
    /// Position in Level4 for CONFIRM_3T154. That loop sets it to 0 before it walks the collection,
    /// and VarsToRow154 writes back the item at this position.
    /// </summary>
    private short nGXsfl_154_idx=1 ;
    /// <summary>
    /// Position in Level3 for CONFIRM_3T153, which resets it to 0 before it walks the collection.
    /// </summary>
    private short nGXsfl_153_idx=1 ;
    /// <summary>
    /// Position in Level2 for CONFIRM_3T152, which resets it to 0 before it walks the collection.
    /// </summary>
    private short nGXsfl_152_idx=1 ;
    /// <summary>
    /// Position in Level1 for CONFIRM_3T151, which resets it to 0 before it walks the collection.
    /// </summary>
    private short nGXsfl_151_idx=1 ;
    /// <summary>
    /// Standalone constructor. It makes its own context, loads every configured data store into it,
    /// marks the instance as main and sets the default theme.
    /// </summary>
    public twftask_bc( )
    {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      // The GAM store is always opened by the fixed name, while the default store follows the
      // GXflowDataStore setting.
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }
    /// <summary>
    /// Constructor that joins a caller's context. It does not call LoadDataStores or set a theme,
    /// so it takes the stores from the given context as they are and marks the instance as not
    /// main.
    /// </summary>
    public twftask_bc( IGxContext context )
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
    /// Prepares a fresh row for insertion: it reads the row, clears Gx_BScreen, resets the non-key
    /// attributes, applies the defaults and adds the row. standaloneModal still sees the mode that
    /// was current before this call, because "INS" is assigned only at the end. So the "N" default
    /// for the loop type applies here only if the mode was already "INS".
    /// </summary>
    public void GetInsDefault( )
    {
      ReadRow3T150( ) ;
      standaloneNotModal( ) ;
      InitializeNonKey3T150( ) ;
      standaloneModal( ) ;
      AddRow3T150( ) ;
      Gx_mode = "INS";
      return  ;
    }

    /// <summary>
    /// Runs after a transaction. It acts only when trnEnded is 1 and clears that flag first, so a
    /// second call does nothing.
    /// </summary>
    protected void AfterTrn( )
    {
      if ( ( trnEnded == 1 ) )
      {
        trnEnded = 0;
        standaloneNotModal( ) ;
        standaloneModal( ) ;
        // After a successful insert it copies the keys into the Z key fields and switches to
        // "UPD". The next save of the same component then goes down the update path for that row
        // instead of inserting it again.
        if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
        {
          Z243WFPrcId = A243WFPrcId;
          Z241WFTaskCod = A241WFTaskCod;
          SetMode( "UPD") ;
        }
      }
    }

    public override string ToString( )
    {
      return "";
    }


    public GeneXus.Utils.GxContentInfo GetContentInfo( )
    {
      return  null ;
    }

    /// <summary>
    /// Reports success without doing any work.
    /// </summary>
    public bool Reindex( )
    {
      return true ;
    }

    /// <summary>
    /// Confirms the parent and then the four child levels. IsConfirmed is set only when every step
    /// leaves AnyError at 0.
    /// </summary>
    protected void CONFIRM_3T0( )
    {
      BeforeValidate3T150( ) ;
      if ( AnyError == 0 )
      {
        // In delete mode only the delete controls run, and the extended-table checks and the Z
        // snapshot are skipped.
        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
        {
          OnDeleteControls3T150( ) ;
        }
        else
        {
          CheckExtendedTable3T150( ) ;
          if ( AnyError == 0 )
          {
            // Group 26 refreshes only Z239WFPrcName, the value read in through the extended-table
            // check.
            ZM3T150( 26) ;
          }
          // The cursors are closed whether or not the checks passed, so a failed check does not
          // leave them open.
          CloseExtendedTableCursors3T150( ) ;
        }
      }
      if ( AnyError == 0 )
      {
        // Saves the parent mode, because each level loop overwrites Gx_mode with the mode of its
        // own items.
        sMode150 = Gx_mode;
        // The levels run in a fixed order, and a failing level stops the later ones from being
        // confirmed at all.
        CONFIRM_3T151( ) ;
        if ( AnyError == 0 )
        {
          CONFIRM_3T152( ) ;
          if ( AnyError == 0 )
          {
            CONFIRM_3T153( ) ;
            if ( AnyError == 0 )
            {
              CONFIRM_3T154( ) ;
              if ( AnyError == 0 )
              {
                /* Restore parent mode. */
                Gx_mode = sMode150;
                // Reached only when the parent and all four levels are free of errors. The mode is
                // put back on both paths, so the caller always gets the parent's mode again.
                IsConfirmed = 1;
              }
            }
          }
        }
        /* Restore parent mode. */
        Gx_mode = sMode150;
      }
    }

    /// <summary>
    /// Confirms each Level4 item. A blank mode becomes "INS" or "UPD" depending on whether
    /// RcdFound154 shows an existing row. Items in insert mode that are not modified (nIsMod_154 is
    /// 0) are skipped entirely, and nothing is written back for them. Example: a blank mode with
    /// RcdFound154 1 and nIsMod_154 0 becomes "UPD" and passes the outer test. It then takes the
    /// found, not-delete branch, skips validation because it is unmodified, and is written back
    /// unchanged.
    /// </summary>
    protected void CONFIRM_3T154( )
    {
      nGXsfl_154_idx = 0;
      while ( nGXsfl_154_idx < bcTWFTask.gxTpr_Level4.Count )
      {
        ReadRow3T154( ) ;
        // The RTrim means a mode made only of spaces counts as blank.
        if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
        {
          if ( RcdFound154 == 0 )
          {
            Gx_mode = "INS";
          }
          else
          {
            Gx_mode = "UPD";
          }
        }
        if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_154 != 0 ) )
        {
          /* Get the primary key of the last row. */
          GetKey3T154( ) ;
          // Insert path. A key that already exists is reported as a duplicate, and only a new key
          // is validated.
          if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
          {
            if ( RcdFound154 == 0 )
            {
              Gx_mode = "INS";
              BeforeValidate3T154( ) ;
              if ( AnyError == 0 )
              {
                CheckExtendedTable3T154( ) ;
                if ( AnyError == 0 )
                {
                }
                CloseExtendedTableCursors3T154( ) ;
                if ( AnyError == 0 )
                {
                  IsConfirmed = 1;
                }
              }
            }
            else
            {
              // Raises a severity-1 message under the "DuplicatePrimaryKey" id and sets AnyError,
              // which keeps IsConfirmed and CONFIRM_3T0's later levels from proceeding.
              base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
              AnyError = 1;
            }
          }
          else
          {
            // Update or delete of a row that exists. A delete loads the stored values before
            // running the delete controls, and an update is validated only when the item was
            // modified.
            if ( RcdFound154 != 0 )
            {
              if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
              {
                Gx_mode = "DLT";
                getByPrimaryKey3T154( ) ;
                Load3T154( ) ;
                BeforeValidate3T154( ) ;
                if ( AnyError == 0 )
                {
                  OnDeleteControls3T154( ) ;
                }
              }
              else
              {
                if ( nIsMod_154 != 0 )
                {
                  Gx_mode = "UPD";
                  BeforeValidate3T154( ) ;
                  if ( AnyError == 0 )
                  {
                    CheckExtendedTable3T154( ) ;
                    if ( AnyError == 0 )
                    {
                    }
                    CloseExtendedTableCursors3T154( ) ;
                    if ( AnyError == 0 )
                    {
                      IsConfirmed = 1;
                    }
                  }
                }
              }
            }
            else
            {
              // The row is missing. An update reports it as deleted and sets AnyError, while a
              // delete of a missing row goes through without error.
              if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
              {
                base.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                AnyError = 1;
              }
            }
          }
          // Writes the mode and values worked out here back into the item, even after an error was
          // raised for it.
          VarsToRow154( ((SdtTWFTask_Level4Item)bcTWFTask.gxTpr_Level4.Item(nGXsfl_154_idx))) ;
        }
      }
    }

    /// <summary>
    /// Same per-item decision for Level3, using RcdFound153 and nIsMod_153. An existing key on
    /// insert gives a duplicate error, a missing row on update gives a deleted-record error, and
    /// unmodified insert items are skipped.
    /// </summary>
    protected void CONFIRM_3T153( )
    {
      nGXsfl_153_idx = 0;
      while ( nGXsfl_153_idx < bcTWFTask.gxTpr_Level3.Count )
      {
        ReadRow3T153( ) ;
        if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
        {
          if ( RcdFound153 == 0 )
          {
            Gx_mode = "INS";
          }
          else
          {
            Gx_mode = "UPD";
          }
        }
        if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_153 != 0 ) )
        {
          /* Get the primary key of the last row. */
          GetKey3T153( ) ;
          // Only a key not found in the store may be inserted, and a found key raises the
          // duplicate error below.
          if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
          {
            if ( RcdFound153 == 0 )
            {
              Gx_mode = "INS";
              BeforeValidate3T153( ) ;
              if ( AnyError == 0 )
              {
                CheckExtendedTable3T153( ) ;
                if ( AnyError == 0 )
                {
                }
                CloseExtendedTableCursors3T153( ) ;
                if ( AnyError == 0 )
                {
                  IsConfirmed = 1;
                }
              }
            }
            else
            {
              base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
              AnyError = 1;
            }
          }
          else
          {
            // A delete loads the stored row and runs the delete controls, and an update is checked
            // only if nIsMod_153 is set.
            if ( RcdFound153 != 0 )
            {
              if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
              {
                Gx_mode = "DLT";
                getByPrimaryKey3T153( ) ;
                Load3T153( ) ;
                BeforeValidate3T153( ) ;
                if ( AnyError == 0 )
                {
                  OnDeleteControls3T153( ) ;
                }
              }
              else
              {
                if ( nIsMod_153 != 0 )
                {
                  Gx_mode = "UPD";
                  BeforeValidate3T153( ) ;
                  if ( AnyError == 0 )
                  {
                    CheckExtendedTable3T153( ) ;
                    if ( AnyError == 0 )
                    {
                    }
                    CloseExtendedTableCursors3T153( ) ;
                    if ( AnyError == 0 )
                    {
                      IsConfirmed = 1;
                    }
                  }
                }
              }
            }
            else
            {
              if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
              {
                base.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                AnyError = 1;
              }
            }
          }
          // Copies the outcome back into the Level3 item at the current position.
          VarsToRow153( ((SdtTWFTask_Level3Item)bcTWFTask.gxTpr_Level3.Item(nGXsfl_153_idx))) ;
        }
      }
    }

    /// <summary>
    /// Level2 pass with the same rules as the other levels, keyed on RcdFound152 and nIsMod_152.
    /// </summary>
    protected void CONFIRM_3T152( )
    {
      nGXsfl_152_idx = 0;
      while ( nGXsfl_152_idx < bcTWFTask.gxTpr_Level2.Count )
      {
        ReadRow3T152( ) ;
        if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
        {
          if ( RcdFound152 == 0 )
          {
            Gx_mode = "INS";
          }
          else
          {
            Gx_mode = "UPD";
          }
        }
        if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_152 != 0 ) )
        {
          /* Get the primary key of the last row. */
          GetKey3T152( ) ;
          // Insert branch: a new key is validated, and an existing key is rejected as a duplicate.
          if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
          {
            if ( RcdFound152 == 0 )
            {
              Gx_mode = "INS";
              BeforeValidate3T152( ) ;
              if ( AnyError == 0 )
              {
                CheckExtendedTable3T152( ) ;
                if ( AnyError == 0 )
                {
                }
                CloseExtendedTableCursors3T152( ) ;
                if ( AnyError == 0 )
                {
                  IsConfirmed = 1;
                }
              }
            }
            else
            {
              base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
              AnyError = 1;
            }
          }
          else
          {
            // The row exists: it is deleted after loading it, or validated only when modified.
            if ( RcdFound152 != 0 )
            {
              if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
              {
                Gx_mode = "DLT";
                getByPrimaryKey3T152( ) ;
                Load3T152( ) ;
                BeforeValidate3T152( ) ;
                if ( AnyError == 0 )
                {
                  OnDeleteControls3T152( ) ;
                }
              }
              else
              {
                if ( nIsMod_152 != 0 )
                {
                  Gx_mode = "UPD";
                  BeforeValidate3T152( ) ;
                  if ( AnyError == 0 )
                  {
                    CheckExtendedTable3T152( ) ;
                    if ( AnyError == 0 )
                    {
                    }
                    CloseExtendedTableCursors3T152( ) ;
                    if ( AnyError == 0 )
                    {
                      IsConfirmed = 1;
                    }
                  }
                }
              }
            }
            else
            {
              // An update of a row that no longer exists sets AnyError, which stops CONFIRM_3T0
              // before Level3 and Level4.
              if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
              {
                base.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                AnyError = 1;
              }
            }
          }
          // Copies the outcome back into the Level2 item at the current position.
          VarsToRow152( ((SdtTWFTask_Level2Item)bcTWFTask.gxTpr_Level2.Item(nGXsfl_152_idx))) ;
        }
      }
    }

    /// <summary>
    /// Level1 pass, run first among the levels. Unlike the other levels, a successful
    /// extended-table check here also takes a Z snapshot with group 28 on both the insert and the
    /// update paths.
    /// </summary>
    protected void CONFIRM_3T151( )
    {
      nGXsfl_151_idx = 0;
      while ( nGXsfl_151_idx < bcTWFTask.gxTpr_Level1.Count )
      {
        ReadRow3T151( ) ;
        if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
        {
          if ( RcdFound151 == 0 )
          {
            Gx_mode = "INS";
          }
          else
          {
            Gx_mode = "UPD";
          }
        }
        if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_151 != 0 ) )
        {
          /* Get the primary key of the last row. */
          GetKey3T151( ) ;
          // Insert branch for a Level1 item, with the same duplicate-key rule as the other levels.
          if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
          {
            if ( RcdFound151 == 0 )
            {
              Gx_mode = "INS";
              BeforeValidate3T151( ) ;
              if ( AnyError == 0 )
              {
                CheckExtendedTable3T151( ) ;
                if ( AnyError == 0 )
                {
                  // Group 28 snapshot, taken only when the extended-table check raised no error.
                  ZM3T151( 28) ;
                }
                CloseExtendedTableCursors3T151( ) ;
                if ( AnyError == 0 )
                {
                  IsConfirmed = 1;
                }
              }
            }
            else
            {
              base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
              AnyError = 1;
            }
          }
          else
          {
            // The row exists: a delete loads it and runs the delete controls, and an update is
            // validated only when nIsMod_151 is set.
            if ( RcdFound151 != 0 )
            {
              if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
              {
                Gx_mode = "DLT";
                getByPrimaryKey3T151( ) ;
                Load3T151( ) ;
                BeforeValidate3T151( ) ;
                if ( AnyError == 0 )
                {
                  OnDeleteControls3T151( ) ;
                }
              }
              else
              {
                if ( nIsMod_151 != 0 )
                {
                  Gx_mode = "UPD";
                  BeforeValidate3T151( ) ;
                  if ( AnyError == 0 )
                  {
                    CheckExtendedTable3T151( ) ;
                    if ( AnyError == 0 )
                    {
                      // The same snapshot is taken after a modified update passes its checks.
                      ZM3T151( 28) ;
                    }
                    CloseExtendedTableCursors3T151( ) ;
                    if ( AnyError == 0 )
                    {
                      IsConfirmed = 1;
                    }
                  }
                }
              }
            }
            else
            {
              // A missing row is an error unless the item is being deleted.
              if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
              {
                base.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                AnyError = 1;
              }
            }
          }
          // Copies the outcome back into the Level1 item at the current position.
          VarsToRow151( ((SdtTWFTask_Level1Item)bcTWFTask.gxTpr_Level1.Item(nGXsfl_151_idx))) ;
        }
      }
    }

    /// <summary>
    /// Copies current A values into the matching Z fields by group. Group 25 takes the non-key task
    /// attributes, group 26 takes only the process name, and group 0 takes both of those. Group -25
    /// takes everything, including the two key fields Z243WFPrcId and Z241WFTaskCod, which groups 0
    /// and 25 leave untouched.
    /// </summary>
    protected void ZM3T150( short GX_JID )
    {
      if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
      {
        Z271WFTaskName = A271WFTaskName;
        Z821WFTaskDsc = A821WFTaskDsc;
        Z326WFTaskType = A326WFTaskType;
        Z322WFTaskApp = A322WFTaskApp;
        Z374WFTaskUndo = A374WFTaskUndo;
        Z375WFTaskComTrn = A375WFTaskComTrn;
        Z376WFTaskSkip = A376WFTaskSkip;
        Z986WFTaskNRol = A986WFTaskNRol;
        Z987WFTaskWhoNot = A987WFTaskWhoNot;
        Z295WFTaskPreHTMLApp = A295WFTaskPreHTMLApp;
        Z294WFTaskPreApp = A294WFTaskPreApp;
        Z296WFTaskCnsHTMLApp = A296WFTaskCnsHTMLApp;
        Z292WFTaskCnsApp = A292WFTaskCnsApp;
        Z293WFTaskCns = A293WFTaskCns;
        Z879WFTaskMsvApp = A879WFTaskMsvApp;
        Z372WFTaskHTMLApp = A372WFTaskHTMLApp;
        Z377WFTaskComm = A377WFTaskComm;
        Z245WFTaskCls = A245WFTaskCls;
        Z378WFTaskObj = A378WFTaskObj;
        Z366WFTaskEMail = A366WFTaskEMail;
        Z560WFTaskExeAuto = A560WFTaskExeAuto;
        Z561WFTaskNxtAuto = A561WFTaskNxtAuto;
        Z540WFTaskDesNxt = A540WFTaskDesNxt;
        Z515WFTaskAmtRoles = A515WFTaskAmtRoles;
        Z508WFTaskDead = A508WFTaskDead;
        Z526WFTaskSbmCal = A526WFTaskSbmCal;
        Z491WFTaskCalId = A491WFTaskCalId;
        Z512WFTaskTimUnt = A512WFTaskTimUnt;
        Z511WFTaskWrn = A511WFTaskWrn;
        Z510WFTaskDln = A510WFTaskDln;
        Z524WFTaskDlnData = A524WFTaskDlnData;
        Z525WFTaskDlnIdData = A525WFTaskDlnIdData;
        Z776WFTaskIncPty = A776WFTaskIncPty;
        Z379WFTaskConAftDln = A379WFTaskConAftDln;
        Z509WFTaskAutRsgn = A509WFTaskAutRsgn;
        Z518WFTaskSndEml = A518WFTaskSndEml;
        Z830WFTaskRolUp = A830WFTaskRolUp;
        Z507WFTaskLoc = A507WFTaskLoc;
        Z363WFTaskPrcDefURN = A363WFTaskPrcDefURN;
        Z1028WFTaskPrcDefUID = A1028WFTaskPrcDefUID;
        Z364WFTaskStartTask = A364WFTaskStartTask;
        Z362WFTaskPrcNested = A362WFTaskPrcNested;
        Z513WFTaskAAPO = A513WFTaskAAPO;
        Z517WFTaskAAPUsr = A517WFTaskAAPUsr;
        Z519WFTaskAAP = A519WFTaskAAP;
        Z520WFTaskAAPTaskCod = A520WFTaskAAPTaskCod;
        Z521WFTaskAAULW = A521WFTaskAAULW;
        Z522WFTaskAAA = A522WFTaskAAA;
        Z523WFTaskAAAttId = A523WFTaskAAAttId;
        Z514WFTaskLevAsd = A514WFTaskLevAsd;
        Z380WFTaskPCApp = A380WFTaskPCApp;
        Z545WFTaskPCMsg = A545WFTaskPCMsg;
        Z820WFTaskMasOp = A820WFTaskMasOp;
        Z365WFTaskAloClb = A365WFTaskAloClb;
        Z516WFTaskAAOne = A516WFTaskAAOne;
        Z577WFTaskWait = A577WFTaskWait;
        Z630WFTaskVisible = A630WFTaskVisible;
        Z640WFTaskVisType = A640WFTaskVisType;
        Z541WFTaskAloDlg = A541WFTaskAloDlg;
        Z638WFTaskDlgPRst = A638WFTaskDlgPRst;
        Z641WFTaskDlgType = A641WFTaskDlgType;
        Z831WFTaskEstDur = A831WFTaskEstDur;
        Z381WFTaskAdHoc = A381WFTaskAdHoc;
        Z562WFTaskAHSel = A562WFTaskAHSel;
        Z546WFTaskAHApp = A546WFTaskAHApp;
        Z875WFTaskAHHTMLApp = A875WFTaskAHHTMLApp;
        Z547WFTaskAssApp = A547WFTaskAssApp;
        Z876WFTaskAssHTMLApp = A876WFTaskAssHTMLApp;
        Z331WFTaskMulChoice = A331WFTaskMulChoice;
        Z642WFTaskClbType = A642WFTaskClbType;
        Z639WFTaskClbPRst = A639WFTaskClbPRst;
        Z548WFTaskClbApp = A548WFTaskClbApp;
        Z877WFTaskClbHTMLApp = A877WFTaskClbHTMLApp;
        Z549WFTaskDlgApp = A549WFTaskDlgApp;
        Z878WFTaskDlgHTMLApp = A878WFTaskDlgHTMLApp;
        Z550WFTaskDlgMax = A550WFTaskDlgMax;
        Z355WFTaskDim = A355WFTaskDim;
        Z367WFTaskCnt = A367WFTaskCnt;
        Z368WFTaskCntData = A368WFTaskCntData;
        Z373WFTaskBchAsync = A373WFTaskBchAsync;
        Z988WFTaskAsyncMaxWait = A988WFTaskAsyncMaxWait;
        Z382WFTaskCmpAsync = A382WFTaskCmpAsync;
        Z492WFTaskCmpApp = A492WFTaskCmpApp;
        Z563WFTaskUID = A563WFTaskUID;
        Z323WFTaskEvnType = A323WFTaskEvnType;
        Z398WFTaskEvnThr = A398WFTaskEvnThr;
        Z394WFTaskParentId = A394WFTaskParentId;
        Z395WFTaskLopType = A395WFTaskLopType;
        Z407WFTaskLoopTestTime = A407WFTaskLoopTestTime;
        Z396WFTaskLopApp = A396WFTaskLopApp;
        Z397WFTaskLopMax = A397WFTaskLopMax;
        Z400WFTaskHasAttEvn = A400WFTaskHasAttEvn;
        Z405WFTaskEvnTarget = A405WFTaskEvnTarget;
        Z494WFTaskEvnInt = A494WFTaskEvnInt;
        Z403WFTaskEvnError = A403WFTaskEvnError;
        Z408WFTaskGatType = A408WFTaskGatType;
        Z409WFTaskGatExcType = A409WFTaskGatExcType;
        Z410WFTaskIsForComp = A410WFTaskIsForComp;
        Z413WFTaskIsSubTrn = A413WFTaskIsSubTrn;
        Z411WFTaskMIOrd = A411WFTaskMIOrd;
        Z412WFTaskMIFlowCond = A412WFTaskMIFlowCond;
        Z416WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
        Z415WFTaskCpxIncCond = A415WFTaskCpxIncCond;
        Z834WFTaskCpxOutCond = A834WFTaskCpxOutCond;
        Z833WFTaskAHOrd = A833WFTaskAHOrd;
        Z495WFTaskEvnTimType = A495WFTaskEvnTimType;
        Z417WFTaskEvnCmpTarget = A417WFTaskEvnCmpTarget;
      }
      // Separate group so that CONFIRM_3T0 can refresh only the process name after the
      // extended-table check without touching the task attributes.
      if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
      {
        Z239WFPrcName = A239WFPrcName;
      }
      // Full load snapshot: the same attributes as group 25, plus both key fields and the process
      // name.
      if ( GX_JID == -25 )
      {
        Z413WFTaskIsSubTrn = A413WFTaskIsSubTrn;
        Z411WFTaskMIOrd = A411WFTaskMIOrd;
        Z412WFTaskMIFlowCond = A412WFTaskMIFlowCond;
        Z416WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
        Z415WFTaskCpxIncCond = A415WFTaskCpxIncCond;
        Z834WFTaskCpxOutCond = A834WFTaskCpxOutCond;
        Z833WFTaskAHOrd = A833WFTaskAHOrd;
        Z495WFTaskEvnTimType = A495WFTaskEvnTimType;
        Z417WFTaskEvnCmpTarget = A417WFTaskEvnCmpTarget;
        Z243WFPrcId = A243WFPrcId;
        Z241WFTaskCod = A241WFTaskCod;
        Z271WFTaskName = A271WFTaskName;
        Z821WFTaskDsc = A821WFTaskDsc;
        Z326WFTaskType = A326WFTaskType;
        Z322WFTaskApp = A322WFTaskApp;
        Z374WFTaskUndo = A374WFTaskUndo;
        Z375WFTaskComTrn = A375WFTaskComTrn;
        Z376WFTaskSkip = A376WFTaskSkip;
        Z986WFTaskNRol = A986WFTaskNRol;
        Z987WFTaskWhoNot = A987WFTaskWhoNot;
        Z295WFTaskPreHTMLApp = A295WFTaskPreHTMLApp;
        Z294WFTaskPreApp = A294WFTaskPreApp;
        Z296WFTaskCnsHTMLApp = A296WFTaskCnsHTMLApp;
        Z292WFTaskCnsApp = A292WFTaskCnsApp;
        Z293WFTaskCns = A293WFTaskCns;
        Z879WFTaskMsvApp = A879WFTaskMsvApp;
        Z372WFTaskHTMLApp = A372WFTaskHTMLApp;
        Z377WFTaskComm = A377WFTaskComm;
        Z245WFTaskCls = A245WFTaskCls;
        Z378WFTaskObj = A378WFTaskObj;
        Z366WFTaskEMail = A366WFTaskEMail;
        Z560WFTaskExeAuto = A560WFTaskExeAuto;
        Z561WFTaskNxtAuto = A561WFTaskNxtAuto;
        Z540WFTaskDesNxt = A540WFTaskDesNxt;
        Z515WFTaskAmtRoles = A515WFTaskAmtRoles;
        Z508WFTaskDead = A508WFTaskDead;
        Z526WFTaskSbmCal = A526WFTaskSbmCal;
        Z491WFTaskCalId = A491WFTaskCalId;
        Z512WFTaskTimUnt = A512WFTaskTimUnt;
        Z511WFTaskWrn = A511WFTaskWrn;
        Z510WFTaskDln = A510WFTaskDln;
        Z524WFTaskDlnData = A524WFTaskDlnData;
        Z525WFTaskDlnIdData = A525WFTaskDlnIdData;
        Z776WFTaskIncPty = A776WFTaskIncPty;
        Z379WFTaskConAftDln = A379WFTaskConAftDln;
        Z509WFTaskAutRsgn = A509WFTaskAutRsgn;
        Z518WFTaskSndEml = A518WFTaskSndEml;
        Z830WFTaskRolUp = A830WFTaskRolUp;
        Z507WFTaskLoc = A507WFTaskLoc;
        Z363WFTaskPrcDefURN = A363WFTaskPrcDefURN;
        Z1028WFTaskPrcDefUID = A1028WFTaskPrcDefUID;
        Z364WFTaskStartTask = A364WFTaskStartTask;
        Z362WFTaskPrcNested = A362WFTaskPrcNested;
        Z513WFTaskAAPO = A513WFTaskAAPO;
        Z517WFTaskAAPUsr = A517WFTaskAAPUsr;
        Z519WFTaskAAP = A519WFTaskAAP;
        Z520WFTaskAAPTaskCod = A520WFTaskAAPTaskCod;
        Z521WFTaskAAULW = A521WFTaskAAULW;
        Z522WFTaskAAA = A522WFTaskAAA;
        Z523WFTaskAAAttId = A523WFTaskAAAttId;
        Z514WFTaskLevAsd = A514WFTaskLevAsd;
        Z380WFTaskPCApp = A380WFTaskPCApp;
        Z545WFTaskPCMsg = A545WFTaskPCMsg;
        Z820WFTaskMasOp = A820WFTaskMasOp;
        Z365WFTaskAloClb = A365WFTaskAloClb;
        Z516WFTaskAAOne = A516WFTaskAAOne;
        Z577WFTaskWait = A577WFTaskWait;
        Z630WFTaskVisible = A630WFTaskVisible;
        Z640WFTaskVisType = A640WFTaskVisType;
        Z541WFTaskAloDlg = A541WFTaskAloDlg;
        Z638WFTaskDlgPRst = A638WFTaskDlgPRst;
        Z641WFTaskDlgType = A641WFTaskDlgType;
        Z831WFTaskEstDur = A831WFTaskEstDur;
        Z381WFTaskAdHoc = A381WFTaskAdHoc;
        Z562WFTaskAHSel = A562WFTaskAHSel;
        Z546WFTaskAHApp = A546WFTaskAHApp;
        Z875WFTaskAHHTMLApp = A875WFTaskAHHTMLApp;
        Z547WFTaskAssApp = A547WFTaskAssApp;
        Z876WFTaskAssHTMLApp = A876WFTaskAssHTMLApp;
        Z331WFTaskMulChoice = A331WFTaskMulChoice;
        Z642WFTaskClbType = A642WFTaskClbType;
        Z639WFTaskClbPRst = A639WFTaskClbPRst;
        Z548WFTaskClbApp = A548WFTaskClbApp;
        Z877WFTaskClbHTMLApp = A877WFTaskClbHTMLApp;
        Z549WFTaskDlgApp = A549WFTaskDlgApp;
        Z878WFTaskDlgHTMLApp = A878WFTaskDlgHTMLApp;
        Z550WFTaskDlgMax = A550WFTaskDlgMax;
        Z355WFTaskDim = A355WFTaskDim;
        Z367WFTaskCnt = A367WFTaskCnt;
        Z368WFTaskCntData = A368WFTaskCntData;
        Z373WFTaskBchAsync = A373WFTaskBchAsync;
        Z988WFTaskAsyncMaxWait = A988WFTaskAsyncMaxWait;
        Z382WFTaskCmpAsync = A382WFTaskCmpAsync;
        Z492WFTaskCmpApp = A492WFTaskCmpApp;
        Z563WFTaskUID = A563WFTaskUID;
        Z323WFTaskEvnType = A323WFTaskEvnType;
        Z398WFTaskEvnThr = A398WFTaskEvnThr;
        Z394WFTaskParentId = A394WFTaskParentId;
        Z395WFTaskLopType = A395WFTaskLopType;
        Z407WFTaskLoopTestTime = A407WFTaskLoopTestTime;
        Z396WFTaskLopApp = A396WFTaskLopApp;
        Z397WFTaskLopMax = A397WFTaskLopMax;
        Z400WFTaskHasAttEvn = A400WFTaskHasAttEvn;
        Z405WFTaskEvnTarget = A405WFTaskEvnTarget;
        Z494WFTaskEvnInt = A494WFTaskEvnInt;
        Z403WFTaskEvnError = A403WFTaskEvnError;
        Z408WFTaskGatType = A408WFTaskGatType;
        Z409WFTaskGatExcType = A409WFTaskGatExcType;
        Z410WFTaskIsForComp = A410WFTaskIsForComp;
        Z239WFPrcName = A239WFPrcName;
      }
    }

    /// <summary>
    /// Clears Gx_BScreen so that the insert defaults in standaloneModal are allowed to apply.
    /// </summary>
    protected void standaloneNotModal( )
    {
      Gx_BScreen = 0;
    }

    protected void standaloneModal( )
    {
      // In insert mode with Gx_BScreen at 0, a blank loop type defaults to "N". A value that is
      // already set is left as it is, and outside insert mode nothing changes.
      if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A395WFTaskLopType)) && ( Gx_BScreen == 0 ) )
      {
        A395WFTaskLopType = "N";
      }
      if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
      {
      }
    }

  }

}
