/*
 * Builds the option lists for seven named filter drop-downs and returns them as three JSON
 * strings. A caller passes a drop-down name, a search text and an upper search text. Execution
 * goes through execute, executeUdp or executeSubmit, which all reach executePrivate.
 * executePrivate loads the WWP context, runs subroutine S111, then compares the upper-cased
 * drop-down name against seven fixed names and runs the matching subroutine. The results are read
 * from three string collections held in fields, so one instance runs one request at a time. A set
 * returnInSub flag ends the run early with cleanup.
 */
using System;
 using System.Web.UI;
 using System.Web.UI.WebControls;
 using GeneXus.Http;
 using GeneXus.Http.Client;
 using GeneXus.Http.Server;
 using GeneXus.Application;
 using GeneXus.Utils;
 using GeneXus.Resources;
 using GeneXus.Procedure;
 using System.Xml.Serialization;
 using GeneXus.Programs;
 using System.ServiceModel;
 using System.ServiceModel.Web;
 using System.ServiceModel.Channels ;
 using GeneXus.Programs.wwpbaseobjects;
 using GeneXus.Search;
 using GeneXus.Encryption;
 using GeneXus.Reorg ;
 using GeneXus.Data ;
 using GeneXus.Data.NTier ;
 using GeneXus.Data.NTier.ADO ;
 using GAMInterfaces = GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs {
 public partial class seldelixwwgetfilterdata : GXProcedure
 {
   /// <summary>
   /// Standalone constructor. It builds its own GxContext, loads the data stores, and looks up five
   /// of them by name. It marks the run as main and sets the default theme, none of which the
   /// context-taking overload does.
   /// </summary>
   public seldelixwwgetfilterdata( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsSampleReport = this.context.GetDataStore("SampleReport") ;
      dsAzure = this.context.GetDataStore("Azure") ;
      dsActa = this.context.GetDataStore("Acta") ;
      dsGAM = this.context.GetDataStore("GAM") ;
      dsDefault = this.context.GetDataStore("Default") ;
      IsMain = true ;
      context.SetDefaultTheme("WorkWithPlusTheme");
   }

   /// <summary>
   /// Constructor for a call from another program. It reuses the caller's context, so the data
   /// stores come from a context that is already set up. IsMain is false and the theme is left as
   /// the caller set it.
   /// </summary>
   public seldelixwwgetfilterdata( IGxContext context )
   {
      this.context = context ;
      IsMain = false ;
      dsSampleReport = context.GetDataStore("SampleReport");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Synchronous entry point. The three inputs and three cleared outputs are stored in fields
   /// before initialize and executePrivate run. Afterwards the outputs are copied from those fields
   /// back to the out parameters.
   /// </summary>
   public void execute( string aP0_DDOName ,
                        string aP1_SearchTxt ,
                        string aP2_SearchTxtTo ,
                        out string aP3_OptionsJson ,
                        out string aP4_OptionsDescJson ,
                        out string aP5_OptionIndexesJson )
   {
      // Inputs must be in fields before executePrivate runs, because the dispatch and the
      // subroutines read these fields rather than parameters.
      this.AV29DDOName = aP0_DDOName;
      this.AV27SearchTxt = aP1_SearchTxt;
      this.AV28SearchTxtTo = aP2_SearchTxtTo;
      // Each output starts as an empty string, and that is what the caller gets if a subroutine
      // sets returnInSub. The JSON assignments at the end of executePrivate are skipped in that
      // case.
      this.AV33OptionsJson = "" ;
      this.AV36OptionsDescJson = "" ;
      this.AV38OptionIndexesJson = "" ;
      // initialize must come before executePrivate so that the per-run state is set up before any
      // subroutine runs.
      initialize();
      executePrivate();
      // The out values are copied only after executePrivate returns, so they reflect either the
      // serialized collections or the empty strings set above.
      aP3_OptionsJson=this.AV33OptionsJson;
      aP4_OptionsDescJson=this.AV36OptionsDescJson;
      aP5_OptionIndexesJson=this.AV38OptionIndexesJson;
   }

   /// <summary>
   /// Variant of execute that returns the option-indexes JSON as its return value and exposes only
   /// the first two JSON outputs as out parameters.
   /// </summary>
   public string executeUdp( string aP0_DDOName ,
                             string aP1_SearchTxt ,
                             string aP2_SearchTxtTo ,
                             out string aP3_OptionsJson ,
                             out string aP4_OptionsDescJson )
   {
      // The third out argument is the aP5_OptionIndexesJson field, used only as a discard target.
      // The value returned is read from AV38OptionIndexesJson after execute has set it.
      execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
      return AV38OptionIndexesJson ;
   }

   /// <summary>
   /// Runs the procedure through Submit on a separate, newly built instance. The inputs and cleared
   /// outputs are set on that new object, not on this one.
   /// </summary>
   public void executeSubmit( string aP0_DDOName ,
                              string aP1_SearchTxt ,
                              string aP2_SearchTxtTo ,
                              out string aP3_OptionsJson ,
                              out string aP4_OptionsDescJson ,
                              out string aP5_OptionIndexesJson )
   {
      seldelixwwgetfilterdata objseldelixwwgetfilterdata;
      objseldelixwwgetfilterdata = new seldelixwwgetfilterdata();
      objseldelixwwgetfilterdata.AV29DDOName = aP0_DDOName;
      objseldelixwwgetfilterdata.AV27SearchTxt = aP1_SearchTxt;
      objseldelixwwgetfilterdata.AV28SearchTxtTo = aP2_SearchTxtTo;
      objseldelixwwgetfilterdata.AV33OptionsJson = "" ;
      objseldelixwwgetfilterdata.AV36OptionsDescJson = "" ;
      objseldelixwwgetfilterdata.AV38OptionIndexesJson = "" ;
      // The new instance has its own context from the parameterless constructor.
      // SetSubmitInitialConfig gives it the settings of the calling context before it is
      // initialized.
      objseldelixwwgetfilterdata.context.SetSubmitInitialConfig(context);
      objseldelixwwgetfilterdata.initialize();
      // Hands executePrivateCatch and the new instance to Submit. The instance comes back as the
      // state object and is cast back before it runs.
      Submit( executePrivateCatch,objseldelixwwgetfilterdata);
      aP3_OptionsJson=this.AV33OptionsJson;
      aP4_OptionsDescJson=this.AV36OptionsDescJson;
      aP5_OptionIndexesJson=this.AV38OptionIndexesJson;
   }

   /// <summary>
   /// Wrapper used by Submit. It casts the state object back to this class and runs its
   /// executePrivate.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((seldelixwwgetfilterdata)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Any exception is first written to the event log under the "Design" category.
         GXUtil.SaveToEventLog("Design", e);
         // A bare throw rethrows the same exception with its original stack trace, so logging does
         // not swallow the failure.
         throw ;
      }
   }

   /// <summary>
   /// Core logic. It clears the three result collections, loads the WWP context, and runs S111. It
   /// then picks at most one of seven subroutines by drop-down name and serializes the collections
   /// into the output fields. After every subroutine call it checks returnInSub and, if set, cleans
   /// up and returns without serializing.
   /// </summary>
   void executePrivate( )
   {
      // New collections are created on each run, so options from an earlier call on the same
      // instance never carry over.
      AV32Options = new GxSimpleCollection<string>();
      AV35OptionsDesc = new GxSimpleCollection<string>();
      AV37OptionIndexes = new GxSimpleCollection<string>();
      // Fills AV9WWPContext before any subroutine runs, so S111 and the later subroutines can read
      // it.
      new loadwwpcontext(context ).execute( out  AV9WWPContext) ;
      /* Execute user subroutine: 'S111' */
      S111 ();
      // The if (true) return form exits right after cleanup. Because of it, the JSON outputs keep
      // their empty-string start values instead of serialized lists.
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      // The name is upper-cased before an exact, ordinal-style comparison against upper-case
      // literals, so the match ignores case. For example, "ddo_TbCountry" becomes "DDO_TBCOUNTRY",
      // matches this first branch and runs S121. A name matching none of the seven runs no
      // subroutine, and the collections are serialized as filled by S111 alone.
      if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_TBCOUNTRY") == 0 )
      {
         /* Execute user subroutine: 'S121' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_CCSGRUPOID") == 0 )
      {
         /* Execute user subroutine: 'S131' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_CCSGRUPODESCRIPCION") == 0 )
      {
         /* Execute user subroutine: 'S141' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_VELRANEX_EMPRESANOMBRE") == 0 )
      {
         /* Execute user subroutine: 'S151' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_VELRANEX_SUCURSALNOMBRE") == 0 )
      {
         /* Execute user subroutine: 'S161' */
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_CCSHOMOHORA") == 0 )
      {
         /* Execute user subroutine: 'S171' */
         S171 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV29DDOName), "DDO_CCSHOMOUSUARIO") == 0 )
      {
         /* Execute user subroutine: 'S181' */
         S181 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // The three collections become the three outputs in the same order as the out parameters:
      // options, option descriptions, option indexes.
      AV33OptionsJson = AV32Options.ToJSonString(false);
      AV36OptionsDescJson = AV35OptionsDesc.ToJSonString(false);
      AV38OptionIndexesJson = AV37OptionIndexes.ToJSonString(false);
      // cleanup is reached once on the normal path, and once on each early-return path above.
      cleanup();
   }

   /// <summary>
   /// Override read by the GXProcedure base class. Returning true turns on integrated security
   /// checking for this procedure.
   /// </summary>
   protected override bool IntegratedSecurityEnabled
   {
      get {
         return true  ;
      }
   }

   /// <summary>
   /// Requests the SecurityHigh level of integrated security from the base class, rather than a
   /// lower level.
   /// </summary>
   protected override GAMSecurityLevel IntegratedSecurityLevel
   {
      get {
         return GAMSecurityLevel.SecurityHigh  ;
      }
   }

   /// <summary>
   /// Prefix the base class uses when it checks whether the caller may execute this procedure.
   /// </summary>
   protected override string ExecutePermissionPrefix
   {
      get {
         return "seldelixww_Services_Execute" ;
      }
   }

   /// <summary>
   /// Operator values for the three dynamic filter rows, numbered 1 to 3 to match the selector,
   /// value and enabled fields with the same suffix.
   /// </summary>
   private short AV46DynamicFiltersOperator1 ;
   private short AV50DynamicFiltersOperator2 ;
   private short AV54DynamicFiltersOperator3 ;
   /// <summary>
   /// The Seldelixwwds_ fields carry a running index in their names, from 1 to 68, and largely
   /// repeat the AV filter fields above with the same meaning.
   /// </summary>
   private short AV102Seldelixwwds_2_dynamicfiltersoperator1 ;
   private short AV117Seldelixwwds_17_dynamicfiltersoperator2 ;
   private short AV132Seldelixwwds_32_dynamicfiltersoperator3 ;
   /// <summary>
   /// Integer counter field. Its name carries no meaning beyond the GXV prefix and number.
   /// </summary>
   private int AV99GXV1 ;
   /// <summary>
   /// Numeric range filters come in pairs: a lower value and a matching _To upper value for the
   /// same column.
   /// </summary>
   private int AV15TFCCS_Empresa ;
   private int AV16TFCCS_Empresa_To ;
   private int AV17TFCCS_Sucursal ;
   private int AV18TFCCS_Sucursal_To ;
   private int AV23TFCCSCodigo ;
   private int AV24TFCCSCodigo_To ;
   private int AV25TFCCSSucursal ;
   private int AV26TFCCSSucursal_To ;
   /// <summary>
   /// Values for dynamic filter rows 1, 2 and 3. Each row has its own copy of the empresa,
   /// sucursal, codigo and sucursal fields, with the row number as the suffix.
   /// </summary>
   private int AV71VELRANEX_Empresa1 ;
   private int AV72VELRANEX_Sucursal1 ;
   private int AV73VELRANEXCodigo1 ;
   private int AV74VELRANEXSucursal1 ;
   private int AV80VELRANEX_Empresa2 ;
   private int AV81VELRANEX_Sucursal2 ;
   private int AV82VELRANEXCodigo2 ;
   private int AV83VELRANEXSucursal2 ;
   private int AV89VELRANEX_Empresa3 ;
   private int AV90VELRANEX_Sucursal3 ;
   private int AV91VELRANEXCodigo3 ;
   private int AV92VELRANEXSucursal3 ;
   /// <summary>
   /// Per-row copies of the dynamic filter values, indexed by the number embedded in each name.
   /// </summary>
   private int AV105Seldelixwwds_5_velranex_empresa1 ;
   private int AV107Seldelixwwds_7_velranex_sucursal1 ;
   private int AV109Seldelixwwds_9_ccscodigo1 ;
   private int AV110Seldelixwwds_10_ccssucursal1 ;
   private int AV120Seldelixwwds_20_velranex_empresa2 ;
   private int AV122Seldelixwwds_22_velranex_sucursal2 ;
   private int AV124Seldelixwwds_24_ccscodigo2 ;
   private int AV125Seldelixwwds_25_ccssucursal2 ;
   private int AV135Seldelixwwds_35_velranex_empresa3 ;
   private int AV137Seldelixwwds_37_velranex_sucursal3 ;
   private int AV139Seldelixwwds_39_ccscodigo3 ;
   private int AV140Seldelixwwds_40_ccssucursal3 ;
   /// <summary>
   /// Copies of the numeric range filters, again kept as lower and _To pairs.
   /// </summary>
   private int AV151Seldelixwwds_51_tfccs_empresa ;
   private int AV152Seldelixwwds_52_tfccs_empresa_to ;
   private int AV155Seldelixwwds_55_tfccs_sucursal ;
   private int AV156Seldelixwwds_56_tfccs_sucursal_to ;
   private int AV159Seldelixwwds_59_tfccscodigo ;
   private int AV160Seldelixwwds_60_tfccscodigo_to ;
   private int AV161Seldelixwwds_61_tfccssucursal ;
   private int AV162Seldelixwwds_62_tfccssucursal_to ;
   /// <summary>
   /// Current-row column values, filled from the cursor buffer arrays declared further down.
   /// </summary>
   private int A1116VELRANEX_Empresa ;
   private int A1117VELRANEX_Sucursal ;
   private int A3VELRANEXCodigo ;
   private int A1118VELRANEXSucursal ;
   /// <summary>
   /// Long counter field, wide enough for counts past the int range.
   /// </summary>
   private long AV39count ;
   /// <summary>
   /// Text filters come in pairs: a free-text value and a matching _Sel value for the same column.
   /// </summary>
   private string AV11TFtbCountry ;
   private string AV12TFtbCountry_Sel ;
   private string AV13TFCCSGrupoID ;
   private string AV14TFCCSGrupoID_Sel ;
   private string AV66TFCCSHomoHora ;
   private string AV67TFCCSHomoHora_Sel ;
   private string AV68TFCCSHomoUsuario ;
   private string AV69TFCCSHomoUsuario_Sel ;
   private string AV70VELRANEXGrupoID1 ;
   private string AV77VELRANEXHomoHora1 ;
   private string AV78VELRANEXHomoUsuario1 ;
   private string AV79VELRANEXGrupoID2 ;
   private string AV86VELRANEXHomoHora2 ;
   private string AV87VELRANEXHomoUsuario2 ;
   private string AV88VELRANEXGrupoID3 ;
   private string AV95VELRANEXHomoHora3 ;
   private string AV96VELRANEXHomoUsuario3 ;
   /// <summary>
   /// Text copies of the dynamic filter values for rows 1 to 3 and of the column filters, again
   /// using the Seldelixwwds_ numbering.
   /// </summary>
   private string AV103Seldelixwwds_3_ccsgrupoid1 ;
   private string AV113Seldelixwwds_13_ccshomohora1 ;
   private string AV114Seldelixwwds_14_ccshomousuario1 ;
   private string AV118Seldelixwwds_18_ccsgrupoid2 ;
   private string AV128Seldelixwwds_28_ccshomohora2 ;
   private string AV129Seldelixwwds_29_ccshomousuario2 ;
   private string AV133Seldelixwwds_33_ccsgrupoid3 ;
   private string AV143Seldelixwwds_43_ccshomohora3 ;
   private string AV144Seldelixwwds_44_ccshomousuario3 ;
   private string AV145Seldelixwwds_45_tftbcountry ;
   private string AV146Seldelixwwds_46_tftbcountry_sel ;
   private string AV147Seldelixwwds_47_tfccsgrupoid ;
   private string AV148Seldelixwwds_48_tfccsgrupoid_sel ;
   private string AV165Seldelixwwds_65_tfccshomohora ;
   private string AV166Seldelixwwds_66_tfccshomohora_sel ;
   private string AV167Seldelixwwds_67_tfccshomousuario ;
   private string AV168Seldelixwwds_68_tfccshomousuario_sel ;
   /// <summary>
   /// Buffer for a command string.
   /// </summary>
   private string scmdbuf ;
   /// <summary>
   /// Each lV field pairs by name and number with an AV Seldelixwwds_ field of the same suffix.
   /// </summary>
   private string lV103Seldelixwwds_3_ccsgrupoid1 ;
   private string lV113Seldelixwwds_13_ccshomohora1 ;
   private string lV114Seldelixwwds_14_ccshomousuario1 ;
   private string lV118Seldelixwwds_18_ccsgrupoid2 ;
   private string lV128Seldelixwwds_28_ccshomohora2 ;
   private string lV129Seldelixwwds_29_ccshomousuario2 ;
   private string lV133Seldelixwwds_33_ccsgrupoid3 ;
   private string lV143Seldelixwwds_43_ccshomohora3 ;
   private string lV144Seldelixwwds_44_ccshomousuario3 ;
   private string lV145Seldelixwwds_45_tftbcountry ;
   private string lV147Seldelixwwds_47_tfccsgrupoid ;
   private string lV165Seldelixwwds_65_tfccshomohora ;
   private string lV167Seldelixwwds_67_tfccshomousuario ;
   /// <summary>
   /// Current-row text columns for group id, hour, user and country.
   /// </summary>
   private string A2VELRANEXGrupoID ;
   private string A1122VELRANEXHomoHora ;
   private string A1123VELRANEXHomoUsuario ;
   private string A1tbCountry ;
   /// <summary>
   /// Date range filters, each paired with a _To upper date, both for the column filter and for
   /// each of the three dynamic rows.
   /// </summary>
   private DateTime AV64TFCCSHomoFecha ;
   private DateTime AV65TFCCSHomoFecha_To ;
   private DateTime AV75VELRANEXHomoFecha1 ;
   private DateTime AV76VELRANEXHomoFecha_To1 ;
   private DateTime AV84VELRANEXHomoFecha2 ;
   private DateTime AV85VELRANEXHomoFecha_To2 ;
   private DateTime AV93VELRANEXHomoFecha3 ;
   private DateTime AV94VELRANEXHomoFecha_To3 ;
   private DateTime AV111Seldelixwwds_11_ccshomofecha1 ;
   private DateTime AV112Seldelixwwds_12_ccshomofecha_to1 ;
   private DateTime AV126Seldelixwwds_26_ccshomofecha2 ;
   private DateTime AV127Seldelixwwds_27_ccshomofecha_to2 ;
   private DateTime AV141Seldelixwwds_41_ccshomofecha3 ;
   private DateTime AV142Seldelixwwds_42_ccshomofecha_to3 ;
   private DateTime AV163Seldelixwwds_63_tfccshomofecha ;
   private DateTime AV164Seldelixwwds_64_tfccshomofecha_to ;
   /// <summary>
   /// Current-row date column.
   /// </summary>
   private DateTime A1121VELRANEXHomoFecha ;
   /// <summary>
   /// Set by a subroutine to request an early return. executePrivate checks it after every
   /// subroutine call.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Enabled flags exist only for dynamic filter rows 2 and 3. Row 1 has no such flag.
   /// </summary>
   private bool AV48DynamicFiltersEnabled2 ;
   private bool AV52DynamicFiltersEnabled3 ;
   private bool AV115Seldelixwwds_15_dynamicfiltersenabled2 ;
   private bool AV130Seldelixwwds_30_dynamicfiltersenabled3 ;
   /// <summary>
   /// Seven BRKBA flags, numbered 2 to 14 in even steps, one for each of the seven cursor buffer
   /// groups below.
   /// </summary>
   private bool BRKBA2 ;
   /// <summary>
   /// Null indicators, each paired by name and number with an A column field, for example n1123
   /// with A1123VELRANEXHomoUsuario.
   /// </summary>
   private bool n1123VELRANEXHomoUsuario ;
   private bool n1122VELRANEXHomoHora ;
   private bool n1121VELRANEXHomoFecha ;
   private bool n1118VELRANEXSucursal ;
   private bool n3VELRANEXCodigo ;
   private bool n1120VELRANEX_SucursalNombre ;
   private bool n1119VELRANEX_EmpresaNombre ;
   private bool n319VELRANEXGrupoDescripcion ;
   private bool BRKBA4 ;
   private bool BRKBA6 ;
   private bool BRKBA8 ;
   private bool BRKBA10 ;
   private bool BRKBA12 ;
   private bool BRKBA14 ;
   /// <summary>
   /// Fields backing the procedure's inputs and outputs. execute and executeSubmit set them, and
   /// executePrivate reads and writes them.
   /// </summary>
   private string AV33OptionsJson ;
   private string AV36OptionsDescJson ;
   private string AV38OptionIndexesJson ;
   private string AV29DDOName ;
   private string AV27SearchTxt ;
   private string AV28SearchTxtTo ;
   /// <summary>
   /// Description and name filters in free-text and _Sel pairs, for the column filter and for each
   /// dynamic row.
   /// </summary>
   private string AV56TFCCSGrupoDescripcion ;
   private string AV57TFCCSGrupoDescripcion_Sel ;
   private string AV19TFCCS_EmpresaNombre ;
   private string AV20TFCCS_EmpresaNombre_Sel ;
   private string AV21TFCCS_SucursalNombre ;
   private string AV22TFCCS_SucursalNombre_Sel ;
   private string AV45DynamicFiltersSelector1 ;
   private string AV58VELRANEXGrupoDescripcion1 ;
   private string AV47VELRANEX_EmpresaNombre1 ;
   private string AV59VELRANEX_SucursalNombre1 ;
   private string AV49DynamicFiltersSelector2 ;
   private string AV60VELRANEXGrupoDescripcion2 ;
   private string AV51VELRANEX_EmpresaNombre2 ;
   private string AV61VELRANEX_SucursalNombre2 ;
   private string AV53DynamicFiltersSelector3 ;
   private string AV62VELRANEXGrupoDescripcion3 ;
   private string AV55VELRANEX_EmpresaNombre3 ;
   private string AV63VELRANEX_SucursalNombre3 ;
   private string AV101Seldelixwwds_1_dynamicfiltersselector1 ;
   private string AV104Seldelixwwds_4_ccsgrupodescripcion1 ;
   private string AV106Seldelixwwds_6_velranex_empresanombre1 ;
   private string AV108Seldelixwwds_8_velranex_sucursalnombre1 ;
   private string AV116Seldelixwwds_16_dynamicfiltersselector2 ;
   private string AV119Seldelixwwds_19_ccsgrupodescripcion2 ;
   private string AV121Seldelixwwds_21_velranex_empresanombre2 ;
   private string AV123Seldelixwwds_23_velranex_sucursalnombre2 ;
   private string AV131Seldelixwwds_31_dynamicfiltersselector3 ;
   private string AV134Seldelixwwds_34_ccsgrupodescripcion3 ;
   private string AV136Seldelixwwds_36_velranex_empresanombre3 ;
   private string AV138Seldelixwwds_38_velranex_sucursalnombre3 ;
   private string AV149Seldelixwwds_49_tfccsgrupodescripcion ;
   private string AV150Seldelixwwds_50_tfccsgrupodescripcion_sel ;
   private string AV153Seldelixwwds_53_tfccs_empresanombre ;
   private string AV154Seldelixwwds_54_tfccs_empresanombre_sel ;
   private string AV157Seldelixwwds_57_tfccs_sucursalnombre ;
   private string AV158Seldelixwwds_58_tfccs_sucursalnombre_sel ;
   private string lV104Seldelixwwds_4_ccsgrupodescripcion1 ;
   private string lV106Seldelixwwds_6_velranex_empresanombre1 ;
   private string lV108Seldelixwwds_8_velranex_sucursalnombre1 ;
   private string lV119Seldelixwwds_19_ccsgrupodescripcion2 ;
   private string lV121Seldelixwwds_21_velranex_empresanombre2 ;
   private string lV123Seldelixwwds_23_velranex_sucursalnombre2 ;
   private string lV134Seldelixwwds_34_ccsgrupodescripcion3 ;
   private string lV136Seldelixwwds_36_velranex_empresanombre3 ;
   private string lV138Seldelixwwds_38_velranex_sucursalnombre3 ;
   private string lV149Seldelixwwds_49_tfccsgrupodescripcion ;
   private string lV153Seldelixwwds_53_tfccs_empresanombre ;
   private string lV157Seldelixwwds_57_tfccs_sucursalnombre ;
   /// <summary>
   /// Current-row description and name columns. Each has a matching n-prefixed null indicator
   /// above.
   /// </summary>
   private string A319VELRANEXGrupoDescripcion ;
   private string A1119VELRANEX_EmpresaNombre ;
   private string A1120VELRANEX_SucursalNombre ;
   /// <summary>
   /// Single option value and its description, separate from the three collections that are
   /// serialized.
   /// </summary>
   private string AV31Option ;
   private string AV34OptionDesc ;
   /// <summary>
   /// Session handle field.
   /// </summary>
   private IGxSession AV40Session ;
   /// <summary>
   /// The five data stores fetched by name in both constructors.
   /// </summary>
   private IGxDataStore dsSampleReport ;
   private IGxDataStore dsAzure ;
   private IGxDataStore dsActa ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Data store provider field for the default data store.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Result buffers for cursor P00BA2. Each column has an array and, for nullable columns, a bool
   /// array of null flags. This group starts with the country column.
   /// </summary>
   private string[] P00BA2_A1tbCountry ;
   private string[] P00BA2_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA2_n1123VELRANEXHomoUsuario ;
   private string[] P00BA2_A1122VELRANEXHomoHora ;
   private bool[] P00BA2_n1122VELRANEXHomoHora ;
   private DateTime[] P00BA2_A1121VELRANEXHomoFecha ;
   private bool[] P00BA2_n1121VELRANEXHomoFecha ;
   private int[] P00BA2_A1118VELRANEXSucursal ;
   private bool[] P00BA2_n1118VELRANEXSucursal ;
   private int[] P00BA2_A3VELRANEXCodigo ;
   private bool[] P00BA2_n3VELRANEXCodigo ;
   private string[] P00BA2_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA2_n1120VELRANEX_SucursalNombre ;
   private int[] P00BA2_A1117VELRANEX_Sucursal ;
   private string[] P00BA2_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA2_n1119VELRANEX_EmpresaNombre ;
   private int[] P00BA2_A1116VELRANEX_Empresa ;
   private string[] P00BA2_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA2_n319VELRANEXGrupoDescripcion ;
   private string[] P00BA2_A2VELRANEXGrupoID ;
   /// <summary>
   /// Buffers for cursor P00BA3, which has the same columns as P00BA2 but starts with the group id
   /// column.
   /// </summary>
   private string[] P00BA3_A2VELRANEXGrupoID ;
   private string[] P00BA3_A1tbCountry ;
   private string[] P00BA3_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA3_n1123VELRANEXHomoUsuario ;
   private string[] P00BA3_A1122VELRANEXHomoHora ;
   private bool[] P00BA3_n1122VELRANEXHomoHora ;
   private DateTime[] P00BA3_A1121VELRANEXHomoFecha ;
   private bool[] P00BA3_n1121VELRANEXHomoFecha ;
   private int[] P00BA3_A1118VELRANEXSucursal ;
   private bool[] P00BA3_n1118VELRANEXSucursal ;
   private int[] P00BA3_A3VELRANEXCodigo ;
   private bool[] P00BA3_n3VELRANEXCodigo ;
   private string[] P00BA3_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA3_n1120VELRANEX_SucursalNombre ;
   private int[] P00BA3_A1117VELRANEX_Sucursal ;
   private string[] P00BA3_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA3_n1119VELRANEX_EmpresaNombre ;
   private int[] P00BA3_A1116VELRANEX_Empresa ;
   private string[] P00BA3_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA3_n319VELRANEXGrupoDescripcion ;
   /// <summary>
   /// Buffers for cursor P00BA4, starting with the group description column and its null flags.
   /// </summary>
   private string[] P00BA4_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA4_n319VELRANEXGrupoDescripcion ;
   private string[] P00BA4_A1tbCountry ;
   private string[] P00BA4_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA4_n1123VELRANEXHomoUsuario ;
   private string[] P00BA4_A1122VELRANEXHomoHora ;
   private bool[] P00BA4_n1122VELRANEXHomoHora ;
   private DateTime[] P00BA4_A1121VELRANEXHomoFecha ;
   private bool[] P00BA4_n1121VELRANEXHomoFecha ;
   private int[] P00BA4_A1118VELRANEXSucursal ;
   private bool[] P00BA4_n1118VELRANEXSucursal ;
   private int[] P00BA4_A3VELRANEXCodigo ;
   private bool[] P00BA4_n3VELRANEXCodigo ;
   private string[] P00BA4_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA4_n1120VELRANEX_SucursalNombre ;
   private int[] P00BA4_A1117VELRANEX_Sucursal ;
   private string[] P00BA4_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA4_n1119VELRANEX_EmpresaNombre ;
   private int[] P00BA4_A1116VELRANEX_Empresa ;
   private string[] P00BA4_A2VELRANEXGrupoID ;
   /// <summary>
   /// Buffers for cursor P00BA5, starting with the empresa name column and its null flags.
   /// </summary>
   private string[] P00BA5_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA5_n1119VELRANEX_EmpresaNombre ;
   private string[] P00BA5_A1tbCountry ;
   private string[] P00BA5_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA5_n1123VELRANEXHomoUsuario ;
   private string[] P00BA5_A1122VELRANEXHomoHora ;
   private bool[] P00BA5_n1122VELRANEXHomoHora ;
   private DateTime[] P00BA5_A1121VELRANEXHomoFecha ;
   private bool[] P00BA5_n1121VELRANEXHomoFecha ;
   private int[] P00BA5_A1118VELRANEXSucursal ;
   private bool[] P00BA5_n1118VELRANEXSucursal ;
   private int[] P00BA5_A3VELRANEXCodigo ;
   private bool[] P00BA5_n3VELRANEXCodigo ;
   private string[] P00BA5_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA5_n1120VELRANEX_SucursalNombre ;
   private int[] P00BA5_A1117VELRANEX_Sucursal ;
   private int[] P00BA5_A1116VELRANEX_Empresa ;
   private string[] P00BA5_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA5_n319VELRANEXGrupoDescripcion ;
   private string[] P00BA5_A2VELRANEXGrupoID ;
   /// <summary>
   /// Buffers for cursor P00BA6, starting with the sucursal name column and its null flags.
   /// </summary>
   private string[] P00BA6_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA6_n1120VELRANEX_SucursalNombre ;
   private string[] P00BA6_A1tbCountry ;
   private string[] P00BA6_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA6_n1123VELRANEXHomoUsuario ;
   private string[] P00BA6_A1122VELRANEXHomoHora ;
   private bool[] P00BA6_n1122VELRANEXHomoHora ;
   private DateTime[] P00BA6_A1121VELRANEXHomoFecha ;
   private bool[] P00BA6_n1121VELRANEXHomoFecha ;
   private int[] P00BA6_A1118VELRANEXSucursal ;
   private bool[] P00BA6_n1118VELRANEXSucursal ;
   private int[] P00BA6_A3VELRANEXCodigo ;
   private bool[] P00BA6_n3VELRANEXCodigo ;
   private int[] P00BA6_A1117VELRANEX_Sucursal ;
   private string[] P00BA6_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA6_n1119VELRANEX_EmpresaNombre ;
   private int[] P00BA6_A1116VELRANEX_Empresa ;
   private string[] P00BA6_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA6_n319VELRANEXGrupoDescripcion ;
   private string[] P00BA6_A2VELRANEXGrupoID ;
   /// <summary>
   /// Buffers for cursor P00BA7, starting with the hour column and its null flags.
   /// </summary>
   private string[] P00BA7_A1122VELRANEXHomoHora ;
   private bool[] P00BA7_n1122VELRANEXHomoHora ;
   private string[] P00BA7_A1tbCountry ;
   private string[] P00BA7_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA7_n1123VELRANEXHomoUsuario ;
   private DateTime[] P00BA7_A1121VELRANEXHomoFecha ;
   private bool[] P00BA7_n1121VELRANEXHomoFecha ;
   private int[] P00BA7_A1118VELRANEXSucursal ;
   private bool[] P00BA7_n1118VELRANEXSucursal ;
   private int[] P00BA7_A3VELRANEXCodigo ;
   private bool[] P00BA7_n3VELRANEXCodigo ;
   private string[] P00BA7_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA7_n1120VELRANEX_SucursalNombre ;
   private int[] P00BA7_A1117VELRANEX_Sucursal ;
   private string[] P00BA7_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA7_n1119VELRANEX_EmpresaNombre ;
   private int[] P00BA7_A1116VELRANEX_Empresa ;
   private string[] P00BA7_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA7_n319VELRANEXGrupoDescripcion ;
   private string[] P00BA7_A2VELRANEXGrupoID ;
   /// <summary>
   /// Buffers for cursor P00BA8, starting with the user column and its null flags. It matches the
   /// order of the seven drop-down names checked in executePrivate.
   /// </summary>
   private string[] P00BA8_A1123VELRANEXHomoUsuario ;
   private bool[] P00BA8_n1123VELRANEXHomoUsuario ;
   private string[] P00BA8_A1tbCountry ;
   private string[] P00BA8_A1122VELRANEXHomoHora ;
   private bool[] P00BA8_n1122VELRANEXHomoHora ;
   private DateTime[] P00BA8_A1121VELRANEXHomoFecha ;
   private bool[] P00BA8_n1121VELRANEXHomoFecha ;
   private int[] P00BA8_A1118VELRANEXSucursal ;
   private bool[] P00BA8_n1118VELRANEXSucursal ;
   private int[] P00BA8_A3VELRANEXCodigo ;
   private bool[] P00BA8_n3VELRANEXCodigo ;
   private string[] P00BA8_A1120VELRANEX_SucursalNombre ;
   private bool[] P00BA8_n1120VELRANEX_SucursalNombre ;
   private int[] P00BA8_A1117VELRANEX_Sucursal ;
   private string[] P00BA8_A1119VELRANEX_EmpresaNombre ;
   private bool[] P00BA8_n1119VELRANEX_EmpresaNombre ;
   private int[] P00BA8_A1116VELRANEX_Empresa ;
   private string[] P00BA8_A319VELRANEXGrupoDescripcion ;
   private bool[] P00BA8_n319VELRANEXGrupoDescripcion ;
   private string[] P00BA8_A2VELRANEXGrupoID ;
   /// <summary>
   /// Out-parameter fields. aP5_OptionIndexesJson is the discard target executeUdp passes to
   /// execute.
   /// </summary>
   private string aP3_OptionsJson ;
   private string aP4_OptionsDescJson ;
   private string aP5_OptionIndexesJson ;
   /// <summary>
   /// Result collections, re-created at the start of every executePrivate run and serialized into
   /// the three JSON outputs at its end.
   /// </summary>
   private GxSimpleCollection<string> AV32Options ;
   private GxSimpleCollection<string> AV35OptionsDesc ;
   private GxSimpleCollection<string> AV37OptionIndexes ;
   /// <summary>
   /// WWP context, filled by loadwwpcontext at the start of executePrivate.
   /// </summary>
   private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
   /// <summary>
   /// Grid state, one of its filter values, and one of its dynamic filters, of the wwpbaseobjects
   /// grid-state types.
   /// </summary>
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV42GridState ;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV43GridStateFilterValue ;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV44GridStateDynamicFilter ;
}

}
