/*
 * Reads, validates and writes single form-element records through an interface-less transaction
 * object bound to an SdtDFElemForm instance. Each record is keyed by form id, form version,
 * element id and element version. The public load, save, insert, update and check methods copy the
 * bound object's fields into the A-prefixed working fields (RowToVars3), run a validation and
 * cursor pipeline on pr_default, and copy the result back (VarsToRow3). The Z-prefixed fields hold
 * the last values read from or written to the database; they serve both as the key-change test and
 * as the optimistic concurrency baseline. Gx_mode ("INS", "UPD", "DLT", "DSP") selects every
 * branch, and AnyError plus the local message list LclMsgLst report the outcome. initialize must
 * have run before any cursor call, because it allocates the buffers the cursors fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GXflow.Programs {
/// <summary>
/// Implements IGxSilentTrn, so callers drive it through Load, Save, Insert, Update, InsertOrUpdate,
/// Check, Errors and GetMessages rather than through a page.
/// </summary>
public class dfelemform_bc : GXHttpHandler, IGxSilentTrn
{
   /// <summary>
   /// Standalone construction builds its own context and data stores; IsMain = true makes cleanup
   /// close the context's connections when the object is done.
   /// </summary>
   public dfelemform_bc( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      // Default theme initialize
      context.SetDefaultTheme( "gxflow_default");
   }

   /// <summary>
   /// Constructor for use inside another program's context. IsMain = false leaves the connections
   /// open in cleanup, because the caller owns them.
   /// </summary>
   public dfelemform_bc( IGxContext context )
   {
      this.context = context;
      this.IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// Shared by all instances in the process: the configuration lookup runs once, and the first
   /// result is reused afterwards.
   /// </summary>
   private static string _GXflowDataStore ;
   /// <summary>
   /// Data store name from configuration key "GXflowDataStore". Both constructors use it to pick
   /// dsDefault, and it falls back to "Default" when the key is missing.
   /// </summary>
   private string GXflowDataStore 
   {
     get { if ( _GXflowDataStore == null )
           {
              // GetValueOf returns false when the key is absent, and only then is the fallback
              // assigned.
              if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                 _GXflowDataStore = "Default";
           }
           return _GXflowDataStore;
         }
   }

   private static string _GXflowDBSchema ;
   /// <summary>
   /// Schema name from configuration, cached in a static field like the data store name. It is
   /// empty when not configured, which makes GXflowDBSchemaPrefix empty too.
   /// </summary>
   private string GXflowDBSchema 
   {
     get { if ( _GXflowDBSchema == null )
           {
              if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                 _GXflowDBSchema = "";
           }
           return _GXflowDBSchema;
         }
   }

   private static string _GXFlowDeclareRI ;
   /// <summary>
   /// Reads configuration key "GXflowDeclareRI" once and caches it statically; it yields an empty
   /// string when the key is missing.
   /// </summary>
   private string GXFlowDeclareRI 
   {
     get { if ( _GXFlowDeclareRI == null )
           {
              if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                 _GXFlowDeclareRI = "";
           }
           return _GXFlowDeclareRI;
         }
   }

   /// <summary>
   /// Schema prefix for qualified names. A configured schema "wf" yields "wf.", and an empty schema
   /// yields an empty prefix, so names stay unqualified.
   /// </summary>
   private string GXflowDBSchemaPrefix 
   {
     get { if (GXflowDBSchema != String.Empty )
              return  GXflowDBSchema + "." ;
           else return  String.Empty;
         }
   }

   /// <summary>
   /// Empty initialization hook; initialize calls it just before resetting Gx_BScreen.
   /// </summary>
   protected void INITTRN( )
   {
   }

   #region Default handling

   /// <summary>
   /// Builds a default row in the bound SDT. It reads the SDT into the fields, clears Gx_BScreen,
   /// resets non-key fields to their defaults, and applies the insert defaults. It then writes
   /// everything back and sets the mode field to "INS". The insert defaults in standaloneModal only
   /// take effect if the mode read from the SDT was already "INS". The final assignment changes
   /// Gx_mode only, not the copy already written to the SDT.
   /// </summary>
   public void GetInsDefault( )
   {
      ReadRow043( ) ;
      standaloneNotModal( ) ;
      InitializeNonKey043( ) ;
      standaloneModal( ) ;
      AddRow043( ) ;
      Gx_mode = "INS";
   }

   #endregion

   #region StandaloneModal

   /// <summary>
   /// Copies the i-prefixed initial values (1, true and "H", set at the end of initialize) into the
   /// three columns that have insert defaults.
   /// </summary>
   protected void StandaloneModalInsert( )
   {
      A111DFElemFormPrtNumRowSkip = i111DFElemFormPrtNumRowSkip ;
      A104DFElemFormIsVisPrt = i104DFElemFormIsVisPrt ;
      A100DFElemFormInhType = i100DFElemFormInhType ;
   }

   #endregion

   #region Trn

   /// <summary>
   /// Post-transaction step. The trnEnded guard makes it act once per successful EndLevel043, so
   /// the second AfterTrn call in SaveImpl's delete path does nothing. After a successful insert it
   /// records the key as the Z baseline and switches to "UPD" through SetMode, which also updates
   /// the SDT. A later Save on the same object therefore updates the row instead of inserting it
   /// again.
   /// </summary>
   protected void AfterTrn( )
   {
      if ( trnEnded == 1 )
      {
         trnEnded = 0;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Z113DFFormId = A113DFFormId;
            Z114DFFormVer = A114DFFormVer;
            Z32DFElemId = A32DFElemId;
            Z56DFElemVer = A56DFElemVer;
            SetMode( "UPD") ;
         }
      }
   }

   #endregion

   /// <summary>
   /// Returns an empty string instead of describing the record.
   /// </summary>
   public override string ToString( )
   {
      return "" ;
   }

   /// <summary>
   /// No content metadata is provided for this transaction.
   /// </summary>
   public GxContentInfo GetContentInfo( )
   {
      return null ;
   }

   /// <summary>
   /// Always reports success; no reindexing work is done here.
   /// </summary>
   public bool Reindex( )
   {
      return true ;
   }

   /// <summary>
   /// Validates without writing. In "DLT" mode it runs only the referencing-row checks. In the
   /// other modes it runs the foreign key and domain checks, then snapshots the element name into
   /// the Z fields. IsConfirmed becomes 1 only when no error was raised, but insert_Check resets it
   /// right after.
   /// </summary>
   protected void CONFIRM_040( )
   {
      BeforeValidate043( ) ;
      if ( AnyError == 0 )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            OnDeleteControls043( ) ;
         }
         else
         {
            CheckExtendedTable043( ) ;
            if ( AnyError == 0 )
            {
               // Group 9 copies nothing, and group 10 copies the joined element name into
               // Z48DFElemName.
               ZM043( 9) ;
               ZM043( 10) ;
            }
            // The lookup cursors are closed even when CheckExtendedTable043 stopped on an error,
            // so no lookup stays open.
            CloseExtendedTableCursors043( ) ;
         }
      }
      if ( AnyError == 0 )
      {
         IsConfirmed = 1;
      }
   }

   /// <summary>
   /// Copies current A values into the Z baseline, with the group number choosing which columns.
   /// Groups 8 and 0 cover the 19 non-key columns, and groups 10 and 0 cover the element name.
   /// Group -8 covers everything, including the four key columns. For example, Insert043 calls
   /// ZM043(0), so Z ends equal to the values about to be inserted, while Load043 uses -8 after
   /// reading a stored row.
   /// </summary>
   protected void ZM043( short GX_JID )
   {
      if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
      {
         Z107DFElemFormName = A107DFElemFormName;
         Z108DFElemFormPos = A108DFElemFormPos;
         Z100DFElemFormInhType = A100DFElemFormInhType;
         Z94DFElemFormAllowDlt = A94DFElemFormAllowDlt;
         Z96DFElemFormAllowUpd = A96DFElemFormAllowUpd;
         Z95DFElemFormAllowIns = A95DFElemFormAllowIns;
         Z101DFElemFormIsColap = A101DFElemFormIsColap;
         Z103DFElemFormIsVis = A103DFElemFormIsVis;
         Z104DFElemFormIsVisPrt = A104DFElemFormIsVisPrt;
         Z110DFElemFormPrtName = A110DFElemFormPrtName;
         Z109DFElemFormPrtAddRows = A109DFElemFormPrtAddRows;
         Z111DFElemFormPrtNumRowSkip = A111DFElemFormPrtNumRowSkip;
         Z105DFElemFormLblWth = A105DFElemFormLblWth;
         Z97DFElemFormCmpWth = A97DFElemFormCmpWth;
         Z102DFElemFormIsFlt = A102DFElemFormIsFlt;
         Z99DFElemFormHasPmpt = A99DFElemFormHasPmpt;
         Z98DFElemFormDateSel = A98DFElemFormDateSel;
         Z112DFElemFormShwNbr = A112DFElemFormShwNbr;
         Z106DFElemFormMetadata = A106DFElemFormMetadata;
      }
      if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
      {
      }
      if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
      {
         Z48DFElemName = A48DFElemName;
      }
      // Full snapshot after a row is loaded, so a later concurrency check compares against exactly
      // what was read.
      if ( GX_JID == -8 )
      {
         Z107DFElemFormName = A107DFElemFormName;
         Z108DFElemFormPos = A108DFElemFormPos;
         Z100DFElemFormInhType = A100DFElemFormInhType;
         Z94DFElemFormAllowDlt = A94DFElemFormAllowDlt;
         Z96DFElemFormAllowUpd = A96DFElemFormAllowUpd;
         Z95DFElemFormAllowIns = A95DFElemFormAllowIns;
         Z101DFElemFormIsColap = A101DFElemFormIsColap;
         Z103DFElemFormIsVis = A103DFElemFormIsVis;
         Z104DFElemFormIsVisPrt = A104DFElemFormIsVisPrt;
         Z110DFElemFormPrtName = A110DFElemFormPrtName;
         Z109DFElemFormPrtAddRows = A109DFElemFormPrtAddRows;
         Z111DFElemFormPrtNumRowSkip = A111DFElemFormPrtNumRowSkip;
         Z105DFElemFormLblWth = A105DFElemFormLblWth;
         Z97DFElemFormCmpWth = A97DFElemFormCmpWth;
         Z102DFElemFormIsFlt = A102DFElemFormIsFlt;
         Z99DFElemFormHasPmpt = A99DFElemFormHasPmpt;
         Z98DFElemFormDateSel = A98DFElemFormDateSel;
         Z112DFElemFormShwNbr = A112DFElemFormShwNbr;
         Z106DFElemFormMetadata = A106DFElemFormMetadata;
         Z113DFFormId = A113DFFormId;
         Z114DFFormVer = A114DFFormVer;
         Z32DFElemId = A32DFElemId;
         Z56DFElemVer = A56DFElemVer;
         Z48DFElemName = A48DFElemName;
      }
   }

   /// <summary>
   /// Clears Gx_BScreen. Every insert default and the position suggestion require it to be 0, so
   /// this call makes them applicable again.
   /// </summary>
   protected void standaloneNotModal( )
   {
      Gx_BScreen = 0;
   }

   /// <summary>
   /// Applies insert defaults, and only in "INS" mode. A row-skip count of 0 becomes 1, a false
   /// print-visibility flag becomes true, and a blank inheritance type becomes "H". An explicit 0
   /// or false supplied on insert is replaced the same way as an unset value, because the code
   /// cannot tell them apart.
   /// </summary>
   protected void standaloneModal( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && A111DFElemFormPrtNumRowSkip == 0 && ( Gx_BScreen == 0 ) )
      {
         A111DFElemFormPrtNumRowSkip = 1;
      }
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && A104DFElemFormIsVisPrt == false && ( Gx_BScreen == 0 ) )
      {
         A104DFElemFormIsVisPrt = true;
      }
      // RTrim makes a whitespace-only value count as blank, so "  " is also replaced by "H".
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A100DFElemFormInhType)) && ( Gx_BScreen == 0 ) )
      {
         A100DFElemFormInhType = "H";
      }
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( Gx_BScreen == 0 ) )
      {
      }
   }

   /// <summary>
   /// Reads the full row plus the joined element name by the four key fields through cursor 4.
   /// getStatus 101 is the status this code treats as "no row". When a row comes back, ZM043(-8)
   /// makes the Z baseline match it. OnLoadActions043 runs whether or not a row was found.
   /// </summary>
   protected void Load043( )
   {
      /* Using cursor BC00046 */
      pr_default.execute(4, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
      // RcdFound3 is set to 1 here but is not cleared when no row is found, so callers rely on the
      // value set earlier (for example by getByPrimaryKey).
      if ( (pr_default.getStatus(4) != 101) )
      {
         RcdFound3 = 1;
         A48DFElemName = BC00046_A48DFElemName[0];
         A107DFElemFormName = BC00046_A107DFElemFormName[0];
         A108DFElemFormPos = BC00046_A108DFElemFormPos[0];
         A100DFElemFormInhType = BC00046_A100DFElemFormInhType[0];
         A94DFElemFormAllowDlt = BC00046_A94DFElemFormAllowDlt[0];
         A96DFElemFormAllowUpd = BC00046_A96DFElemFormAllowUpd[0];
         A95DFElemFormAllowIns = BC00046_A95DFElemFormAllowIns[0];
         A101DFElemFormIsColap = BC00046_A101DFElemFormIsColap[0];
         A103DFElemFormIsVis = BC00046_A103DFElemFormIsVis[0];
         A104DFElemFormIsVisPrt = BC00046_A104DFElemFormIsVisPrt[0];
         A110DFElemFormPrtName = BC00046_A110DFElemFormPrtName[0];
         A109DFElemFormPrtAddRows = BC00046_A109DFElemFormPrtAddRows[0];
         A111DFElemFormPrtNumRowSkip = BC00046_A111DFElemFormPrtNumRowSkip[0];
         A105DFElemFormLblWth = BC00046_A105DFElemFormLblWth[0];
         A97DFElemFormCmpWth = BC00046_A97DFElemFormCmpWth[0];
         A102DFElemFormIsFlt = BC00046_A102DFElemFormIsFlt[0];
         A99DFElemFormHasPmpt = BC00046_A99DFElemFormHasPmpt[0];
         A98DFElemFormDateSel = BC00046_A98DFElemFormDateSel[0];
         A112DFElemFormShwNbr = BC00046_A112DFElemFormShwNbr[0];
         A106DFElemFormMetadata = BC00046_A106DFElemFormMetadata[0];
         ZM043( -8) ;
      }
      pr_default.close(4);
      OnLoadActions043( ) ;
   }

   /// <summary>
   /// In "INS" mode with position 0, asks dynformelemsuggestorder for a position within form
   /// A113DFFormId. In other modes, or when a position is already set, the stored value is kept.
   /// </summary>
   protected void OnLoadActions043( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && A108DFElemFormPos == 0 && ( Gx_BScreen == 0 ) )
      {
         // GXt_int1 is a scratch slot for the out parameter. It is seeded with the current value,
         // and the result is copied back into the position field.
         GXt_int1 = A108DFElemFormPos ;
         new dynformelemsuggestorder(context ).execute(  A113DFFormId, out  GXt_int1) ;
         A108DFElemFormPos = GXt_int1 ;
      }
   }

   /// <summary>
   /// Runs the record-level checks, starting with standaloneModal so insert defaults are in place
   /// before the domain checks. A blank inheritance type on insert therefore becomes "H" and
   /// passes. The checks cover form existence (cursor 2), element existence (cursor 3), a non-blank
   /// name, an inheritance type in H/L/N/R and a float value in none/left/right. Each failure adds
   /// a message and sets AnyError, and later checks still run, so one call can report several
   /// problems.
   /// </summary>
   protected void CheckExtendedTable043( )
   {
      standaloneModal( ) ;
      /* Using cursor BC00044 */
      pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer});
      // Status 101 means no form row matches the form id and version, which is reported against
      // the DFFORMID field.
      if ( (pr_default.getStatus(2) == 101) )
      {
         GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Form", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFFORMID");
         AnyError = 1;
      }
      pr_default.close(2);
      /* Using cursor BC00045 */
      pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer});
      if ( (pr_default.getStatus(3) == 101) )
      {
         GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Element", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFELEMID");
         AnyError = 1;
      }
      // The element name is copied from the element lookup's output buffer, which feeds VarsToRow3
      // and the Z snapshot in CONFIRM_040.
      A48DFElemName = BC00045_A48DFElemName[0];
      pr_default.close(3);
      if ( String.IsNullOrEmpty(StringUtil.RTrim( A107DFElemFormName)) )
      {
         GX_msglist.addItem(context.GetMessage( "Ingrese el nombre del Elemento.", ""), 1, "");
         AnyError = 1;
      }
      // Exact, case-sensitive comparisons: "H", "L", "N" and "R" pass, while "h" or "H " fail. A
      // blank value only passes on insert, because standaloneModal replaced it with "H" first.
      if ( ! ( ( StringUtil.StrCmp(A100DFElemFormInhType, "H") == 0 ) || ( StringUtil.StrCmp(A100DFElemFormInhType, "L") == 0 ) || ( StringUtil.StrCmp(A100DFElemFormInhType, "N") == 0 ) || ( StringUtil.StrCmp(A100DFElemFormInhType, "R") == 0 ) ) )
      {
         GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Form Inheritage Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
         AnyError = 1;
      }
      // Only "none", "left" and "right" are accepted exactly. An empty float value, which
      // InitializeNonKey043 sets, fails this check unless the caller sets one.
      if ( ! ( ( StringUtil.StrCmp(A102DFElemFormIsFlt, "none") == 0 ) || ( StringUtil.StrCmp(A102DFElemFormIsFlt, "left") == 0 ) || ( StringUtil.StrCmp(A102DFElemFormIsFlt, "right") == 0 ) ) )
      {
         GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "DFElem Form Is Flt", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
         AnyError = 1;
      }
      // Repeats the position suggestion so a record validated through CONFIRM_040 or Insert043
      // gets a position even if OnLoadActions043 never ran.
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && A108DFElemFormPos == 0 && ( Gx_BScreen == 0 ) )
      {
         GXt_int1 = A108DFElemFormPos ;
         new dynformelemsuggestorder(context ).execute(  A113DFFormId, out  GXt_int1) ;
         A108DFElemFormPos = GXt_int1 ;
      }
   }

   /// <summary>
   /// Closes both lookup cursors that CheckExtendedTable043 opens. Callers invoke it
   /// unconditionally at the end of insert and update.
   /// </summary>
   protected void CloseExtendedTableCursors043( )
   {
      pr_default.close(2);
      pr_default.close(3);
   }

   protected void enableDisable( )
   {
   }

   /// <summary>
   /// Tests only whether a row with the current four key values exists, setting RcdFound3 to 1 or
   /// 0; no column values are copied.
   /// </summary>
   protected void GetKey043( )
   {
      /* Using cursor BC00047 */
      pr_default.execute(5, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
      if ( (pr_default.getStatus(5) != 101) )
      {
         RcdFound3 = 1;
      }
      else
      {
         RcdFound3 = 0;
      }
      pr_default.close(5);
   }

   /// <summary>
   /// Reads the row by key through cursor 1. ZM043(8) runs before the A fields are overwritten, so
   /// Z briefly holds the previous in-memory values; Load043 then applies ZM043(-8) after its own
   /// read, leaving Z equal to the stored row. The mode is switched to "DSP" around standaloneModal
   /// and Load043 so no insert defaults or position suggestion apply to a loaded record. The
   /// caller's mode is restored afterwards.
   /// </summary>
   protected void getByPrimaryKey( )
   {
      /* Using cursor BC00043 */
      pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
      if ( (pr_default.getStatus(1) != 101) )
      {
         ZM043( 8) ;
         RcdFound3 = 1;
         A107DFElemFormName = BC00043_A107DFElemFormName[0];
         A108DFElemFormPos = BC00043_A108DFElemFormPos[0];
         A100DFElemFormInhType = BC00043_A100DFElemFormInhType[0];
         A94DFElemFormAllowDlt = BC00043_A94DFElemFormAllowDlt[0];
         A96DFElemFormAllowUpd = BC00043_A96DFElemFormAllowUpd[0];
         A95DFElemFormAllowIns = BC00043_A95DFElemFormAllowIns[0];
         A101DFElemFormIsColap = BC00043_A101DFElemFormIsColap[0];
         A103DFElemFormIsVis = BC00043_A103DFElemFormIsVis[0];
         A104DFElemFormIsVisPrt = BC00043_A104DFElemFormIsVisPrt[0];
         A110DFElemFormPrtName = BC00043_A110DFElemFormPrtName[0];
         A109DFElemFormPrtAddRows = BC00043_A109DFElemFormPrtAddRows[0];
         A111DFElemFormPrtNumRowSkip = BC00043_A111DFElemFormPrtNumRowSkip[0];
         A105DFElemFormLblWth = BC00043_A105DFElemFormLblWth[0];
         A97DFElemFormCmpWth = BC00043_A97DFElemFormCmpWth[0];
         A102DFElemFormIsFlt = BC00043_A102DFElemFormIsFlt[0];
         A99DFElemFormHasPmpt = BC00043_A99DFElemFormHasPmpt[0];
         A98DFElemFormDateSel = BC00043_A98DFElemFormDateSel[0];
         A112DFElemFormShwNbr = BC00043_A112DFElemFormShwNbr[0];
         A106DFElemFormMetadata = BC00043_A106DFElemFormMetadata[0];
         A113DFFormId = BC00043_A113DFFormId[0];
         A114DFFormVer = BC00043_A114DFFormVer[0];
         A32DFElemId = BC00043_A32DFElemId[0];
         A56DFElemVer = BC00043_A56DFElemVer[0];
         Z113DFFormId = A113DFFormId;
         Z114DFFormVer = A114DFFormVer;
         Z32DFElemId = A32DFElemId;
         Z56DFElemVer = A56DFElemVer;
         sMode3 = Gx_mode;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         Load043( ) ;
         // Any earlier error, including ones raised before this call, makes the load count as not
         // found and resets the non-key fields.
         if ( AnyError == 1 )
         {
            RcdFound3 = 0;
            InitializeNonKey043( ) ;
         }
         Gx_mode = sMode3;
      }
      else
      {
         // No row: the non-key fields are reset to their defaults, and the same DSP switch keeps
         // insert defaults from being applied.
         RcdFound3 = 0;
         InitializeNonKey043( ) ;
         sMode3 = Gx_mode;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         Gx_mode = sMode3;
      }
      pr_default.close(1);
   }

   /// <summary>
   /// Chooses "INS" when the key does not exist and "UPD" when it does, then loads the row so the
   /// fields match that mode.
   /// </summary>
   protected void getEqualNoModal( )
   {
      GetKey043( ) ;
      if ( RcdFound3 == 0 )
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
   /// Runs the full validation for the current mode without writing. IsConfirmed is reset to 0 so
   /// that running the check does not leave the record marked confirmed.
   /// </summary>
   protected void insert_Check( )
   {
      CONFIRM_040( ) ;
      IsConfirmed = 0;
   }

   /// <summary>
   /// Update checking is the same as insert checking; CONFIRM_040 branches on Gx_mode itself.
   /// </summary>
   protected void update_Check( )
   {
      insert_Check( ) ;
   }

   /// <summary>
   /// Delete checking also goes through CONFIRM_040, which runs the referencing-row checks when
   /// Gx_mode is "DLT".
   /// </summary>
   protected void delete_Check( )
   {
      insert_Check( ) ;
   }

   /// <summary>
   /// Optimistic concurrency check, skipped in "INS" mode. It rereads the stored row through cursor
   /// 0. Status 103 is reported as a locked record. Status 101, a vanished row, or any of the 19
   /// non-key columns differing from its Z baseline is reported as "was changed". For example, if
   /// Z108DFElemFormPos is 3 but the stored position is now 5, the error is raised and the write is
   /// skipped. Key columns and the element name are not compared.
   /// </summary>
   protected void CheckOptimisticConcurrency043( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         /* Using cursor BC00042 */
         pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", ""), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // Gx_longc carries a mismatch across the four comparison groups; once it is true, the
            // later conditions short-circuit and the final test fires.
            Gx_longc = false;
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z107DFElemFormName, BC00042_A107DFElemFormName[0]) != 0 ) || ( Z108DFElemFormPos != BC00042_A108DFElemFormPos[0] ) || ( StringUtil.StrCmp(Z100DFElemFormInhType, BC00042_A100DFElemFormInhType[0]) != 0 ) || ( Z94DFElemFormAllowDlt != BC00042_A94DFElemFormAllowDlt[0] ) || ( Z96DFElemFormAllowUpd != BC00042_A96DFElemFormAllowUpd[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z95DFElemFormAllowIns != BC00042_A95DFElemFormAllowIns[0] ) || ( Z101DFElemFormIsColap != BC00042_A101DFElemFormIsColap[0] ) || ( Z103DFElemFormIsVis != BC00042_A103DFElemFormIsVis[0] ) || ( Z104DFElemFormIsVisPrt != BC00042_A104DFElemFormIsVisPrt[0] ) || ( StringUtil.StrCmp(Z110DFElemFormPrtName, BC00042_A110DFElemFormPrtName[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z109DFElemFormPrtAddRows != BC00042_A109DFElemFormPrtAddRows[0] ) || ( Z111DFElemFormPrtNumRowSkip != BC00042_A111DFElemFormPrtNumRowSkip[0] ) || ( StringUtil.StrCmp(Z105DFElemFormLblWth, BC00042_A105DFElemFormLblWth[0]) != 0 ) || ( StringUtil.StrCmp(Z97DFElemFormCmpWth, BC00042_A97DFElemFormCmpWth[0]) != 0 ) || ( StringUtil.StrCmp(Z102DFElemFormIsFlt, BC00042_A102DFElemFormIsFlt[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z99DFElemFormHasPmpt != BC00042_A99DFElemFormHasPmpt[0] ) || ( Z98DFElemFormDateSel != BC00042_A98DFElemFormDateSel[0] ) || ( Z112DFElemFormShwNbr != BC00042_A112DFElemFormShwNbr[0] ) || ( StringUtil.StrCmp(Z106DFElemFormMetadata, BC00042_A106DFElemFormMetadata[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", ""), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }
   }

   /// <summary>
   /// Insert pipeline, with each stage running only while AnyError is 0. The order is the validate
   /// hook, foreign key and domain checks, ZM043(0) snapshot, concurrency check (a no-op in "INS"
   /// mode), confirm and before-insert hooks, and cursor 6. The cursor receives the 19 non-key
   /// values first and then the four key values.
   /// </summary>
   protected void Insert043( )
   {
      BeforeValidate043( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable043( ) ;
      }
      if ( AnyError == 0 )
      {
         ZM043( 0) ;
         CheckOptimisticConcurrency043( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm043( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert043( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00048 */
                  pr_default.execute(6, new Object[] {A107DFElemFormName, A108DFElemFormPos, A100DFElemFormInhType, A94DFElemFormAllowDlt, A96DFElemFormAllowUpd, A95DFElemFormAllowIns, A101DFElemFormIsColap, A103DFElemFormIsVis, A104DFElemFormIsVisPrt, A110DFElemFormPrtName, A109DFElemFormPrtAddRows, A111DFElemFormPrtNumRowSkip, A105DFElemFormLblWth, A97DFElemFormCmpWth, A102DFElemFormIsFlt, A99DFElemFormHasPmpt, A98DFElemFormDateSel, A112DFElemFormShwNbr, A106DFElemFormMetadata, A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
                  pr_default.close(6);
                  // The cache entry for DFElemForm is marked updated right after the write cursor
                  // runs, before its status is examined, so it is marked even when the insert
                  // fails.
                  dsDefault.SmartCacheProvider.SetUpdated("DFElemForm");
                  // Status 1 is treated as a duplicate primary key.
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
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
            // Reached only outside "INS" mode, because the concurrency check does nothing on
            // insert. It reloads the stored row so the fields show the database's current values.
            Load043( ) ;
         }
         // Runs whenever validation passed, even if the write failed. It closes cursor 0 outside
         // "INS" mode and sets trnEnded only when no error remains.
         EndLevel043( ) ;
      }
      CloseExtendedTableCursors043( ) ;
   }

   /// <summary>
   /// Update pipeline. It mirrors Insert043 but keeps the Z baseline from the last read, so the
   /// concurrency check compares against what the caller loaded. Cursor 7 receives the same 23
   /// values in the same order as the insert. On success, getByPrimaryKey rereads the row, so the A
   /// and Z fields reflect the stored state for the next save.
   /// </summary>
   protected void Update043( )
   {
      BeforeValidate043( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable043( ) ;
      }
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency043( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm043( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate043( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00049 */
                  pr_default.execute(7, new Object[] {A107DFElemFormName, A108DFElemFormPos, A100DFElemFormInhType, A94DFElemFormAllowDlt, A96DFElemFormAllowUpd, A95DFElemFormAllowIns, A101DFElemFormIsColap, A103DFElemFormIsVis, A104DFElemFormIsVisPrt, A110DFElemFormPrtName, A109DFElemFormPrtAddRows, A111DFElemFormPrtNumRowSkip, A105DFElemFormLblWth, A97DFElemFormCmpWth, A102DFElemFormIsFlt, A99DFElemFormHasPmpt, A98DFElemFormDateSel, A112DFElemFormShwNbr, A106DFElemFormMetadata, A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("DFElemForm");
                  // Status 103 after the update cursor is reported as a locked record.
                  if ( (pr_default.getStatus(7) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DFElemForm"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // Empty deferred-update hook; the error test after it still sees any lock error
                  // raised just above.
                  DeferredUpdate043( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
         EndLevel043( ) ;
      }
      CloseExtendedTableCursors043( ) ;
   }

   protected void DeferredUpdate043( )
   {
   }

   /// <summary>
   /// Deletes by key. It forces "DLT" mode and skips the foreign key and domain checks. It runs the
   /// concurrency check and the referencing-row checks, then the confirm and before-delete hooks,
   /// then cursor 8. EndLevel043 runs in "DLT" mode so cursor 0, opened by the concurrency check,
   /// is closed.
   /// </summary>
   protected void delete( )
   {
      Gx_mode = "DLT";
      BeforeValidate043( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency043( ) ;
      }
      if ( AnyError == 0 )
      {
         // Referencing rows set AnyError, which stops the delete; AfterConfirm043 still runs after
         // them.
         OnDeleteControls043( ) ;
         AfterConfirm043( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete043( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC000410 */
               pr_default.execute(8, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("DFElemForm");
               if ( AnyError == 0 )
               {
                  if ( AnyError == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
      sMode3 = Gx_mode;
      Gx_mode = "DLT";
      EndLevel043( ) ;
      Gx_mode = sMode3;
   }

   /// <summary>
   /// Checks whether other records still point at this form element. It first refreshes the element
   /// name through cursor 9. It then probes six referencing lookups, cursors 10 to 15, and any row
   /// found (status other than 101) adds a CannotDeleteReferencedRecord message. All six probes
   /// run, so several messages can appear together. Cursors 14 and 15 report the same label.
   /// </summary>
   protected void OnDeleteControls043( )
   {
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         /* Using cursor BC000411 */
         pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer});
         A48DFElemName = BC000411_A48DFElemName[0];
         pr_default.close(9);
      }
      if ( AnyError == 0 )
      {
         /* Using cursor BC000412 */
         pr_default.execute(10, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(10) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Rule Element Form Parameter", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(10);
         /* Using cursor BC000413 */
         pr_default.execute(11, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(11) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "DynForm Rule Element Form Condition", "") + " (" + context.GetMessage( "Dyn Form Element Rule Previous Condition", "") + ")"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(11);
         /* Using cursor BC000414 */
         pr_default.execute(12, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(12) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "DynForm Rule Element Form Condition", "") + " (" + context.GetMessage( "Dyn Form Element Rule Element Condition", "") + ")"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(12);
         /* Using cursor BC000415 */
         pr_default.execute(13, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(13) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Rule Elemento Formulario", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(13);
         /* Using cursor BC000416 */
         pr_default.execute(14, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(14) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "DynForm Filter Element Form", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(14);
         /* Using cursor BC000417 */
         pr_default.execute(15, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(15) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "DynForm Filter Element Form", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(15);
      }
   }

   /// <summary>
   /// Shared closing step for insert, update and delete. It closes cursor 0 except in "INS" mode,
   /// runs the before-complete hook, and sets trnEnded on success so AfterTrn acts. On error it
   /// clears the pending redirect location and user-return flag in the context.
   /// </summary>
   protected void EndLevel043( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         pr_default.close(0);
      }
      if ( AnyError == 0 )
      {
         BeforeComplete043( ) ;
      }
      if ( AnyError == 0 )
      {
         trnEnded = 1;
      }
      else
      {
      }
      // The modified flag is cleared whether or not the transaction succeeded.
      IsModified = 0;
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Opens cursor 16 on the full key and copies the first row, if any, into the A fields. The
   /// cursor stays open for ScanKeyNext043 and must be closed with ScanKeyEnd043. RcdFound3 is
   /// cleared first, so it ends as 1 only when a row exists.
   /// </summary>
   public void ScanKeyStart043( )
   {
      /* Using cursor BC000418 */
      pr_default.execute(16, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
      RcdFound3 = 0;
      if ( (pr_default.getStatus(16) != 101) )
      {
         RcdFound3 = 1;
         A48DFElemName = BC000418_A48DFElemName[0];
         A107DFElemFormName = BC000418_A107DFElemFormName[0];
         A108DFElemFormPos = BC000418_A108DFElemFormPos[0];
         A100DFElemFormInhType = BC000418_A100DFElemFormInhType[0];
         A94DFElemFormAllowDlt = BC000418_A94DFElemFormAllowDlt[0];
         A96DFElemFormAllowUpd = BC000418_A96DFElemFormAllowUpd[0];
         A95DFElemFormAllowIns = BC000418_A95DFElemFormAllowIns[0];
         A101DFElemFormIsColap = BC000418_A101DFElemFormIsColap[0];
         A103DFElemFormIsVis = BC000418_A103DFElemFormIsVis[0];
         A104DFElemFormIsVisPrt = BC000418_A104DFElemFormIsVisPrt[0];
         A110DFElemFormPrtName = BC000418_A110DFElemFormPrtName[0];
         A109DFElemFormPrtAddRows = BC000418_A109DFElemFormPrtAddRows[0];
         A111DFElemFormPrtNumRowSkip = BC000418_A111DFElemFormPrtNumRowSkip[0];
         A105DFElemFormLblWth = BC000418_A105DFElemFormLblWth[0];
         A97DFElemFormCmpWth = BC000418_A97DFElemFormCmpWth[0];
         A102DFElemFormIsFlt = BC000418_A102DFElemFormIsFlt[0];
         A99DFElemFormHasPmpt = BC000418_A99DFElemFormHasPmpt[0];
         A98DFElemFormDateSel = BC000418_A98DFElemFormDateSel[0];
         A112DFElemFormShwNbr = BC000418_A112DFElemFormShwNbr[0];
         A106DFElemFormMetadata = BC000418_A106DFElemFormMetadata[0];
         A113DFFormId = BC000418_A113DFFormId[0];
         A114DFFormVer = BC000418_A114DFFormVer[0];
         A32DFElemId = BC000418_A32DFElemId[0];
         A56DFElemVer = BC000418_A56DFElemVer[0];
      }
   }

   /// <summary>
   /// Advances the open scan cursor and clears RcdFound3 so ScanKeyLoad043 can report whether
   /// another row was read.
   /// </summary>
   protected void ScanKeyNext043( )
   {
      pr_default.readNext(16);
      RcdFound3 = 0;
      ScanKeyLoad043( ) ;
   }

   /// <summary>
   /// Copies the current scan row into the A fields when one was read. The mode is switched to
   /// "DSP" during the copy and restored afterwards.
   /// </summary>
   protected void ScanKeyLoad043( )
   {
      sMode3 = Gx_mode;
      Gx_mode = "DSP";
      if ( (pr_default.getStatus(16) != 101) )
      {
         RcdFound3 = 1;
         A48DFElemName = BC000418_A48DFElemName[0];
         A107DFElemFormName = BC000418_A107DFElemFormName[0];
         A108DFElemFormPos = BC000418_A108DFElemFormPos[0];
         A100DFElemFormInhType = BC000418_A100DFElemFormInhType[0];
         A94DFElemFormAllowDlt = BC000418_A94DFElemFormAllowDlt[0];
         A96DFElemFormAllowUpd = BC000418_A96DFElemFormAllowUpd[0];
         A95DFElemFormAllowIns = BC000418_A95DFElemFormAllowIns[0];
         A101DFElemFormIsColap = BC000418_A101DFElemFormIsColap[0];
         A103DFElemFormIsVis = BC000418_A103DFElemFormIsVis[0];
         A104DFElemFormIsVisPrt = BC000418_A104DFElemFormIsVisPrt[0];
         A110DFElemFormPrtName = BC000418_A110DFElemFormPrtName[0];
         A109DFElemFormPrtAddRows = BC000418_A109DFElemFormPrtAddRows[0];
         A111DFElemFormPrtNumRowSkip = BC000418_A111DFElemFormPrtNumRowSkip[0];
         A105DFElemFormLblWth = BC000418_A105DFElemFormLblWth[0];
         A97DFElemFormCmpWth = BC000418_A97DFElemFormCmpWth[0];
         A102DFElemFormIsFlt = BC000418_A102DFElemFormIsFlt[0];
         A99DFElemFormHasPmpt = BC000418_A99DFElemFormHasPmpt[0];
         A98DFElemFormDateSel = BC000418_A98DFElemFormDateSel[0];
         A112DFElemFormShwNbr = BC000418_A112DFElemFormShwNbr[0];
         A106DFElemFormMetadata = BC000418_A106DFElemFormMetadata[0];
         A113DFFormId = BC000418_A113DFFormId[0];
         A114DFFormVer = BC000418_A114DFFormVer[0];
         A32DFElemId = BC000418_A32DFElemId[0];
         A56DFElemVer = BC000418_A56DFElemVer[0];
      }
      Gx_mode = sMode3;
   }

   /// <summary>
   /// Closes the scan cursor opened by ScanKeyStart043.
   /// </summary>
   protected void ScanKeyEnd043( )
   {
      pr_default.close(16);
   }

   /// <summary>
   /// Empty hook run after validation and the concurrency check, before the write in insert, update
   /// and delete.
   /// </summary>
   protected void AfterConfirm043( )
   {
      /* After Confirm Rules */
   }

   /// <summary>
   /// Empty hook run just before cursor 6 inserts the row.
   /// </summary>
   protected void BeforeInsert043( )
   {
      /* Before Insert Rules */
   }

   /// <summary>
   /// Empty hook run just before cursor 7 updates the row.
   /// </summary>
   protected void BeforeUpdate043( )
   {
      /* Before Update Rules */
   }

   /// <summary>
   /// Empty hook run just before cursor 8 deletes the row.
   /// </summary>
   protected void BeforeDelete043( )
   {
      /* Before Delete Rules */
   }

   /// <summary>
   /// Empty hook run from EndLevel043 when the transaction succeeded; an error raised here would
   /// keep trnEnded at 0.
   /// </summary>
   protected void BeforeComplete043( )
   {
      /* After Trn/Before Complete Rules */
   }

   /// <summary>
   /// Empty hook run first by CONFIRM_040, Insert043, Update043 and delete.
   /// </summary>
   protected void BeforeValidate043( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Empty; no attributes are disabled in this transaction object.
   /// </summary>
   protected void DisableAttributes043( )
   {
   }

   /// <summary>
   /// Writes the current fields into the bound SDT.
   /// </summary>
   protected void AddRow043( )
   {
      VarsToRow3( bcDFElemForm) ;
   }

   /// <summary>
   /// Loads the bound SDT's fields into the working fields.
   /// </summary>
   protected void ReadRow043( )
   {
      RowToVars3( bcDFElemForm, 1) ;
   }

   /// <summary>
   /// Resets every non-key working field. Text fields become empty and flags become false, except
   /// for the three insert defaults ("H", true and 1). The position is suggested for the current
   /// form id, so A113DFFormId must already hold that id. The Z baseline is reset too: Z104 becomes
   /// false and Z111 becomes 0, so after a reset these baseline values differ from the A defaults.
   /// Key fields and Z48DFElemName are left unchanged.
   /// </summary>
   protected void InitializeNonKey043( )
   {
      A48DFElemName = "";
      A107DFElemFormName = "";
      A94DFElemFormAllowDlt = false;
      A96DFElemFormAllowUpd = false;
      A95DFElemFormAllowIns = false;
      A101DFElemFormIsColap = false;
      A103DFElemFormIsVis = false;
      A110DFElemFormPrtName = "";
      A109DFElemFormPrtAddRows = false;
      A105DFElemFormLblWth = "";
      A97DFElemFormCmpWth = "";
      A102DFElemFormIsFlt = "";
      A99DFElemFormHasPmpt = false;
      A98DFElemFormDateSel = false;
      A112DFElemFormShwNbr = false;
      A106DFElemFormMetadata = "";
      // Makes one call to the suggestion procedure on each reset. When reached through InitAll043,
      // the form id has just been set to 0, so the suggestion is computed for form 0.
      A108DFElemFormPos = new dynformelemsuggestorder(context).executeUdp(  A113DFFormId) ;
      A100DFElemFormInhType = "H";
      A104DFElemFormIsVisPrt = true;
      A111DFElemFormPrtNumRowSkip = 1;
      Z107DFElemFormName = "";
      Z108DFElemFormPos = 0;
      Z100DFElemFormInhType = "";
      Z94DFElemFormAllowDlt = false;
      Z96DFElemFormAllowUpd = false;
      Z95DFElemFormAllowIns = false;
      Z101DFElemFormIsColap = false;
      Z103DFElemFormIsVis = false;
      Z104DFElemFormIsVisPrt = false;
      Z110DFElemFormPrtName = "";
      Z109DFElemFormPrtAddRows = false;
      Z111DFElemFormPrtNumRowSkip = 0;
      Z105DFElemFormLblWth = "";
      Z97DFElemFormCmpWth = "";
      Z102DFElemFormIsFlt = "";
      Z99DFElemFormHasPmpt = false;
      Z98DFElemFormDateSel = false;
      Z112DFElemFormShwNbr = false;
      Z106DFElemFormMetadata = "";
   }

   /// <summary>
   /// Clears the four key fields to 0 before resetting the rest, producing a fully blank record.
   /// </summary>
   protected void InitAll043( )
   {
      A113DFFormId = 0;
      A114DFFormVer = 0;
      A32DFElemId = 0;
      A56DFElemVer = 0;
      InitializeNonKey043( ) ;
   }

   /// <summary>
   /// Copies every working field and every baseline field into the SDT. The baseline copies (the _Z
   /// properties) let the SDT carry the concurrency baseline between calls. The mode is written
   /// both first and last.
   /// </summary>
   public void VarsToRow3( SdtDFElemForm obj3 )
   {
      obj3.gxTpr_Mode = Gx_mode;
      obj3.gxTpr_Dfelemname = A48DFElemName;
      obj3.gxTpr_Dfelemformname = A107DFElemFormName;
      obj3.gxTpr_Dfelemformallowdlt = A94DFElemFormAllowDlt;
      obj3.gxTpr_Dfelemformallowupd = A96DFElemFormAllowUpd;
      obj3.gxTpr_Dfelemformallowins = A95DFElemFormAllowIns;
      obj3.gxTpr_Dfelemformiscolap = A101DFElemFormIsColap;
      obj3.gxTpr_Dfelemformisvis = A103DFElemFormIsVis;
      obj3.gxTpr_Dfelemformprtname = A110DFElemFormPrtName;
      obj3.gxTpr_Dfelemformprtaddrows = A109DFElemFormPrtAddRows;
      obj3.gxTpr_Dfelemformlblwth = A105DFElemFormLblWth;
      obj3.gxTpr_Dfelemformcmpwth = A97DFElemFormCmpWth;
      obj3.gxTpr_Dfelemformisflt = A102DFElemFormIsFlt;
      obj3.gxTpr_Dfelemformhaspmpt = A99DFElemFormHasPmpt;
      obj3.gxTpr_Dfelemformdatesel = A98DFElemFormDateSel;
      obj3.gxTpr_Dfelemformshwnbr = A112DFElemFormShwNbr;
      obj3.gxTpr_Dfelemformmetadata = A106DFElemFormMetadata;
      obj3.gxTpr_Dfelemformpos = A108DFElemFormPos;
      obj3.gxTpr_Dfelemforminhtype = A100DFElemFormInhType;
      obj3.gxTpr_Dfelemformisvisprt = A104DFElemFormIsVisPrt;
      obj3.gxTpr_Dfelemformprtnumrowskip = A111DFElemFormPrtNumRowSkip;
      obj3.gxTpr_Dfformid = A113DFFormId;
      obj3.gxTpr_Dfformver = A114DFFormVer;
      obj3.gxTpr_Dfelemid = A32DFElemId;
      obj3.gxTpr_Dfelemver = A56DFElemVer;
      obj3.gxTpr_Dfformid_Z = Z113DFFormId;
      obj3.gxTpr_Dfformver_Z = Z114DFFormVer;
      obj3.gxTpr_Dfelemid_Z = Z32DFElemId;
      obj3.gxTpr_Dfelemver_Z = Z56DFElemVer;
      obj3.gxTpr_Dfelemname_Z = Z48DFElemName;
      obj3.gxTpr_Dfelemformname_Z = Z107DFElemFormName;
      obj3.gxTpr_Dfelemformpos_Z = Z108DFElemFormPos;
      obj3.gxTpr_Dfelemforminhtype_Z = Z100DFElemFormInhType;
      obj3.gxTpr_Dfelemformallowdlt_Z = Z94DFElemFormAllowDlt;
      obj3.gxTpr_Dfelemformallowupd_Z = Z96DFElemFormAllowUpd;
      obj3.gxTpr_Dfelemformallowins_Z = Z95DFElemFormAllowIns;
      obj3.gxTpr_Dfelemformiscolap_Z = Z101DFElemFormIsColap;
      obj3.gxTpr_Dfelemformisvis_Z = Z103DFElemFormIsVis;
      obj3.gxTpr_Dfelemformisvisprt_Z = Z104DFElemFormIsVisPrt;
      obj3.gxTpr_Dfelemformprtname_Z = Z110DFElemFormPrtName;
      obj3.gxTpr_Dfelemformprtaddrows_Z = Z109DFElemFormPrtAddRows;
      obj3.gxTpr_Dfelemformprtnumrowskip_Z = Z111DFElemFormPrtNumRowSkip;
      obj3.gxTpr_Dfelemformlblwth_Z = Z105DFElemFormLblWth;
      obj3.gxTpr_Dfelemformcmpwth_Z = Z97DFElemFormCmpWth;
      obj3.gxTpr_Dfelemformisflt_Z = Z102DFElemFormIsFlt;
      obj3.gxTpr_Dfelemformhaspmpt_Z = Z99DFElemFormHasPmpt;
      obj3.gxTpr_Dfelemformdatesel_Z = Z98DFElemFormDateSel;
      obj3.gxTpr_Dfelemformshwnbr_Z = Z112DFElemFormShwNbr;
      obj3.gxTpr_Dfelemformmetadata_Z = Z106DFElemFormMetadata;
      obj3.gxTpr_Mode = Gx_mode;
      return  ;
   }

   /// <summary>
   /// Copies only the four key fields into the SDT, leaving its other properties as they were.
   /// </summary>
   public void KeyVarsToRow3( SdtDFElemForm obj3 )
   {
      obj3.gxTpr_Dfformid = A113DFFormId;
      obj3.gxTpr_Dfformver = A114DFFormVer;
      obj3.gxTpr_Dfelemid = A32DFElemId;
      obj3.gxTpr_Dfelemver = A56DFElemVer;
      return  ;
   }

   /// <summary>
   /// Inverse of VarsToRow3. It reads the mode, every working field and every baseline field from
   /// the SDT. A caller that changed a key property without touching its _Z counterpart is detected
   /// later as a key change, because A and Z then differ.
   /// </summary>
   public void RowToVars3( SdtDFElemForm obj3 ,
                           int forceLoad )
   {
      Gx_mode = obj3.gxTpr_Mode;
      A48DFElemName = obj3.gxTpr_Dfelemname;
      A107DFElemFormName = obj3.gxTpr_Dfelemformname;
      A94DFElemFormAllowDlt = obj3.gxTpr_Dfelemformallowdlt;
      A96DFElemFormAllowUpd = obj3.gxTpr_Dfelemformallowupd;
      A95DFElemFormAllowIns = obj3.gxTpr_Dfelemformallowins;
      A101DFElemFormIsColap = obj3.gxTpr_Dfelemformiscolap;
      A103DFElemFormIsVis = obj3.gxTpr_Dfelemformisvis;
      A110DFElemFormPrtName = obj3.gxTpr_Dfelemformprtname;
      A109DFElemFormPrtAddRows = obj3.gxTpr_Dfelemformprtaddrows;
      A105DFElemFormLblWth = obj3.gxTpr_Dfelemformlblwth;
      A97DFElemFormCmpWth = obj3.gxTpr_Dfelemformcmpwth;
      A102DFElemFormIsFlt = obj3.gxTpr_Dfelemformisflt;
      A99DFElemFormHasPmpt = obj3.gxTpr_Dfelemformhaspmpt;
      A98DFElemFormDateSel = obj3.gxTpr_Dfelemformdatesel;
      A112DFElemFormShwNbr = obj3.gxTpr_Dfelemformshwnbr;
      A106DFElemFormMetadata = obj3.gxTpr_Dfelemformmetadata;
      A108DFElemFormPos = obj3.gxTpr_Dfelemformpos;
      A100DFElemFormInhType = obj3.gxTpr_Dfelemforminhtype;
      A104DFElemFormIsVisPrt = obj3.gxTpr_Dfelemformisvisprt;
      A111DFElemFormPrtNumRowSkip = obj3.gxTpr_Dfelemformprtnumrowskip;
      A113DFFormId = obj3.gxTpr_Dfformid;
      A114DFFormVer = obj3.gxTpr_Dfformver;
      A32DFElemId = obj3.gxTpr_Dfelemid;
      A56DFElemVer = obj3.gxTpr_Dfelemver;
      Z113DFFormId = obj3.gxTpr_Dfformid_Z;
      Z114DFFormVer = obj3.gxTpr_Dfformver_Z;
      Z32DFElemId = obj3.gxTpr_Dfelemid_Z;
      Z56DFElemVer = obj3.gxTpr_Dfelemver_Z;
      Z48DFElemName = obj3.gxTpr_Dfelemname_Z;
      Z107DFElemFormName = obj3.gxTpr_Dfelemformname_Z;
      Z108DFElemFormPos = obj3.gxTpr_Dfelemformpos_Z;
      Z100DFElemFormInhType = obj3.gxTpr_Dfelemforminhtype_Z;
      Z94DFElemFormAllowDlt = obj3.gxTpr_Dfelemformallowdlt_Z;
      Z96DFElemFormAllowUpd = obj3.gxTpr_Dfelemformallowupd_Z;
      Z95DFElemFormAllowIns = obj3.gxTpr_Dfelemformallowins_Z;
      Z101DFElemFormIsColap = obj3.gxTpr_Dfelemformiscolap_Z;
      Z103DFElemFormIsVis = obj3.gxTpr_Dfelemformisvis_Z;
      Z104DFElemFormIsVisPrt = obj3.gxTpr_Dfelemformisvisprt_Z;
      Z110DFElemFormPrtName = obj3.gxTpr_Dfelemformprtname_Z;
      Z109DFElemFormPrtAddRows = obj3.gxTpr_Dfelemformprtaddrows_Z;
      Z111DFElemFormPrtNumRowSkip = obj3.gxTpr_Dfelemformprtnumrowskip_Z;
      Z105DFElemFormLblWth = obj3.gxTpr_Dfelemformlblwth_Z;
      Z97DFElemFormCmpWth = obj3.gxTpr_Dfelemformcmpwth_Z;
      Z102DFElemFormIsFlt = obj3.gxTpr_Dfelemformisflt_Z;
      Z99DFElemFormHasPmpt = obj3.gxTpr_Dfelemformhaspmpt_Z;
      Z98DFElemFormDateSel = obj3.gxTpr_Dfelemformdatesel_Z;
      Z112DFElemFormShwNbr = obj3.gxTpr_Dfelemformshwnbr_Z;
      Z106DFElemFormMetadata = obj3.gxTpr_Dfelemformmetadata_Z;
      Gx_mode = obj3.gxTpr_Mode;
      return  ;
   }

   /// <summary>
   /// Loads the record whose key is passed as four parameters in form id, form version, element id,
   /// element version order. Messages go to the local list for the duration. If no row exists, the
   /// mode becomes "INS" and the form and element are checked through cursors 17 and 9. If a row
   /// exists, the mode becomes "UPD" and the key becomes the Z baseline. The result, including
   /// defaults for a missing row, is written to the SDT. A missing row still ends with a
   /// PrimaryKeyNotFound error.
   /// </summary>
   public void LoadKey( Object[] obj )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist= LclMsgLst;
      // Each parameter is cast to int in this fixed order, so the caller must pass the key parts
      // in this order.
      A113DFFormId = (int)getParm(obj,0);
      A114DFFormVer = (int)getParm(obj,1);
      A32DFElemId = (int)getParm(obj,2);
      A56DFElemVer = (int)getParm(obj,3);
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      InitializeNonKey043( ) ;
      ScanKeyStart043( ) ;
      if ( RcdFound3 == 0 )
      {
         Gx_mode = "INS";
         /* Using cursor BC000419 */
         pr_default.execute(17, new Object[] {A113DFFormId, A114DFFormVer});
         if ( (pr_default.getStatus(17) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Form", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFFORMID");
            AnyError = 1;
         }
         pr_default.close(17);
         /* Using cursor BC000411 */
         pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Element", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFELEMID");
            AnyError = 1;
         }
         A48DFElemName = BC000411_A48DFElemName[0];
         pr_default.close(9);
      }
      else
      {
         Gx_mode = "UPD";
         Z113DFFormId = A113DFFormId;
         Z114DFFormVer = A114DFFormVer;
         Z32DFElemId = A32DFElemId;
         Z56DFElemVer = A56DFElemVer;
      }
      // Snapshots all fields as the baseline so a following Save compares against the values just
      // loaded.
      ZM043( -8) ;
      // For a missing row in "INS" mode with position 0, this also fills in a suggested position
      // before the row is written to the SDT.
      OnLoadActions043( ) ;
      AddRow043( ) ;
      ScanKeyEnd043( ) ;
      if ( RcdFound3 == 0 )
      {
         GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
         AnyError = 1;
      }
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Same as LoadKey, but the key is taken from the bound SDT through RowToVars3 instead of from
   /// parameters. The SDT's non-key values are then overwritten by the stored row, or left as read
   /// from the SDT when no row exists.
   /// </summary>
   public void Load( )
   {
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      BackMsgLst = context.GX_msglist;
      context.GX_msglist= LclMsgLst;
      RowToVars3( bcDFElemForm, 0) ;
      ScanKeyStart043( ) ;
      if ( RcdFound3 == 0 )
      {
         Gx_mode = "INS";
         /* Using cursor BC000419 */
         pr_default.execute(17, new Object[] {A113DFFormId, A114DFFormVer});
         if ( (pr_default.getStatus(17) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Form", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFFORMID");
            AnyError = 1;
         }
         pr_default.close(17);
         /* Using cursor BC000411 */
         pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Element", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFELEMID");
            AnyError = 1;
         }
         A48DFElemName = BC000411_A48DFElemName[0];
         pr_default.close(9);
      }
      else
      {
         Gx_mode = "UPD";
         Z113DFFormId = A113DFFormId;
         Z114DFFormVer = A114DFFormVer;
         Z32DFElemId = A32DFElemId;
         Z56DFElemVer = A56DFElemVer;
      }
      ZM043( -8) ;
      OnLoadActions043( ) ;
      AddRow043( ) ;
      ScanKeyEnd043( ) ;
      if ( RcdFound3 == 0 )
      {
         GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
         AnyError = 1;
      }
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Chooses the write from the mode and the key state. "INS" always inserts. If the row exists
   /// and the key differs from its baseline, the key is restored and the save is refused. If the
   /// row exists, "DLT" deletes and any other mode updates. If the row is missing, "DLT" is
   /// refused. A missing row with a changed key inserts unless the mode is "UPD". A missing row
   /// with an unchanged key in "UPD" means the record was deleted meanwhile, and otherwise it
   /// inserts. AfterTrn then runs once for whichever path succeeded.
   /// </summary>
   protected void SaveImpl( )
   {
      nKeyPressed = 1;
      GetKey043( ) ;
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         Insert043( ) ;
      }
      else
      {
         if ( RcdFound3 == 1 )
         {
            // A key change on an existing record is refused: the Z key values are put back into
            // the A fields so the SDT returns with the original key.
            if ( ( A113DFFormId != Z113DFFormId ) || ( A114DFFormVer != Z114DFFormVer ) || ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
            {
               A113DFFormId = Z113DFFormId;
               A114DFFormVer = Z114DFFormVer;
               A32DFElemId = Z32DFElemId;
               A56DFElemVer = Z56DFElemVer;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               // The AfterTrn call at the end of the method finds trnEnded already reset and does
               // nothing.
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update043( ) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row whose key differs from its baseline is a new key. In "UPD" mode
               // that is refused, and in any other mode the record is inserted.
               if ( ( A113DFFormId != Z113DFFormId ) || ( A114DFFormVer != Z114DFFormVer ) || ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert043( ) ;
                  }
               }
               else
               {
                  // With the key unchanged but no row found, an update means the row was deleted
                  // since it was loaded.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert043( ) ;
                  }
               }
            }
         }
      }
      AfterTrn( ) ;
   }

   /// <summary>
   /// Persists the bound SDT according to its mode through SaveImpl, then writes the resulting
   /// fields, mode and baseline back to it. Messages collect in LclMsgLst and the caller's list is
   /// restored afterwards.
   /// </summary>
   public void Save( )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      IsConfirmed = 1;
      RowToVars3( bcDFElemForm, 0) ;
      SaveImpl( ) ;
      VarsToRow3( bcDFElemForm) ;
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Inserts regardless of the mode stored in the SDT and returns true when no error was raised.
   /// On success AfterTrn switches the mode to "UPD".
   /// </summary>
   public bool Insert( )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      IsConfirmed = 1;
      RowToVars3( bcDFElemForm, 0) ;
      Gx_mode = "INS";
      Insert043( ) ;
      AfterTrn( ) ;
      VarsToRow3( bcDFElemForm) ;
      context.GX_msglist = BackMsgLst;
      return (AnyError==0) ;
   }

   /// <summary>
   /// In "UPD" mode it uses the normal save path. Otherwise it loads the stored row into a fresh
   /// SdtDFElemForm by key, copies the bound SDT's changed fields onto it with UpdateDirties, and
   /// saves that object. It then adopts that object's messages, error state and mode. This lets
   /// InsertOrUpdate update a row after its insert attempt left the mode at "INS".
   /// </summary>
   protected void UpdateImpl( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
      {
         SaveImpl( ) ;
      }
      else
      {
         SdtDFElemForm auxBC = new SdtDFElemForm(context) ;
         auxBC.Load(A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer);
         auxBC.UpdateDirties(bcDFElemForm);
         auxBC.Save();
         IGxSilentTrn auxTrn = auxBC.getTransaction();
         // The helper object's message list replaces the local one and becomes the active context
         // list, so GetMessages reports what the helper's save produced.
         LclMsgLst = (msglist)(auxTrn.GetMessages());
         AnyError = (short)(auxTrn.Errors());
         Gx_mode = auxTrn.GetMode();
         context.GX_msglist = LclMsgLst;
         AfterTrn( ) ;
      }
   }

   /// <summary>
   /// Updates from the bound SDT through UpdateImpl and returns true when no error was raised.
   /// </summary>
   public bool Update( )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      IsConfirmed = 1;
      RowToVars3( bcDFElemForm, 0) ;
      UpdateImpl( ) ;
      VarsToRow3( bcDFElemForm) ;
      context.GX_msglist = BackMsgLst;
      return (AnyError==0) ;
   }

   /// <summary>
   /// Tries an insert first. Any error, not only a duplicate key, clears the messages and falls
   /// back to UpdateImpl, which loads the stored row and applies the changed fields. For example,
   /// inserting a key that already exists yields status 1, and the fallback then updates that row.
   /// When the insert succeeds, AfterTrn switches the mode to "UPD".
   /// </summary>
   public bool InsertOrUpdate( )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      IsConfirmed = 1;
      RowToVars3( bcDFElemForm, 0) ;
      Gx_mode = "INS";
      Insert043( ) ;
      if ( AnyError == 1 )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         UpdateImpl( ) ;
      }
      else
      {
         AfterTrn( ) ;
      }
      VarsToRow3( bcDFElemForm) ;
      context.GX_msglist = BackMsgLst;
      return (AnyError==0) ;
   }

   /// <summary>
   /// Validates the bound SDT for its mode without keeping any change. It mirrors SaveImpl's key
   /// logic but calls the *_Check methods instead of writing. It closes the cursors these paths may
   /// leave open and rolls back both data stores, then writes the fields and messages back to the
   /// SDT.
   /// </summary>
   public void Check( )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist= LclMsgLst;
      AnyError = 0;
      context.GX_msglist.removeAllItems();
      RowToVars3( bcDFElemForm, 0) ;
      nKeyPressed = 3;
      IsConfirmed = 0;
      GetKey043( ) ;
      if ( RcdFound3 == 1 )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // An existing key cannot be inserted; this is reported as a duplicate primary key.
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
         else if ( ( A113DFFormId != Z113DFFormId ) || ( A114DFFormVer != Z114DFFormVer ) || ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
         {
            // As in SaveImpl, a key change on an existing record is undone so the SDT keeps its
            // original key.
            A113DFFormId = Z113DFFormId;
            A114DFFormVer = Z114DFFormVer;
            A32DFElemId = Z32DFElemId;
            A56DFElemVer = Z56DFElemVer;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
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
         if ( ( A113DFFormId != Z113DFFormId ) || ( A114DFFormVer != Z114DFFormVer ) || ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
         {
            Gx_mode = "INS";
            insert_Check( ) ;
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
               Gx_mode = "INS";
               insert_Check( ) ;
            }
         }
      }
      pr_default.close(1);
      pr_default.close(17);
      pr_default.close(9);
      // Rolls back both the GAM store and the default store so nothing done during validation
      // persists.
      pr_gam.rollback( "DFElemForm_BC");
      pr_default.rollback( "DFElemForm_BC");
      VarsToRow3( bcDFElemForm) ;
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Maps AnyError to 0 or 1; any nonzero value reports as 1.
   /// </summary>
   public int Errors( )
   {
      if ( AnyError == 0 )
      {
         return 0 ;
      }
      return 1 ;
   }

   /// <summary>
   /// Returns the message list collected by the last public call, which UpdateImpl may have
   /// replaced with a helper object's list.
   /// </summary>
   public msglist GetMessages( )
   {
      return LclMsgLst ;
   }

   /// <summary>
   /// Reads the mode from the bound SDT and overwrites Gx_mode with it, so the SDT's mode wins over
   /// the working field.
   /// </summary>
   public String GetMode( )
   {
      Gx_mode = bcDFElemForm.gxTpr_Mode;
      return Gx_mode ;
   }

   /// <summary>
   /// Sets the mode in both the working field and the bound SDT, keeping the two in agreement.
   /// </summary>
   public void SetMode( String lMode )
   {
      Gx_mode = lMode;
      bcDFElemForm.gxTpr_Mode = Gx_mode;
   }

   /// <summary>
   /// Binds an SDT instance. An empty mode is treated as "INS". When a different instance is bound,
   /// sdtToBc 1 copies the current fields into the SDT through VarsToRow3, and any other value
   /// loads the SDT's values into the fields. Rebinding the same instance only applies the
   /// empty-mode default.
   /// </summary>
   public void SetSDT( GxSilentTrnSdt sdt ,
                       short sdtToBc )
   {
      if ( sdt != bcDFElemForm )
      {
         bcDFElemForm = (SdtDFElemForm)(sdt);
         if ( StringUtil.StrCmp(bcDFElemForm.gxTpr_Mode, "") == 0 )
         {
            bcDFElemForm.gxTpr_Mode = "INS";
         }
         if ( sdtToBc == 1 )
         {
            VarsToRow3( bcDFElemForm) ;
         }
         else
         {
            RowToVars3( bcDFElemForm, 1) ;
         }
      }
      else
      {
         if ( StringUtil.StrCmp(bcDFElemForm.gxTpr_Mode, "") == 0 )
         {
            bcDFElemForm.gxTpr_Mode = "INS";
         }
      }
   }

   /// <summary>
   /// Reloads the working fields from the bound SDT, discarding any field values not yet written
   /// back.
   /// </summary>
   public void ReloadFromSDT( )
   {
      RowToVars3( bcDFElemForm, 1) ;
   }

   /// <summary>
   /// The SDT currently bound through SetSDT.
   /// </summary>
   public SdtDFElemForm DFElemForm_BC
   {
      get {
         return bcDFElemForm ;
      }
   }

   /// <summary>
   /// Web entry point: it creates objects and runs initialize, which allocates the buffers and
   /// cursor providers.
   /// </summary>
   public override void webExecute( )
   {
      createObjects();
      initialize();
   }

   /// <summary>
   /// Empty; no objects need creating before initialize.
   /// </summary>
   protected override void createObjects( )
   {
   }

   /// <summary>
   /// Empty processing step.
   /// </summary>
   protected void Process( )
   {
   }

   /// <summary>
   /// Flushes output, closes the cursors that validation paths may leave open, and closes
   /// connections only when this object created its own context.
   /// </summary>
   public override void cleanup( )
   {
      flushBuffer();
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Closes cursors 1, 17 and 9, the ones Check and cleanup treat as possibly open.
   /// </summary>
   protected void CloseOpenCursors( )
   {
      pr_default.close(1);
      pr_default.close(17);
      pr_default.close(9);
   }

   /// <summary>
   /// Resets the string fields and allocates a one-element buffer per cursor column. The buffers
   /// are handed to the data-store providers, whose inner arrays are listed in cursor order: row 0
   /// is cursor 0, row 1 is cursor 1, and so on. execute(n) fills the arrays in row n. Adding or
   /// reordering a column therefore requires matching changes here and in the helper class that
   /// defines the statements. Rows 6, 7 and 8 are empty, because those cursors only write.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      Gx_mode = "";
      Z107DFElemFormName = "";
      A107DFElemFormName = "";
      Z100DFElemFormInhType = "";
      A100DFElemFormInhType = "";
      Z110DFElemFormPrtName = "";
      A110DFElemFormPrtName = "";
      Z105DFElemFormLblWth = "";
      A105DFElemFormLblWth = "";
      Z97DFElemFormCmpWth = "";
      A97DFElemFormCmpWth = "";
      Z102DFElemFormIsFlt = "";
      A102DFElemFormIsFlt = "";
      Z106DFElemFormMetadata = "";
      A106DFElemFormMetadata = "";
      Z48DFElemName = "";
      A48DFElemName = "";
      BC00046_A48DFElemName = new string[] {""} ;
      BC00046_A107DFElemFormName = new string[] {""} ;
      BC00046_A108DFElemFormPos = new int[1] ;
      BC00046_A100DFElemFormInhType = new string[] {""} ;
      BC00046_A94DFElemFormAllowDlt = new bool[] {false} ;
      BC00046_A96DFElemFormAllowUpd = new bool[] {false} ;
      BC00046_A95DFElemFormAllowIns = new bool[] {false} ;
      BC00046_A101DFElemFormIsColap = new bool[] {false} ;
      BC00046_A103DFElemFormIsVis = new bool[] {false} ;
      BC00046_A104DFElemFormIsVisPrt = new bool[] {false} ;
      BC00046_A110DFElemFormPrtName = new string[] {""} ;
      BC00046_A109DFElemFormPrtAddRows = new bool[] {false} ;
      BC00046_A111DFElemFormPrtNumRowSkip = new int[1] ;
      BC00046_A105DFElemFormLblWth = new string[] {""} ;
      BC00046_A97DFElemFormCmpWth = new string[] {""} ;
      BC00046_A102DFElemFormIsFlt = new string[] {""} ;
      BC00046_A99DFElemFormHasPmpt = new bool[] {false} ;
      BC00046_A98DFElemFormDateSel = new bool[] {false} ;
      BC00046_A112DFElemFormShwNbr = new bool[] {false} ;
      BC00046_A106DFElemFormMetadata = new string[] {""} ;
      BC00046_A113DFFormId = new int[1] ;
      BC00046_A114DFFormVer = new int[1] ;
      BC00046_A32DFElemId = new int[1] ;
      BC00046_A56DFElemVer = new int[1] ;
      BC00044_A113DFFormId = new int[1] ;
      BC00045_A48DFElemName = new string[] {""} ;
      BC00047_A113DFFormId = new int[1] ;
      BC00047_A114DFFormVer = new int[1] ;
      BC00047_A32DFElemId = new int[1] ;
      BC00047_A56DFElemVer = new int[1] ;
      BC00043_A107DFElemFormName = new string[] {""} ;
      BC00043_A108DFElemFormPos = new int[1] ;
      BC00043_A100DFElemFormInhType = new string[] {""} ;
      BC00043_A94DFElemFormAllowDlt = new bool[] {false} ;
      BC00043_A96DFElemFormAllowUpd = new bool[] {false} ;
      BC00043_A95DFElemFormAllowIns = new bool[] {false} ;
      BC00043_A101DFElemFormIsColap = new bool[] {false} ;
      BC00043_A103DFElemFormIsVis = new bool[] {false} ;
      BC00043_A104DFElemFormIsVisPrt = new bool[] {false} ;
      BC00043_A110DFElemFormPrtName = new string[] {""} ;
      BC00043_A109DFElemFormPrtAddRows = new bool[] {false} ;
      BC00043_A111DFElemFormPrtNumRowSkip = new int[1] ;
      BC00043_A105DFElemFormLblWth = new string[] {""} ;
      BC00043_A97DFElemFormCmpWth = new string[] {""} ;
      BC00043_A102DFElemFormIsFlt = new string[] {""} ;
      BC00043_A99DFElemFormHasPmpt = new bool[] {false} ;
      BC00043_A98DFElemFormDateSel = new bool[] {false} ;
      BC00043_A112DFElemFormShwNbr = new bool[] {false} ;
      BC00043_A106DFElemFormMetadata = new string[] {""} ;
      BC00043_A113DFFormId = new int[1] ;
      BC00043_A114DFFormVer = new int[1] ;
      BC00043_A32DFElemId = new int[1] ;
      BC00043_A56DFElemVer = new int[1] ;
      sMode3 = "";
      BC00042_A107DFElemFormName = new string[] {""} ;
      BC00042_A108DFElemFormPos = new int[1] ;
      BC00042_A100DFElemFormInhType = new string[] {""} ;
      BC00042_A94DFElemFormAllowDlt = new bool[] {false} ;
      BC00042_A96DFElemFormAllowUpd = new bool[] {false} ;
      BC00042_A95DFElemFormAllowIns = new bool[] {false} ;
      BC00042_A101DFElemFormIsColap = new bool[] {false} ;
      BC00042_A103DFElemFormIsVis = new bool[] {false} ;
      BC00042_A104DFElemFormIsVisPrt = new bool[] {false} ;
      BC00042_A110DFElemFormPrtName = new string[] {""} ;
      BC00042_A109DFElemFormPrtAddRows = new bool[] {false} ;
      BC00042_A111DFElemFormPrtNumRowSkip = new int[1] ;
      BC00042_A105DFElemFormLblWth = new string[] {""} ;
      BC00042_A97DFElemFormCmpWth = new string[] {""} ;
      BC00042_A102DFElemFormIsFlt = new string[] {""} ;
      BC00042_A99DFElemFormHasPmpt = new bool[] {false} ;
      BC00042_A98DFElemFormDateSel = new bool[] {false} ;
      BC00042_A112DFElemFormShwNbr = new bool[] {false} ;
      BC00042_A106DFElemFormMetadata = new string[] {""} ;
      BC00042_A113DFFormId = new int[1] ;
      BC00042_A114DFFormVer = new int[1] ;
      BC00042_A32DFElemId = new int[1] ;
      BC00042_A56DFElemVer = new int[1] ;
      BC000411_A48DFElemName = new string[] {""} ;
      BC000412_A113DFFormId = new int[1] ;
      BC000412_A114DFFormVer = new int[1] ;
      BC000412_A32DFElemId = new int[1] ;
      BC000412_A56DFElemVer = new int[1] ;
      BC000412_A166DFRuleElemFormId = new int[1] ;
      BC000412_A185DFRuleElemFormParmId = new int[1] ;
      BC000413_A113DFFormId = new int[1] ;
      BC000413_A114DFFormVer = new int[1] ;
      BC000413_A32DFElemId = new int[1] ;
      BC000413_A56DFElemVer = new int[1] ;
      BC000413_A166DFRuleElemFormId = new int[1] ;
      BC000413_A170DFRuleElemFormCndId = new int[1] ;
      BC000414_A113DFFormId = new int[1] ;
      BC000414_A114DFFormVer = new int[1] ;
      BC000414_A32DFElemId = new int[1] ;
      BC000414_A56DFElemVer = new int[1] ;
      BC000414_A166DFRuleElemFormId = new int[1] ;
      BC000414_A170DFRuleElemFormCndId = new int[1] ;
      BC000415_A113DFFormId = new int[1] ;
      BC000415_A114DFFormVer = new int[1] ;
      BC000415_A32DFElemId = new int[1] ;
      BC000415_A56DFElemVer = new int[1] ;
      BC000415_A166DFRuleElemFormId = new int[1] ;
      BC000416_A113DFFormId = new int[1] ;
      BC000416_A114DFFormVer = new int[1] ;
      BC000416_A32DFElemId = new int[1] ;
      BC000416_A56DFElemVer = new int[1] ;
      BC000416_A136DFFilElemFormId = new int[1] ;
      BC000417_A113DFFormId = new int[1] ;
      BC000417_A114DFFormVer = new int[1] ;
      BC000417_A32DFElemId = new int[1] ;
      BC000417_A56DFElemVer = new int[1] ;
      BC000417_A136DFFilElemFormId = new int[1] ;
      BC000418_A48DFElemName = new string[] {""} ;
      BC000418_A107DFElemFormName = new string[] {""} ;
      BC000418_A108DFElemFormPos = new int[1] ;
      BC000418_A100DFElemFormInhType = new string[] {""} ;
      BC000418_A94DFElemFormAllowDlt = new bool[] {false} ;
      BC000418_A96DFElemFormAllowUpd = new bool[] {false} ;
      BC000418_A95DFElemFormAllowIns = new bool[] {false} ;
      BC000418_A101DFElemFormIsColap = new bool[] {false} ;
      BC000418_A103DFElemFormIsVis = new bool[] {false} ;
      BC000418_A104DFElemFormIsVisPrt = new bool[] {false} ;
      BC000418_A110DFElemFormPrtName = new string[] {""} ;
      BC000418_A109DFElemFormPrtAddRows = new bool[] {false} ;
      BC000418_A111DFElemFormPrtNumRowSkip = new int[1] ;
      BC000418_A105DFElemFormLblWth = new string[] {""} ;
      BC000418_A97DFElemFormCmpWth = new string[] {""} ;
      BC000418_A102DFElemFormIsFlt = new string[] {""} ;
      BC000418_A99DFElemFormHasPmpt = new bool[] {false} ;
      BC000418_A98DFElemFormDateSel = new bool[] {false} ;
      BC000418_A112DFElemFormShwNbr = new bool[] {false} ;
      BC000418_A106DFElemFormMetadata = new string[] {""} ;
      BC000418_A113DFFormId = new int[1] ;
      BC000418_A114DFFormVer = new int[1] ;
      BC000418_A32DFElemId = new int[1] ;
      BC000418_A56DFElemVer = new int[1] ;
      i100DFElemFormInhType = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      BC000419_A113DFFormId = new int[1] ;
      // The GAM provider is created with no cursors; Check uses it only for its rollback.
      pr_gam = new DataStoreProvider(context, new dfelemform_bc__gam(),
         new Object[][] {
         }
      );
      // Default-store provider. Its cursor indexes match the execute, getStatus and close calls
      // throughout the class (0 concurrency read, 1 read by key, 2-3 lookups, 4 load, 5 key test,
      // 6-8 writes, 9-15 delete-time lookups, 16 scan, 17 form lookup).
      pr_default = new DataStoreProvider(context, new dfelemform_bc__default(),
         new Object[][] {
             new Object[] {
            BC00042_A107DFElemFormName, BC00042_A108DFElemFormPos, BC00042_A100DFElemFormInhType, BC00042_A94DFElemFormAllowDlt, BC00042_A96DFElemFormAllowUpd, BC00042_A95DFElemFormAllowIns, BC00042_A101DFElemFormIsColap, BC00042_A103DFElemFormIsVis, BC00042_A104DFElemFormIsVisPrt, BC00042_A110DFElemFormPrtName,
            BC00042_A109DFElemFormPrtAddRows, BC00042_A111DFElemFormPrtNumRowSkip, BC00042_A105DFElemFormLblWth, BC00042_A97DFElemFormCmpWth, BC00042_A102DFElemFormIsFlt, BC00042_A99DFElemFormHasPmpt, BC00042_A98DFElemFormDateSel, BC00042_A112DFElemFormShwNbr, BC00042_A106DFElemFormMetadata, BC00042_A113DFFormId,
            BC00042_A114DFFormVer, BC00042_A32DFElemId, BC00042_A56DFElemVer
            }
            , new Object[] {
            BC00043_A107DFElemFormName, BC00043_A108DFElemFormPos, BC00043_A100DFElemFormInhType, BC00043_A94DFElemFormAllowDlt, BC00043_A96DFElemFormAllowUpd, BC00043_A95DFElemFormAllowIns, BC00043_A101DFElemFormIsColap, BC00043_A103DFElemFormIsVis, BC00043_A104DFElemFormIsVisPrt, BC00043_A110DFElemFormPrtName,
            BC00043_A109DFElemFormPrtAddRows, BC00043_A111DFElemFormPrtNumRowSkip, BC00043_A105DFElemFormLblWth, BC00043_A97DFElemFormCmpWth, BC00043_A102DFElemFormIsFlt, BC00043_A99DFElemFormHasPmpt, BC00043_A98DFElemFormDateSel, BC00043_A112DFElemFormShwNbr, BC00043_A106DFElemFormMetadata, BC00043_A113DFFormId,
            BC00043_A114DFFormVer, BC00043_A32DFElemId, BC00043_A56DFElemVer
            }
            , new Object[] {
            BC00044_A113DFFormId
            }
            , new Object[] {
            BC00045_A48DFElemName
            }
            , new Object[] {
            BC00046_A48DFElemName, BC00046_A107DFElemFormName, BC00046_A108DFElemFormPos, BC00046_A100DFElemFormInhType, BC00046_A94DFElemFormAllowDlt, BC00046_A96DFElemFormAllowUpd, BC00046_A95DFElemFormAllowIns, BC00046_A101DFElemFormIsColap, BC00046_A103DFElemFormIsVis, BC00046_A104DFElemFormIsVisPrt,
            BC00046_A110DFElemFormPrtName, BC00046_A109DFElemFormPrtAddRows, BC00046_A111DFElemFormPrtNumRowSkip, BC00046_A105DFElemFormLblWth, BC00046_A97DFElemFormCmpWth, BC00046_A102DFElemFormIsFlt, BC00046_A99DFElemFormHasPmpt, BC00046_A98DFElemFormDateSel, BC00046_A112DFElemFormShwNbr, BC00046_A106DFElemFormMetadata,
            BC00046_A113DFFormId, BC00046_A114DFFormVer, BC00046_A32DFElemId, BC00046_A56DFElemVer
            }
            , new Object[] {
            BC00047_A113DFFormId, BC00047_A114DFFormVer, BC00047_A32DFElemId, BC00047_A56DFElemVer
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            BC000411_A48DFElemName
            }
            , new Object[] {
            BC000412_A113DFFormId, BC000412_A114DFFormVer, BC000412_A32DFElemId, BC000412_A56DFElemVer, BC000412_A166DFRuleElemFormId, BC000412_A185DFRuleElemFormParmId
            }
            , new Object[] {
            BC000413_A113DFFormId, BC000413_A114DFFormVer, BC000413_A32DFElemId, BC000413_A56DFElemVer, BC000413_A166DFRuleElemFormId, BC000413_A170DFRuleElemFormCndId
            }
            , new Object[] {
            BC000414_A113DFFormId, BC000414_A114DFFormVer, BC000414_A32DFElemId, BC000414_A56DFElemVer, BC000414_A166DFRuleElemFormId, BC000414_A170DFRuleElemFormCndId
            }
            , new Object[] {
            BC000415_A113DFFormId, BC000415_A114DFFormVer, BC000415_A32DFElemId, BC000415_A56DFElemVer, BC000415_A166DFRuleElemFormId
            }
            , new Object[] {
            BC000416_A113DFFormId, BC000416_A114DFFormVer, BC000416_A32DFElemId, BC000416_A56DFElemVer, BC000416_A136DFFilElemFormId
            }
            , new Object[] {
            BC000417_A113DFFormId, BC000417_A114DFFormVer, BC000417_A32DFElemId, BC000417_A56DFElemVer, BC000417_A136DFFilElemFormId
            }
            , new Object[] {
            BC000418_A48DFElemName, BC000418_A107DFElemFormName, BC000418_A108DFElemFormPos, BC000418_A100DFElemFormInhType, BC000418_A94DFElemFormAllowDlt, BC000418_A96DFElemFormAllowUpd, BC000418_A95DFElemFormAllowIns, BC000418_A101DFElemFormIsColap, BC000418_A103DFElemFormIsVis, BC000418_A104DFElemFormIsVisPrt,
            BC000418_A110DFElemFormPrtName, BC000418_A109DFElemFormPrtAddRows, BC000418_A111DFElemFormPrtNumRowSkip, BC000418_A105DFElemFormLblWth, BC000418_A97DFElemFormCmpWth, BC000418_A102DFElemFormIsFlt, BC000418_A99DFElemFormHasPmpt, BC000418_A98DFElemFormDateSel, BC000418_A112DFElemFormShwNbr, BC000418_A106DFElemFormMetadata,
            BC000418_A113DFFormId, BC000418_A114DFFormVer, BC000418_A32DFElemId, BC000418_A56DFElemVer
            }
            , new Object[] {
            BC000419_A113DFFormId
            }
         }
      );
      // Seeds the insert defaults into the working, baseline and initial copies, so
      // StandaloneModalInsert and standaloneModal start from the same values.
      Z111DFElemFormPrtNumRowSkip = 1;
      A111DFElemFormPrtNumRowSkip = 1;
      i111DFElemFormPrtNumRowSkip = 1;
      Z104DFElemFormIsVisPrt = true;
      A104DFElemFormIsVisPrt = true;
      i104DFElemFormIsVisPrt = true;
      Z100DFElemFormInhType = "H";
      A100DFElemFormInhType = "H";
      i100DFElemFormInhType = "H";
      Z108DFElemFormPos = 0;
      A108DFElemFormPos = 0;
      // Runs the empty init hook and clears Gx_BScreen so insert defaults can apply from the first
      // call.
      INITTRN();
      standaloneNotModal( ) ;
   }

   /// <summary>
   /// Set to 1 by the public save and insert entry points and by CONFIRM_040 on success;
   /// insert_Check and Check clear it.
   /// </summary>
   private short IsConfirmed ;
   private short IsModified ;
   /// <summary>
   /// 0 while no error has been raised; set to 1 by any failed check or write and tested between
   /// every pipeline stage.
   /// </summary>
   private short AnyError ;
   /// <summary>
   /// Set to 1 by SaveImpl and 3 by Check.
   /// </summary>
   private short nKeyPressed ;
   private short GX_JID ;
   /// <summary>
   /// Insert defaults and position suggestions apply only while this is 0.
   /// </summary>
   private short Gx_BScreen ;
   /// <summary>
   /// 1 when the last key read, load or scan found a row and 0 otherwise; the save and check
   /// branches depend on it.
   /// </summary>
   private short RcdFound3 ;
   /// <summary>
   /// Set by EndLevel043 on success and consumed by AfterTrn, which resets it so its work happens
   /// once.
   /// </summary>
   private int trnEnded ;
   /// <summary>
   /// Fields come in pairs: the A field is the working value, and the Z field is the baseline last
   /// read or written. Key pairs detect key changes, and the non-key pairs feed the concurrency
   /// check.
   /// </summary>
   private int Z113DFFormId ;
   private int A113DFFormId ;
   private int Z114DFFormVer ;
   private int A114DFFormVer ;
   private int Z32DFElemId ;
   private int A32DFElemId ;
   private int Z56DFElemVer ;
   private int A56DFElemVer ;
   private int Z108DFElemFormPos ;
   private int A108DFElemFormPos ;
   private int Z111DFElemFormPrtNumRowSkip ;
   private int A111DFElemFormPrtNumRowSkip ;
   /// <summary>
   /// Scratch slot for the out parameter of the position-suggestion call.
   /// </summary>
   private int GXt_int1 ;
   /// <summary>
   /// Initial value for the row-skip count, copied into the working field by StandaloneModalInsert.
   /// </summary>
   private int i111DFElemFormPrtNumRowSkip ;
   private String scmdbuf ;
   private String PreviousTooltip ;
   private String PreviousCaption ;
   /// <summary>
   /// Current operation: "INS", "UPD", "DLT", or "DSP" while loading. It is mirrored into the bound
   /// SDT by VarsToRow3 and SetMode.
   /// </summary>
   private String Gx_mode ;
   private String Z107DFElemFormName ;
   private String A107DFElemFormName ;
   private String Z100DFElemFormInhType ;
   private String A100DFElemFormInhType ;
   private String Z110DFElemFormPrtName ;
   private String A110DFElemFormPrtName ;
   private String Z105DFElemFormLblWth ;
   private String A105DFElemFormLblWth ;
   private String Z97DFElemFormCmpWth ;
   private String A97DFElemFormCmpWth ;
   private String Z102DFElemFormIsFlt ;
   private String A102DFElemFormIsFlt ;
   private String Z48DFElemName ;
   private String A48DFElemName ;
   /// <summary>
   /// Holds the caller's mode while a method switches temporarily to "DSP" or "DLT".
   /// </summary>
   private String sMode3 ;
   private String i100DFElemFormInhType ;
   private bool Z94DFElemFormAllowDlt ;
   private bool A94DFElemFormAllowDlt ;
   private bool Z96DFElemFormAllowUpd ;
   private bool A96DFElemFormAllowUpd ;
   private bool Z95DFElemFormAllowIns ;
   private bool A95DFElemFormAllowIns ;
   private bool Z101DFElemFormIsColap ;
   private bool A101DFElemFormIsColap ;
   private bool Z103DFElemFormIsVis ;
   private bool A103DFElemFormIsVis ;
   private bool Z104DFElemFormIsVisPrt ;
   private bool A104DFElemFormIsVisPrt ;
   private bool Z109DFElemFormPrtAddRows ;
   private bool A109DFElemFormPrtAddRows ;
   private bool Z99DFElemFormHasPmpt ;
   private bool A99DFElemFormHasPmpt ;
   private bool Z98DFElemFormDateSel ;
   private bool A98DFElemFormDateSel ;
   private bool Z112DFElemFormShwNbr ;
   private bool A112DFElemFormShwNbr ;
   /// <summary>
   /// Accumulates a mismatch across the comparison groups of the concurrency check.
   /// </summary>
   private bool Gx_longc ;
   private bool i104DFElemFormIsVisPrt ;
   private String Z106DFElemFormMetadata ;
   private String A106DFElemFormMetadata ;
   /// <summary>
   /// The record object this transaction reads from and writes back to; set through SetSDT.
   /// </summary>
   private SdtDFElemForm bcDFElemForm ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Default data-store provider that runs all cursors of this transaction and the rollback in
   /// Check.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element output buffers filled by the cursor of the matching number when it reads a row;
   /// only index 0 is used.
   /// </summary>
   private String[] BC00046_A48DFElemName ;
   private String[] BC00046_A107DFElemFormName ;
   private int[] BC00046_A108DFElemFormPos ;
   private String[] BC00046_A100DFElemFormInhType ;
   private bool[] BC00046_A94DFElemFormAllowDlt ;
   private bool[] BC00046_A96DFElemFormAllowUpd ;
   private bool[] BC00046_A95DFElemFormAllowIns ;
   private bool[] BC00046_A101DFElemFormIsColap ;
   private bool[] BC00046_A103DFElemFormIsVis ;
   private bool[] BC00046_A104DFElemFormIsVisPrt ;
   private String[] BC00046_A110DFElemFormPrtName ;
   private bool[] BC00046_A109DFElemFormPrtAddRows ;
   private int[] BC00046_A111DFElemFormPrtNumRowSkip ;
   private String[] BC00046_A105DFElemFormLblWth ;
   private String[] BC00046_A97DFElemFormCmpWth ;
   private String[] BC00046_A102DFElemFormIsFlt ;
   private bool[] BC00046_A99DFElemFormHasPmpt ;
   private bool[] BC00046_A98DFElemFormDateSel ;
   private bool[] BC00046_A112DFElemFormShwNbr ;
   private String[] BC00046_A106DFElemFormMetadata ;
   private int[] BC00046_A113DFFormId ;
   private int[] BC00046_A114DFFormVer ;
   private int[] BC00046_A32DFElemId ;
   private int[] BC00046_A56DFElemVer ;
   private int[] BC00044_A113DFFormId ;
   private String[] BC00045_A48DFElemName ;
   private int[] BC00047_A113DFFormId ;
   private int[] BC00047_A114DFFormVer ;
   private int[] BC00047_A32DFElemId ;
   private int[] BC00047_A56DFElemVer ;
   private String[] BC00043_A107DFElemFormName ;
   private int[] BC00043_A108DFElemFormPos ;
   private String[] BC00043_A100DFElemFormInhType ;
   private bool[] BC00043_A94DFElemFormAllowDlt ;
   private bool[] BC00043_A96DFElemFormAllowUpd ;
   private bool[] BC00043_A95DFElemFormAllowIns ;
   private bool[] BC00043_A101DFElemFormIsColap ;
   private bool[] BC00043_A103DFElemFormIsVis ;
   private bool[] BC00043_A104DFElemFormIsVisPrt ;
   private String[] BC00043_A110DFElemFormPrtName ;
   private bool[] BC00043_A109DFElemFormPrtAddRows ;
   private int[] BC00043_A111DFElemFormPrtNumRowSkip ;
   private String[] BC00043_A105DFElemFormLblWth ;
   private String[] BC00043_A97DFElemFormCmpWth ;
   private String[] BC00043_A102DFElemFormIsFlt ;
   private bool[] BC00043_A99DFElemFormHasPmpt ;
   private bool[] BC00043_A98DFElemFormDateSel ;
   private bool[] BC00043_A112DFElemFormShwNbr ;
   private String[] BC00043_A106DFElemFormMetadata ;
   private int[] BC00043_A113DFFormId ;
   private int[] BC00043_A114DFFormVer ;
   private int[] BC00043_A32DFElemId ;
   private int[] BC00043_A56DFElemVer ;
   private String[] BC00042_A107DFElemFormName ;
   private int[] BC00042_A108DFElemFormPos ;
   private String[] BC00042_A100DFElemFormInhType ;
   private bool[] BC00042_A94DFElemFormAllowDlt ;
   private bool[] BC00042_A96DFElemFormAllowUpd ;
   private bool[] BC00042_A95DFElemFormAllowIns ;
   private bool[] BC00042_A101DFElemFormIsColap ;
   private bool[] BC00042_A103DFElemFormIsVis ;
   private bool[] BC00042_A104DFElemFormIsVisPrt ;
   private String[] BC00042_A110DFElemFormPrtName ;
   private bool[] BC00042_A109DFElemFormPrtAddRows ;
   private int[] BC00042_A111DFElemFormPrtNumRowSkip ;
   private String[] BC00042_A105DFElemFormLblWth ;
   private String[] BC00042_A97DFElemFormCmpWth ;
   private String[] BC00042_A102DFElemFormIsFlt ;
   private bool[] BC00042_A99DFElemFormHasPmpt ;
   private bool[] BC00042_A98DFElemFormDateSel ;
   private bool[] BC00042_A112DFElemFormShwNbr ;
   private String[] BC00042_A106DFElemFormMetadata ;
   private int[] BC00042_A113DFFormId ;
   private int[] BC00042_A114DFFormVer ;
   private int[] BC00042_A32DFElemId ;
   private int[] BC00042_A56DFElemVer ;
   private String[] BC000411_A48DFElemName ;
   private int[] BC000412_A113DFFormId ;
   private int[] BC000412_A114DFFormVer ;
   private int[] BC000412_A32DFElemId ;
   private int[] BC000412_A56DFElemVer ;
   private int[] BC000412_A166DFRuleElemFormId ;
   private int[] BC000412_A185DFRuleElemFormParmId ;
   private int[] BC000413_A113DFFormId ;
   private int[] BC000413_A114DFFormVer ;
   private int[] BC000413_A32DFElemId ;
   private int[] BC000413_A56DFElemVer ;
   private int[] BC000413_A166DFRuleElemFormId ;
   private int[] BC000413_A170DFRuleElemFormCndId ;
   private int[] BC000414_A113DFFormId ;
   private int[] BC000414_A114DFFormVer ;
   private int[] BC000414_A32DFElemId ;
   private int[] BC000414_A56DFElemVer ;
   private int[] BC000414_A166DFRuleElemFormId ;
   private int[] BC000414_A170DFRuleElemFormCndId ;
   private int[] BC000415_A113DFFormId ;
   private int[] BC000415_A114DFFormVer ;
   private int[] BC000415_A32DFElemId ;
   private int[] BC000415_A56DFElemVer ;
   private int[] BC000415_A166DFRuleElemFormId ;
   private int[] BC000416_A113DFFormId ;
   private int[] BC000416_A114DFFormVer ;
   private int[] BC000416_A32DFElemId ;
   private int[] BC000416_A56DFElemVer ;
   private int[] BC000416_A136DFFilElemFormId ;
   private int[] BC000417_A113DFFormId ;
   private int[] BC000417_A114DFFormVer ;
   private int[] BC000417_A32DFElemId ;
   private int[] BC000417_A56DFElemVer ;
   private int[] BC000417_A136DFFilElemFormId ;
   private String[] BC000418_A48DFElemName ;
   private String[] BC000418_A107DFElemFormName ;
   private int[] BC000418_A108DFElemFormPos ;
   private String[] BC000418_A100DFElemFormInhType ;
   private bool[] BC000418_A94DFElemFormAllowDlt ;
   private bool[] BC000418_A96DFElemFormAllowUpd ;
   private bool[] BC000418_A95DFElemFormAllowIns ;
   private bool[] BC000418_A101DFElemFormIsColap ;
   private bool[] BC000418_A103DFElemFormIsVis ;
   private bool[] BC000418_A104DFElemFormIsVisPrt ;
   private String[] BC000418_A110DFElemFormPrtName ;
   private bool[] BC000418_A109DFElemFormPrtAddRows ;
   private int[] BC000418_A111DFElemFormPrtNumRowSkip ;
   private String[] BC000418_A105DFElemFormLblWth ;
   private String[] BC000418_A97DFElemFormCmpWth ;
   private String[] BC000418_A102DFElemFormIsFlt ;
   private bool[] BC000418_A99DFElemFormHasPmpt ;
   private bool[] BC000418_A98DFElemFormDateSel ;
   private bool[] BC000418_A112DFElemFormShwNbr ;
   private String[] BC000418_A106DFElemFormMetadata ;
   private int[] BC000418_A113DFFormId ;
   private int[] BC000418_A114DFFormVer ;
   private int[] BC000418_A32DFElemId ;
   private int[] BC000418_A56DFElemVer ;
   /// <summary>
   /// Holds the caller's message list while a public method routes messages to LclMsgLst, and is
   /// restored before returning.
   /// </summary>
   private GeneXus.Application.msglist BackMsgLst ;
   /// <summary>
   /// Local message list that collects this transaction's messages; GetMessages returns it.
   /// </summary>
   private GeneXus.Application.msglist LclMsgLst ;
   private int[] BC000419_A113DFFormId ;
   /// <summary>
   /// GAM data-store provider, created with no cursors.
   /// </summary>
   private IDataStoreProvider pr_gam ;
}

}
