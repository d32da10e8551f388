/*
 * Moves one record through a transaction lifecycle for the handler type declared below, which
 * implements IGxSilentTrn and keys its record on the pair A32DFElemId and A56DFElemVer. Each
 * instance either creates its own GxContext or shares one passed in, then looks up a "GAM" data
 * store and a second store whose name comes from configuration. GetInsDefault leaves the object in
 * "INS" mode after a fixed sequence of row steps. ConfirmTransaction runs validation stages, and
 * each stage runs only while AnyError stays 0. AfterTrn posts the end-of-transaction message and
 * moves a freshly inserted record into "UPD" mode. Working values sit in A-prefixed fields, with
 * Z-prefixed twins and several groups of prefixed arrays holding further copies.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
    public partial class dfelem_bc : GXHttpHandler, IGxSilentTrn
  {
    /// <summary>
    /// Creates a standalone instance with a brand-new GxContext. LoadDataStores runs on that
    /// context before either GetDataStore lookup reads from it, so this order has to stay. Only
    /// this constructor sets IsMain to true and applies the "GXflowDS" theme.
    /// </summary>
    public dfelem_bc()
    {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      gamDataStore = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Shares the caller's context instead of creating one, so no data stores are loaded and no
    /// theme is set here. Only the two store lookups are repeated, and IsMain is false, the reverse
    /// of the parameterless constructor.
    /// </summary>
    public dfelem_bc(IGxContext context)
    {
      this.context = context;
      IsMain = false;
      gamDataStore = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    /// <summary>
    /// Name of the store assigned to dsDefault. It is read from the "GXflowDataStore" config key on
    /// first access and cached in _GXflowDataStore, falling back to "Default" when the key is
    /// absent. The cache is refilled only while it is null, so later config changes are not seen by
    /// this instance.
    /// </summary>
    string GXflowDataStore
    {
      get
      {
        if (_GXflowDataStore == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    /// <summary>
    /// Reads the "GXflowDBSchema" key once and caches the result. An absent key caches an empty
    /// string, which is not null, so the lookup is not retried on later reads.
    /// </summary>
    string GXflowDBSchema
        {
      get
      {
        if (_GXflowDBSchema == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    /// <summary>
    /// Uses the same read-once pattern for the "GXflowDeclareRI" key, with an empty string cached
    /// when the key is absent.
    /// </summary>
    string GXFlowDeclareRI
    {
      get
      {
        if (_GXFlowDeclareRI == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    /// <summary>
    /// Turns the schema into a qualifier. A schema of "WF" yields "WF.", while an empty schema
    /// yields an empty string, so a name prefixed with this value stays unqualified. Each read goes
    /// through GXflowDBSchema, so the config lookup still happens only once.
    /// </summary>
    string GXflowDBSchemaPrefix
    {
      get
      {
        if (GXflowDBSchema != string.Empty)
          return GXflowDBSchema + ".";
        else
          return string.Empty;
      }
    }

    protected void INITTRN()
    {
    }

    /// <summary>
    /// Runs ReadRow022, then standaloneNotModal, then InitializeNonKey022, then standaloneModal,
    /// then AddRow022. Gx_mode becomes "INS" only after all five calls, so during those calls it
    /// still holds whatever mode it had before.
    /// </summary>
    public void GetInsDefault()
    {
      ReadRow022();
      standaloneNotModal();
      InitializeNonKey022();
      standaloneModal();
      AddRow022();
      Gx_mode = "INS";
    }

    /// <summary>
    /// Does its main work only when trnEnded is 1; any other value skips straight to clearing
    /// endTrnMsgTxt.
    /// </summary>
    protected void AfterTrn()
    {
      if (trnEnded == 1)
      {
        // The message is posted only when it is non-blank after right-trimming. For example, "   "
        // trims to empty and is skipped, while "Saved" is added with endTrnMsgCod as its code.
        if (!string.IsNullOrEmpty(StringUtil.RTrim(endTrnMsgTxt)))
        {
          base.GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
        }
        // Resets the flag before anything else so a second call cannot post the same message
        // again.
        trnEnded = 0;
        standaloneNotModal();
        standaloneModal();
        // After an insert, the just-written key values 32 and 56 are copied into their Z twins,
        // and the mode switches to "UPD". From then on the object refers to the record it just
        // created.
        if (IsInsertMode())
        {
          Z32DFElemId = A32DFElemId;
          Z56DFElemVer = A56DFElemVer;
          SetMode("UPD");
        }
      }
      // Cleared on every call, even when trnEnded was not 1, so a stale message never carries
      // over.
      endTrnMsgTxt = "";
    }

    /// <summary>
    /// Always returns an empty string, whatever the record holds.
    /// </summary>
    public override string ToString()
    {
        return "";
    }

    /// <summary>
    /// Always returns null; callers get no content information from this object.
    /// </summary>
    public GxContentInfo GetContentInfo()
    {
      return null;
    }

    /// <summary>
    /// Always reports success without doing any work.
    /// </summary>
    public bool Reindex()
    {
      return true;
    }

    /// <summary>
    /// Runs BeforeValidate022 first for every mode. The remaining stages are skipped as soon as
    /// AnyError is non-zero.
    /// </summary>
    protected void ConfirmTransaction()
    {
      BeforeValidate022();
      if (AnyError == 0)
      {
        // Delete mode takes a separate path that runs only OnDeleteControls022; the extended-table
        // checks are not run for deletes.
        if (IsDeleteMode())
        {
          OnDeleteControls022();
        }
        else
        {
          CheckExtendedTable022();
          // Previous values are copied only when CheckExtendedTable022 left AnyError at 0.
          if (AnyError == 0)
            CopyPreviousValues(18);
          // Runs whether or not CheckExtendedTable022 raised an error, so this call is not gated
          // by AnyError.
          CloseExtendedTableCursors022();
        }
      }
    }

        /// <summary>
        /// ConfirmTransaction proceeds only while AnyError is 0; any non-zero value stops the later
        /// stages.
        /// </summary>
        private short AnyError;
        private short Gx_BScreen;
        private short RcdFound2;

        /// <summary>
        /// AfterTrn reacts only to the value 1 and resets the field to 0.
        /// </summary>
        private int trnEnded;

        /// <summary>
        /// Key pair of the record. AfterTrn copies the A values into these Z twins after an insert.
        /// </summary>
        private int Z32DFElemId;
        private int A32DFElemId;
        private int Z56DFElemVer;
        private int A56DFElemVer;

        /// <summary>
        /// Each numeric attribute is declared as a Z and A pair with the same name and number.
        /// </summary>
        private int Z20DFElemCntCols;
        private int A20DFElemCntCols;
        private int Z21DFElemCntDec;
        private int A21DFElemCntDec;
        private int Z22DFElemCntRows;
        private int A22DFElemCntRows;
        private int Z43DFElemLen;
        private int A43DFElemLen;
        private int Z57DFElemWth;
        private int A57DFElemWth;
        private int Z45DFElemMaxSuggRes;
        private int A45DFElemMaxSuggRes;

        private int Z47DFElemMinCntCharSugg;
        private int A47DFElemMinCntCharSugg;
        private int Z51DFElemPrtNumRowSkip;
        private int A51DFElemPrtNumRowSkip;
        private int Z8DFDomId;
        private int A8DFDomId;

        /// <summary>
        /// Single O-prefixed copy of the A8DFDomId value, declared apart from its Z and A pair.
        /// </summary>
        private int O8DFDomId;

        private int tempInt;

        /// <summary>
        /// The i-prefixed fields (this one, i37DFElemType and i41DFElemIsVisPrt) each shadow one
        /// attribute of the same name.
        /// </summary>
        private int i51DFElemPrtNumRowSkip;
        /// <summary>
        /// Holds a mode string. GetInsDefault sets it to "INS" as its last step.
        /// </summary>
        private string Gx_mode;
        /// <summary>
        /// Text and code that AfterTrn passes to GX_msglist.addItem. AfterTrn clears the text on
        /// every call.
        /// </summary>
        private string endTrnMsgTxt;
        private string endTrnMsgCod;
        /// <summary>
        /// String attributes follow the same Z and A pairing as the numeric ones, including the
        /// A13DFDomDsp and A36DFDomType values.
        /// </summary>
        private string Z27DFElemDsp;
        private string A27DFElemDsp;
        private string Z37DFElemType;
        private string A37DFElemType;


        private string Z19DFElemCmpWth;
        private string A19DFElemCmpWth;
        private string Z42DFElemLblWth;
        private string A42DFElemLblWth;
        private string Z24DFElemDftVal;
        private string A24DFElemDftVal;
        private string Z25DFElemDsc;
        private string A25DFElemDsc;
        private string Z34DFElemIsFlt;
        private string A34DFElemIsFlt;
        private string Z52DFElemRegexVal;
        private string A52DFElemRegexVal;
        private string Z28DFElemFileType;
        private string A28DFElemFileType;
        private string Z48DFElemName;
        private string A48DFElemName;
        private string Z18DFElemClsName;
        private string A18DFElemClsName;
        private string Z54DFElemShwNbrLbl;
        private string A54DFElemShwNbrLbl;
        private string Z17DFElemBtnPos;
        private string A17DFElemBtnPos;
        private string Z50DFElemPrtName;
        private string A50DFElemPrtName;
        private string Z13DFDomDsp;
        private string A13DFDomDsp;
        private string Z36DFDomType;
        private string A36DFDomType;
        /// <summary>
        /// O-prefixed copy of A37DFElemType, matching the single O copy kept for A8DFDomId.
        /// </summary>
        private string O37DFElemType;
        private string sMode2;
        private string i37DFElemType;

        /// <summary>
        /// Boolean attributes are also stored in Z and A pairs.
        /// </summary>
        private bool Z14DFElemAllowDlt;
        private bool A14DFElemAllowDlt;
        private bool Z15DFElemAllowIns;
        private bool A15DFElemAllowIns;
        private bool Z16DFElemAllowUpd;
        private bool A16DFElemAllowUpd;
        private bool Z29DFElemForceSuggSel;
        private bool A29DFElemForceSuggSel;
        private bool Z39DFElemIsOrd;
        private bool A39DFElemIsOrd;
        private bool Z55DFElemUseBtns;
        private bool A55DFElemUseBtns;
        private bool Z31DFElemHasPmpt;
        private bool A31DFElemHasPmpt;
        private bool Z23DFElemDateSel;
        private bool A23DFElemDateSel;
        private bool Z53DFElemShwNbr;
        private bool A53DFElemShwNbr;
        private bool Z40DFElemIsVis;
        private bool A40DFElemIsVis;
        private bool Z41DFElemIsVisPrt;
        private bool A41DFElemIsVisPrt;
        private bool Z49DFElemPrtAddRows;
        private bool A49DFElemPrtAddRows;
        private bool prevElemIsCollapsible;
        private bool elemIsCollapsible;
        private bool Z38DFElemIsGrp;
        private bool A38DFElemIsGrp;
        private bool Z35DFElemIsGrid;
        private bool A35DFElemIsGrid;
        /// <summary>
        /// The n-prefixed flags each share a name and number with one attribute. For example,
        /// n27DFElemDsp pairs with A27DFElemDsp.
        /// </summary>
        private bool n27DFElemDsp;
        private bool n14DFElemAllowDlt;
        private bool n15DFElemAllowIns;
        private bool n16DFElemAllowUpd;
        private bool n19DFElemCmpWth;
        private bool n42DFElemLblWth;
        private bool n20DFElemCntCols;
        private bool n21DFElemCntDec;
        private bool n22DFElemCntRows;
        private bool n24DFElemDftVal;
        private bool n25DFElemDsc;
        private bool n29DFElemForceSuggSel;
        private bool n34DFElemIsFlt;
        private bool n39DFElemIsOrd;
        private bool n43DFElemLen;
        private bool n57DFElemWth;
        private bool n45DFElemMaxSuggRes;
        private bool n47DFElemMinCntCharSugg;
        private bool n52DFElemRegexVal;
        private bool n28DFElemFileType;
        private bool n55DFElemUseBtns;
        private bool n18DFElemClsName;
        private bool n13DFDomDsp;
        private bool n31DFElemHasPmpt;
        private bool n23DFElemDateSel;
        private bool n53DFElemShwNbr;
        private bool n54DFElemShwNbrLbl;
        private bool n17DFElemBtnPos;
        private bool n44DFElemLoadPrgName;
        private bool n46DFElemMetadata;
        private bool n8DFDomId;
        private bool Gx_longc;
        private bool i41DFElemIsVisPrt;


        /// <summary>
        /// Longer text attributes, declared apart from the other strings but still in Z and A
        /// pairs.
        /// </summary>
        private string Z44DFElemLoadPrgName;
        private string A44DFElemLoadPrgName;
        private string Z26DFElemDscPrgName;
        private string A26DFElemDscPrgName;
        private string Z46DFElemMetadata;
        private string A46DFElemMetadata;

        /// <summary>
        /// Guid attribute pair. It has no n-prefixed flag, unlike most other attributes.
        /// </summary>
        private Guid Z30DFElemGuid;
        private Guid A30DFElemGuid;
        /// <summary>
        /// The constructors fill this from the context's "GAM" store.
        /// </summary>
        private IGxDataStore gamDataStore;
        /// <summary>
        /// The constructors fill this from the store named by GXflowDataStore.
        /// </summary>
        private IGxDataStore dsDefault;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// Arrays sharing the BC00025 prefix form one group: the key pair, every element attribute,
        /// the n flags, and the A13DFDomDsp and A36DFDomType values. The BC000216, BC00023 and
        /// BC00022 groups declare the same element attributes.
        /// </summary>
        private int[] BC00025_A32DFElemId;
        private int[] BC00025_A56DFElemVer;
        private Guid[] BC00025_A30DFElemGuid;
        private string[] BC00025_A27DFElemDsp;
        private bool[] BC00025_n27DFElemDsp;
        private string[] BC00025_A37DFElemType;
        private bool[] BC00025_A14DFElemAllowDlt;
        private bool[] BC00025_n14DFElemAllowDlt;
        private bool[] BC00025_A15DFElemAllowIns;
        private bool[] BC00025_n15DFElemAllowIns;
        private bool[] BC00025_A16DFElemAllowUpd;
        private bool[] BC00025_n16DFElemAllowUpd;
        private string[] BC00025_A19DFElemCmpWth;
        private bool[] BC00025_n19DFElemCmpWth;
        private string[] BC00025_A42DFElemLblWth;
        private bool[] BC00025_n42DFElemLblWth;
        private int[] BC00025_A20DFElemCntCols;
        private bool[] BC00025_n20DFElemCntCols;
        private int[] BC00025_A21DFElemCntDec;
        private bool[] BC00025_n21DFElemCntDec;
        private int[] BC00025_A22DFElemCntRows;
        private bool[] BC00025_n22DFElemCntRows;
        private string[] BC00025_A24DFElemDftVal;
        private bool[] BC00025_n24DFElemDftVal;
        private string[] BC00025_A25DFElemDsc;
        private bool[] BC00025_n25DFElemDsc;
        private bool[] BC00025_A29DFElemForceSuggSel;
        private bool[] BC00025_n29DFElemForceSuggSel;
        private string[] BC00025_A34DFElemIsFlt;
        private bool[] BC00025_n34DFElemIsFlt;
        private bool[] BC00025_A39DFElemIsOrd;
        private bool[] BC00025_n39DFElemIsOrd;
        private int[] BC00025_A43DFElemLen;
        private bool[] BC00025_n43DFElemLen;
        private int[] BC00025_A57DFElemWth;
        private bool[] BC00025_n57DFElemWth;
        private int[] BC00025_A45DFElemMaxSuggRes;
        private bool[] BC00025_n45DFElemMaxSuggRes;
        private int[] BC00025_A47DFElemMinCntCharSugg;
        private bool[] BC00025_n47DFElemMinCntCharSugg;
        private string[] BC00025_A52DFElemRegexVal;
        private bool[] BC00025_n52DFElemRegexVal;
        private string[] BC00025_A28DFElemFileType;
        private bool[] BC00025_n28DFElemFileType;
        private bool[] BC00025_A55DFElemUseBtns;
        private bool[] BC00025_n55DFElemUseBtns;
        private string[] BC00025_A48DFElemName;
        private string[] BC00025_A18DFElemClsName;
        private bool[] BC00025_n18DFElemClsName;
        private string[] BC00025_A13DFDomDsp;
        private bool[] BC00025_n13DFDomDsp;
        private bool[] BC00025_A31DFElemHasPmpt;
        private bool[] BC00025_n31DFElemHasPmpt;
        private bool[] BC00025_A23DFElemDateSel;
        private bool[] BC00025_n23DFElemDateSel;
        private bool[] BC00025_A53DFElemShwNbr;
        private bool[] BC00025_n53DFElemShwNbr;
        private string[] BC00025_A54DFElemShwNbrLbl;
        private bool[] BC00025_n54DFElemShwNbrLbl;
        private string[] BC00025_A17DFElemBtnPos;
        private bool[] BC00025_n17DFElemBtnPos;
        private string[] BC00025_A44DFElemLoadPrgName;
        private bool[] BC00025_n44DFElemLoadPrgName;
        private string[] BC00025_A26DFElemDscPrgName;
        private bool[] BC00025_A40DFElemIsVis;
        private bool[] BC00025_A41DFElemIsVisPrt;
        private string[] BC00025_A50DFElemPrtName;
        private bool[] BC00025_A49DFElemPrtAddRows;
        private int[] BC00025_A51DFElemPrtNumRowSkip;
        private bool[] BC00025_A33DFElemIsColap;
        private string[] BC00025_A46DFElemMetadata;
        private bool[] BC00025_n46DFElemMetadata;
        private string[] BC00025_A36DFDomType;
        private int[] BC00025_A8DFDomId;
        private bool[] BC00025_n8DFDomId;
        /// <summary>
        /// The BC00024 group holds only the A13DFDomDsp value with its n flag and the A36DFDomType
        /// value, the same set as the BC000210 group.
        /// </summary>
        private string[] BC00024_A13DFDomDsp;
        private bool[] BC00024_n13DFDomDsp;
        private string[] BC00024_A36DFDomType;
        /// <summary>
        /// The BC00026 group holds only the two key values, A32DFElemId and A56DFElemVer.
        /// </summary>
        private int[] BC00026_A32DFElemId;
        private int[] BC00026_A56DFElemVer;
        /// <summary>
        /// The BC00023 group repeats the BC00025 element attributes but has no A13DFDomDsp or
        /// A36DFDomType arrays.
        /// </summary>
        private int[] BC00023_A32DFElemId;
        private int[] BC00023_A56DFElemVer;
        private Guid[] BC00023_A30DFElemGuid;
        private string[] BC00023_A27DFElemDsp;
        private bool[] BC00023_n27DFElemDsp;
        private string[] BC00023_A37DFElemType;
        private bool[] BC00023_A14DFElemAllowDlt;
        private bool[] BC00023_n14DFElemAllowDlt;
        private bool[] BC00023_A15DFElemAllowIns;
        private bool[] BC00023_n15DFElemAllowIns;
        private bool[] BC00023_A16DFElemAllowUpd;
        private bool[] BC00023_n16DFElemAllowUpd;
        private string[] BC00023_A19DFElemCmpWth;
        private bool[] BC00023_n19DFElemCmpWth;
        private string[] BC00023_A42DFElemLblWth;
        private bool[] BC00023_n42DFElemLblWth;
        private int[] BC00023_A20DFElemCntCols;
        private bool[] BC00023_n20DFElemCntCols;
        private int[] BC00023_A21DFElemCntDec;
        private bool[] BC00023_n21DFElemCntDec;
        private int[] BC00023_A22DFElemCntRows;
        private bool[] BC00023_n22DFElemCntRows;
        private string[] BC00023_A24DFElemDftVal;
        private bool[] BC00023_n24DFElemDftVal;
        private string[] BC00023_A25DFElemDsc;
        private bool[] BC00023_n25DFElemDsc;
        private bool[] BC00023_A29DFElemForceSuggSel;
        private bool[] BC00023_n29DFElemForceSuggSel;
        private string[] BC00023_A34DFElemIsFlt;
        private bool[] BC00023_n34DFElemIsFlt;
        private bool[] BC00023_A39DFElemIsOrd;
        private bool[] BC00023_n39DFElemIsOrd;
        private int[] BC00023_A43DFElemLen;
        private bool[] BC00023_n43DFElemLen;
        private int[] BC00023_A57DFElemWth;
        private bool[] BC00023_n57DFElemWth;
        private int[] BC00023_A45DFElemMaxSuggRes;
        private bool[] BC00023_n45DFElemMaxSuggRes;
        private int[] BC00023_A47DFElemMinCntCharSugg;
        private bool[] BC00023_n47DFElemMinCntCharSugg;
        private string[] BC00023_A52DFElemRegexVal;
        private bool[] BC00023_n52DFElemRegexVal;
        private string[] BC00023_A28DFElemFileType;
        private bool[] BC00023_n28DFElemFileType;
        private bool[] BC00023_A55DFElemUseBtns;
        private bool[] BC00023_n55DFElemUseBtns;
        private string[] BC00023_A48DFElemName;
        private string[] BC00023_A18DFElemClsName;
        private bool[] BC00023_n18DFElemClsName;
        private bool[] BC00023_A31DFElemHasPmpt;
        private bool[] BC00023_n31DFElemHasPmpt;
        private bool[] BC00023_A23DFElemDateSel;
        private bool[] BC00023_n23DFElemDateSel;
        private bool[] BC00023_A53DFElemShwNbr;
        private bool[] BC00023_n53DFElemShwNbr;
        private string[] BC00023_A54DFElemShwNbrLbl;
        private bool[] BC00023_n54DFElemShwNbrLbl;
        private string[] BC00023_A17DFElemBtnPos;
        private bool[] BC00023_n17DFElemBtnPos;
        private string[] BC00023_A44DFElemLoadPrgName;
        private bool[] BC00023_n44DFElemLoadPrgName;
        private string[] BC00023_A26DFElemDscPrgName;
        private bool[] BC00023_A40DFElemIsVis;
        private bool[] BC00023_A41DFElemIsVisPrt;
        private string[] BC00023_A50DFElemPrtName;
        private bool[] BC00023_A49DFElemPrtAddRows;
        private int[] BC00023_A51DFElemPrtNumRowSkip;
        private bool[] BC00023_A33DFElemIsColap;
        private string[] BC00023_A46DFElemMetadata;
        private bool[] BC00023_n46DFElemMetadata;
        private int[] BC00023_A8DFDomId;
        private bool[] BC00023_n8DFDomId;
        /// <summary>
        /// The BC00022 group declares exactly the same names and types as the BC00023 group.
        /// </summary>
        private int[] BC00022_A32DFElemId;
        private int[] BC00022_A56DFElemVer;
        private Guid[] BC00022_A30DFElemGuid;
        private string[] BC00022_A27DFElemDsp;
        private bool[] BC00022_n27DFElemDsp;
        private string[] BC00022_A37DFElemType;
        private bool[] BC00022_A14DFElemAllowDlt;
        private bool[] BC00022_n14DFElemAllowDlt;
        private bool[] BC00022_A15DFElemAllowIns;
        private bool[] BC00022_n15DFElemAllowIns;
        private bool[] BC00022_A16DFElemAllowUpd;
        private bool[] BC00022_n16DFElemAllowUpd;
        private string[] BC00022_A19DFElemCmpWth;
        private bool[] BC00022_n19DFElemCmpWth;
        private string[] BC00022_A42DFElemLblWth;
        private bool[] BC00022_n42DFElemLblWth;
        private int[] BC00022_A20DFElemCntCols;
        private bool[] BC00022_n20DFElemCntCols;
        private int[] BC00022_A21DFElemCntDec;
        private bool[] BC00022_n21DFElemCntDec;
        private int[] BC00022_A22DFElemCntRows;
        private bool[] BC00022_n22DFElemCntRows;
        private string[] BC00022_A24DFElemDftVal;
        private bool[] BC00022_n24DFElemDftVal;
        private string[] BC00022_A25DFElemDsc;
        private bool[] BC00022_n25DFElemDsc;
        private bool[] BC00022_A29DFElemForceSuggSel;
        private bool[] BC00022_n29DFElemForceSuggSel;
        private string[] BC00022_A34DFElemIsFlt;
        private bool[] BC00022_n34DFElemIsFlt;
        private bool[] BC00022_A39DFElemIsOrd;
        private bool[] BC00022_n39DFElemIsOrd;
        private int[] BC00022_A43DFElemLen;
        private bool[] BC00022_n43DFElemLen;
        private int[] BC00022_A57DFElemWth;
        private bool[] BC00022_n57DFElemWth;
        private int[] BC00022_A45DFElemMaxSuggRes;
        private bool[] BC00022_n45DFElemMaxSuggRes;
        private int[] BC00022_A47DFElemMinCntCharSugg;
        private bool[] BC00022_n47DFElemMinCntCharSugg;
        private string[] BC00022_A52DFElemRegexVal;
        private bool[] BC00022_n52DFElemRegexVal;
        private string[] BC00022_A28DFElemFileType;
        private bool[] BC00022_n28DFElemFileType;
        private bool[] BC00022_A55DFElemUseBtns;
        private bool[] BC00022_n55DFElemUseBtns;
        private string[] BC00022_A48DFElemName;
        private string[] BC00022_A18DFElemClsName;
        private bool[] BC00022_n18DFElemClsName;
        private bool[] BC00022_A31DFElemHasPmpt;
        private bool[] BC00022_n31DFElemHasPmpt;
        private bool[] BC00022_A23DFElemDateSel;
        private bool[] BC00022_n23DFElemDateSel;
        private bool[] BC00022_A53DFElemShwNbr;
        private bool[] BC00022_n53DFElemShwNbr;
        private string[] BC00022_A54DFElemShwNbrLbl;
        private bool[] BC00022_n54DFElemShwNbrLbl;
        private string[] BC00022_A17DFElemBtnPos;
        private bool[] BC00022_n17DFElemBtnPos;
        private string[] BC00022_A44DFElemLoadPrgName;
        private bool[] BC00022_n44DFElemLoadPrgName;
        private string[] BC00022_A26DFElemDscPrgName;
        private bool[] BC00022_A40DFElemIsVis;
        private bool[] BC00022_A41DFElemIsVisPrt;
        private string[] BC00022_A50DFElemPrtName;
        private bool[] BC00022_A49DFElemPrtAddRows;
        private int[] BC00022_A51DFElemPrtNumRowSkip;
        private bool[] BC00022_A33DFElemIsColap;
        private string[] BC00022_A46DFElemMetadata;
        private bool[] BC00022_n46DFElemMetadata;
        private int[] BC00022_A8DFDomId;
        private bool[] BC00022_n8DFDomId;
        /// <summary>
        /// The BC000210 group mirrors the BC00024 group, holding the A13DFDomDsp value, its n flag
        /// and A36DFDomType.
        /// </summary>
        private string[] BC000210_A13DFDomDsp;
        private bool[] BC000210_n13DFDomDsp;
        private string[] BC000210_A36DFDomType;
        /// <summary>
        /// The BC000211 and BC000212 groups each pair the record key with an A130DFSubElemId value.
        /// </summary>
        private int[] BC000211_A32DFElemId;
        private int[] BC000211_A56DFElemVer;
        private int[] BC000211_A130DFSubElemId;
        private int[] BC000212_A32DFElemId;
        private int[] BC000212_A56DFElemVer;
        private int[] BC000212_A130DFSubElemId;
        /// <summary>
        /// The BC000213 group pairs the record key with an A87DFElemRstId number and an
        /// A89DFElemRstVal string.
        /// </summary>
        private int[] BC000213_A32DFElemId;
        private int[] BC000213_A56DFElemVer;
        private int[] BC000213_A87DFElemRstId;
        private string[] BC000213_A89DFElemRstVal;
        /// <summary>
        /// The BC000214 group pairs the record key with a long A126DFFormInstId value. It is the
        /// only group here that uses a long.
        /// </summary>
        private long[] BC000214_A126DFFormInstId;
        private int[] BC000214_A32DFElemId;
        private int[] BC000214_A56DFElemVer;
        /// <summary>
        /// The BC000215 group pairs the record key with an A113DFFormId and A114DFFormVer pair.
        /// </summary>
        private int[] BC000215_A113DFFormId;
        private int[] BC000215_A114DFFormVer;
        private int[] BC000215_A32DFElemId;
        private int[] BC000215_A56DFElemVer;
        /// <summary>
        /// The BC000216 group declares the full BC00025 set, including the A13DFDomDsp and
        /// A36DFDomType values.
        /// </summary>
        private int[] BC000216_A32DFElemId;
        private int[] BC000216_A56DFElemVer;
        private Guid[] BC000216_A30DFElemGuid;
        private string[] BC000216_A27DFElemDsp;
        private bool[] BC000216_n27DFElemDsp;
        private string[] BC000216_A37DFElemType;
        private bool[] BC000216_A14DFElemAllowDlt;
        private bool[] BC000216_n14DFElemAllowDlt;
        private bool[] BC000216_A15DFElemAllowIns;
        private bool[] BC000216_n15DFElemAllowIns;
        private bool[] BC000216_A16DFElemAllowUpd;
        private bool[] BC000216_n16DFElemAllowUpd;
        private string[] BC000216_A19DFElemCmpWth;
        private bool[] BC000216_n19DFElemCmpWth;
        private string[] BC000216_A42DFElemLblWth;
        private bool[] BC000216_n42DFElemLblWth;
        private int[] BC000216_A20DFElemCntCols;
        private bool[] BC000216_n20DFElemCntCols;
        private int[] BC000216_A21DFElemCntDec;
        private bool[] BC000216_n21DFElemCntDec;
        private int[] BC000216_A22DFElemCntRows;
        private bool[] BC000216_n22DFElemCntRows;
        private string[] BC000216_A24DFElemDftVal;
        private bool[] BC000216_n24DFElemDftVal;
        private string[] BC000216_A25DFElemDsc;
        private bool[] BC000216_n25DFElemDsc;
        private bool[] BC000216_A29DFElemForceSuggSel;
        private bool[] BC000216_n29DFElemForceSuggSel;
        private string[] BC000216_A34DFElemIsFlt;
        private bool[] BC000216_n34DFElemIsFlt;
        private bool[] BC000216_A39DFElemIsOrd;
        private bool[] BC000216_n39DFElemIsOrd;
        private int[] BC000216_A43DFElemLen;
        private bool[] BC000216_n43DFElemLen;
        private int[] BC000216_A57DFElemWth;
        private bool[] BC000216_n57DFElemWth;
        private int[] BC000216_A45DFElemMaxSuggRes;
        private bool[] BC000216_n45DFElemMaxSuggRes;
        private int[] BC000216_A47DFElemMinCntCharSugg;
        private bool[] BC000216_n47DFElemMinCntCharSugg;
        private string[] BC000216_A52DFElemRegexVal;
        private bool[] BC000216_n52DFElemRegexVal;
        private string[] BC000216_A28DFElemFileType;
        private bool[] BC000216_n28DFElemFileType;
        private bool[] BC000216_A55DFElemUseBtns;
        private bool[] BC000216_n55DFElemUseBtns;
        private string[] BC000216_A48DFElemName;
        private string[] BC000216_A18DFElemClsName;
        private bool[] BC000216_n18DFElemClsName;
        private string[] BC000216_A13DFDomDsp;
        private bool[] BC000216_n13DFDomDsp;
        private bool[] BC000216_A31DFElemHasPmpt;
        private bool[] BC000216_n31DFElemHasPmpt;
        private bool[] BC000216_A23DFElemDateSel;
        private bool[] BC000216_n23DFElemDateSel;
        private bool[] BC000216_A53DFElemShwNbr;
        private bool[] BC000216_n53DFElemShwNbr;
        private string[] BC000216_A54DFElemShwNbrLbl;
        private bool[] BC000216_n54DFElemShwNbrLbl;
        private string[] BC000216_A17DFElemBtnPos;
        private bool[] BC000216_n17DFElemBtnPos;
        private string[] BC000216_A44DFElemLoadPrgName;
        private bool[] BC000216_n44DFElemLoadPrgName;
        private string[] BC000216_A26DFElemDscPrgName;
        private bool[] BC000216_A40DFElemIsVis;
        private bool[] BC000216_A41DFElemIsVisPrt;
        private string[] BC000216_A50DFElemPrtName;
        private bool[] BC000216_A49DFElemPrtAddRows;
        private int[] BC000216_A51DFElemPrtNumRowSkip;
        private bool[] BC000216_A33DFElemIsColap;
        private string[] BC000216_A46DFElemMetadata;
        private bool[] BC000216_n46DFElemMetadata;
        private string[] BC000216_A36DFDomType;
        private int[] BC000216_A8DFDomId;
        private bool[] BC000216_n8DFDomId;
        private SdtDFElem bcDFElem;
        private GeneXus.Application.msglist BackMsgLst;
        private GeneXus.Application.msglist LclMsgLst;
        private IDataStoreProvider gamDataProvider;
  }
}
