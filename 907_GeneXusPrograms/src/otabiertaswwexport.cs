/*
 * Builds an .xlsx export: each run opens an Excel document under a randomly numbered file name,
 * drives a fixed chain of routines that share this object's fields, and hands back the file name
 * and an error message. Callers can use execute directly, executeUdp to get the error message as a
 * return value, or executeSubmit to run the work on a separate instance through Submit. The
 * routines pass data through private fields rather than parameters, and the returnInSub flag lets
 * a routine stop the chain. Every path that returns normally from executePrivate calls cleanup
 * exactly once.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class otabiertaswwexport : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own GxContext, loads the data stores into it, then
      /// fetches five of them by name. Only this constructor sets IsMain to true and applies the
      /// theme, which separates a top-level run from a nested call.
      /// </summary>
      public otabiertaswwexport( )
      {
         context = new GxContext( ) ;
         // Runs before the GetDataStore lookups below, so those names are resolved against a
         // context whose stores have just been loaded.
         DataStoreUtil.LoadDataStores( context);
         dsAuxStore =  context.GetDataStore("SampleStore") ;
         dsAzure =  context.GetDataStore("Azure") ;
         dsActa =  context.GetDataStore("Acta") ;
         dsGAM =  context.GetDataStore("GAM") ;
         dsDefault =  context.GetDataStore("Default") ;
         IsMain = true;
         // The theme is set only here; the constructor that takes a context leaves the caller's
         // settings alone.
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested-call constructor: takes the caller's context as it is and looks up the same five
      /// stores in it. It skips LoadDataStores and the theme call, relying on whatever the given
      /// context already holds.
      /// </summary>
      public otabiertaswwexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAuxStore =  context.GetDataStore("SampleStore") ;
         dsAzure =  context.GetDataStore("Azure") ;
         dsActa =  context.GetDataStore("Acta") ;
         dsGAM =  context.GetDataStore("GAM") ;
         dsDefault =  context.GetDataStore("Default") ;
      }

      /// <summary>
      /// Synchronous entry point: resets both outputs, runs initialize and executePrivate on this
      /// instance, and then copies the fields into the out parameters.
      /// </summary>
      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         // Both outputs live in fields, so they are reset on every call; without this, a reused
         // instance that exits early could return the previous run's file name or message.
         this.AV12Filename = "" ;
         this.AV13ErrorMessage = "" ;
         initialize();
         executePrivate();
         // These copies run only after executePrivate returns; if it throws, control never gets
         // here and the exception goes to the caller.
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Uses the aP1_ErrorMessage field as a throwaway out target and returns AV13ErrorMessage,
      /// which holds the same text; the file name still comes back through the out parameter.
      /// </summary>
      public string executeUdp( out string aP0_Filename )
      {
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV13ErrorMessage ;
      }

      /// <summary>
      /// Asynchronous variant: builds a fresh instance with its own GxContext, copies this
      /// context's submit configuration onto it, initializes it, and passes it as the state object
      /// to Submit, which calls executePrivateCatch with that instance.
      /// </summary>
      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         otabiertaswwexport objotabiertaswwexport;
         objotabiertaswwexport = new otabiertaswwexport();
         objotabiertaswwexport.AV12Filename = "" ;
         objotabiertaswwexport.AV13ErrorMessage = "" ;
         objotabiertaswwexport.context.SetSubmitInitialConfig(context);
         objotabiertaswwexport.initialize();
         Submit( executePrivateCatch,objotabiertaswwexport);
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Callback for Submit: stateInfo must be the otabiertaswwexport instance built in
      /// executeSubmit, because it is cast without a check. Any exception is written to the event
      /// log under "Design" and then rethrown with a bare throw, so the original stack trace is
      /// kept.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((otabiertaswwexport)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main body. It loads the WWP context, then runs S111, S201, S131, S141, S161 and S191 in
      /// that fixed order. After each routine the shared returnInSub flag is checked, and a set
      /// flag ends the run at once through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Filled before any routine runs, so every routine in the chain can read AV9WWPContext.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The cell cursor and first column are set only after S111 has finished without an early
         // exit, so S201 and the later routines start from row 1 and column 1.
         AV14CellRow = 1;
         AV15FirstColumn = 1;
         S201 ();
         // Same pattern after every routine: a set flag means cleanup and return, and every later
         // routine in the chain is skipped.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S191 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Normal completion also ends with cleanup, so cleanup runs once on every path that
         // returns without an exception.
         cleanup();
      }

      /// <summary>
      /// Opens the output document. It creates the file name, opens the document under that name,
      /// runs S121, and clears the document only if S121 did not ask to stop.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADCOMMANDLINEPARAMETERS' Routine */
         returnInSub = false;
         // Scales the random fraction and truncates it: a value of 0.12345 gives 1234.5, and the
         // cast to int makes it 1234.
         AV16Random = (int)(NumberUtil.Random( )*10000);
         // Str formats the number in a width of 8 with no decimals, and Trim removes the padding;
         // with 1234 the name becomes "OTAbiertasWWExport-1234.xlsx".
         AV12Filename = "OTAbiertasWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0)) + ".xlsx";
         AV11ExcelDocument.Open(AV12Filename);
         // S121 runs between Open and Clear; if it sets returnInSub, Clear is skipped here, and
         // executePrivate then sees the flag and calls cleanup.
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         // Reached only when S121 finished without an early exit.
         AV11ExcelDocument.Clear();
      }

      /// <summary>
      /// Operator fields come in a numbered triple, one for each of slots 1, 2 and 3, matching the
      /// numbered string and date fields of the same slots further down.
      /// </summary>
      private short AV20DynamicFiltersOperator1 ;
      private short AV33DynamicFiltersOperator2 ;
      private short AV45DynamicFiltersOperator3 ;
      private short GXt_int3 ;
      /// <summary>
      /// Copies with the Otabiertaswwds_ prefix run in parallel with the AV filter fields; each
      /// copy keeps a matching name suffix and the slot number 1, 2 or 3 where there is one.
      /// </summary>
      private short AV144Otabiertaswwds_2_dynamicfiltersoperator1 ;
      private short AV159Otabiertaswwds_17_dynamicfiltersoperator2 ;
      private short AV174Otabiertaswwds_32_dynamicfiltersoperator3 ;
      private short AV17OrderedBy ;
      /// <summary>
      /// AV14CellRow and AV15FirstColumn are both set to 1 in executePrivate, after S111 and before
      /// S201.
      /// </summary>
      private int AV14CellRow ;
      private int AV15FirstColumn ;
      /// <summary>
      /// The number used in the generated file name; S111 assigns it once per run.
      /// </summary>
      private int AV16Random ;
      private int AV21OTHDL1 ;
      private int AV34OTHDL2 ;
      private int AV46OTHDL3 ;
      /// <summary>
      /// Several TF fields come in pairs with a _To partner of the same type, for example
      /// AV71TFOTHDL with AV72TFOTHDL_To and the date pairs below.
      /// </summary>
      private int AV71TFOTHDL ;
      private int AV72TFOTHDL_To ;
      private int AV141GXV1 ;
      private int AV147Otabiertaswwds_5_othdl1 ;
      private int AV162Otabiertaswwds_20_othdl2 ;
      private int AV177Otabiertaswwds_35_othdl3 ;
      private int AV189Otabiertaswwds_47_tfothdl ;
      private int AV190Otabiertaswwds_48_tfothdl_to ;
      /// <summary>
      /// A-prefixed fields hold single column values such as A1380OTHDL; the P00DR2_ arrays further
      /// down have matching names.
      /// </summary>
      private int A1380OTHDL ;
      private int AV239GXV2 ;
      private int AV240GXV3 ;
      private long AV89TFOTKilometraje ;
      private long AV90TFOTKilometraje_To ;
      private long AV68VisibleColumnCount ;
      private long AV207Otabiertaswwds_65_tfotkilometraje ;
      private long AV208Otabiertaswwds_66_tfotkilometraje_to ;
      private long A1389OTKilometraje ;
      private string AV134VELRANEXGrupoID1 ;
      private string AV22OTAgente1 ;
      private string AV23OTNumero1 ;
      private string AV27OTTipo1 ;
      private string AV28OTMarca1 ;
      private string AV29OTVIN1 ;
      private string AV120OTRutCliente1 ;
      private string AV121OTNombreCliente1 ;
      private string AV135VELRANEXGrupoID2 ;
      private string AV35OTAgente2 ;
      private string AV36OTNumero2 ;
      private string AV39OTTipo2 ;
      private string AV40OTMarca2 ;
      private string AV41OTVIN2 ;
      private string AV122OTRutCliente2 ;
      private string AV123OTNombreCliente2 ;
      private string AV136VELRANEXGrupoID3 ;
      private string AV47OTAgente3 ;
      private string AV48OTNumero3 ;
      private string AV51OTTipo3 ;
      private string AV52OTMarca3 ;
      private string AV53OTVIN3 ;
      private string AV124OTRutCliente3 ;
      private string AV125OTNombreCliente3 ;
      private string AV138TFCCSGrupoID_Sel ;
      private string AV137TFCCSGrupoID ;
      private string AV74TFOTAgente_Sel ;
      private string AV73TFOTAgente ;
      private string AV76TFOTNumero_Sel ;
      private string AV75TFOTNumero ;
      private string AV84TFOTMarca_Sel ;
      private string AV83TFOTMarca ;
      private string AV86TFOTVIN_Sel ;
      private string AV85TFOTVIN ;
      private string AV92TFOTTipo_Sel ;
      private string AV91TFOTTipo ;
      private string AV94TFOTRutCliente_Sel ;
      private string AV93TFOTRutCliente ;
      private string AV127TFOTNombreCliente_Sel ;
      private string AV126TFOTNombreCliente ;
      private string AV102TFOT_TGT_Modelo_Sel ;
      private string AV101TFOT_TGT_Modelo ;
      private string AV104TFOT_TGT_CodigoModelo_Sel ;
      private string AV103TFOT_TGT_CodigoModelo ;
      private string AV108TFOT_TGT_Comision_Sel ;
      private string AV107TFOT_TGT_Comision ;
      private string AV110TFOT_TGT_Grupo_Sel ;
      private string AV109TFOT_TGT_Grupo ;
      private string AV114TFOT_TGT_VFABFAB_Sel ;
      private string AV113TFOT_TGT_VFABFAB ;
      private string AV118TFOT_HoraCarga_Sel ;
      private string AV117TFOT_HoraCarga ;
      private string AV145Otabiertaswwds_3_ccsgrupoid1 ;
      private string AV146Otabiertaswwds_4_otagente1 ;
      private string AV148Otabiertaswwds_6_otnumero1 ;
      private string AV149Otabiertaswwds_7_ottipo1 ;
      private string AV150Otabiertaswwds_8_otmarca1 ;
      private string AV151Otabiertaswwds_9_otvin1 ;
      private string AV153Otabiertaswwds_11_otrutcliente1 ;
      private string AV154Otabiertaswwds_12_otnombrecliente1 ;
      private string AV160Otabiertaswwds_18_ccsgrupoid2 ;
      private string AV161Otabiertaswwds_19_otagente2 ;
      private string AV163Otabiertaswwds_21_otnumero2 ;
      private string AV164Otabiertaswwds_22_ottipo2 ;
      private string AV165Otabiertaswwds_23_otmarca2 ;
      private string AV166Otabiertaswwds_24_otvin2 ;
      private string AV168Otabiertaswwds_26_otrutcliente2 ;
      private string AV169Otabiertaswwds_27_otnombrecliente2 ;
      private string AV175Otabiertaswwds_33_ccsgrupoid3 ;
      private string AV176Otabiertaswwds_34_otagente3 ;
      private string AV178Otabiertaswwds_36_otnumero3 ;
      private string AV179Otabiertaswwds_37_ottipo3 ;
      private string AV180Otabiertaswwds_38_otmarca3 ;
      private string AV181Otabiertaswwds_39_otvin3 ;
      private string AV183Otabiertaswwds_41_otrutcliente3 ;
      private string AV184Otabiertaswwds_42_otnombrecliente3 ;
      private string AV187Otabiertaswwds_45_tfccsgrupoid ;
      private string AV188Otabiertaswwds_46_tfccsgrupoid_sel ;
      private string AV191Otabiertaswwds_49_tfotagente ;
      private string AV192Otabiertaswwds_50_tfotagente_sel ;
      private string AV193Otabiertaswwds_51_tfotnumero ;
      private string AV194Otabiertaswwds_52_tfotnumero_sel ;
      private string AV201Otabiertaswwds_59_tfotmarca ;
      private string AV202Otabiertaswwds_60_tfotmarca_sel ;
      private string AV203Otabiertaswwds_61_tfotvin ;
      private string AV204Otabiertaswwds_62_tfotvin_sel ;
      private string AV209Otabiertaswwds_67_tfottipo ;
      private string AV210Otabiertaswwds_68_tfottipo_sel ;
      private string AV211Otabiertaswwds_69_tfotrutcliente ;
      private string AV212Otabiertaswwds_70_tfotrutcliente_sel ;
      private string AV213Otabiertaswwds_71_tfotnombrecliente ;
      private string AV214Otabiertaswwds_72_tfotnombrecliente_sel ;
      private string AV221Otabiertaswwds_79_tfot_tgt_modelo ;
      private string AV222Otabiertaswwds_80_tfot_tgt_modelo_sel ;
      private string AV223Otabiertaswwds_81_tfot_tgt_codigomodelo ;
      private string AV224Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ;
      private string AV227Otabiertaswwds_85_tfot_tgt_comision ;
      private string AV228Otabiertaswwds_86_tfot_tgt_comision_sel ;
      private string AV229Otabiertaswwds_87_tfot_tgt_grupo ;
      private string AV230Otabiertaswwds_88_tfot_tgt_grupo_sel ;
      private string AV233Otabiertaswwds_91_tfot_tgt_vfabfab ;
      private string AV234Otabiertaswwds_92_tfot_tgt_vfabfab_sel ;
      private string AV237Otabiertaswwds_95_tfot_horacarga ;
      private string AV238Otabiertaswwds_96_tfot_horacarga_sel ;
      /// <summary>
      /// Command text buffer; the lV-prefixed strings that follow mirror the Otabiertaswwds_ string
      /// fields of the same number.
      /// </summary>
      private string scmdbuf ;
      private string lV145Otabiertaswwds_3_ccsgrupoid1 ;
      private string lV146Otabiertaswwds_4_otagente1 ;
      private string lV148Otabiertaswwds_6_otnumero1 ;
      private string lV149Otabiertaswwds_7_ottipo1 ;
      private string lV150Otabiertaswwds_8_otmarca1 ;
      private string lV151Otabiertaswwds_9_otvin1 ;
      private string lV153Otabiertaswwds_11_otrutcliente1 ;
      private string lV154Otabiertaswwds_12_otnombrecliente1 ;
      private string lV160Otabiertaswwds_18_ccsgrupoid2 ;
      private string lV161Otabiertaswwds_19_otagente2 ;
      private string lV163Otabiertaswwds_21_otnumero2 ;
      private string lV164Otabiertaswwds_22_ottipo2 ;
      private string lV165Otabiertaswwds_23_otmarca2 ;
      private string lV166Otabiertaswwds_24_otvin2 ;
      private string lV168Otabiertaswwds_26_otrutcliente2 ;
      private string lV169Otabiertaswwds_27_otnombrecliente2 ;
      private string lV175Otabiertaswwds_33_ccsgrupoid3 ;
      private string lV176Otabiertaswwds_34_otagente3 ;
      private string lV178Otabiertaswwds_36_otnumero3 ;
      private string lV179Otabiertaswwds_37_ottipo3 ;
      private string lV180Otabiertaswwds_38_otmarca3 ;
      private string lV181Otabiertaswwds_39_otvin3 ;
      private string lV183Otabiertaswwds_41_otrutcliente3 ;
      private string lV184Otabiertaswwds_42_otnombrecliente3 ;
      private string lV187Otabiertaswwds_45_tfccsgrupoid ;
      private string lV191Otabiertaswwds_49_tfotagente ;
      private string lV193Otabiertaswwds_51_tfotnumero ;
      private string lV201Otabiertaswwds_59_tfotmarca ;
      private string lV203Otabiertaswwds_61_tfotvin ;
      private string lV209Otabiertaswwds_67_tfottipo ;
      private string lV211Otabiertaswwds_69_tfotrutcliente ;
      private string lV213Otabiertaswwds_71_tfotnombrecliente ;
      private string lV221Otabiertaswwds_79_tfot_tgt_modelo ;
      private string lV223Otabiertaswwds_81_tfot_tgt_codigomodelo ;
      private string lV227Otabiertaswwds_85_tfot_tgt_comision ;
      private string lV229Otabiertaswwds_87_tfot_tgt_grupo ;
      private string lV233Otabiertaswwds_91_tfot_tgt_vfabfab ;
      private string lV237Otabiertaswwds_95_tfot_horacarga ;
      private string A2VELRANEXGrupoID ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string A1390OTTipo ;
      private string A1386OTMarca ;
      private string A1387OTVIN ;
      private string A1391OTRutCliente ;
      private string A1404OTNombreCliente ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string A1403OT_HoraCarga ;
      private string GXt_char1 ;
      private DateTime GXt_dtime2 ;
      private DateTime AV128OT_FechaCarga1 ;
      private DateTime AV129OT_FechaCarga_To1 ;
      private DateTime AV130OT_FechaCarga2 ;
      private DateTime AV131OT_FechaCarga_To2 ;
      private DateTime AV132OT_FechaCarga3 ;
      private DateTime AV133OT_FechaCarga_To3 ;
      private DateTime AV77TFOTFechaEnvio ;
      private DateTime AV78TFOTFechaEnvio_To ;
      private DateTime AV79TFOTFechaIngreso ;
      private DateTime AV80TFOTFechaIngreso_To ;
      private DateTime AV97TFOT_TGT_AaK ;
      private DateTime AV98TFOT_TGT_AaK_To ;
      private DateTime AV115TFOT_FechaCarga ;
      private DateTime AV116TFOT_FechaCarga_To ;
      private DateTime AV155Otabiertaswwds_13_ot_fechacarga1 ;
      private DateTime AV156Otabiertaswwds_14_ot_fechacarga_to1 ;
      private DateTime AV170Otabiertaswwds_28_ot_fechacarga2 ;
      private DateTime AV171Otabiertaswwds_29_ot_fechacarga_to2 ;
      private DateTime AV185Otabiertaswwds_43_ot_fechacarga3 ;
      private DateTime AV186Otabiertaswwds_44_ot_fechacarga_to3 ;
      private DateTime AV195Otabiertaswwds_53_tfotfechaenvio ;
      private DateTime AV196Otabiertaswwds_54_tfotfechaenvio_to ;
      private DateTime AV197Otabiertaswwds_55_tfotfechaingreso ;
      private DateTime AV198Otabiertaswwds_56_tfotfechaingreso_to ;
      private DateTime AV217Otabiertaswwds_75_tfot_tgt_aak ;
      private DateTime AV218Otabiertaswwds_76_tfot_tgt_aak_to ;
      private DateTime AV235Otabiertaswwds_93_tfot_fechacarga ;
      private DateTime AV236Otabiertaswwds_94_tfot_fechacarga_to ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      /// <summary>
      /// Early-exit signal shared by all routines. S111 clears it at entry, and executePrivate
      /// checks it after each routine it calls.
      /// </summary>
      private bool returnInSub ;
      private bool AV24PrintFilterValue ;
      private bool AV31DynamicFiltersEnabled2 ;
      private bool AV43DynamicFiltersEnabled3 ;
      private bool AV157Otabiertaswwds_15_dynamicfiltersenabled2 ;
      private bool AV172Otabiertaswwds_30_dynamicfiltersenabled3 ;
      private bool AV18OrderedDsc ;
      /// <summary>
      /// Bool fields prefixed with n pair by number with the A fields of the same number, for
      /// example n1403OT_HoraCarga with A1403OT_HoraCarga.
      /// </summary>
      private bool n1403OT_HoraCarga ;
      private bool n1401OT_TGT_VFABFAB ;
      private bool n1400OT_TGT_Version ;
      private bool n1399OT_TGT_Grupo ;
      private bool n1398OT_TGT_Comision ;
      private bool n1397OT_TGT_Color ;
      private bool n1396OT_TGT_CodigoModelo ;
      private bool n1395OT_TGT_Modelo ;
      private bool n1394OT_TGT_Motor ;
      private bool n1393OT_TGT_AaK ;
      private bool n1392OTNombreAsesor ;
      private bool n1389OTKilometraje ;
      private bool n1385OTNombreTaller ;
      private bool n1384OTFechaIngreso ;
      private bool n1383OTFechaEnvio ;
      private bool n1402OT_FechaCarga ;
      private bool n1404OTNombreCliente ;
      private bool n1391OTRutCliente ;
      private bool n1388OTPatente ;
      private bool n1387OTVIN ;
      private bool n1386OTMarca ;
      private bool n1390OTTipo ;
      private bool n2VELRANEXGrupoID ;
      private string AV63ColumnsSelectorXML ;
      private string AV64UserCustomValue ;
      /// <summary>
      /// Set by S111 to the generated .xlsx name and handed out through aP0_Filename.
      /// </summary>
      private string AV12Filename ;
      /// <summary>
      /// Reset to "" by execute; returned through aP1_ErrorMessage and also as the return value of
      /// executeUdp.
      /// </summary>
      private string AV13ErrorMessage ;
      private string AV19DynamicFiltersSelector1 ;
      private string AV30OTPatente1 ;
      private string AV32DynamicFiltersSelector2 ;
      private string AV42OTPatente2 ;
      private string AV44DynamicFiltersSelector3 ;
      private string AV54OTPatente3 ;
      private string AV82TFOTNombreTaller_Sel ;
      private string AV81TFOTNombreTaller ;
      private string AV88TFOTPatente_Sel ;
      private string AV87TFOTPatente ;
      private string AV96TFOTNombreAsesor_Sel ;
      private string AV95TFOTNombreAsesor ;
      private string AV100TFOT_TGT_Motor_Sel ;
      private string AV99TFOT_TGT_Motor ;
      private string AV106TFOT_TGT_Color_Sel ;
      private string AV105TFOT_TGT_Color ;
      private string AV112TFOT_TGT_Version_Sel ;
      private string AV111TFOT_TGT_Version ;
      private string AV143Otabiertaswwds_1_dynamicfiltersselector1 ;
      private string AV152Otabiertaswwds_10_otpatente1 ;
      private string AV158Otabiertaswwds_16_dynamicfiltersselector2 ;
      private string AV167Otabiertaswwds_25_otpatente2 ;
      private string AV173Otabiertaswwds_31_dynamicfiltersselector3 ;
      private string AV182Otabiertaswwds_40_otpatente3 ;
      private string AV199Otabiertaswwds_57_tfotnombretaller ;
      private string AV200Otabiertaswwds_58_tfotnombretaller_sel ;
      private string AV205Otabiertaswwds_63_tfotpatente ;
      private string AV206Otabiertaswwds_64_tfotpatente_sel ;
      private string AV215Otabiertaswwds_73_tfotnombreasesor ;
      private string AV216Otabiertaswwds_74_tfotnombreasesor_sel ;
      private string AV219Otabiertaswwds_77_tfot_tgt_motor ;
      private string AV220Otabiertaswwds_78_tfot_tgt_motor_sel ;
      private string AV225Otabiertaswwds_83_tfot_tgt_color ;
      private string AV226Otabiertaswwds_84_tfot_tgt_color_sel ;
      private string AV231Otabiertaswwds_89_tfot_tgt_version ;
      private string AV232Otabiertaswwds_90_tfot_tgt_version_sel ;
      private string lV152Otabiertaswwds_10_otpatente1 ;
      private string lV167Otabiertaswwds_25_otpatente2 ;
      private string lV182Otabiertaswwds_40_otpatente3 ;
      private string lV199Otabiertaswwds_57_tfotnombretaller ;
      private string lV205Otabiertaswwds_63_tfotpatente ;
      private string lV215Otabiertaswwds_73_tfotnombreasesor ;
      private string lV219Otabiertaswwds_77_tfot_tgt_motor ;
      private string lV225Otabiertaswwds_83_tfot_tgt_color ;
      private string lV231Otabiertaswwds_89_tfot_tgt_version ;
      private string A1388OTPatente ;
      private string A1385OTNombreTaller ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      private IGxSession AV56Session ;
      /// <summary>
      /// All five stores are fetched by name in both constructors: "SampleStore", "Azure", "Acta",
      /// "GAM" and "Default".
      /// </summary>
      private IGxDataStore dsAuxStore ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays with the P00DR2_ prefix come in pairs: a value array and a bool array with the same
      /// name plus an n prefix. The exceptions are the OTNumero, OTHDL and OTAgente arrays, which
      /// have no bool partner.
      /// </summary>
      private string[] P00DR2_A1403OT_HoraCarga ;
      private bool[] P00DR2_n1403OT_HoraCarga ;
      private string[] P00DR2_A1401OT_TGT_VFABFAB ;
      private bool[] P00DR2_n1401OT_TGT_VFABFAB ;
      private string[] P00DR2_A1400OT_TGT_Version ;
      private bool[] P00DR2_n1400OT_TGT_Version ;
      private string[] P00DR2_A1399OT_TGT_Grupo ;
      private bool[] P00DR2_n1399OT_TGT_Grupo ;
      private string[] P00DR2_A1398OT_TGT_Comision ;
      private bool[] P00DR2_n1398OT_TGT_Comision ;
      private string[] P00DR2_A1397OT_TGT_Color ;
      private bool[] P00DR2_n1397OT_TGT_Color ;
      private string[] P00DR2_A1396OT_TGT_CodigoModelo ;
      private bool[] P00DR2_n1396OT_TGT_CodigoModelo ;
      private string[] P00DR2_A1395OT_TGT_Modelo ;
      private bool[] P00DR2_n1395OT_TGT_Modelo ;
      private string[] P00DR2_A1394OT_TGT_Motor ;
      private bool[] P00DR2_n1394OT_TGT_Motor ;
      private DateTime[] P00DR2_A1393OT_TGT_AaK ;
      private bool[] P00DR2_n1393OT_TGT_AaK ;
      private string[] P00DR2_A1392OTNombreAsesor ;
      private bool[] P00DR2_n1392OTNombreAsesor ;
      private long[] P00DR2_A1389OTKilometraje ;
      private bool[] P00DR2_n1389OTKilometraje ;
      private string[] P00DR2_A1385OTNombreTaller ;
      private bool[] P00DR2_n1385OTNombreTaller ;
      private DateTime[] P00DR2_A1384OTFechaIngreso ;
      private bool[] P00DR2_n1384OTFechaIngreso ;
      private DateTime[] P00DR2_A1383OTFechaEnvio ;
      private bool[] P00DR2_n1383OTFechaEnvio ;
      private DateTime[] P00DR2_A1402OT_FechaCarga ;
      private bool[] P00DR2_n1402OT_FechaCarga ;
      private string[] P00DR2_A1404OTNombreCliente ;
      private bool[] P00DR2_n1404OTNombreCliente ;
      private string[] P00DR2_A1391OTRutCliente ;
      private bool[] P00DR2_n1391OTRutCliente ;
      private string[] P00DR2_A1388OTPatente ;
      private bool[] P00DR2_n1388OTPatente ;
      private string[] P00DR2_A1387OTVIN ;
      private bool[] P00DR2_n1387OTVIN ;
      private string[] P00DR2_A1386OTMarca ;
      private bool[] P00DR2_n1386OTMarca ;
      private string[] P00DR2_A1390OTTipo ;
      private bool[] P00DR2_n1390OTTipo ;
      private string[] P00DR2_A1382OTNumero ;
      private int[] P00DR2_A1380OTHDL ;
      private string[] P00DR2_A1381OTAgente ;
      private string[] P00DR2_A2VELRANEXGrupoID ;
      private bool[] P00DR2_n2VELRANEXGrupoID ;
      /// <summary>
      /// aP1_ErrorMessage serves as the out target that executeUdp passes to execute, and its value
      /// is not returned from there.
      /// </summary>
      private string aP0_Filename ;
      private string aP1_ErrorMessage ;
      /// <summary>
      /// Opened under AV12Filename in S111, and cleared there once S121 has finished without an
      /// early exit.
      /// </summary>
      private ExcelDocumentI AV11ExcelDocument ;
      /// <summary>
      /// Filled by loadwwpcontext at the start of executePrivate, before S111.
      /// </summary>
      private SdtWWPContext AV9WWPContext ;
      private SdtWWPGridState AV58GridState ;
      private SdtWWPGridState_FilterValue AV59GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV55GridStateDynamicFilter ;
      private SdtWWPColumnsSelector AV60ColumnsSelector ;
      private SdtWWPColumnsSelector AV61ColumnsSelectorAux ;
      private SdtWWPColumnsSelector_Column AV62ColumnsSelector_Column ;
   }

}
