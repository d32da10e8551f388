/*
 * Builds the option lists for a grid filter dropdown. A caller passes a dropdown name, a search
 * text and a second search text, and gets back three JSON strings serialized from three string
 * collections: option values, option descriptions and option indexes. Each public entry point
 * copies its arguments into instance fields and calls initialize before executePrivate.
 * executePrivate loads the WWP context, runs S111 for every request, then dispatches on the
 * upper-cased dropdown name to one of six subroutines. All of these share state only through
 * instance fields, above all the three collections and the returnInSub flag, which ends a run at
 * once through cleanup.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data.Types;
using GeneXus.Data.XmlIO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Mime;
using GeneXus.Management;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Procedure;
using System.Web.Http;
using System.Net.Http;
using System.Net.Http.Headers;
namespace GeneXus.Programs {
   public partial class int_inventariowwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Returning true opts this procedure into the base class's integrated security handling.
      /// That handling uses the security level and permission prefix declared just below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// The high security level is fixed here for every entry point of this procedure, including
      /// the submitted variant.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// The execute permission name used for this procedure. Changing this string changes which
      /// granted permission lets a caller run it.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "int_inventarioww_Services_Execute" ;
         }
      }

      /// <summary>
      /// Constructor for standalone use. It creates its own context, so it has to load the data
      /// stores itself, marks the instance as main and sets the default theme. executeSubmit builds
      /// its worker instance with this constructor.
      /// </summary>
      public int_inventariowwgetfilterdata( )
      {
         context = new GxContext( );
         // The data stores are loaded into the new context first, because the five GetDataStore
         // lookups below read from that same context.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context, so it loads no
      /// data stores, sets no theme and leaves IsMain false. It still fetches the same five named
      /// data stores as the other constructor.
      /// </summary>
      public int_inventariowwgetfilterdata( IGxContext context )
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
      /// Synchronous entry point. The three inputs go into fields, and the three outputs are reset
      /// to empty strings before initialize and executePrivate run. So a run that stops early
      /// through returnInSub hands back "" for each output, not a serialized collection.
      /// </summary>
      public void execute( string aP0_DDOName ,
                           string aP1_SearchTxt ,
                           string aP2_SearchTxtTo ,
                           out string aP3_OptionsJson ,
                           out string aP4_OptionsDescJson ,
                           out string aP5_OptionIndexesJson )
      {
         this.AV43DDOName = aP0_DDOName;
         this.AV41SearchTxt = aP1_SearchTxt;
         this.AV42SearchTxtTo = aP2_SearchTxtTo;
         this.AV47OptionsJson = "" ;
         this.AV50OptionsDescJson = "" ;
         this.AV52OptionIndexesJson = "" ;
         initialize();
         executePrivate();
         // The outputs are read back from the fields only after executePrivate has returned, so
         // they hold whatever the last completed path stored there.
         aP3_OptionsJson=this.AV47OptionsJson;
         aP4_OptionsDescJson=this.AV50OptionsDescJson;
         aP5_OptionIndexesJson=this.AV52OptionIndexesJson;
      }

      /// <summary>
      /// Same work as execute, but the option indexes JSON comes back as the return value instead
      /// of a sixth out argument. The inner call still writes that value into the
      /// aP5_OptionIndexesJson field, and the returned AV52OptionIndexesJson is the same string.
      /// </summary>
      public string executeUdp( string aP0_DDOName ,
                                string aP1_SearchTxt ,
                                string aP2_SearchTxtTo ,
                                out string aP3_OptionsJson ,
                                out string aP4_OptionsDescJson )
      {
         execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
         return AV52OptionIndexesJson ;
      }

      /// <summary>
      /// Runs the work on a second instance through Submit. That instance is built with the
      /// parameterless constructor and receives the inputs and the reset outputs. Its context takes
      /// its initial configuration from this instance's context, and it is initialized before being
      /// handed over as state.
      /// </summary>
      public void executeSubmit( string aP0_DDOName ,
                                 string aP1_SearchTxt ,
                                 string aP2_SearchTxtTo ,
                                 out string aP3_OptionsJson ,
                                 out string aP4_OptionsDescJson ,
                                 out string aP5_OptionIndexesJson )
      {
         int_inventariowwgetfilterdata objint_inventariowwgetfilterdata;
         objint_inventariowwgetfilterdata = new int_inventariowwgetfilterdata();
         objint_inventariowwgetfilterdata.AV43DDOName = aP0_DDOName;
         objint_inventariowwgetfilterdata.AV41SearchTxt = aP1_SearchTxt;
         objint_inventariowwgetfilterdata.AV42SearchTxtTo = aP2_SearchTxtTo;
         objint_inventariowwgetfilterdata.AV47OptionsJson = "" ;
         objint_inventariowwgetfilterdata.AV50OptionsDescJson = "" ;
         objint_inventariowwgetfilterdata.AV52OptionIndexesJson = "" ;
         // SetSubmitInitialConfig is called before initialize. This way the worker starts from
         // settings taken from the calling context and not only from the context it created
         // itself.
         objint_inventariowwgetfilterdata.context.SetSubmitInitialConfig(context);
         objint_inventariowwgetfilterdata.initialize();
         // The worker object is passed as the state argument. executePrivateCatch casts it back
         // and runs executePrivate on that object, not on this one.
         Submit( executePrivateCatch,objint_inventariowwgetfilterdata);
         aP3_OptionsJson=this.AV47OptionsJson;
         aP4_OptionsDescJson=this.AV50OptionsDescJson;
         aP5_OptionIndexesJson=this.AV52OptionIndexesJson;
      }

      /// <summary>
      /// Callback used by Submit. It casts the state object to this type and runs its
      /// executePrivate. Any exception is written to the event log under "Design" and then rethrown
      /// with a bare throw, which keeps the original stack trace for the caller of Submit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((int_inventariowwgetfilterdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
				GXUtil.SaveToEventLog("Design", e);
				throw ;
         }
      }

      /// <summary>
      /// Core routine. The three collections are created fresh on each run, so calling execute
      /// twice on one instance does not carry options over from the first call. AV9WWPContext is
      /// filled before S111, and S111 runs for every dropdown name before the dispatch below.
      /// </summary>
      void executePrivate( )
      {
         AV46Options = new GxSimpleCollection<string>();
         AV49OptionsDesc = new GxSimpleCollection<string>();
         AV51OptionIndexes = new GxSimpleCollection<string>();
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context).execute( out  AV9WWPContext) ;
         S111 ();
         // returnInSub is how a subroutine ends the whole run. Each call site checks it right
         // after the call and goes to cleanup, skipping the JSON serialization at the end of this
         // method.
         if ( returnInSub )
         {
            cleanup();
            // The inner if (true) has no effect; this always returns once the outer condition
            // holds.
            if (true) return;
         }
         // Only the input is upper-cased, and every literal is already in upper case, so the match
         // ignores case. For example, "ddo_inv_marca" becomes "DDO_INV_MARCA" and selects S171. A
         // name matching none of the six branches falls through to serialization with the
         // collections still empty.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV43DDOName), "DDO_TBCOUNTRY") == 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV43DDOName), "DDO_CCSGRUPOID") == 0 )
         {
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV43DDOName), "DDO_INV_RECORD") == 0 )
         {
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV43DDOName), "DDO_INV_REPUESTO") == 0 )
         {
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV43DDOName), "DDO_INV_REPUESTONOMBRE") == 0 )
         {
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV43DDOName), "DDO_INV_MARCA") == 0 )
         {
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The three collections are serialized only on this normal path, after at most one
         // dispatch branch has run.
         AV47OptionsJson = AV46Options.ToJSonString(false);
         AV50OptionsDescJson = AV49OptionsDesc.ToJSonString(false);
         AV52OptionIndexesJson = AV51OptionIndexes.ToJSonString(false);
         // cleanup also runs here, after the outputs are stored in fields, so every completed path
         // through executePrivate ends with it.
         cleanup();
      }

      /// <summary>
      /// Operator codes for the three dynamic filter rows. Rows 2 and 3 also have Enabled flags
      /// further down, while row 1 has none.
      /// </summary>
      private short AV60DynamicFiltersOperator1 ;
      private short AV65DynamicFiltersOperator2 ;
      private short AV70DynamicFiltersOperator3 ;
      /// <summary>
      /// Fields named Int_inventariowwds_N carry a running number from 1 to 72, following the order
      /// of the dynamic filter rows and then the TF column filters. Each field repeats the value
      /// kind of the AV field with the matching suffix.
      /// </summary>
      private short AV114Int_inventariowwds_2_dynamicfiltersoperator1 ;
      private short AV131Int_inventariowwds_19_dynamicfiltersoperator2 ;
      private short AV148Int_inventariowwds_36_dynamicfiltersoperator3 ;
      private int AV111GXV1 ;
      /// <summary>
      /// TF fields that have a _To partner come in pairs under the same name, such as TFCCSCodigo
      /// with TFCCSCodigo_To and TFINV_Cantidad with TFINV_Cantidad_To. String TF fields pair with
      /// a _Sel partner instead.
      /// </summary>
      private int AV15TFCCSCodigo ;
      private int AV16TFCCSCodigo_To ;
      private int AV29TFINV_Cantidad ;
      private int AV30TFINV_Cantidad_To ;
      /// <summary>
      /// Values of the dynamic filter rows. The trailing digit 1, 2 or 3 names the row, and the
      /// same columns repeat for each row.
      /// </summary>
      private int AV74VELRANEXCodigo1 ;
      private int AV87INV_Cantidad1 ;
      private int AV78VELRANEXCodigo2 ;
      private int AV95INV_Cantidad2 ;
      private int AV82VELRANEXCodigo3 ;
      private int AV103INV_Cantidad3 ;
      private int AV117Int_inventariowwds_5_ccscodigo1 ;
      private int AV121Int_inventariowwds_9_inv_cantidad1 ;
      private int AV134Int_inventariowwds_22_ccscodigo2 ;
      private int AV138Int_inventariowwds_26_inv_cantidad2 ;
      private int AV151Int_inventariowwds_39_ccscodigo3 ;
      private int AV155Int_inventariowwds_43_inv_cantidad3 ;
      private int AV167Int_inventariowwds_55_tfccscodigo ;
      private int AV168Int_inventariowwds_56_tfccscodigo_to ;
      private int AV175Int_inventariowwds_63_tfinv_cantidad ;
      private int AV176Int_inventariowwds_64_tfinv_cantidad_to ;
      /// <summary>
      /// A-prefixed fields hold single column values. The number in each name matches the column
      /// arrays of the P00AH buffer sets, for example A1011INV_Cantidad with
      /// P00AH2_A1011INV_Cantidad.
      /// </summary>
      private int A3VELRANEXCodigo ;
      private int A1011INV_Cantidad ;
      private long AV53count ;
      private string AV11TFtbCountry ;
      private string AV12TFtbCountry_Sel ;
      private string AV13TFCCSGrupoID ;
      private string AV14TFCCSGrupoID_Sel ;
      private string AV17TFINV_Record ;
      private string AV18TFINV_Record_Sel ;
      private string AV85tbCountry1 ;
      private string AV73VELRANEXGrupoID1 ;
      private string AV75INV_Record1 ;
      private string AV93tbCountry2 ;
      private string AV77VELRANEXGrupoID2 ;
      private string AV79INV_Record2 ;
      private string AV101tbCountry3 ;
      private string AV81VELRANEXGrupoID3 ;
      private string AV83INV_Record3 ;
      private string AV115Int_inventariowwds_3_tbcountry1 ;
      private string AV116Int_inventariowwds_4_ccsgrupoid1 ;
      private string AV118Int_inventariowwds_6_inv_record1 ;
      private string AV132Int_inventariowwds_20_tbcountry2 ;
      private string AV133Int_inventariowwds_21_ccsgrupoid2 ;
      private string AV135Int_inventariowwds_23_inv_record2 ;
      private string AV149Int_inventariowwds_37_tbcountry3 ;
      private string AV150Int_inventariowwds_38_ccsgrupoid3 ;
      private string AV152Int_inventariowwds_40_inv_record3 ;
      private string AV163Int_inventariowwds_51_tftbcountry ;
      private string AV164Int_inventariowwds_52_tftbcountry_sel ;
      private string AV165Int_inventariowwds_53_tfccsgrupoid ;
      private string AV166Int_inventariowwds_54_tfccsgrupoid_sel ;
      private string AV169Int_inventariowwds_57_tfinv_record ;
      private string AV170Int_inventariowwds_58_tfinv_record_sel ;
      private string scmdbuf ;
      /// <summary>
      /// Each lV field shares its numbered suffix with an AV field of the same filter, for example
      /// lV115Int_inventariowwds_3_tbcountry1 with AV115Int_inventariowwds_3_tbcountry1. They exist
      /// only for string filters.
      /// </summary>
      private string lV115Int_inventariowwds_3_tbcountry1 ;
      private string lV116Int_inventariowwds_4_ccsgrupoid1 ;
      private string lV118Int_inventariowwds_6_inv_record1 ;
      private string lV132Int_inventariowwds_20_tbcountry2 ;
      private string lV133Int_inventariowwds_21_ccsgrupoid2 ;
      private string lV135Int_inventariowwds_23_inv_record2 ;
      private string lV149Int_inventariowwds_37_tbcountry3 ;
      private string lV150Int_inventariowwds_38_ccsgrupoid3 ;
      private string lV152Int_inventariowwds_40_inv_record3 ;
      private string lV163Int_inventariowwds_51_tftbcountry ;
      private string lV165Int_inventariowwds_53_tfccsgrupoid ;
      private string lV169Int_inventariowwds_57_tfinv_record ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A1005INV_Record ;
      private DateTime AV21TFINV_FechaEnvio ;
      private DateTime AV22TFINV_FechaEnvio_To ;
      private DateTime AV37TFINV_FechaUltimaCompra ;
      private DateTime AV38TFINV_FechaUltimaCompra_To ;
      private DateTime AV39TFINV_FechaUltimaVenta ;
      private DateTime AV40TFINV_FechaUltimaVenta_To ;
      private DateTime AV61INV_FechaEnvio1 ;
      private DateTime AV62INV_FechaEnvio_To1 ;
      private DateTime AV89INV_FechaUltimaCompra1 ;
      private DateTime AV90INV_FechaUltimaCompra_To1 ;
      private DateTime AV91INV_FechaUltimaVenta1 ;
      private DateTime AV92INV_FechaUltimaVenta_To1 ;
      private DateTime AV66INV_FechaEnvio2 ;
      private DateTime AV67INV_FechaEnvio_To2 ;
      private DateTime AV97INV_FechaUltimaCompra2 ;
      private DateTime AV98INV_FechaUltimaCompra_To2 ;
      private DateTime AV99INV_FechaUltimaVenta2 ;
      private DateTime AV100INV_FechaUltimaVenta_To2 ;
      private DateTime AV71INV_FechaEnvio3 ;
      private DateTime AV72INV_FechaEnvio_To3 ;
      private DateTime AV105INV_FechaUltimaCompra3 ;
      private DateTime AV106INV_FechaUltimaCompra_To3 ;
      private DateTime AV107INV_FechaUltimaVenta3 ;
      private DateTime AV108INV_FechaUltimaVenta_To3 ;
      private DateTime AV123Int_inventariowwds_11_inv_fechaenvio1 ;
      private DateTime AV124Int_inventariowwds_12_inv_fechaenvio_to1 ;
      private DateTime AV125Int_inventariowwds_13_inv_fechaultimacompra1 ;
      private DateTime AV126Int_inventariowwds_14_inv_fechaultimacompra_to1 ;
      private DateTime AV127Int_inventariowwds_15_inv_fechaultimaventa1 ;
      private DateTime AV128Int_inventariowwds_16_inv_fechaultimaventa_to1 ;
      private DateTime AV140Int_inventariowwds_28_inv_fechaenvio2 ;
      private DateTime AV141Int_inventariowwds_29_inv_fechaenvio_to2 ;
      private DateTime AV142Int_inventariowwds_30_inv_fechaultimacompra2 ;
      private DateTime AV143Int_inventariowwds_31_inv_fechaultimacompra_to2 ;
      private DateTime AV144Int_inventariowwds_32_inv_fechaultimaventa2 ;
      private DateTime AV145Int_inventariowwds_33_inv_fechaultimaventa_to2 ;
      private DateTime AV157Int_inventariowwds_45_inv_fechaenvio3 ;
      private DateTime AV158Int_inventariowwds_46_inv_fechaenvio_to3 ;
      private DateTime AV159Int_inventariowwds_47_inv_fechaultimacompra3 ;
      private DateTime AV160Int_inventariowwds_48_inv_fechaultimacompra_to3 ;
      private DateTime AV161Int_inventariowwds_49_inv_fechaultimaventa3 ;
      private DateTime AV162Int_inventariowwds_50_inv_fechaultimaventa_to3 ;
      private DateTime AV179Int_inventariowwds_67_tfinv_fechaenvio ;
      private DateTime AV180Int_inventariowwds_68_tfinv_fechaenvio_to ;
      private DateTime AV181Int_inventariowwds_69_tfinv_fechaultimacompra ;
      private DateTime AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ;
      private DateTime AV183Int_inventariowwds_71_tfinv_fechaultimaventa ;
      private DateTime AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ;
      private DateTime A1007INV_FechaEnvio ;
      private DateTime A1015INV_FechaUltimaCompra ;
      private DateTime A1016INV_FechaUltimaVenta ;
      /// <summary>
      /// Set by the called subroutines and read by executePrivate after each call. Once it is true,
      /// the run ends without serializing the collections.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Flags for whether dynamic filter rows 2 and 3 are in use. The Int_inventariowwds copies
      /// follow with numbers 17 and 34.
      /// </summary>
      private bool AV63DynamicFiltersEnabled2 ;
      private bool AV68DynamicFiltersEnabled3 ;
      private bool AV129Int_inventariowwds_17_dynamicfiltersenabled2 ;
      private bool AV146Int_inventariowwds_34_dynamicfiltersenabled3 ;
      /// <summary>
      /// Six BRKAH flags, numbered 2 to 12 by twos. That is the same count as the six P00AH buffer
      /// sets and the six dispatch branches.
      /// </summary>
      private bool BRKAH2 ;
      /// <summary>
      /// n-prefixed flags exist for only six columns: FechaUltimaVenta, FechaUltimaCompra,
      /// FechaEnvio, Marca, Cantidad and RepuestoNombre. The other five columns (tbCountry,
      /// VELRANEXGrupoID, VELRANEXCodigo, INV_Record and INV_Repuesto) have no such flag anywhere
      /// in the buffers.
      /// </summary>
      private bool n1016INV_FechaUltimaVenta ;
      private bool n1015INV_FechaUltimaCompra ;
      private bool n1007INV_FechaEnvio ;
      private bool n1013INV_Marca ;
      private bool n1011INV_Cantidad ;
      private bool n1010INV_RepuestoNombre ;
      private bool BRKAH4 ;
      private bool BRKAH6 ;
      private bool BRKAH8 ;
      private bool BRKAH10 ;
      private bool BRKAH12 ;
      /// <summary>
      /// Output fields. They are reset to "" by execute and executeSubmit before each run, and they
      /// keep that value when a run ends through returnInSub.
      /// </summary>
      private string AV47OptionsJson ;
      private string AV50OptionsDescJson ;
      private string AV52OptionIndexesJson ;
      /// <summary>
      /// Inputs copied in by the entry points. AV43DDOName alone chooses the dispatch branch; the
      /// two search texts stay in fields for the subroutines.
      /// </summary>
      private string AV43DDOName ;
      private string AV41SearchTxt ;
      private string AV42SearchTxtTo ;
      private string AV19TFINV_Repuesto ;
      private string AV20TFINV_Repuesto_Sel ;
      private string AV27TFINV_RepuestoNombre ;
      private string AV28TFINV_RepuestoNombre_Sel ;
      private string AV33TFINV_Marca ;
      private string AV34TFINV_Marca_Sel ;
      private string AV59DynamicFiltersSelector1 ;
      private string AV76INV_Repuesto1 ;
      private string AV86INV_RepuestoNombre1 ;
      private string AV88INV_Marca1 ;
      private string AV64DynamicFiltersSelector2 ;
      private string AV80INV_Repuesto2 ;
      private string AV94INV_RepuestoNombre2 ;
      private string AV96INV_Marca2 ;
      private string AV69DynamicFiltersSelector3 ;
      private string AV84INV_Repuesto3 ;
      private string AV102INV_RepuestoNombre3 ;
      private string AV104INV_Marca3 ;
      private string AV113Int_inventariowwds_1_dynamicfiltersselector1 ;
      private string AV119Int_inventariowwds_7_inv_repuesto1 ;
      private string AV120Int_inventariowwds_8_inv_repuestonombre1 ;
      private string AV122Int_inventariowwds_10_inv_marca1 ;
      private string AV130Int_inventariowwds_18_dynamicfiltersselector2 ;
      private string AV136Int_inventariowwds_24_inv_repuesto2 ;
      private string AV137Int_inventariowwds_25_inv_repuestonombre2 ;
      private string AV139Int_inventariowwds_27_inv_marca2 ;
      private string AV147Int_inventariowwds_35_dynamicfiltersselector3 ;
      private string AV153Int_inventariowwds_41_inv_repuesto3 ;
      private string AV154Int_inventariowwds_42_inv_repuestonombre3 ;
      private string AV156Int_inventariowwds_44_inv_marca3 ;
      private string AV171Int_inventariowwds_59_tfinv_repuesto ;
      private string AV172Int_inventariowwds_60_tfinv_repuesto_sel ;
      private string AV173Int_inventariowwds_61_tfinv_repuestonombre ;
      private string AV174Int_inventariowwds_62_tfinv_repuestonombre_sel ;
      private string AV177Int_inventariowwds_65_tfinv_marca ;
      private string AV178Int_inventariowwds_66_tfinv_marca_sel ;
      private string lV119Int_inventariowwds_7_inv_repuesto1 ;
      private string lV120Int_inventariowwds_8_inv_repuestonombre1 ;
      private string lV122Int_inventariowwds_10_inv_marca1 ;
      private string lV136Int_inventariowwds_24_inv_repuesto2 ;
      private string lV137Int_inventariowwds_25_inv_repuestonombre2 ;
      private string lV139Int_inventariowwds_27_inv_marca2 ;
      private string lV153Int_inventariowwds_41_inv_repuesto3 ;
      private string lV154Int_inventariowwds_42_inv_repuestonombre3 ;
      private string lV156Int_inventariowwds_44_inv_marca3 ;
      private string lV171Int_inventariowwds_59_tfinv_repuesto ;
      private string lV173Int_inventariowwds_61_tfinv_repuestonombre ;
      private string lV177Int_inventariowwds_65_tfinv_marca ;
      private string A1006INV_Repuesto ;
      private string A1010INV_RepuestoNombre ;
      private string A1013INV_Marca ;
      /// <summary>
      /// Working values for a single option and its description.
      /// </summary>
      private string AV45Option ;
      private string AV48OptionDesc ;
      private IGxSession AV54Session ;
      /// <summary>
      /// The five data stores, fetched by name in both constructors from whichever context the
      /// instance uses.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Six buffer sets, P00AH2 to P00AH7, each carry the same 11 column arrays and six n-flag
      /// arrays in a different order. Each set leads with one column: tbCountry for AH2,
      /// VELRANEXGrupoID for AH3, INV_Record for AH4, INV_Repuesto for AH5, INV_RepuestoNombre for
      /// AH6 and INV_Marca for AH7. This is the same order as the six dropdown names tested in
      /// executePrivate.
      /// </summary>
      private string[] P00AH2_A1tbCountry ;
      private DateTime[] P00AH2_A1016INV_FechaUltimaVenta ;
      private bool[] P00AH2_n1016INV_FechaUltimaVenta ;
      private DateTime[] P00AH2_A1015INV_FechaUltimaCompra ;
      private bool[] P00AH2_n1015INV_FechaUltimaCompra ;
      private DateTime[] P00AH2_A1007INV_FechaEnvio ;
      private bool[] P00AH2_n1007INV_FechaEnvio ;
      private string[] P00AH2_A1013INV_Marca ;
      private bool[] P00AH2_n1013INV_Marca ;
      private int[] P00AH2_A1011INV_Cantidad ;
      private bool[] P00AH2_n1011INV_Cantidad ;
      private string[] P00AH2_A1010INV_RepuestoNombre ;
      private bool[] P00AH2_n1010INV_RepuestoNombre ;
      private string[] P00AH2_A1006INV_Repuesto ;
      private string[] P00AH2_A1005INV_Record ;
      private int[] P00AH2_A3VELRANEXCodigo ;
      private string[] P00AH2_A2VELRANEXGrupoID ;
      private string[] P00AH3_A2VELRANEXGrupoID ;
      private DateTime[] P00AH3_A1016INV_FechaUltimaVenta ;
      private bool[] P00AH3_n1016INV_FechaUltimaVenta ;
      private DateTime[] P00AH3_A1015INV_FechaUltimaCompra ;
      private bool[] P00AH3_n1015INV_FechaUltimaCompra ;
      private DateTime[] P00AH3_A1007INV_FechaEnvio ;
      private bool[] P00AH3_n1007INV_FechaEnvio ;
      private string[] P00AH3_A1013INV_Marca ;
      private bool[] P00AH3_n1013INV_Marca ;
      private int[] P00AH3_A1011INV_Cantidad ;
      private bool[] P00AH3_n1011INV_Cantidad ;
      private string[] P00AH3_A1010INV_RepuestoNombre ;
      private bool[] P00AH3_n1010INV_RepuestoNombre ;
      private string[] P00AH3_A1006INV_Repuesto ;
      private string[] P00AH3_A1005INV_Record ;
      private int[] P00AH3_A3VELRANEXCodigo ;
      private string[] P00AH3_A1tbCountry ;
      private string[] P00AH4_A1005INV_Record ;
      private DateTime[] P00AH4_A1016INV_FechaUltimaVenta ;
      private bool[] P00AH4_n1016INV_FechaUltimaVenta ;
      private DateTime[] P00AH4_A1015INV_FechaUltimaCompra ;
      private bool[] P00AH4_n1015INV_FechaUltimaCompra ;
      private DateTime[] P00AH4_A1007INV_FechaEnvio ;
      private bool[] P00AH4_n1007INV_FechaEnvio ;
      private string[] P00AH4_A1013INV_Marca ;
      private bool[] P00AH4_n1013INV_Marca ;
      private int[] P00AH4_A1011INV_Cantidad ;
      private bool[] P00AH4_n1011INV_Cantidad ;
      private string[] P00AH4_A1010INV_RepuestoNombre ;
      private bool[] P00AH4_n1010INV_RepuestoNombre ;
      private string[] P00AH4_A1006INV_Repuesto ;
      private int[] P00AH4_A3VELRANEXCodigo ;
      private string[] P00AH4_A2VELRANEXGrupoID ;
      private string[] P00AH4_A1tbCountry ;
      private string[] P00AH5_A1006INV_Repuesto ;
      private DateTime[] P00AH5_A1016INV_FechaUltimaVenta ;
      private bool[] P00AH5_n1016INV_FechaUltimaVenta ;
      private DateTime[] P00AH5_A1015INV_FechaUltimaCompra ;
      private bool[] P00AH5_n1015INV_FechaUltimaCompra ;
      private DateTime[] P00AH5_A1007INV_FechaEnvio ;
      private bool[] P00AH5_n1007INV_FechaEnvio ;
      private string[] P00AH5_A1013INV_Marca ;
      private bool[] P00AH5_n1013INV_Marca ;
      private int[] P00AH5_A1011INV_Cantidad ;
      private bool[] P00AH5_n1011INV_Cantidad ;
      private string[] P00AH5_A1010INV_RepuestoNombre ;
      private bool[] P00AH5_n1010INV_RepuestoNombre ;
      private string[] P00AH5_A1005INV_Record ;
      private int[] P00AH5_A3VELRANEXCodigo ;
      private string[] P00AH5_A2VELRANEXGrupoID ;
      private string[] P00AH5_A1tbCountry ;
      private string[] P00AH6_A1010INV_RepuestoNombre ;
      private bool[] P00AH6_n1010INV_RepuestoNombre ;
      private DateTime[] P00AH6_A1016INV_FechaUltimaVenta ;
      private bool[] P00AH6_n1016INV_FechaUltimaVenta ;
      private DateTime[] P00AH6_A1015INV_FechaUltimaCompra ;
      private bool[] P00AH6_n1015INV_FechaUltimaCompra ;
      private DateTime[] P00AH6_A1007INV_FechaEnvio ;
      private bool[] P00AH6_n1007INV_FechaEnvio ;
      private string[] P00AH6_A1013INV_Marca ;
      private bool[] P00AH6_n1013INV_Marca ;
      private int[] P00AH6_A1011INV_Cantidad ;
      private bool[] P00AH6_n1011INV_Cantidad ;
      private string[] P00AH6_A1006INV_Repuesto ;
      private string[] P00AH6_A1005INV_Record ;
      private int[] P00AH6_A3VELRANEXCodigo ;
      private string[] P00AH6_A2VELRANEXGrupoID ;
      private string[] P00AH6_A1tbCountry ;
      private string[] P00AH7_A1013INV_Marca ;
      private bool[] P00AH7_n1013INV_Marca ;
      private DateTime[] P00AH7_A1016INV_FechaUltimaVenta ;
      private bool[] P00AH7_n1016INV_FechaUltimaVenta ;
      private DateTime[] P00AH7_A1015INV_FechaUltimaCompra ;
      private bool[] P00AH7_n1015INV_FechaUltimaCompra ;
      private DateTime[] P00AH7_A1007INV_FechaEnvio ;
      private bool[] P00AH7_n1007INV_FechaEnvio ;
      private int[] P00AH7_A1011INV_Cantidad ;
      private bool[] P00AH7_n1011INV_Cantidad ;
      private string[] P00AH7_A1010INV_RepuestoNombre ;
      private bool[] P00AH7_n1010INV_RepuestoNombre ;
      private string[] P00AH7_A1006INV_Repuesto ;
      private string[] P00AH7_A1005INV_Record ;
      private int[] P00AH7_A3VELRANEXCodigo ;
      private string[] P00AH7_A2VELRANEXGrupoID ;
      private string[] P00AH7_A1tbCountry ;
      /// <summary>
      /// Parameter-named fields. aP5_OptionIndexesJson is the one that receives an out value, in
      /// executeUdp, which has no sixth parameter of its own.
      /// </summary>
      private string aP3_OptionsJson ;
      private string aP4_OptionsDescJson ;
      private string aP5_OptionIndexesJson ;
      /// <summary>
      /// Rebuilt at the start of every executePrivate run and serialized into the three output JSON
      /// fields at its normal end.
      /// </summary>
      private GxSimpleCollection<string> AV46Options ;
      private GxSimpleCollection<string> AV49OptionsDesc ;
      private GxSimpleCollection<string> AV51OptionIndexes ;
      /// <summary>
      /// Filled by loadwwpcontext at the start of executePrivate, before S111 or any dispatch
      /// branch runs.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Grid state objects of the WWP base types: a whole grid state, a single filter value and a
      /// single dynamic filter entry.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV56GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV57GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV58GridStateDynamicFilter ;
   }

}
