/*
 * Declares the state and the first steps of an HTTP handler that implements IGxSilentTrn over one
 * element record, whose pair A32DFElemId and A56DFElemVer is its key in the code shown. The fields
 * come in families: A and Z copies of each column, a flag for some columns, and per-statement
 * column arrays. The handler can build its own context and load data stores, or it can run inside
 * a caller's context. GetInsDefault sets up an insert, CONFIRM_030 runs the checks and marks the
 * record confirmed, AfterTrn turns a finished insert into an update, and E11032 can withdraw
 * authorization.
 */
#pragma warning disable 162
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public partial class dfelem4bc_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor. It creates a fresh GxContext and loads the data stores into that
      /// context before either GetDataStore lookup, so both lookups are made against the stores
      /// just loaded.
      /// </summary>
      public dfelem4bc_bc( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // The "GAM" store is looked up by a fixed name. The default store is looked up by the
         // name that GXflowDataStore reads from configuration, which is "Default" when the key is
         // absent.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         // IsMain records which constructor ran: true here and false in the constructor that takes
         // a context. The theme is set only on this path, so a handler built inside another
         // context keeps that context's theme.
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Embedded constructor. It keeps the caller's context as given, without loading data stores
      /// or setting a theme, so that context must already be able to supply the "GAM" store and the
      /// configured GXflow store.
      /// </summary>
      public dfelem4bc_bc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Short flags used as 0 or 1. CONFIRM_030 tests AnyError for 0 after each of its steps, and
      /// it is the only shown method that sets IsConfirmed to 1.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short RcdFound2 ;
      /// <summary>
      /// AfterTrn does its work only while this equals 1, and it sets the value back to 0 first.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// For each column, the Z and A fields with the same suffix form a pair. The only transfer
      /// shown is in AfterTrn, which copies A32DFElemId and A56DFElemVer into Z32DFElemId and
      /// Z56DFElemVer after an insert.
      /// </summary>
      private int Z32DFElemId ;
      private int A32DFElemId ;
      private int Z56DFElemVer ;
      private int A56DFElemVer ;
      /// <summary>
      /// These are the inputs to the restrictions lookup in E11032, which reads them instead of
      /// A32DFElemId and A56DFElemVer. They must therefore hold the wanted element and version
      /// before E11032 runs.
      /// </summary>
      private int AV20DFElemId ;
      private int AV21DFElemVer ;
      private int Z43DFElemLen ;
      private int A43DFElemLen ;
      private int Z57DFElemWth ;
      private int A57DFElemWth ;
      private int Z21DFElemCntDec ;
      private int A21DFElemCntDec ;
      private int Z22DFElemCntRows ;
      private int A22DFElemCntRows ;
      private int Z20DFElemCntCols ;
      private int A20DFElemCntCols ;
      private int Z47DFElemMinCntCharSugg ;
      private int A47DFElemMinCntCharSugg ;
      private int Z45DFElemMaxSuggRes ;
      private int A45DFElemMaxSuggRes ;
      private int Z51DFElemPrtNumRowSkip ;
      private int A51DFElemPrtNumRowSkip ;
      private int Z8DFDomId ;
      private int A8DFDomId ;
      private int GXt_int3 ;
      private int i51DFElemPrtNumRowSkip ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Holds the mode as a short string. The shown code compares it with "INS", "UPD", "DLT" and
      /// "DSP" through StrCmp, and it is set directly in GetInsDefault and through SetMode in
      /// AfterTrn.
      /// </summary>
      private string Gx_mode ;
      private string Z48DFElemName ;
      private string A48DFElemName ;
      private string Z25DFElemDsc ;
      private string A25DFElemDsc ;
      private string Z18DFElemClsName ;
      private string A18DFElemClsName ;
      private string Z37DFElemType ;
      private string A37DFElemType ;
      private string Z27DFElemDsp ;
      private string A27DFElemDsp ;
      private string Z24DFElemDftVal ;
      private string A24DFElemDftVal ;
      private string Z54DFElemShwNbrLbl ;
      private string A54DFElemShwNbrLbl ;
      private string Z52DFElemRegexVal ;
      private string A52DFElemRegexVal ;
      private string Z28DFElemFileType ;
      private string A28DFElemFileType ;
      private string Z34DFElemIsFlt ;
      private string A34DFElemIsFlt ;
      private string Z42DFElemLblWth ;
      private string A42DFElemLblWth ;
      private string Z19DFElemCmpWth ;
      private string A19DFElemCmpWth ;
      private string Z50DFElemPrtName ;
      private string A50DFElemPrtName ;
      private string Z17DFElemBtnPos ;
      private string A17DFElemBtnPos ;
      private string Z13DFDomDsp ;
      private string A13DFDomDsp ;
      private string Z36DFDomType ;
      private string A36DFDomType ;
      private string sMode2 ;
      private string i27DFElemDsp ;
      /// <summary>
      /// E11032 can turn this from true to false, but never from false to true.
      /// </summary>
      private bool AV16IsAuthorized ;
      /// <summary>
      /// Temporary that receives the out result of dynformmatchrestriction before it is copied into
      /// AV16IsAuthorized.
      /// </summary>
      private bool GXt_boolean2 ;
      private bool Z31DFElemHasPmpt ;
      private bool A31DFElemHasPmpt ;
      private bool Z23DFElemDateSel ;
      private bool A23DFElemDateSel ;
      private bool Z53DFElemShwNbr ;
      private bool A53DFElemShwNbr ;
      private bool Z29DFElemForceSuggSel ;
      private bool A29DFElemForceSuggSel ;
      private bool Z39DFElemIsOrd ;
      private bool A39DFElemIsOrd ;
      private bool Z55DFElemUseBtns ;
      private bool A55DFElemUseBtns ;
      private bool Z15DFElemAllowIns ;
      private bool A15DFElemAllowIns ;
      private bool Z16DFElemAllowUpd ;
      private bool A16DFElemAllowUpd ;
      private bool Z14DFElemAllowDlt ;
      private bool A14DFElemAllowDlt ;
      private bool Z40DFElemIsVis ;
      private bool A40DFElemIsVis ;
      private bool Z41DFElemIsVisPrt ;
      private bool A41DFElemIsVisPrt ;
      private bool Z49DFElemPrtAddRows ;
      private bool A49DFElemPrtAddRows ;
      private bool Z33DFElemIsColap ;
      private bool A33DFElemIsColap ;
      private bool Z38DFElemIsGrp ;
      private bool A38DFElemIsGrp ;
      private bool Z35DFElemIsGrid ;
      private bool A35DFElemIsGrid ;
      /// <summary>
      /// Each flag sits beside the A and Z fields with the same suffix. Not every column has one:
      /// the key pair, A48DFElemName, A37DFElemType and A26DFElemDscPrgName have none.
      /// </summary>
      private bool n27DFElemDsp ;
      private bool n25DFElemDsc ;
      private bool n18DFElemClsName ;
      private bool n13DFDomDsp ;
      private bool n43DFElemLen ;
      private bool n57DFElemWth ;
      private bool n21DFElemCntDec ;
      private bool n22DFElemCntRows ;
      private bool n20DFElemCntCols ;
      private bool n24DFElemDftVal ;
      private bool n31DFElemHasPmpt ;
      private bool n23DFElemDateSel ;
      private bool n53DFElemShwNbr ;
      private bool n54DFElemShwNbrLbl ;
      private bool n44DFElemLoadPrgName ;
      private bool n47DFElemMinCntCharSugg ;
      private bool n29DFElemForceSuggSel ;
      private bool n45DFElemMaxSuggRes ;
      private bool n39DFElemIsOrd ;
      private bool n55DFElemUseBtns ;
      private bool n15DFElemAllowIns ;
      private bool n16DFElemAllowUpd ;
      private bool n14DFElemAllowDlt ;
      private bool n52DFElemRegexVal ;
      private bool n28DFElemFileType ;
      private bool n34DFElemIsFlt ;
      private bool n42DFElemLblWth ;
      private bool n19DFElemCmpWth ;
      private bool n17DFElemBtnPos ;
      private bool n46DFElemMetadata ;
      private bool n8DFDomId ;
      private bool Gx_longc ;
      private bool i41DFElemIsVisPrt ;
      private string Z44DFElemLoadPrgName ;
      private string A44DFElemLoadPrgName ;
      private string Z26DFElemDscPrgName ;
      private string A26DFElemDscPrgName ;
      private string Z46DFElemMetadata ;
      private string A46DFElemMetadata ;
      private Guid Z30DFElemGuid ;
      private Guid A30DFElemGuid ;
      private SdtDFElem4BC bcDFElem4BC ;
      /// <summary>
      /// Both constructors assign these two stores. dsGAM comes from the fixed name "GAM", and
      /// dsDefault comes from the GXflowDataStore setting.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column arrays grouped by a shared prefix such as BC00035_, BC00033_, BC00032_ or
      /// BC000316_. Within a group, each array holds one column. A bool array whose name has an n
      /// before the column part sits beside the value array for that column.
      /// </summary>
      private int[] BC00035_A32DFElemId ;
      private int[] BC00035_A56DFElemVer ;
      private Guid[] BC00035_A30DFElemGuid ;
      private string[] BC00035_A48DFElemName ;
      private string[] BC00035_A25DFElemDsc ;
      private bool[] BC00035_n25DFElemDsc ;
      private string[] BC00035_A18DFElemClsName ;
      private bool[] BC00035_n18DFElemClsName ;
      private string[] BC00035_A13DFDomDsp ;
      private bool[] BC00035_n13DFDomDsp ;
      private string[] BC00035_A37DFElemType ;
      private string[] BC00035_A27DFElemDsp ;
      private bool[] BC00035_n27DFElemDsp ;
      private int[] BC00035_A43DFElemLen ;
      private bool[] BC00035_n43DFElemLen ;
      private int[] BC00035_A57DFElemWth ;
      private bool[] BC00035_n57DFElemWth ;
      private int[] BC00035_A21DFElemCntDec ;
      private bool[] BC00035_n21DFElemCntDec ;
      private int[] BC00035_A22DFElemCntRows ;
      private bool[] BC00035_n22DFElemCntRows ;
      private int[] BC00035_A20DFElemCntCols ;
      private bool[] BC00035_n20DFElemCntCols ;
      private string[] BC00035_A24DFElemDftVal ;
      private bool[] BC00035_n24DFElemDftVal ;
      private bool[] BC00035_A31DFElemHasPmpt ;
      private bool[] BC00035_n31DFElemHasPmpt ;
      private bool[] BC00035_A23DFElemDateSel ;
      private bool[] BC00035_n23DFElemDateSel ;
      private bool[] BC00035_A53DFElemShwNbr ;
      private bool[] BC00035_n53DFElemShwNbr ;
      private string[] BC00035_A54DFElemShwNbrLbl ;
      private bool[] BC00035_n54DFElemShwNbrLbl ;
      private string[] BC00035_A44DFElemLoadPrgName ;
      private bool[] BC00035_n44DFElemLoadPrgName ;
      private string[] BC00035_A26DFElemDscPrgName ;
      private int[] BC00035_A47DFElemMinCntCharSugg ;
      private bool[] BC00035_n47DFElemMinCntCharSugg ;
      private bool[] BC00035_A29DFElemForceSuggSel ;
      private bool[] BC00035_n29DFElemForceSuggSel ;
      private int[] BC00035_A45DFElemMaxSuggRes ;
      private bool[] BC00035_n45DFElemMaxSuggRes ;
      private bool[] BC00035_A39DFElemIsOrd ;
      private bool[] BC00035_n39DFElemIsOrd ;
      private bool[] BC00035_A55DFElemUseBtns ;
      private bool[] BC00035_n55DFElemUseBtns ;
      private bool[] BC00035_A15DFElemAllowIns ;
      private bool[] BC00035_n15DFElemAllowIns ;
      private bool[] BC00035_A16DFElemAllowUpd ;
      private bool[] BC00035_n16DFElemAllowUpd ;
      private bool[] BC00035_A14DFElemAllowDlt ;
      private bool[] BC00035_n14DFElemAllowDlt ;
      private string[] BC00035_A52DFElemRegexVal ;
      private bool[] BC00035_n52DFElemRegexVal ;
      private string[] BC00035_A28DFElemFileType ;
      private bool[] BC00035_n28DFElemFileType ;
      private string[] BC00035_A34DFElemIsFlt ;
      private bool[] BC00035_n34DFElemIsFlt ;
      private string[] BC00035_A42DFElemLblWth ;
      private bool[] BC00035_n42DFElemLblWth ;
      private string[] BC00035_A19DFElemCmpWth ;
      private bool[] BC00035_n19DFElemCmpWth ;
      private bool[] BC00035_A40DFElemIsVis ;
      private bool[] BC00035_A41DFElemIsVisPrt ;
      private bool[] BC00035_A49DFElemPrtAddRows ;
      private int[] BC00035_A51DFElemPrtNumRowSkip ;
      private string[] BC00035_A50DFElemPrtName ;
      private bool[] BC00035_A33DFElemIsColap ;
      private string[] BC00035_A17DFElemBtnPos ;
      private bool[] BC00035_n17DFElemBtnPos ;
      private string[] BC00035_A46DFElemMetadata ;
      private bool[] BC00035_n46DFElemMetadata ;
      private string[] BC00035_A36DFDomType ;
      private int[] BC00035_A8DFDomId ;
      private bool[] BC00035_n8DFDomId ;
      /// <summary>
      /// Both the BC00034_ group and the BC000310_ group hold only A13DFDomDsp, its flag and
      /// A36DFDomType.
      /// </summary>
      private string[] BC00034_A13DFDomDsp ;
      private bool[] BC00034_n13DFDomDsp ;
      private string[] BC00034_A36DFDomType ;
      /// <summary>
      /// The BC00036_ group holds only the key pair A32DFElemId and A56DFElemVer.
      /// </summary>
      private int[] BC00036_A32DFElemId ;
      private int[] BC00036_A56DFElemVer ;
      private int[] BC00033_A32DFElemId ;
      private int[] BC00033_A56DFElemVer ;
      private Guid[] BC00033_A30DFElemGuid ;
      private string[] BC00033_A48DFElemName ;
      private string[] BC00033_A25DFElemDsc ;
      private bool[] BC00033_n25DFElemDsc ;
      private string[] BC00033_A18DFElemClsName ;
      private bool[] BC00033_n18DFElemClsName ;
      private string[] BC00033_A37DFElemType ;
      private string[] BC00033_A27DFElemDsp ;
      private bool[] BC00033_n27DFElemDsp ;
      private int[] BC00033_A43DFElemLen ;
      private bool[] BC00033_n43DFElemLen ;
      private int[] BC00033_A57DFElemWth ;
      private bool[] BC00033_n57DFElemWth ;
      private int[] BC00033_A21DFElemCntDec ;
      private bool[] BC00033_n21DFElemCntDec ;
      private int[] BC00033_A22DFElemCntRows ;
      private bool[] BC00033_n22DFElemCntRows ;
      private int[] BC00033_A20DFElemCntCols ;
      private bool[] BC00033_n20DFElemCntCols ;
      private string[] BC00033_A24DFElemDftVal ;
      private bool[] BC00033_n24DFElemDftVal ;
      private bool[] BC00033_A31DFElemHasPmpt ;
      private bool[] BC00033_n31DFElemHasPmpt ;
      private bool[] BC00033_A23DFElemDateSel ;
      private bool[] BC00033_n23DFElemDateSel ;
      private bool[] BC00033_A53DFElemShwNbr ;
      private bool[] BC00033_n53DFElemShwNbr ;
      private string[] BC00033_A54DFElemShwNbrLbl ;
      private bool[] BC00033_n54DFElemShwNbrLbl ;
      private string[] BC00033_A44DFElemLoadPrgName ;
      private bool[] BC00033_n44DFElemLoadPrgName ;
      private string[] BC00033_A26DFElemDscPrgName ;
      private int[] BC00033_A47DFElemMinCntCharSugg ;
      private bool[] BC00033_n47DFElemMinCntCharSugg ;
      private bool[] BC00033_A29DFElemForceSuggSel ;
      private bool[] BC00033_n29DFElemForceSuggSel ;
      private int[] BC00033_A45DFElemMaxSuggRes ;
      private bool[] BC00033_n45DFElemMaxSuggRes ;
      private bool[] BC00033_A39DFElemIsOrd ;
      private bool[] BC00033_n39DFElemIsOrd ;
      private bool[] BC00033_A55DFElemUseBtns ;
      private bool[] BC00033_n55DFElemUseBtns ;
      private bool[] BC00033_A15DFElemAllowIns ;
      private bool[] BC00033_n15DFElemAllowIns ;
      private bool[] BC00033_A16DFElemAllowUpd ;
      private bool[] BC00033_n16DFElemAllowUpd ;
      private bool[] BC00033_A14DFElemAllowDlt ;
      private bool[] BC00033_n14DFElemAllowDlt ;
      private string[] BC00033_A52DFElemRegexVal ;
      private bool[] BC00033_n52DFElemRegexVal ;
      private string[] BC00033_A28DFElemFileType ;
      private bool[] BC00033_n28DFElemFileType ;
      private string[] BC00033_A34DFElemIsFlt ;
      private bool[] BC00033_n34DFElemIsFlt ;
      private string[] BC00033_A42DFElemLblWth ;
      private bool[] BC00033_n42DFElemLblWth ;
      private string[] BC00033_A19DFElemCmpWth ;
      private bool[] BC00033_n19DFElemCmpWth ;
      private bool[] BC00033_A40DFElemIsVis ;
      private bool[] BC00033_A41DFElemIsVisPrt ;
      private bool[] BC00033_A49DFElemPrtAddRows ;
      private int[] BC00033_A51DFElemPrtNumRowSkip ;
      private string[] BC00033_A50DFElemPrtName ;
      private bool[] BC00033_A33DFElemIsColap ;
      private string[] BC00033_A17DFElemBtnPos ;
      private bool[] BC00033_n17DFElemBtnPos ;
      private string[] BC00033_A46DFElemMetadata ;
      private bool[] BC00033_n46DFElemMetadata ;
      private int[] BC00033_A8DFDomId ;
      private bool[] BC00033_n8DFDomId ;
      private int[] BC00032_A32DFElemId ;
      private int[] BC00032_A56DFElemVer ;
      private Guid[] BC00032_A30DFElemGuid ;
      private string[] BC00032_A48DFElemName ;
      private string[] BC00032_A25DFElemDsc ;
      private bool[] BC00032_n25DFElemDsc ;
      private string[] BC00032_A18DFElemClsName ;
      private bool[] BC00032_n18DFElemClsName ;
      private string[] BC00032_A37DFElemType ;
      private string[] BC00032_A27DFElemDsp ;
      private bool[] BC00032_n27DFElemDsp ;
      private int[] BC00032_A43DFElemLen ;
      private bool[] BC00032_n43DFElemLen ;
      private int[] BC00032_A57DFElemWth ;
      private bool[] BC00032_n57DFElemWth ;
      private int[] BC00032_A21DFElemCntDec ;
      private bool[] BC00032_n21DFElemCntDec ;
      private int[] BC00032_A22DFElemCntRows ;
      private bool[] BC00032_n22DFElemCntRows ;
      private int[] BC00032_A20DFElemCntCols ;
      private bool[] BC00032_n20DFElemCntCols ;
      private string[] BC00032_A24DFElemDftVal ;
      private bool[] BC00032_n24DFElemDftVal ;
      private bool[] BC00032_A31DFElemHasPmpt ;
      private bool[] BC00032_n31DFElemHasPmpt ;
      private bool[] BC00032_A23DFElemDateSel ;
      private bool[] BC00032_n23DFElemDateSel ;
      private bool[] BC00032_A53DFElemShwNbr ;
      private bool[] BC00032_n53DFElemShwNbr ;
      private string[] BC00032_A54DFElemShwNbrLbl ;
      private bool[] BC00032_n54DFElemShwNbrLbl ;
      private string[] BC00032_A44DFElemLoadPrgName ;
      private bool[] BC00032_n44DFElemLoadPrgName ;
      private string[] BC00032_A26DFElemDscPrgName ;
      private int[] BC00032_A47DFElemMinCntCharSugg ;
      private bool[] BC00032_n47DFElemMinCntCharSugg ;
      private bool[] BC00032_A29DFElemForceSuggSel ;
      private bool[] BC00032_n29DFElemForceSuggSel ;
      private int[] BC00032_A45DFElemMaxSuggRes ;
      private bool[] BC00032_n45DFElemMaxSuggRes ;
      private bool[] BC00032_A39DFElemIsOrd ;
      private bool[] BC00032_n39DFElemIsOrd ;
      private bool[] BC00032_A55DFElemUseBtns ;
      private bool[] BC00032_n55DFElemUseBtns ;
      private bool[] BC00032_A15DFElemAllowIns ;
      private bool[] BC00032_n15DFElemAllowIns ;
      private bool[] BC00032_A16DFElemAllowUpd ;
      private bool[] BC00032_n16DFElemAllowUpd ;
      private bool[] BC00032_A14DFElemAllowDlt ;
      private bool[] BC00032_n14DFElemAllowDlt ;
      private string[] BC00032_A52DFElemRegexVal ;
      private bool[] BC00032_n52DFElemRegexVal ;
      private string[] BC00032_A28DFElemFileType ;
      private bool[] BC00032_n28DFElemFileType ;
      private string[] BC00032_A34DFElemIsFlt ;
      private bool[] BC00032_n34DFElemIsFlt ;
      private string[] BC00032_A42DFElemLblWth ;
      private bool[] BC00032_n42DFElemLblWth ;
      private string[] BC00032_A19DFElemCmpWth ;
      private bool[] BC00032_n19DFElemCmpWth ;
      private bool[] BC00032_A40DFElemIsVis ;
      private bool[] BC00032_A41DFElemIsVisPrt ;
      private bool[] BC00032_A49DFElemPrtAddRows ;
      private int[] BC00032_A51DFElemPrtNumRowSkip ;
      private string[] BC00032_A50DFElemPrtName ;
      private bool[] BC00032_A33DFElemIsColap ;
      private string[] BC00032_A17DFElemBtnPos ;
      private bool[] BC00032_n17DFElemBtnPos ;
      private string[] BC00032_A46DFElemMetadata ;
      private bool[] BC00032_n46DFElemMetadata ;
      private int[] BC00032_A8DFDomId ;
      private bool[] BC00032_n8DFDomId ;
      private string[] BC000310_A13DFDomDsp ;
      private bool[] BC000310_n13DFDomDsp ;
      private string[] BC000310_A36DFDomType ;
      /// <summary>
      /// Each of the groups BC000311_ to BC000315_ holds A32DFElemId and A56DFElemVer together with
      /// ids or values of other names. Examples are A130DFSubElemId, A87DFElemRstId with
      /// A89DFElemRstVal, A126DFFormInstId, and A113DFFormId with A114DFFormVer.
      /// </summary>
      private int[] BC000311_A32DFElemId ;
      private int[] BC000311_A56DFElemVer ;
      private int[] BC000311_A130DFSubElemId ;
      private int[] BC000312_A32DFElemId ;
      private int[] BC000312_A56DFElemVer ;
      private int[] BC000312_A130DFSubElemId ;
      private int[] BC000313_A32DFElemId ;
      private int[] BC000313_A56DFElemVer ;
      private int[] BC000313_A87DFElemRstId ;
      private string[] BC000313_A89DFElemRstVal ;
      private long[] BC000314_A126DFFormInstId ;
      private int[] BC000314_A32DFElemId ;
      private int[] BC000314_A56DFElemVer ;
      private int[] BC000315_A113DFFormId ;
      private int[] BC000315_A114DFFormVer ;
      private int[] BC000315_A32DFElemId ;
      private int[] BC000315_A56DFElemVer ;
      private int[] BC000316_A32DFElemId ;
      private int[] BC000316_A56DFElemVer ;
      private Guid[] BC000316_A30DFElemGuid ;
      private string[] BC000316_A48DFElemName ;
      private string[] BC000316_A25DFElemDsc ;
      private bool[] BC000316_n25DFElemDsc ;
      private string[] BC000316_A18DFElemClsName ;
      private bool[] BC000316_n18DFElemClsName ;
      private string[] BC000316_A13DFDomDsp ;
      private bool[] BC000316_n13DFDomDsp ;
      private string[] BC000316_A37DFElemType ;
      private string[] BC000316_A27DFElemDsp ;
      private bool[] BC000316_n27DFElemDsp ;
      private int[] BC000316_A43DFElemLen ;
      private bool[] BC000316_n43DFElemLen ;
      private int[] BC000316_A57DFElemWth ;
      private bool[] BC000316_n57DFElemWth ;
      private int[] BC000316_A21DFElemCntDec ;
      private bool[] BC000316_n21DFElemCntDec ;
      private int[] BC000316_A22DFElemCntRows ;
      private bool[] BC000316_n22DFElemCntRows ;
      private int[] BC000316_A20DFElemCntCols ;
      private bool[] BC000316_n20DFElemCntCols ;
      private string[] BC000316_A24DFElemDftVal ;
      private bool[] BC000316_n24DFElemDftVal ;
      private bool[] BC000316_A31DFElemHasPmpt ;
      private bool[] BC000316_n31DFElemHasPmpt ;
      private bool[] BC000316_A23DFElemDateSel ;
      private bool[] BC000316_n23DFElemDateSel ;
      private bool[] BC000316_A53DFElemShwNbr ;
      private bool[] BC000316_n53DFElemShwNbr ;
      private string[] BC000316_A54DFElemShwNbrLbl ;
      private bool[] BC000316_n54DFElemShwNbrLbl ;
      private string[] BC000316_A44DFElemLoadPrgName ;
      private bool[] BC000316_n44DFElemLoadPrgName ;
      private string[] BC000316_A26DFElemDscPrgName ;
      private int[] BC000316_A47DFElemMinCntCharSugg ;
      private bool[] BC000316_n47DFElemMinCntCharSugg ;
      private bool[] BC000316_A29DFElemForceSuggSel ;
      private bool[] BC000316_n29DFElemForceSuggSel ;
      private int[] BC000316_A45DFElemMaxSuggRes ;
      private bool[] BC000316_n45DFElemMaxSuggRes ;
      private bool[] BC000316_A39DFElemIsOrd ;
      private bool[] BC000316_n39DFElemIsOrd ;
      private bool[] BC000316_A55DFElemUseBtns ;
      private bool[] BC000316_n55DFElemUseBtns ;
      private bool[] BC000316_A15DFElemAllowIns ;
      private bool[] BC000316_n15DFElemAllowIns ;
      private bool[] BC000316_A16DFElemAllowUpd ;
      private bool[] BC000316_n16DFElemAllowUpd ;
      private bool[] BC000316_A14DFElemAllowDlt ;
      private bool[] BC000316_n14DFElemAllowDlt ;
      private string[] BC000316_A52DFElemRegexVal ;
      private bool[] BC000316_n52DFElemRegexVal ;
      private string[] BC000316_A28DFElemFileType ;
      private bool[] BC000316_n28DFElemFileType ;
      private string[] BC000316_A34DFElemIsFlt ;
      private bool[] BC000316_n34DFElemIsFlt ;
      private string[] BC000316_A42DFElemLblWth ;
      private bool[] BC000316_n42DFElemLblWth ;
      private string[] BC000316_A19DFElemCmpWth ;
      private bool[] BC000316_n19DFElemCmpWth ;
      private bool[] BC000316_A40DFElemIsVis ;
      private bool[] BC000316_A41DFElemIsVisPrt ;
      private bool[] BC000316_A49DFElemPrtAddRows ;
      private int[] BC000316_A51DFElemPrtNumRowSkip ;
      private string[] BC000316_A50DFElemPrtName ;
      private bool[] BC000316_A33DFElemIsColap ;
      private string[] BC000316_A17DFElemBtnPos ;
      private bool[] BC000316_n17DFElemBtnPos ;
      private string[] BC000316_A46DFElemMetadata ;
      private bool[] BC000316_n46DFElemMetadata ;
      private string[] BC000316_A36DFDomType ;
      private int[] BC000316_A8DFDomId ;
      private bool[] BC000316_n8DFDomId ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// AV22DynFormRestrictionsValue keeps the restrictions value that E11032 fetches and then
      /// matches. GXt_SdtDynFormRestrictionsValue1 is the temporary that carries the out result of
      /// the fetch.
      /// </summary>
      private SdtDynFormRestrictionsValue AV22DynFormRestrictionsValue ;
      private SdtDynFormRestrictionsValue GXt_SdtDynFormRestrictionsValue1 ;
      /// <summary>
      /// Name of the data store that dsDefault is fetched from in both constructors. The
      /// configuration key GXflowDataStore is read only while the backing field is still null, so
      /// later reads use the cached value.
      /// </summary>
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null ) {
               // When GetValueOf reports that the key is missing, the name falls back to
               // "Default", so a setup without this key uses the store called "Default".
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// Schema name read lazily from the configuration key GXflowDBSchema and cached in its
      /// backing field. It falls back to an empty string when the key is missing.
      /// </summary>
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null ) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }
      /// <summary>
      /// Value read lazily from the configuration key GXflowDeclareRI and cached the same way. It
      /// falls back to an empty string when the key is missing.
      /// </summary>
      private string GXFlowDeclareRI {
         get {
            if ( _GXflowDeclareRI == null ) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXflowDeclareRI)) _GXflowDeclareRI = "";
            }
            return _GXflowDeclareRI ;
         }
      }
      /// <summary>
      /// Turns the configured schema into a prefix for qualified names. Example: schema "WF" gives
      /// "WF.", while an absent or empty schema gives an empty prefix, which keeps names
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Prepares the handler for an insert. The five calls run in a fixed order: read the row,
      /// apply non-modal settings, reset the non-key fields, apply modal settings, then add the
      /// row.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow032( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey032( ) ;
         standaloneModal( ) ;
         AddRow032( ) ;
         // The mode becomes "INS" only after all five steps. Any of those steps that reads Gx_mode
         // therefore still sees the mode that was set before this call.
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a transaction. With trnEnded at 0 it does nothing. With 1 it clears the flag
      /// and reapplies the non-modal and modal settings, in that order.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // Clearing the flag first makes a repeated call a no-op until something sets trnEnded
            // to 1 again.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the inserted key becomes the saved key and the mode becomes "UPD".
            // Example: after inserting element 7, version 2, Z32DFElemId is 7, Z56DFElemVer is 2,
            // and a later save on the same handler goes through as an update. Other modes keep
            // their Z values and their mode.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Z32DFElemId = A32DFElemId;
               Z56DFElemVer = A56DFElemVer;
               SetMode( "UPD");
            }
         }
      }

      /// <summary>
      /// Always returns an empty string, so no record content appears in logs or in string
      /// concatenation.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null; this handler supplies no content info.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Always reports success without doing any work.
      /// </summary>
      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Confirmation pass. BeforeValidate032 runs first, and each later step runs only while
      /// AnyError is still 0. The record is marked confirmed only if every step that ran left
      /// AnyError at 0.
      /// </summary>
      protected void CONFIRM_030( )
      {
         BeforeValidate032( ) ;
         if ( AnyError == 0 )
         {
            // In "DLT" mode, OnDeleteControls032 runs instead of the extended-table check. Every
            // other mode, "INS" included, goes through CheckExtendedTable032.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls032( ) ;
            }
            else
            {
               CheckExtendedTable032( ) ;
               if ( AnyError == 0 )
               {
                  // ZM032(17) runs only when the extended-table check raised no error.
                  ZM032( 17) ;
               }
               // CloseExtendedTableCursors032 runs whether or not CheckExtendedTable032 set
               // AnyError, so this branch always ends with it.
               CloseExtendedTableCursors032( ) ;
            }
         }
         // On error, IsConfirmed is left at whatever value it already held. This method never sets
         // it back to 0.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Re-checks authorization against the element's stored restrictions. It calls
      /// dynformgetelemrestrictionsvalue for AV20DFElemId and AV21DFElemVer, then passes that value
      /// to dynformmatchrestriction, whose boolean result replaces AV16IsAuthorized.
      /// </summary>
      protected void E11032( )
      {
         // The check runs only when the handler is already authorized and the mode is "UPD", "DLT"
         // or "DSP". In "INS" mode, or when AV16IsAuthorized is already false, nothing changes, so
         // this method can narrow authorization but never grant it.
         if ( (AV16IsAuthorized==true) && ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ) )
         {
            // The restrictions value comes back through the out parameter into the temporary and
            // is then stored in AV22DynFormRestrictionsValue, which the matching call reads next.
            GXt_SdtDynFormRestrictionsValue1 = AV22DynFormRestrictionsValue;
            new dynformgetelemrestrictionsvalue(context ).execute( AV20DFElemId, AV21DFElemVer, out  GXt_SdtDynFormRestrictionsValue1) ;
            AV22DynFormRestrictionsValue = GXt_SdtDynFormRestrictionsValue1;
            // The same temporary pattern is used for the boolean out result. A match keeps
            // AV16IsAuthorized true, and a mismatch turns it false.
            GXt_boolean2 = AV16IsAuthorized;
            new dynformmatchrestriction(context ).execute( AV22DynFormRestrictionsValue, out  GXt_boolean2) ;
            AV16IsAuthorized = GXt_boolean2;
            if ( ! AV16IsAuthorized )
            {
            }
         }
      }

   }

}
