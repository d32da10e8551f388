/*
 * Builds an .xlsx workbook and returns its file name and an error message as two out strings. The
 * export can run through `execute` on a given context, or through `executeSubmit`, which builds a
 * second instance with its own fresh context. Both paths call `initialize` before
 * `executePrivate`. `executePrivate` loads the WWP context first. It then runs a fixed chain of
 * subroutines. The first of them, `S111`, picks a random file name, opens the document and clears
 * it. All steps share instance fields. After every step, `executePrivate` checks the `returnInSub`
 * flag, and once a step sets it, it runs `cleanup` and stops.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Graph;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class cro_inventariowwexport : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context instead of borrowing one. It is the
      /// path `executeSubmit` uses for its worker instance.
      /// </summary>
      public cro_inventariowwexport( )
      {
         context = new GxContext( );
         // Loads the data stores into the new context before the five named `GetDataStore` lookups
         // below read from it.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as a top-level run. The context-taking constructor sets the flag to
         // false instead.
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor that shares the caller's context. It does not call `LoadDataStores`, so the
      /// five lookups read whatever stores the given context already holds.
      /// </summary>
      public cro_inventariowwexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. Both outputs are read back from fields once `executePrivate` has
      /// finished.
      /// </summary>
      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         // Resets both output fields, so a repeated call on the same instance starts from empty
         // strings rather than the last run's values.
         this.AV12Filename = "" ;
         this.AV13ErrorMessage = "" ;
         // `initialize` must come before `executePrivate`; `executeSubmit` keeps the same order on
         // its worker instance.
         initialize();
         executePrivate();
         // Copied after the run. If a step stops the chain early, the caller still gets whatever
         // `S111` and later steps stored by then, or the empty strings from above.
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Single-return form of `execute`. The file name comes back through the out parameter and
      /// the error message as the return value. The `aP1_ErrorMessage` field serves as the slot for
      /// the second out argument. For example, a run that records no error returns "".
      /// </summary>
      public string executeUdp( out string aP0_Filename )
      {
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV13ErrorMessage ;
      }

      /// <summary>
      /// Hands the work to a separate instance. Because the worker is built with the parameterless
      /// constructor, it gets its own `GxContext` and data stores rather than this one's.
      /// </summary>
      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         cro_inventariowwexport objcro_inventariowwexport;
         objcro_inventariowwexport = new cro_inventariowwexport();
         objcro_inventariowwexport.AV12Filename = "" ;
         objcro_inventariowwexport.AV13ErrorMessage = "" ;
         // Copies this instance's submit settings into the worker's fresh context before the
         // worker is initialized.
         objcro_inventariowwexport.context.SetSubmitInitialConfig(context);
         objcro_inventariowwexport.initialize();
         // Passes the worker as the state object; `executePrivateCatch` casts it back and runs its
         // `executePrivate`.
         Submit( executePrivateCatch,objcro_inventariowwexport);
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Callback given to `Submit`. `stateInfo` must be a `cro_inventariowwexport`; any other
      /// object fails the cast, and that exception is logged and rethrown like any other.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cro_inventariowwexport)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design". The bare `throw` then rethrows the same exception
            // with its original stack trace, so the failure is recorded and not swallowed.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Runs the export steps in a fixed order. Every normal exit path calls `cleanup` exactly
      /// once: the six early returns and the final call. An exception skips `cleanup` here.
      /// </summary>
      private void executePrivate( )
      {
         // The WWP context is loaded into `AV9WWPContext` before any subroutine runs, so every
         // later step can read it.
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         /* Execute user subroutine: S111 */
         S111 ();
         // The same guard follows each subroutine: if it set `returnInSub`, the remaining steps
         // are skipped and the run ends through `cleanup`.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Both counters start at 1 and are set only after `S111` has opened and cleared the
         // document, ahead of `S201` and the steps after it.
         AV14CellRow = 1;
         AV15FirstColumn = 1;
         /* Execute user subroutine: S201 */
         S201 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Execute user subroutine: S141 */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Execute user subroutine: S161 */
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Execute user subroutine: S191 */
         S191 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Normal completion, reached only when no step set `returnInSub`.
         cleanup();
      }

      /// <summary>
      /// Opens the output document. It starts by clearing `returnInSub`, so a flag left from an
      /// earlier run cannot stop this one.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // Scales the random value by 10000 and truncates it to an int. For example, 0.4237 gives
         // 4237.
         AV16Random = (int)(NumberUtil.Random( )*10000);
         // `Str` formats the number into 8 characters with 0 decimals, and `Trim` removes the
         // padding. For example, 4237 becomes "CRO_InventarioWWExport-4237.xlsx". Two runs that
         // draw the same number produce the same name.
         AV12Filename = "CRO_InventarioWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0)) + ".xlsx";
         // The document is opened under the bare generated name. That same string is what the
         // caller receives as the file name.
         AV11ExcelDocument.Open(AV12Filename);
         /* Execute user subroutine: S121 */
         S121 ();
         // If `S121` asks to stop, the flag stays set and `S111` returns before `Clear`.
         // `executePrivate` then sees the flag and ends the run.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Reached only when `S121` did not stop the run; the opened document is emptied here.
         AV11ExcelDocument.Clear();
      }

      /// <summary>
      /// Row counter shared by the steps after `S111`; `executePrivate` sets it to 1 before `S201`.
      /// </summary>
      private int AV14CellRow ;
      /// <summary>
      /// Column counter shared the same way, also set to 1 before `S201`.
      /// </summary>
      private int AV15FirstColumn ;
      /// <summary>
      /// Random suffix for the file name, drawn in `S111`. It ranges from 0 to 9999 when the random
      /// source yields values below 1.
      /// </summary>
      private int AV16Random ;
      private short GXt_int3 ;
      /// <summary>
      /// Fields ending in 1, 2 and 3 form three parallel sets. Each set lines up with one numbered
      /// selector, operator and enabled flag: `AV19`/`AV20`, `AV23`/`AV24`/`AV22`, and
      /// `AV27`/`AV28`/`AV26`.
      /// </summary>
      private int AV72CROINV_VELRANEX1 ;
      private int AV21CROINV_Mandante1 ;
      private int AV73CROINV_Modulo1 ;
      private int AV74CROINV_NINV1 ;
      private int AV53CROINV_NC1 ;
      private int AV77CROINV_VELRANEX2 ;
      private int AV25CROINV_Mandante2 ;
      private int AV78CROINV_Modulo2 ;
      private int AV79CROINV_NINV2 ;
      private int AV54CROINV_NC2 ;
      private int AV82CROINV_VELRANEX3 ;
      private int AV29CROINV_Mandante3 ;
      private int AV83CROINV_Modulo3 ;
      private int AV84CROINV_NINV3 ;
      private int AV55CROINV_NC3 ;
      /// <summary>
      /// Several TF fields come in pairs with a `_To` twin of the same type. For example,
      /// `AV56`/`AV67` are ints, `AV64`/`AV65` are shorts and `AV60`/`AV61` are DateTimes.
      /// </summary>
      private int AV56TFCROINV_VELRANEX ;
      private int AV67TFCROINV_VELRANEX_To ;
      private int AV46TFCROINV_Mandante ;
      private int AV47TFCROINV_Mandante_To ;
      private int AV48TFCROINV_Modulo ;
      private int AV49TFCROINV_Modulo_To ;
      private int AV50TFCROINV_NINV ;
      private int AV51TFCROINV_NINV_To ;
      private int AV111GXV1 ;
      /// <summary>
      /// The `Cro_inventariowwds_N` fields mirror the AV filter fields one for one, numbered 1 to
      /// 70. For example, `_4_croinv_velranex1` matches `AV72CROINV_VELRANEX1`, and
      /// `_54_tfcroinv_velranex_to` matches `AV67TFCROINV_VELRANEX_To`.
      /// </summary>
      private int AV116Cro_inventariowwds_4_croinv_velranex1 ;
      private int AV117Cro_inventariowwds_5_croinv_mandante1 ;
      private int AV118Cro_inventariowwds_6_croinv_modulo1 ;
      private int AV119Cro_inventariowwds_7_croinv_ninv1 ;
      private int AV120Cro_inventariowwds_8_croinv_nc1 ;
      private int AV133Cro_inventariowwds_21_croinv_velranex2 ;
      private int AV134Cro_inventariowwds_22_croinv_mandante2 ;
      private int AV135Cro_inventariowwds_23_croinv_modulo2 ;
      private int AV136Cro_inventariowwds_24_croinv_ninv2 ;
      private int AV137Cro_inventariowwds_25_croinv_nc2 ;
      private int AV150Cro_inventariowwds_38_croinv_velranex3 ;
      private int AV151Cro_inventariowwds_39_croinv_mandante3 ;
      private int AV152Cro_inventariowwds_40_croinv_modulo3 ;
      private int AV153Cro_inventariowwds_41_croinv_ninv3 ;
      private int AV154Cro_inventariowwds_42_croinv_nc3 ;
      private int AV165Cro_inventariowwds_53_tfcroinv_velranex ;
      private int AV166Cro_inventariowwds_54_tfcroinv_velranex_to ;
      private int AV167Cro_inventariowwds_55_tfcroinv_mandante ;
      private int AV168Cro_inventariowwds_56_tfcroinv_mandante_to ;
      private int AV169Cro_inventariowwds_57_tfcroinv_modulo ;
      private int AV170Cro_inventariowwds_58_tfcroinv_modulo_to ;
      private int AV171Cro_inventariowwds_59_tfcroinv_ninv ;
      private int AV172Cro_inventariowwds_60_tfcroinv_ninv_to ;
      /// <summary>
      /// A-prefixed scalars hold column values, one field per column, with types matching the
      /// P00B12 arrays of the same number.
      /// </summary>
      private int A1071CROINV_VELRANEX ;
      private int A1035CROINV_Mandante ;
      private int A1036CROINV_Modulo ;
      private int A1037CROINV_NINV ;
      private int A1038CROINV_NC ;
      private int A1042CROINV_NsubBodega ;
      private int A1054CROINV_NListaConteo ;
      private int A1065CROINV_SCProvPpal ;
      private int AV183GXV2 ;
      private int AV184GXV3 ;
      /// <summary>
      /// Declared as long, unlike the int row and column counters.
      /// </summary>
      private long AV43VisibleColumnCount ;
      private short AV20DynamicFiltersOperator1 ;
      private short AV76CROINV_Homologado1 ;
      private short AV24DynamicFiltersOperator2 ;
      private short AV81CROINV_Homologado2 ;
      private short AV28DynamicFiltersOperator3 ;
      private short AV86CROINV_Homologado3 ;
      private short AV64TFCROINV_Homologado ;
      private short AV65TFCROINV_Homologado_To ;
      /// <summary>
      /// Operator values are short, one per numbered filter set.
      /// </summary>
      private short AV114Cro_inventariowwds_2_dynamicfiltersoperator1 ;
      private short AV122Cro_inventariowwds_10_croinv_homologado1 ;
      private short AV131Cro_inventariowwds_19_dynamicfiltersoperator2 ;
      private short AV139Cro_inventariowwds_27_croinv_homologado2 ;
      private short AV148Cro_inventariowwds_36_dynamicfiltersoperator3 ;
      private short AV156Cro_inventariowwds_44_croinv_homologado3 ;
      private short AV175Cro_inventariowwds_63_tfcroinv_homologado ;
      private short AV176Cro_inventariowwds_64_tfcroinv_homologado_to ;
      private short A1070CROINV_Homologado ;
      private short AV17OrderedBy ;
      private string AV66TFCROINV_CargaHora_Sel ;
      private string AV62TFCROINV_CargaHora ;
      private string AV58TFCROINV_CargaUsuario ;
      private string AV59TFCROINV_CargaUsuario_Sel ;
      private string AV87tbCountry1 ;
      private string AV88CROINV_CargaUsuario1 ;
      private string AV94CROINV_CargaHora1 ;
      private string AV95tbCountry2 ;
      private string AV96CROINV_CargaUsuario2 ;
      private string AV101CROINV_CargaHora2 ;
      private string AV102tbCountry3 ;
      private string AV103CROINV_CargaUsuario3 ;
      private string AV108CROINV_CargaHora3 ;
      private string AV69TFtbCountry_Sel ;
      private string AV68TFtbCountry ;
      private string AV115Cro_inventariowwds_3_tbcountry1 ;
      private string AV123Cro_inventariowwds_11_croinv_cargausuario1 ;
      private string AV128Cro_inventariowwds_16_croinv_cargahora1 ;
      private string AV132Cro_inventariowwds_20_tbcountry2 ;
      private string AV140Cro_inventariowwds_28_croinv_cargausuario2 ;
      private string AV145Cro_inventariowwds_33_croinv_cargahora2 ;
      private string AV149Cro_inventariowwds_37_tbcountry3 ;
      private string AV157Cro_inventariowwds_45_croinv_cargausuario3 ;
      private string AV162Cro_inventariowwds_50_croinv_cargahora3 ;
      private string AV163Cro_inventariowwds_51_tftbcountry ;
      private string AV164Cro_inventariowwds_52_tftbcountry_sel ;
      private string AV177Cro_inventariowwds_65_tfcroinv_cargausuario ;
      private string AV178Cro_inventariowwds_66_tfcroinv_cargausuario_sel ;
      private string AV181Cro_inventariowwds_69_tfcroinv_cargahora ;
      private string AV182Cro_inventariowwds_70_tfcroinv_cargahora_sel ;
      /// <summary>
      /// Command text buffer as a plain string field.
      /// </summary>
      private string scmdbuf ;
      /// <summary>
      /// Only string filters get an `lV` twin. This covers country, load user and load time for the
      /// three sets and the TF filters, plus the four company fields further down. Numeric and date
      /// filters have none.
      /// </summary>
      private string lV115Cro_inventariowwds_3_tbcountry1 ;
      private string lV123Cro_inventariowwds_11_croinv_cargausuario1 ;
      private string lV128Cro_inventariowwds_16_croinv_cargahora1 ;
      private string lV132Cro_inventariowwds_20_tbcountry2 ;
      private string lV140Cro_inventariowwds_28_croinv_cargausuario2 ;
      private string lV145Cro_inventariowwds_33_croinv_cargahora2 ;
      private string lV149Cro_inventariowwds_37_tbcountry3 ;
      private string lV157Cro_inventariowwds_45_croinv_cargausuario3 ;
      private string lV162Cro_inventariowwds_50_croinv_cargahora3 ;
      private string lV163Cro_inventariowwds_51_tftbcountry ;
      private string lV177Cro_inventariowwds_65_tfcroinv_cargausuario ;
      private string lV181Cro_inventariowwds_69_tfcroinv_cargahora ;
      private string A1tbCountry ;
      private string A1067CROINV_CargaUsuario ;
      private string A1069CROINV_CargaHora ;
      private string GXt_char1 ;
      private DateTime GXt_dtime2 ;
      private DateTime AV90CROINV_FechaRecepSocio1 ;
      private DateTime AV91CROINV_FechaRecepSocio_To1 ;
      private DateTime AV92CROINV_CargaFecha1 ;
      private DateTime AV93CROINV_CargaFecha_To1 ;
      private DateTime AV97CROINV_FechaRecepSocio2 ;
      private DateTime AV98CROINV_FechaRecepSocio_To2 ;
      private DateTime AV99CROINV_CargaFecha2 ;
      private DateTime AV100CROINV_CargaFecha_To2 ;
      private DateTime AV104CROINV_FechaRecepSocio3 ;
      private DateTime AV105CROINV_FechaRecepSocio_To3 ;
      private DateTime AV106CROINV_CargaFecha3 ;
      private DateTime AV107CROINV_CargaFecha_To3 ;
      private DateTime AV60TFCROINV_CargaFecha ;
      private DateTime AV61TFCROINV_CargaFecha_To ;
      private DateTime AV124Cro_inventariowwds_12_croinv_fecharecepsocio1 ;
      private DateTime AV125Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ;
      private DateTime AV126Cro_inventariowwds_14_croinv_cargafecha1 ;
      private DateTime AV127Cro_inventariowwds_15_croinv_cargafecha_to1 ;
      private DateTime AV141Cro_inventariowwds_29_croinv_fecharecepsocio2 ;
      private DateTime AV142Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ;
      private DateTime AV143Cro_inventariowwds_31_croinv_cargafecha2 ;
      private DateTime AV144Cro_inventariowwds_32_croinv_cargafecha_to2 ;
      private DateTime AV158Cro_inventariowwds_46_croinv_fecharecepsocio3 ;
      private DateTime AV159Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ;
      private DateTime AV160Cro_inventariowwds_48_croinv_cargafecha3 ;
      private DateTime AV161Cro_inventariowwds_49_croinv_cargafecha_to3 ;
      private DateTime AV179Cro_inventariowwds_67_tfcroinv_cargafecha ;
      private DateTime AV180Cro_inventariowwds_68_tfcroinv_cargafecha_to ;
      private DateTime A1066CROINV_FechaRecepSocio ;
      private DateTime A1068CROINV_CargaFecha ;
      private DateTime A1061CROINV_UltimoVV ;
      /// <summary>
      /// Shared stop flag. `S111` clears it at the start and re-asserts it when `S121` asks to
      /// stop. `executePrivate` reads it after every step.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Boolean switches that sit with the three filter sets and the ordering settings.
      /// `AV22`/`AV26` and their `wwds_17`/`wwds_34` copies match the second and third sets.
      /// </summary>
      private bool AV89PrintFilterValue ;
      private bool AV22DynamicFiltersEnabled2 ;
      private bool AV26DynamicFiltersEnabled3 ;
      private bool AV129Cro_inventariowwds_17_dynamicfiltersenabled2 ;
      private bool AV146Cro_inventariowwds_34_dynamicfiltersenabled3 ;
      /// <summary>
      /// Sort direction flag, stored next to the short `AV17OrderedBy`.
      /// </summary>
      private bool AV18OrderedDsc ;
      /// <summary>
      /// Each n-prefixed flag carries the same number as an A field, for example `n1069` with
      /// `A1069CROINV_CargaHora`. `A1071`, `A1035`, `A1036`, `A1037`, `A1038` and `A1tbCountry`
      /// have no flag.
      /// </summary>
      private bool n1069CROINV_CargaHora ;
      private bool n1068CROINV_CargaFecha ;
      private bool n1066CROINV_FechaRecepSocio ;
      private bool n1067CROINV_CargaUsuario ;
      private bool n1070CROINV_Homologado ;
      private bool n1072CROINV_Empresa ;
      private bool n1039CROINV_TipoREP ;
      private bool n1040CROINV_SitioBodega ;
      private bool n1041CROINV_Lagerort2 ;
      private bool n1042CROINV_NsubBodega ;
      private bool n1043CROINV_GrupoMarca ;
      private bool n1044CROINV_TipoProd ;
      private bool n1045CROINV_NrepInt ;
      private bool n1046CROINV_StockObj ;
      private bool n1047CROINV_StockReal ;
      private bool n1048CROINV_StockRealAnt ;
      private bool n1049CROINV_SaltarStockReal ;
      private bool n1050CROINV_ModificaStockReal ;
      private bool n1051CROINV_CodigoMarca ;
      private bool n1052CROINV_NRep ;
      private bool n1053CROINV_Descripcion ;
      private bool n1054CROINV_NListaConteo ;
      private bool n1055CROINV_SubBodega ;
      private bool n1056CROINV_MenorPC ;
      private bool n1057CROINV_MayorPC ;
      private bool n1058CROINV_UltimoPC ;
      private bool n1059CROINV_PromPC ;
      private bool n1060CROINV_ProvPpalActual ;
      private bool n1061CROINV_UltimoVV ;
      private bool n1062CROINV_PV ;
      private bool n1063CROINV_GrupoDscto ;
      private bool n1064CROINV_UnidadMedida ;
      private bool n1065CROINV_SCProvPpal ;
      /// <summary>
      /// String fields for the column layout and a user value, held next to the column selector
      /// objects further down.
      /// </summary>
      private string AV38ColumnsSelectorXML ;
      private string AV39UserCustomValue ;
      /// <summary>
      /// Output file name. `S111` sets it, and `execute` copies it to the caller.
      /// </summary>
      private string AV12Filename ;
      /// <summary>
      /// Output error message. `executeUdp` returns it directly.
      /// </summary>
      private string AV13ErrorMessage ;
      private string AV19DynamicFiltersSelector1 ;
      private string AV75CROINV_Empresa1 ;
      private string AV23DynamicFiltersSelector2 ;
      private string AV80CROINV_Empresa2 ;
      private string AV27DynamicFiltersSelector3 ;
      private string AV85CROINV_Empresa3 ;
      private string AV71TFCROINV_Empresa_Sel ;
      private string AV70TFCROINV_Empresa ;
      private string AV113Cro_inventariowwds_1_dynamicfiltersselector1 ;
      private string AV121Cro_inventariowwds_9_croinv_empresa1 ;
      private string AV130Cro_inventariowwds_18_dynamicfiltersselector2 ;
      private string AV138Cro_inventariowwds_26_croinv_empresa2 ;
      private string AV147Cro_inventariowwds_35_dynamicfiltersselector3 ;
      private string AV155Cro_inventariowwds_43_croinv_empresa3 ;
      private string AV173Cro_inventariowwds_61_tfcroinv_empresa ;
      private string AV174Cro_inventariowwds_62_tfcroinv_empresa_sel ;
      /// <summary>
      /// Company filters follow the same `lV` pattern as the string filters above: one twin for
      /// each of the three sets and one for the TF filter.
      /// </summary>
      private string lV121Cro_inventariowwds_9_croinv_empresa1 ;
      private string lV138Cro_inventariowwds_26_croinv_empresa2 ;
      private string lV155Cro_inventariowwds_43_croinv_empresa3 ;
      private string lV173Cro_inventariowwds_61_tfcroinv_empresa ;
      private string A1072CROINV_Empresa ;
      private string A1039CROINV_TipoREP ;
      private string A1040CROINV_SitioBodega ;
      private string A1041CROINV_Lagerort2 ;
      private string A1043CROINV_GrupoMarca ;
      private string A1044CROINV_TipoProd ;
      private string A1045CROINV_NrepInt ;
      private string A1046CROINV_StockObj ;
      private string A1047CROINV_StockReal ;
      private string A1048CROINV_StockRealAnt ;
      private string A1049CROINV_SaltarStockReal ;
      private string A1050CROINV_ModificaStockReal ;
      private string A1051CROINV_CodigoMarca ;
      private string A1052CROINV_NRep ;
      private string A1053CROINV_Descripcion ;
      private string A1055CROINV_SubBodega ;
      private string A1056CROINV_MenorPC ;
      private string A1057CROINV_MayorPC ;
      private string A1058CROINV_UltimoPC ;
      private string A1059CROINV_PromPC ;
      private string A1060CROINV_ProvPpalActual ;
      private string A1062CROINV_PV ;
      private string A1063CROINV_GrupoDscto ;
      private string A1064CROINV_UnidadMedida ;
      private string aP0_Filename ;
      /// <summary>
      /// Receives the second out value when `executeUdp` calls `execute`; the caller never sees it.
      /// </summary>
      private string aP1_ErrorMessage ;
      private IGxSession AV31Session ;
      /// <summary>
      /// All five data store fields are set by both constructors from the context in use.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Workbook handle, opened and cleared in `S111` under the name in `AV12Filename`.
      /// </summary>
      private GeneXus.Office.ExcelDocumentI AV11ExcelDocument ;
      /// <summary>
      /// Filled by `loadwwpcontext` as the first action of `executePrivate`.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Grid state with separate objects for one filter value and one dynamic filter entry.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV33GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
      /// <summary>
      /// Two column selector instances of the same type, `AV35` and `AV36`, plus one column object.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV35ColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV37ColumnsSelector_Column ;
      /// <summary>
      /// The P00B12 arrays follow the same pairing. Each A-array has an n-array of the same number
      /// beside it, except the VELRANEX, Mandante, Modulo, NINV, NC and tbCountry arrays, which have
      /// none.
      /// </summary>
      private string[] P00B12_A1069CROINV_CargaHora ;
      private bool[] P00B12_n1069CROINV_CargaHora ;
      private DateTime[] P00B12_A1068CROINV_CargaFecha ;
      private bool[] P00B12_n1068CROINV_CargaFecha ;
      private DateTime[] P00B12_A1066CROINV_FechaRecepSocio ;
      private bool[] P00B12_n1066CROINV_FechaRecepSocio ;
      private string[] P00B12_A1067CROINV_CargaUsuario ;
      private bool[] P00B12_n1067CROINV_CargaUsuario ;
      /// <summary>
      /// `Homologado` is the only short-typed array in the set, matching the short
      /// `A1070CROINV_Homologado`.
      /// </summary>
      private short[] P00B12_A1070CROINV_Homologado ;
      private bool[] P00B12_n1070CROINV_Homologado ;
      private string[] P00B12_A1072CROINV_Empresa ;
      private bool[] P00B12_n1072CROINV_Empresa ;
      /// <summary>
      /// These int arrays keep the element types of their scalars. For example,
      /// `P00B12_A1038CROINV_NC` is `int[]` for the int `A1038CROINV_NC`.
      /// </summary>
      private int[] P00B12_A1038CROINV_NC ;
      private int[] P00B12_A1037CROINV_NINV ;
      private int[] P00B12_A1036CROINV_Modulo ;
      private int[] P00B12_A1035CROINV_Mandante ;
      private int[] P00B12_A1071CROINV_VELRANEX ;
      private string[] P00B12_A1tbCountry ;
      private string[] P00B12_A1039CROINV_TipoREP ;
      private bool[] P00B12_n1039CROINV_TipoREP ;
      private string[] P00B12_A1040CROINV_SitioBodega ;
      private bool[] P00B12_n1040CROINV_SitioBodega ;
      private string[] P00B12_A1041CROINV_Lagerort2 ;
      private bool[] P00B12_n1041CROINV_Lagerort2 ;
      /// <summary>
      /// Unlike the key int arrays above, the int `NsubBodega` column carries an n-array.
      /// </summary>
      private int[] P00B12_A1042CROINV_NsubBodega ;
      private bool[] P00B12_n1042CROINV_NsubBodega ;
      private string[] P00B12_A1043CROINV_GrupoMarca ;
      private bool[] P00B12_n1043CROINV_GrupoMarca ;
      private string[] P00B12_A1044CROINV_TipoProd ;
      private bool[] P00B12_n1044CROINV_TipoProd ;
      private string[] P00B12_A1045CROINV_NrepInt ;
      private bool[] P00B12_n1045CROINV_NrepInt ;
      private string[] P00B12_A1046CROINV_StockObj ;
      private bool[] P00B12_n1046CROINV_StockObj ;
      private string[] P00B12_A1047CROINV_StockReal ;
      private bool[] P00B12_n1047CROINV_StockReal ;
      private string[] P00B12_A1048CROINV_StockRealAnt ;
      private bool[] P00B12_n1048CROINV_StockRealAnt ;
      private string[] P00B12_A1049CROINV_SaltarStockReal ;
      private bool[] P00B12_n1049CROINV_SaltarStockReal ;
      private string[] P00B12_A1050CROINV_ModificaStockReal ;
      private bool[] P00B12_n1050CROINV_ModificaStockReal ;
      private string[] P00B12_A1051CROINV_CodigoMarca ;
      private bool[] P00B12_n1051CROINV_CodigoMarca ;
      private string[] P00B12_A1052CROINV_NRep ;
      private bool[] P00B12_n1052CROINV_NRep ;
      private string[] P00B12_A1053CROINV_Descripcion ;
      private bool[] P00B12_n1053CROINV_Descripcion ;
      /// <summary>
      /// The int `NListaConteo` column also has an n-array beside it.
      /// </summary>
      private int[] P00B12_A1054CROINV_NListaConteo ;
      private bool[] P00B12_n1054CROINV_NListaConteo ;
      private string[] P00B12_A1055CROINV_SubBodega ;
      private bool[] P00B12_n1055CROINV_SubBodega ;
      private string[] P00B12_A1056CROINV_MenorPC ;
      private bool[] P00B12_n1056CROINV_MenorPC ;
      private string[] P00B12_A1057CROINV_MayorPC ;
      private bool[] P00B12_n1057CROINV_MayorPC ;
      private string[] P00B12_A1058CROINV_UltimoPC ;
      private bool[] P00B12_n1058CROINV_UltimoPC ;
      private string[] P00B12_A1059CROINV_PromPC ;
      private bool[] P00B12_n1059CROINV_PromPC ;
      private string[] P00B12_A1060CROINV_ProvPpalActual ;
      private bool[] P00B12_n1060CROINV_ProvPpalActual ;
      /// <summary>
      /// Third date array of the set, after `CargaFecha` and `FechaRecepSocio`; it feeds
      /// `A1061CROINV_UltimoVV`.
      /// </summary>
      private DateTime[] P00B12_A1061CROINV_UltimoVV ;
      private bool[] P00B12_n1061CROINV_UltimoVV ;
      private string[] P00B12_A1062CROINV_PV ;
      private bool[] P00B12_n1062CROINV_PV ;
      private string[] P00B12_A1063CROINV_GrupoDscto ;
      private bool[] P00B12_n1063CROINV_GrupoDscto ;
      private string[] P00B12_A1064CROINV_UnidadMedida ;
      private bool[] P00B12_n1064CROINV_UnidadMedida ;
      /// <summary>
      /// Last array of the set. This int column also has an n-array,
      /// `P00B12_n1065CROINV_SCProvPpal`.
      /// </summary>
      private int[] P00B12_A1065CROINV_SCProvPpal ;
      private bool[] P00B12_n1065CROINV_SCProvPpal ;
   }

}
