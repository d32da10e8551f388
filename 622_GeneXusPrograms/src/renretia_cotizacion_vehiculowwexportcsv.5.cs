/*
 * Puts the CSV export procedure into a known starting state before a run. Filter, copy, row and
 * output variables get empty strings, DateTime.MinValue or new objects bound to the shared
 * context. The country filters are the exception and start at "CL". One-element buffers are then
 * created for each column of the single cursor and passed to a DataStoreProvider together with a
 * renretia_cotizacion_vehiculowwexportcsv__default helper. The buffers have to exist before that
 * constructor call, and the error code is cleared last.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculowwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every variable listed below to its default. Its only outputs are the fields it
      /// assigns and the DataStoreProvider it builds; nothing is read back or returned.
      /// </summary>
      public override void initialize( )
      {
         // GXKey and gxfirstwebparm start empty rather than null, so string operations on them
         // cannot throw before they are assigned.
         GXKey = "";
         gxfirstwebparm = "";
         // The WWP context object and the other SDT objects below take the running context in
         // their constructors, so they share the same request, session and connection scope as the
         // procedure.
         AV9WWPContext = new SdtWWPContext(context);
         AV12Filename = "";
         // The output file object is rooted at context.GetPhysicalPath(). AV12Filename, just
         // above, starts empty and holds no file name yet.
         AV11TextFile = new GxFile(context.GetPhysicalPath());
         // AV45GridState and AV43GridStateDynamicFilter start as empty objects, so later
         // assignments into them never meet a null reference.
         AV45GridState = new SdtWWPGridState(context);
         AV43GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         // First of three parallel filter groups with suffixes 1, 2 and 3. Each group has a
         // selector string, a tbCountry value and text filters, plus date pairs with a _To
         // partner. Within each group only tbCountry gets a non-empty default, "CL". The other 2
         // and 3 variants follow the same pattern at the 40 and 58 blocks, so a change to one
         // group's defaults needs the same change in the other two.
         AV32DynamicFiltersSelector1 = "";
         AV140tbCountry1 = "CL";
         AV119VELRANEXGrupoID1 = "";
         AV120OV_CodigoDealer1 = "";
         AV141OV_CodigoMarca1 = "";
         AV146OV_CodigoModelo1 = "";
         AV147OV_CodigoColor1 = "";
         AV148OV_Version1 = "";
         AV34OV_NombreEmpresa1 = "";
         AV149OV_NombreVELRANEX1 = "";
         AV150OV_VIN1 = "";
         AV151OV_RutCliente1 = "";
         AV152OV_AutorizacionTDP1 = "";
         // Each date range is a From/To pair, and both ends start at DateTime.MinValue, the
         // smallest value DateTime can hold. OV_FechaVenta1 and OV_FechaVenta_To1 therefore begin
         // equal, and the same holds for the OV_CargaFecha pair below. OV_CargaHora1 is a string
         // rather than a DateTime, so it starts empty like the other text filters.
         AV153OV_FechaVenta1 = DateTime.MinValue;
         AV154OV_FechaVenta_To1 = DateTime.MinValue;
         AV122OV_CargaFecha1 = DateTime.MinValue;
         AV123OV_CargaFecha_To1 = DateTime.MinValue;
         AV124OV_CargaHora1 = "";
         // Second filter group, with the same shape and defaults as group 1: selector empty and
         // AV142tbCountry2 set to "CL".
         AV36DynamicFiltersSelector2 = "";
         AV142tbCountry2 = "CL";
         AV126VELRANEXGrupoID2 = "";
         AV127OV_CodigoDealer2 = "";
         AV143OV_CodigoMarca2 = "";
         AV155OV_CodigoModelo2 = "";
         AV156OV_CodigoColor2 = "";
         AV157OV_Version2 = "";
         AV38OV_NombreEmpresa2 = "";
         AV158OV_NombreVELRANEX2 = "";
         AV159OV_VIN2 = "";
         AV160OV_RutCliente2 = "";
         AV161OV_AutorizacionTDP2 = "";
         AV162OV_FechaVenta2 = DateTime.MinValue;
         AV163OV_FechaVenta_To2 = DateTime.MinValue;
         AV129OV_CargaFecha2 = DateTime.MinValue;
         AV130OV_CargaFecha_To2 = DateTime.MinValue;
         AV131OV_CargaHora2 = "";
         // Third filter group, again with the same shape, and AV144tbCountry3 also set to "CL".
         AV40DynamicFiltersSelector3 = "";
         AV144tbCountry3 = "CL";
         AV133VELRANEXGrupoID3 = "";
         AV134OV_CodigoDealer3 = "";
         AV145OV_CodigoMarca3 = "";
         AV164OV_CodigoModelo3 = "";
         AV165OV_CodigoColor3 = "";
         AV166OV_Version3 = "";
         AV42OV_NombreEmpresa3 = "";
         AV167OV_NombreVELRANEX3 = "";
         AV168OV_VIN3 = "";
         AV169OV_RutCliente3 = "";
         AV170OV_AutorizacionTDP3 = "";
         AV171OV_FechaVenta3 = DateTime.MinValue;
         AV172OV_FechaVenta_To3 = DateTime.MinValue;
         AV136OV_CargaFecha3 = DateTime.MinValue;
         AV137OV_CargaFecha_To3 = DateTime.MinValue;
         AV138OV_CargaHora3 = "";
         // AV15TextFileLine starts empty, so it carries no text over from an earlier call.
         AV15TextFileLine = "";
         // The session comes from context.GetSession(). The class implements
         // IRequiresSessionState, the ASP.NET marker interface that gives the handler read/write
         // access to session state.
         AV20Session = context.GetSession();
         // AV19ColumnsSelectorXML starts empty. The two columns selector objects after it are
         // created fresh rather than left null.
         AV19ColumnsSelectorXML = "";
         AV16ColumnsSelector = new SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         // The numbered AV177–AV241 variables form a second set that pairs field by field with the
         // three filter groups above. They all start empty or at DateTime.MinValue, including the
         // three tbcountry copies. Group 1's AV140tbCountry1 starts at "CL" while its copy AV179
         // starts at "", so the two only agree once a value is copied across.
         AV177Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 = "";
         AV179Renretia_cotizacion_vehiculowwds_3_tbcountry1 = "";
         AV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = "";
         AV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = "";
         AV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = "";
         AV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = "";
         AV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = "";
         AV186Renretia_cotizacion_vehiculowwds_10_ov_version1 = "";
         AV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = "";
         AV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = "";
         AV189Renretia_cotizacion_vehiculowwds_13_ov_vin1 = "";
         AV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = "";
         AV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = "";
         AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 = DateTime.MinValue;
         AV194Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 = DateTime.MinValue;
         AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 = DateTime.MinValue;
         AV196Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 = DateTime.MinValue;
         AV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = "";
         AV199Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 = "";
         AV201Renretia_cotizacion_vehiculowwds_25_tbcountry2 = "";
         AV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = "";
         AV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = "";
         AV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = "";
         AV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = "";
         AV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = "";
         AV208Renretia_cotizacion_vehiculowwds_32_ov_version2 = "";
         AV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = "";
         AV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = "";
         AV211Renretia_cotizacion_vehiculowwds_35_ov_vin2 = "";
         AV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = "";
         AV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = "";
         AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 = DateTime.MinValue;
         AV216Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 = DateTime.MinValue;
         AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 = DateTime.MinValue;
         AV218Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 = DateTime.MinValue;
         AV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = "";
         AV221Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 = "";
         AV223Renretia_cotizacion_vehiculowwds_47_tbcountry3 = "";
         AV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = "";
         AV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = "";
         AV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = "";
         AV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = "";
         AV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = "";
         AV230Renretia_cotizacion_vehiculowwds_54_ov_version3 = "";
         AV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = "";
         AV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = "";
         AV233Renretia_cotizacion_vehiculowwds_57_ov_vin3 = "";
         AV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = "";
         AV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = "";
         AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 = DateTime.MinValue;
         AV238Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 = DateTime.MinValue;
         AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 = DateTime.MinValue;
         AV240Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 = DateTime.MinValue;
         AV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = "";
         // From here the TF column filters are set in pairs: each wwds-numbered variable sits next
         // to the TF variable it shadows. The tbCountry TF pair (AV47 and AV48) defaults to "CL"
         // while its wwds counterparts AV242 and AV243 start empty. Every other TF string, with or
         // without _Sel, starts empty.
         AV242Renretia_cotizacion_vehiculowwds_66_tftbcountry = "";
         AV47TFtbCountry = "CL";
         AV243Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel = "";
         AV48TFtbCountry_Sel = "CL";
         AV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = "";
         AV49TFCCSGrupoID = "";
         AV245Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel = "";
         AV50TFCCSGrupoID_Sel = "";
         AV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = "";
         AV51TFOV_CodigoDealer = "";
         AV247Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel = "";
         AV52TFOV_CodigoDealer_Sel = "";
         AV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = "";
         AV65TFOV_CodigoMarca = "";
         AV251Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel = "";
         AV66TFOV_CodigoMarca_Sel = "";
         AV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = "";
         AV69TFOV_CodigoModelo = "";
         AV253Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel = "";
         AV70TFOV_CodigoModelo_Sel = "";
         AV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = "";
         AV75TFOV_CodigoColor = "";
         AV255Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel = "";
         AV76TFOV_CodigoColor_Sel = "";
         AV256Renretia_cotizacion_vehiculowwds_80_tfov_version = "";
         AV73TFOV_Version = "";
         AV257Renretia_cotizacion_vehiculowwds_81_tfov_version_sel = "";
         AV74TFOV_Version_Sel = "";
         AV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = "";
         AV55TFOV_NombreEmpresa = "";
         AV259Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel = "";
         AV56TFOV_NombreEmpresa_Sel = "";
         AV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = "";
         AV57TFOV_NombreVELRANEX = "";
         AV261Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel = "";
         AV58TFOV_NombreVELRANEX_Sel = "";
         AV262Renretia_cotizacion_vehiculowwds_86_tfov_vin = "";
         AV63TFOV_VIN = "";
         AV263Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel = "";
         AV64TFOV_VIN_Sel = "";
         AV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = "";
         AV109TFOV_RutCliente = "";
         AV265Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel = "";
         AV110TFOV_RutCliente_Sel = "";
         AV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = "";
         AV111TFOV_AutorizacionTDP = "";
         AV267Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel = "";
         AV112TFOV_AutorizacionTDP_Sel = "";
         // TF date filters come in From/To pairs, like the dynamic filter dates. Both ends and
         // both wwds copies start at DateTime.MinValue. OV_CargaHora is again a string with a _Sel
         // variant rather than a range.
         AV270Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa = DateTime.MinValue;
         AV81TFOV_FechaVenta = DateTime.MinValue;
         AV271Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to = DateTime.MinValue;
         AV82TFOV_FechaVenta_To = DateTime.MinValue;
         AV272Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha = DateTime.MinValue;
         AV113TFOV_CargaFecha = DateTime.MinValue;
         AV273Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to = DateTime.MinValue;
         AV114TFOV_CargaFecha_To = DateTime.MinValue;
         AV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = "";
         AV115TFOV_CargaHora = "";
         AV275Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel = "";
         AV116TFOV_CargaHora_Sel = "";
         // scmdbuf starts empty before any command text is built into it.
         scmdbuf = "";
         // The lV-prefixed variables are the third set, again in step with the wwds names. Only
         // text filters have one: there is none for any date, for any _Sel value or for the
         // selector strings. All start empty.
         lV179Renretia_cotizacion_vehiculowwds_3_tbcountry1 = "";
         lV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = "";
         lV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = "";
         lV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = "";
         lV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = "";
         lV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = "";
         lV186Renretia_cotizacion_vehiculowwds_10_ov_version1 = "";
         lV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = "";
         lV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = "";
         lV189Renretia_cotizacion_vehiculowwds_13_ov_vin1 = "";
         lV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = "";
         lV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = "";
         lV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = "";
         lV201Renretia_cotizacion_vehiculowwds_25_tbcountry2 = "";
         lV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = "";
         lV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = "";
         lV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = "";
         lV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = "";
         lV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = "";
         lV208Renretia_cotizacion_vehiculowwds_32_ov_version2 = "";
         lV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = "";
         lV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = "";
         lV211Renretia_cotizacion_vehiculowwds_35_ov_vin2 = "";
         lV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = "";
         lV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = "";
         lV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = "";
         lV223Renretia_cotizacion_vehiculowwds_47_tbcountry3 = "";
         lV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = "";
         lV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = "";
         lV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = "";
         lV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = "";
         lV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = "";
         lV230Renretia_cotizacion_vehiculowwds_54_ov_version3 = "";
         lV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = "";
         lV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = "";
         lV233Renretia_cotizacion_vehiculowwds_57_ov_vin3 = "";
         lV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = "";
         lV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = "";
         lV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = "";
         lV242Renretia_cotizacion_vehiculowwds_66_tftbcountry = "";
         lV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = "";
         lV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = "";
         lV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = "";
         lV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = "";
         lV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = "";
         lV256Renretia_cotizacion_vehiculowwds_80_tfov_version = "";
         lV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = "";
         lV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = "";
         lV262Renretia_cotizacion_vehiculowwds_86_tfov_vin = "";
         lV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = "";
         lV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = "";
         lV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = "";
         // A-prefixed fields hold the current row's column values. They are set to defaults of
         // matching type: empty strings for text and DateTime.MinValue for the two date columns.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A471OV_CodigoDealer = "";
         A478OV_CodigoMarca = "";
         A480OV_CodigoModelo = "";
         A409OV_CodigoColor = "";
         A482OV_Version = "";
         A473OV_NombreEmpresa = "";
         A474OV_NombreVELRANEX = "";
         A477OV_VIN = "";
         A499OV_RutCliente = "";
         A500OV_AutorizacionTDP = "";
         A485OV_FechaVenta = DateTime.MinValue;
         A1194OV_CargaFecha = DateTime.MinValue;
         A1195OV_CargaHora = "";
         // Each P005F2_ buffer is a one-element array. Row values are handed over by position into
         // slot 0 of these arrays, one row at a time. Most value columns come with a matching
         // n-prefixed bool[] that starts false. String slots start as "" and date slots as
         // DateTime.MinValue. The short[1], long[1], int[1] and decimal[1] arrays hold the numeric
         // default 0.
         P005F2_A1195OV_CargaHora = new string[] {""} ;
         P005F2_n1195OV_CargaHora = new bool[] {false} ;
         P005F2_A1194OV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P005F2_n1194OV_CargaFecha = new bool[] {false} ;
         P005F2_A485OV_FechaVenta = new DateTime[] {DateTime.MinValue} ;
         P005F2_n485OV_FechaVenta = new bool[] {false} ;
         P005F2_A1196OV_Homologado = new short[1] ;
         P005F2_n1196OV_Homologado = new bool[] {false} ;
         P005F2_A500OV_AutorizacionTDP = new string[] {""} ;
         P005F2_n500OV_AutorizacionTDP = new bool[] {false} ;
         P005F2_A499OV_RutCliente = new string[] {""} ;
         P005F2_n499OV_RutCliente = new bool[] {false} ;
         P005F2_A477OV_VIN = new string[] {""} ;
         P005F2_n477OV_VIN = new bool[] {false} ;
         P005F2_A474OV_NombreVELRANEX = new string[] {""} ;
         P005F2_n474OV_NombreVELRANEX = new bool[] {false} ;
         P005F2_A473OV_NombreEmpresa = new string[] {""} ;
         P005F2_n473OV_NombreEmpresa = new bool[] {false} ;
         P005F2_A482OV_Version = new string[] {""} ;
         P005F2_n482OV_Version = new bool[] {false} ;
         P005F2_A409OV_CodigoColor = new string[] {""} ;
         P005F2_n409OV_CodigoColor = new bool[] {false} ;
         P005F2_A480OV_CodigoModelo = new string[] {""} ;
         P005F2_n480OV_CodigoModelo = new bool[] {false} ;
         P005F2_A478OV_CodigoMarca = new string[] {""} ;
         P005F2_n478OV_CodigoMarca = new bool[] {false} ;
         // Four columns have no n-flag companion: OV_CodigoCotizacion (long), OV_CodigoDealer,
         // VELRANEXGrupoID and tbCountry. Their slots are therefore passed to the provider singly
         // rather than as value/flag pairs, which shifts the positions of everything after them.
         P005F2_A486OV_CodigoCotizacion = new long[1] ;
         P005F2_A471OV_CodigoDealer = new string[] {""} ;
         P005F2_A2VELRANEXGrupoID = new string[] {""} ;
         P005F2_A1tbCountry = new string[] {""} ;
         P005F2_A475OV_Condicion = new string[] {""} ;
         P005F2_n475OV_Condicion = new bool[] {false} ;
         P005F2_A476OV_Patente = new string[] {""} ;
         P005F2_n476OV_Patente = new bool[] {false} ;
         P005F2_A479OV_NombreMarca = new string[] {""} ;
         P005F2_n479OV_NombreMarca = new bool[] {false} ;
         P005F2_A481OV_NombreModelo = new string[] {""} ;
         P005F2_n481OV_NombreModelo = new bool[] {false} ;
         P005F2_A483OV_NombreColor = new string[] {""} ;
         P005F2_n483OV_NombreColor = new bool[] {false} ;
         P005F2_A484OV_ValorVenta = new decimal[1] ;
         P005F2_n484OV_ValorVenta = new bool[] {false} ;
         P005F2_A487OV_NombreCliente = new string[] {""} ;
         P005F2_n487OV_NombreCliente = new bool[] {false} ;
         P005F2_A488OV_PrimerApellido = new string[] {""} ;
         P005F2_n488OV_PrimerApellido = new bool[] {false} ;
         P005F2_A489OV_SegundoApellido = new string[] {""} ;
         P005F2_n489OV_SegundoApellido = new bool[] {false} ;
         P005F2_A413OV_NombreCompleto = new string[] {""} ;
         P005F2_n413OV_NombreCompleto = new bool[] {false} ;
         P005F2_A490OV_DireccionCompleta = new string[] {""} ;
         P005F2_n490OV_DireccionCompleta = new bool[] {false} ;
         P005F2_A491OV_CodigoPostal = new int[1] ;
         P005F2_n491OV_CodigoPostal = new bool[] {false} ;
         P005F2_A492OV_Comuna = new int[1] ;
         P005F2_n492OV_Comuna = new bool[] {false} ;
         P005F2_A493OV_Localidad = new string[] {""} ;
         P005F2_n493OV_Localidad = new bool[] {false} ;
         P005F2_A494OV_Provincia = new string[] {""} ;
         P005F2_n494OV_Provincia = new bool[] {false} ;
         P005F2_A495OV_Pais = new string[] {""} ;
         P005F2_n495OV_Pais = new bool[] {false} ;
         P005F2_A496OV_TelefonoFijoCliente = new string[] {""} ;
         P005F2_n496OV_TelefonoFijoCliente = new bool[] {false} ;
         P005F2_A497OV_TelefonoMovilCliente = new string[] {""} ;
         P005F2_n497OV_TelefonoMovilCliente = new bool[] {false} ;
         P005F2_A498OV_EmailCliente = new string[] {""} ;
         P005F2_n498OV_EmailCliente = new bool[] {false} ;
         // These A-fields match columns that appear only in the row buffers and have no filter
         // variable. They still start empty so a row field is never null before the first row
         // arrives.
         A475OV_Condicion = "";
         A476OV_Patente = "";
         A479OV_NombreMarca = "";
         A481OV_NombreModelo = "";
         A483OV_NombreColor = "";
         A487OV_NombreCliente = "";
         A488OV_PrimerApellido = "";
         A489OV_SegundoApellido = "";
         A413OV_NombreCompleto = "";
         A490OV_DireccionCompleta = "";
         A493OV_Localidad = "";
         A494OV_Provincia = "";
         A495OV_Pais = "";
         A496OV_TelefonoFijoCliente = "";
         A497OV_TelefonoMovilCliente = "";
         A498OV_EmailCliente = "";
         // AV31NewLine, AV13ErrorMessage, AV21UserCustomValue and GXt_char2 start empty.
         // AV28HttpResponse wraps the current context, tying any output it writes to this request.
         AV31NewLine = "";
         AV28HttpResponse = new GxHttpResponse( context);
         AV13ErrorMessage = "";
         AV21UserCustomValue = "";
         GXt_char2 = "";
         // AV17ColumnsSelectorAux and AV46GridStateFilterValue are created new, separate from
         // AV16ColumnsSelector and AV45GridState, so changes to one object do not touch the other.
         AV17ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         AV46GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         // The provider takes the helper plus an array of buffer lists, with one inner list per
         // cursor. Here there is exactly one list of sixty-eight arrays: thirty-two value/flag
         // pairs and four unpaired slots. Slots are matched to columns purely by position, and the
         // list follows the declaration order above. Adding, dropping or reordering a buffer
         // without the same change on the helper's side would put values into the wrong variables
         // or arrays of the wrong type. All the arrays are created earlier in this method, so this
         // call has to come after them.
         pr_default = new DataStoreProvider(context, new renretia_cotizacion_vehiculowwexportcsv__default(),
            new Object[][] {
                new Object[] {
               P005F2_A1195OV_CargaHora, P005F2_n1195OV_CargaHora, P005F2_A1194OV_CargaFecha, P005F2_n1194OV_CargaFecha, P005F2_A485OV_FechaVenta, P005F2_n485OV_FechaVenta, P005F2_A1196OV_Homologado, P005F2_n1196OV_Homologado, P005F2_A500OV_AutorizacionTDP, P005F2_n500OV_AutorizacionTDP,
               P005F2_A499OV_RutCliente, P005F2_n499OV_RutCliente, P005F2_A477OV_VIN, P005F2_n477OV_VIN, P005F2_A474OV_NombreVELRANEX, P005F2_n474OV_NombreVELRANEX, P005F2_A473OV_NombreEmpresa, P005F2_n473OV_NombreEmpresa, P005F2_A482OV_Version, P005F2_n482OV_Version,
               P005F2_A409OV_CodigoColor, P005F2_n409OV_CodigoColor, P005F2_A480OV_CodigoModelo, P005F2_n480OV_CodigoModelo, P005F2_A478OV_CodigoMarca, P005F2_n478OV_CodigoMarca, P005F2_A486OV_CodigoCotizacion, P005F2_A471OV_CodigoDealer, P005F2_A2VELRANEXGrupoID, P005F2_A1tbCountry,
               P005F2_A475OV_Condicion, P005F2_n475OV_Condicion, P005F2_A476OV_Patente, P005F2_n476OV_Patente, P005F2_A479OV_NombreMarca, P005F2_n479OV_NombreMarca, P005F2_A481OV_NombreModelo, P005F2_n481OV_NombreModelo, P005F2_A483OV_NombreColor, P005F2_n483OV_NombreColor,
               P005F2_A484OV_ValorVenta, P005F2_n484OV_ValorVenta, P005F2_A487OV_NombreCliente, P005F2_n487OV_NombreCliente, P005F2_A488OV_PrimerApellido, P005F2_n488OV_PrimerApellido, P005F2_A489OV_SegundoApellido, P005F2_n489OV_SegundoApellido, P005F2_A413OV_NombreCompleto, P005F2_n413OV_NombreCompleto,
               P005F2_A490OV_DireccionCompleta, P005F2_n490OV_DireccionCompleta, P005F2_A491OV_CodigoPostal, P005F2_n491OV_CodigoPostal, P005F2_A492OV_Comuna, P005F2_n492OV_Comuna, P005F2_A493OV_Localidad, P005F2_n493OV_Localidad, P005F2_A494OV_Provincia, P005F2_n494OV_Provincia,
               P005F2_A495OV_Pais, P005F2_n495OV_Pais, P005F2_A496OV_TelefonoFijoCliente, P005F2_n496OV_TelefonoFijoCliente, P005F2_A497OV_TelefonoMovilCliente, P005F2_n497OV_TelefonoMovilCliente, P005F2_A498OV_EmailCliente, P005F2_n498OV_EmailCliente
               }
            }
         );
         // Gx_err is reset to 0 as the last step, so the run begins with no error code set.
         context.Gx_err = 0;
      }

   }

}
