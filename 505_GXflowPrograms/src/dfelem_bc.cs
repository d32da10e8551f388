/*
 * Holds the state of one form element record, keyed by element id and version, behind a silent
 * transaction interface built on an HTTP handler base class. Configuration values for the data
 * store name, schema and GXflowDeclareRI setting are read lazily and cached per instance, and the
 * constructors use the data store name to bind the default store next to the GAM store.
 * GetInsDefault prepares a new record and leaves the component in insert mode. CONFIRM_020 runs
 * validation and records success in IsConfirmed. AfterTrn posts the end-of-transaction message and
 * moves an inserted record into update mode. Most column fields come in A and Z pairs, and there
 * are parallel arrays for each query.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Search;
namespace GXflow.Programs
{
	public partial class dfelem_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Set to 1 by CONFIRM_020 only when every validation step finished with AnyError still 0.
		/// </summary>
		private short IsConfirmed;
		private short IsModified;
		/// <summary>
		/// Error flag that CONFIRM_020 tests between its steps; any nonzero value skips the later
		/// steps and keeps IsConfirmed from being set.
		/// </summary>
		private short AnyError;
		private short nKeyPressed;
		private short GX_JID;
		private short Gx_BScreen;
		private short RcdFound2;
		private short nIsDirty_2;
		/// <summary>
		/// AfterTrn acts only when this equals 1 and then resets it to 0, so the end-of-transaction
		/// work runs once per completed transaction.
		/// </summary>
		private int trnEnded;
		/// <summary>
		/// Z and A copies of the key. After an insert, AfterTrn copies the A values into the Z
		/// values, so both then hold the key of the record just written.
		/// </summary>
		private int Z32DFElemId;
		private int A32DFElemId;
		private int Z56DFElemVer;
		private int A56DFElemVer;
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
		private int O8DFDomId;
		private int GXt_int1;
		private int i51DFElemPrtNumRowSkip;
		private string scmdbuf;
		private string PreviousTooltip;
		private string PreviousCaption;
		/// <summary>
		/// Mode string: GetInsDefault sets it to "INS", and AfterTrn moves an inserted record to
		/// "UPD" through SetMode.
		/// </summary>
		private string Gx_mode;
		/// <summary>
		/// Message that AfterTrn posts when a transaction ends. AfterTrn clears it on every call,
		/// so a message is never carried into the next transaction.
		/// </summary>
		private string endTrnMsgTxt;
		private string endTrnMsgCod;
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
		private string O37DFElemType;
		private string sMode2;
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
		private bool Z33DFElemIsColap;
		private bool A33DFElemIsColap;
		private bool Z38DFElemIsGrp;
		private bool A38DFElemIsGrp;
		private bool Z35DFElemIsGrid;
		private bool A35DFElemIsGrid;
		/// <summary>
		/// Only some columns have one of these n-prefixed flags; the element id, version and name
		/// columns, for example, have none.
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
		private bool mustCommit;
		private string Z44DFElemLoadPrgName;
		private string A44DFElemLoadPrgName;
		private string Z26DFElemDscPrgName;
		private string A26DFElemDscPrgName;
		private string Z46DFElemMetadata;
		private string A46DFElemMetadata;
		private Guid Z30DFElemGuid;
		private Guid A30DFElemGuid;
		private SdtDFElem bcDFElem;
		/// <summary>
		/// The GAM store and the store named by GXflowDataStore, both looked up in each
		/// constructor.
		/// </summary>
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Parallel arrays grouped by a query prefix. Each array is named after the column it
		/// carries, and some columns have a matching n-prefixed bool array beside the value array.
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
		private string[] BC00024_A13DFDomDsp;
		private bool[] BC00024_n13DFDomDsp;
		private string[] BC00024_A36DFDomType;
		private int[] BC00026_A32DFElemId;
		private int[] BC00026_A56DFElemVer;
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
		private string[] BC000210_A13DFDomDsp;
		private bool[] BC000210_n13DFDomDsp;
		private string[] BC000210_A36DFDomType;
		private int[] BC000211_A32DFElemId;
		private int[] BC000211_A56DFElemVer;
		private int[] BC000211_A130DFSubElemId;
		private int[] BC000212_A32DFElemId;
		private int[] BC000212_A56DFElemVer;
		private int[] BC000212_A130DFSubElemId;
		private int[] BC000213_A32DFElemId;
		private int[] BC000213_A56DFElemVer;
		private int[] BC000213_A87DFElemRstId;
		private string[] BC000213_A89DFElemRstVal;
		private long[] BC000214_A126DFFormInstId;
		private int[] BC000214_A32DFElemId;
		private int[] BC000214_A56DFElemVer;
		private int[] BC000215_A113DFFormId;
		private int[] BC000215_A114DFFormVer;
		private int[] BC000215_A32DFElemId;
		private int[] BC000215_A56DFElemVer;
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
		/// <summary>
		/// Two message lists held apart from GX_msglist, which is the list AfterTrn writes to.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		private IDataStoreProvider pr_gam;

		/// <summary>
		/// Read from configuration under the key "GXflowDataStore". When the key is absent, the
		/// name "Default" is used, and the result is kept in the backing field so later reads skip
		/// the lookup.
		/// </summary>
		private string GXflowDataStore
		{
			get{
				if (_GXflowDataStore is null)
				{
					// The lookup runs only while the backing field is null. After the first read,
					// the field holds the configured value or "Default".
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Uses the same lazy pattern, with an empty-string fallback. An empty schema also makes
		/// GXflowDBSchemaPrefix empty.
		/// </summary>
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema is null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Lazy read of the "GXflowDeclareRI" key with an empty-string fallback, cached the same
		/// way as the two properties above.
		/// </summary>
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI is null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds a prefix from the schema: a schema "wf" yields "wf.", while an empty schema
		/// yields "", so nothing is prepended when it is used as a prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		/// <summary>
		/// Stand-alone constructor: creates its own context, loads the data stores into it, marks
		/// the instance as main and sets the default theme.
		/// </summary>
		public dfelem_bc()
		{
			context = new GxContext();
			// Must run before the GetDataStore calls below, because those calls look up stores by
			// name in the set loaded here.
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			// Reading GXflowDataStore here triggers its lazy configuration lookup. The default
			// store is therefore the store named by that setting, or "Default" when the setting is
			// absent.
			dsDefault = context.GetDataStore(this.GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and marks the instance as not main. It
		/// calls neither LoadDataStores nor SetDefaultTheme, so both lookups below go against
		/// whatever stores that context already holds.
		/// </summary>
		public dfelem_bc(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(this.GXflowDataStore);
		}

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Prepares a blank record for insertion by running the read, standalone, non-key
		/// initialisation and add steps in this fixed order, then leaves the component in insert
		/// mode.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow022( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey022( ) ;
			standaloneModal( ) ;
			AddRow022( ) ;
			// The mode is assigned only after the steps above have run, so those steps see
			// whatever mode was in place before the call.
			Gx_mode = "INS";
			return  ;
		}

		/// <summary>
		/// Runs after a transaction. When trnEnded is 1, it posts the pending message and reruns
		/// the standalone steps; for an insert, it also keeps the new key in the Z fields and
		/// switches to update mode. In every case it clears endTrnMsgTxt.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// Because of the RTrim before the emptiness test, a message made only of spaces,
				// such as "   ", is not posted.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				// Reset before the rest of the block, so a second AfterTrn call without a new
				// transaction does nothing but clear the message.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// For an insert, copying A to Z and switching to "UPD" makes the component treat
				// the record just inserted as existing. A later save is then handled in update
				// mode with the same id and version.
				if ( IsIns( ) )
				{
					Z32DFElemId = A32DFElemId;
					Z56DFElemVer = A56DFElemVer;
					SetMode( "UPD") ;
				}
			}
			// Placed outside the if, so the text is cleared even when no transaction ended.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Returns "" for every instance, so the record's values never appear through ToString.
		/// </summary>
		public override string ToString( )
		{
			return "";
		}

		/// <summary>
		/// Always returns null, so this component supplies no content information.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// Always reports success without doing any work.
		/// </summary>
		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Confirmation step: BeforeValidate022 runs first, then either the delete controls or the
		/// extended-table check. IsConfirmed is set only if no step has raised AnyError.
		/// </summary>
		protected void CONFIRM_020( )
		{
			BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				// A delete skips the extended-table check and runs only OnDeleteControls022.
				if ( IsDlt( ) )
				{
					OnDeleteControls022( ) ;
				}
				else
				{
					CheckExtendedTable022( ) ;
					if ( AnyError == 0 )
					{
						// ZM022 with argument 17 runs only when the extended-table check left
						// AnyError at 0.
						ZM022( 17) ;
					}
					// Runs whether or not the check set AnyError, so the extended-table cursors
					// are closed on both outcomes.
					CloseExtendedTableCursors022( ) ;
				}
			}
			// AnyError is tested again after the branch, so an error raised in either branch also
			// blocks confirmation.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}
	}
}
