/*
 * Prepares a vinscarewwgetfilterdata procedure instance by giving every working field an empty
 * starting value, then allocating thirteen sets of one-slot fetch buffers and registering them
 * with a DataStoreProvider. The fields form a chain that values pass along: JSON output strings
 * and their collections, grid-state and session objects, the column filters with their selected
 * values, three dynamic filter slots, the numbered Vinscarewwds copies, the lV-prefixed copies of
 * text filters, the A-prefixed row values, and finally the P00DZ buffers. The provider receives
 * the buffer array objects themselves, so every array must exist before the constructor call that
 * takes them. The method ends by clearing the context error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class vinscarewwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Runs as one straight sequence with no branches, loops or reads of earlier state, so
		/// calling it again rebuilds every collection, grid-state object and buffer array from
		/// scratch and replaces the provider. It sets values only and performs no database access;
		/// the provider built at its end is what later fetches go through. Any field added to the
		/// class that a run depends on should get its empty value here, because nothing else resets
		/// it between uses of the instance.
		/// </summary>
		public override void initialize( )
		{
			// The three JSON strings start empty, so a run that never serializes the option
			// collections still returns empty strings rather than null.
			AV41OptionsJson = "";
			AV44OptionsDescJson = "";
			AV46OptionIndexesJson = "";
			// Options, their descriptions and their indexes are three parallel string collections;
			// an entry at one position in each belongs together. That only holds if all three grow
			// in step.
			AV40Options = new GxSimpleCollection<string>();
			AV43OptionsDesc = new GxSimpleCollection<string>();
			AV45OptionIndexes = new GxSimpleCollection<string>();
			// The WWP context and the grid state are both built from the current context, so they
			// are bound to the same request as the procedure itself.
			AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
			// The session is taken from the context once, here, and reused; it is not a new object
			// created by this method.
			AV48Session = context.GetSession();
			AV50GridState = new wwpbaseobjects.SdtWWPGridState(context);
			// A single filter-value holder is created up front and reused for whichever filter
			// entry is being read at the time, not one per filter.
			AV51GridStateFilterValue = new wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// Each column filter comes as a pair: a free-text value and a _Sel value holding an
			// exact selection. Both start as empty strings, which the rest of the procedure can
			// treat as no filter set.
			AV11TFVinsFGNR = "";
			AV12TFVinsFGNR_Sel = "";
			AV13TFVinsRut = "";
			AV14TFVinsRut_Sel = "";
			AV15TFVinsNombres = "";
			AV16TFVinsNombres_Sel = "";
			AV17TFVinsApellidos = "";
			AV18TFVinsApellidos_Sel = "";
			AV19TFVinsDireccion = "";
			AV20TFVinsDireccion_Sel = "";
			AV21TFVinsCiudad = "";
			AV22TFVinsCiudad_Sel = "";
			// The comuna filter uses numbers 76 and 77 rather than following on from 22, but it is
			// an ordinary text and _Sel pair like the others.
			AV76TFVinsComuna = "";
			AV77TFVinsComuna_Sel = "";
			AV25TFVinsCelular = "";
			AV26TFVinsCelular_Sel = "";
			AV27TFVinsCorreo = "";
			AV28TFVinsCorreo_Sel = "";
			// Date filters use DateTime.MinValue as their empty value, since a DateTime cannot be
			// null. The range has two ends, UsadoFecha and UsadoFecha_To, and both start empty,
			// which means an unbounded range.
			AV29TFVinsUsadoFecha = DateTime.MinValue;
			AV30TFVinsUsadoFecha_To = DateTime.MinValue;
			// The UsadoHora filter is a string pair like the text filters, not a date or time
			// type.
			AV31TFVinUsadoHora = "";
			AV32TFVinUsadoHora_Sel = "";
			// The state filter is the only multi-select filter: its selections are kept as a JSON
			// string and as a collection of short values. The collection starts empty, meaning no
			// state restriction.
			AV33TFVinsEstado_SelsJson = "";
			AV34TFVinsEstado_Sels = new GxSimpleCollection<short>();
			// Giro, Tratamiento and NombreEmpresa follow the same text and _Sel pattern, with
			// numbers from 78 upward.
			AV78TFVinsGiro = "";
			AV79TFVinsGiro_Sel = "";
			AV80TFVinsTratamiento = "";
			AV81TFVinsTratamiento_Sel = "";
			AV82TFVinsNombreEmpresa = "";
			AV83TFVinsNombreEmpresa_Sel = "";
			// A single dynamic-filter holder is reused while reading each of the three dynamic
			// filter slots.
			AV52GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			// Dynamic slot 1 has a selector string and four candidate values (Rut, FGNR, Nombres,
			// Apellidos). Only the value matching the selector matters in a run, but all four are
			// reset so no value from an earlier run is left behind.
			AV53DynamicFiltersSelector1 = "";
			AV55VinsRut1 = "";
			AV64VinsFGNR1 = "";
			AV65VinsNombres1 = "";
			AV66VinsApellidos1 = "";
			// Slot 2 mirrors slot 1 with its own selector and four values, all empty.
			AV57DynamicFiltersSelector2 = "";
			AV59VinsRut2 = "";
			AV67VinsFGNR2 = "";
			AV68VinsNombres2 = "";
			AV69VinsApellidos2 = "";
			// Slot 3 mirrors slots 1 and 2. Three slots is a fixed count in this class, since no
			// fourth set of fields is reset here.
			AV61DynamicFiltersSelector3 = "";
			AV63VinsRut3 = "";
			AV70VinsFGNR3 = "";
			AV71VinsNombres3 = "";
			AV72VinsApellidos3 = "";
			// The Vinscarewwds fields are numbered working copies of the dynamic and column
			// filters above. Their numbers run in one sequence shared by slots 1, 2 and 3 and then
			// the column filters: 1 and 3–6 belong to slot 1, 9 and 11–14 to slot 2, 17 and 19–22
			// to slot 3.
			AV88Vinscarewwds_1_dynamicfiltersselector1 = "";
			AV90Vinscarewwds_3_vinsrut1 = "";
			AV91Vinscarewwds_4_vinsfgnr1 = "";
			AV92Vinscarewwds_5_vinsnombres1 = "";
			AV93Vinscarewwds_6_vinsapellidos1 = "";
			// Slot 2 copies take sequence numbers 9 and 11 to 14, each eight above the matching
			// slot 1 copy. The same step of eight separates slot 3 from slot 2.
			AV96Vinscarewwds_9_dynamicfiltersselector2 = "";
			AV98Vinscarewwds_11_vinsrut2 = "";
			AV99Vinscarewwds_12_vinsfgnr2 = "";
			AV100Vinscarewwds_13_vinsnombres2 = "";
			AV101Vinscarewwds_14_vinsapellidos2 = "";
			AV104Vinscarewwds_17_dynamicfiltersselector3 = "";
			AV106Vinscarewwds_19_vinsrut3 = "";
			AV107Vinscarewwds_20_vinsfgnr3 = "";
			AV108Vinscarewwds_21_vinsnombres3 = "";
			AV109Vinscarewwds_22_vinsapellidos3 = "";
			// Copies of the column filters run from 24 to 52 in the same order as the originals,
			// each text value followed by its _Sel value.
			AV111Vinscarewwds_24_tfvinsfgnr = "";
			AV112Vinscarewwds_25_tfvinsfgnr_sel = "";
			AV113Vinscarewwds_26_tfvinsrut = "";
			AV114Vinscarewwds_27_tfvinsrut_sel = "";
			AV115Vinscarewwds_28_tfvinsnombres = "";
			AV116Vinscarewwds_29_tfvinsnombres_sel = "";
			AV117Vinscarewwds_30_tfvinsapellidos = "";
			AV118Vinscarewwds_31_tfvinsapellidos_sel = "";
			AV119Vinscarewwds_32_tfvinsdireccion = "";
			AV120Vinscarewwds_33_tfvinsdireccion_sel = "";
			AV121Vinscarewwds_34_tfvinsciudad = "";
			AV122Vinscarewwds_35_tfvinsciudad_sel = "";
			AV123Vinscarewwds_36_tfvinscomuna = "";
			AV124Vinscarewwds_37_tfvinscomuna_sel = "";
			AV125Vinscarewwds_38_tfvinscelular = "";
			AV126Vinscarewwds_39_tfvinscelular_sel = "";
			AV127Vinscarewwds_40_tfvinscorreo = "";
			AV128Vinscarewwds_41_tfvinscorreo_sel = "";
			// The date range copies keep DateTime.MinValue as their empty value, matching the
			// originals at 43 and 44.
			AV129Vinscarewwds_42_tfvinsusadofecha = DateTime.MinValue;
			AV130Vinscarewwds_43_tfvinsusadofecha_to = DateTime.MinValue;
			AV131Vinscarewwds_44_tfvinusadohora = "";
			AV132Vinscarewwds_45_tfvinusadohora_sel = "";
			// The copy of the state selections is a separate short collection, not the same object
			// as AV34, so changing one collection leaves the other as it is.
			AV133Vinscarewwds_46_tfvinsestado_sels = new GxSimpleCollection<short>();
			AV134Vinscarewwds_47_tfvinsgiro = "";
			AV135Vinscarewwds_48_tfvinsgiro_sel = "";
			AV136Vinscarewwds_49_tfvinstratamiento = "";
			AV137Vinscarewwds_50_tfvinstratamiento_sel = "";
			AV138Vinscarewwds_51_tfvinsnombreempresa = "";
			AV139Vinscarewwds_52_tfvinsnombreempresa_sel = "";
			// The command buffer starts as an empty string.
			scmdbuf = "";
			// The lV-prefixed copies exist only for the free-text filter values. None exist for
			// the _Sel values, the date range or the state selections. Each carries the same
			// number as the Vinscarewwds field it shadows; for example lV90 pairs with AV90 for
			// the slot 1 Rut value.
			lV90Vinscarewwds_3_vinsrut1 = "";
			lV91Vinscarewwds_4_vinsfgnr1 = "";
			lV92Vinscarewwds_5_vinsnombres1 = "";
			lV93Vinscarewwds_6_vinsapellidos1 = "";
			lV98Vinscarewwds_11_vinsrut2 = "";
			lV99Vinscarewwds_12_vinsfgnr2 = "";
			lV100Vinscarewwds_13_vinsnombres2 = "";
			lV101Vinscarewwds_14_vinsapellidos2 = "";
			lV106Vinscarewwds_19_vinsrut3 = "";
			lV107Vinscarewwds_20_vinsfgnr3 = "";
			lV108Vinscarewwds_21_vinsnombres3 = "";
			lV109Vinscarewwds_22_vinsapellidos3 = "";
			// For the column filters the lV copies take only the even-numbered free-text members
			// (24, 26 … 38, 40, 44, 47, 49, 51), skipping every _Sel member and the date pair 42
			// and 43.
			lV111Vinscarewwds_24_tfvinsfgnr = "";
			lV113Vinscarewwds_26_tfvinsrut = "";
			lV115Vinscarewwds_28_tfvinsnombres = "";
			lV117Vinscarewwds_30_tfvinsapellidos = "";
			lV119Vinscarewwds_32_tfvinsdireccion = "";
			lV121Vinscarewwds_34_tfvinsciudad = "";
			lV123Vinscarewwds_36_tfvinscomuna = "";
			lV125Vinscarewwds_38_tfvinscelular = "";
			lV127Vinscarewwds_40_tfvinscorreo = "";
			lV131Vinscarewwds_44_tfvinusadohora = "";
			lV134Vinscarewwds_47_tfvinsgiro = "";
			lV136Vinscarewwds_49_tfvinstratamiento = "";
			lV138Vinscarewwds_51_tfvinsnombreempresa = "";
			// The A-prefixed fields hold the values of the current row. There are fifteen of them,
			// one per column read by the fetch buffers below, and each starts empty.
			A1465VinsRut = "";
			A1464VinsFGNR = "";
			A1466VinsNombres = "";
			A1467VinsApellidos = "";
			A1468VinsDireccion = "";
			A1469VinsCiudad = "";
			A1470VinsComuna = "";
			A1471VinsCelular = "";
			A1472VinsCorreo = "";
			// The row date also starts at DateTime.MinValue, the same empty marker the date
			// filters use.
			A1473VinsUsadoFecha = DateTime.MinValue;
			A1474VinUsadoHora = "";
			A1682VinsGiro = "";
			A1683VinsTratamiento = "";
			A1684VinsNombreEmpresa = "";
			// Each P00DZ group has two kinds of one-element arrays. Value arrays receive a column
			// of the current row, and n-prefixed bool arrays flag whether that column came back
			// null. One element is enough because values are read one row at a time.
			P00DZ2_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ2_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ2_A1683VinsTratamiento = new string[] {""} ;
			P00DZ2_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ2_A1682VinsGiro = new string[] {""} ;
			P00DZ2_n1682VinsGiro = new bool[] {false} ;
			P00DZ2_A1474VinUsadoHora = new string[] {""} ;
			P00DZ2_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ2_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ2_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ2_A1472VinsCorreo = new string[] {""} ;
			P00DZ2_n1472VinsCorreo = new bool[] {false} ;
			P00DZ2_A1471VinsCelular = new string[] {""} ;
			P00DZ2_n1471VinsCelular = new bool[] {false} ;
			P00DZ2_A1470VinsComuna = new string[] {""} ;
			P00DZ2_n1470VinsComuna = new bool[] {false} ;
			P00DZ2_A1469VinsCiudad = new string[] {""} ;
			P00DZ2_n1469VinsCiudad = new bool[] {false} ;
			P00DZ2_A1468VinsDireccion = new string[] {""} ;
			P00DZ2_n1468VinsDireccion = new bool[] {false} ;
			// The state buffer is created as new short[1], so its single slot starts at 0 rather
			// than an explicit value.
			P00DZ2_A1475VinsEstado = new short[1] ;
			P00DZ2_n1475VinsEstado = new bool[] {false} ;
			P00DZ2_A1467VinsApellidos = new string[] {""} ;
			P00DZ2_n1467VinsApellidos = new bool[] {false} ;
			P00DZ2_A1466VinsNombres = new string[] {""} ;
			P00DZ2_n1466VinsNombres = new bool[] {false} ;
			// FGNR is the only column with no null flag in any group, so each group has 15 value
			// arrays and 14 flags, 29 arrays in all.
			P00DZ2_A1464VinsFGNR = new string[] {""} ;
			P00DZ2_A1465VinsRut = new string[] {""} ;
			P00DZ2_n1465VinsRut = new bool[] {false} ;
			// AV39Option holds one option string at a time while the collections are being filled.
			AV39Option = "";
			// The P00DZ3 group holds the same fifteen columns as P00DZ2 but is declared, and later
			// registered, with Rut first. Each group from P00DZ3 onward puts a different column in
			// front, and that leading column is always one of the text filter fields.
			P00DZ3_A1465VinsRut = new string[] {""} ;
			P00DZ3_n1465VinsRut = new bool[] {false} ;
			P00DZ3_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ3_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ3_A1683VinsTratamiento = new string[] {""} ;
			P00DZ3_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ3_A1682VinsGiro = new string[] {""} ;
			P00DZ3_n1682VinsGiro = new bool[] {false} ;
			P00DZ3_A1474VinUsadoHora = new string[] {""} ;
			P00DZ3_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ3_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ3_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ3_A1472VinsCorreo = new string[] {""} ;
			P00DZ3_n1472VinsCorreo = new bool[] {false} ;
			P00DZ3_A1471VinsCelular = new string[] {""} ;
			P00DZ3_n1471VinsCelular = new bool[] {false} ;
			P00DZ3_A1470VinsComuna = new string[] {""} ;
			P00DZ3_n1470VinsComuna = new bool[] {false} ;
			P00DZ3_A1469VinsCiudad = new string[] {""} ;
			P00DZ3_n1469VinsCiudad = new bool[] {false} ;
			P00DZ3_A1468VinsDireccion = new string[] {""} ;
			P00DZ3_n1468VinsDireccion = new bool[] {false} ;
			P00DZ3_A1475VinsEstado = new short[1] ;
			P00DZ3_n1475VinsEstado = new bool[] {false} ;
			P00DZ3_A1467VinsApellidos = new string[] {""} ;
			P00DZ3_n1467VinsApellidos = new bool[] {false} ;
			P00DZ3_A1466VinsNombres = new string[] {""} ;
			P00DZ3_n1466VinsNombres = new bool[] {false} ;
			// P00DZ3 ends with FGNR, which again has no null flag.
			P00DZ3_A1464VinsFGNR = new string[] {""} ;
			// P00DZ4 leads with Nombres; the rest of the columns follow in the same relative order
			// as in the other groups.
			P00DZ4_A1466VinsNombres = new string[] {""} ;
			P00DZ4_n1466VinsNombres = new bool[] {false} ;
			P00DZ4_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ4_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ4_A1683VinsTratamiento = new string[] {""} ;
			P00DZ4_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ4_A1682VinsGiro = new string[] {""} ;
			P00DZ4_n1682VinsGiro = new bool[] {false} ;
			P00DZ4_A1474VinUsadoHora = new string[] {""} ;
			P00DZ4_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ4_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ4_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ4_A1472VinsCorreo = new string[] {""} ;
			P00DZ4_n1472VinsCorreo = new bool[] {false} ;
			P00DZ4_A1471VinsCelular = new string[] {""} ;
			P00DZ4_n1471VinsCelular = new bool[] {false} ;
			P00DZ4_A1470VinsComuna = new string[] {""} ;
			P00DZ4_n1470VinsComuna = new bool[] {false} ;
			P00DZ4_A1469VinsCiudad = new string[] {""} ;
			P00DZ4_n1469VinsCiudad = new bool[] {false} ;
			P00DZ4_A1468VinsDireccion = new string[] {""} ;
			P00DZ4_n1468VinsDireccion = new bool[] {false} ;
			P00DZ4_A1475VinsEstado = new short[1] ;
			P00DZ4_n1475VinsEstado = new bool[] {false} ;
			P00DZ4_A1467VinsApellidos = new string[] {""} ;
			P00DZ4_n1467VinsApellidos = new bool[] {false} ;
			P00DZ4_A1464VinsFGNR = new string[] {""} ;
			P00DZ4_A1465VinsRut = new string[] {""} ;
			P00DZ4_n1465VinsRut = new bool[] {false} ;
			// P00DZ5 leads with Apellidos.
			P00DZ5_A1467VinsApellidos = new string[] {""} ;
			P00DZ5_n1467VinsApellidos = new bool[] {false} ;
			P00DZ5_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ5_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ5_A1683VinsTratamiento = new string[] {""} ;
			P00DZ5_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ5_A1682VinsGiro = new string[] {""} ;
			P00DZ5_n1682VinsGiro = new bool[] {false} ;
			P00DZ5_A1474VinUsadoHora = new string[] {""} ;
			P00DZ5_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ5_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ5_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ5_A1472VinsCorreo = new string[] {""} ;
			P00DZ5_n1472VinsCorreo = new bool[] {false} ;
			P00DZ5_A1471VinsCelular = new string[] {""} ;
			P00DZ5_n1471VinsCelular = new bool[] {false} ;
			P00DZ5_A1470VinsComuna = new string[] {""} ;
			P00DZ5_n1470VinsComuna = new bool[] {false} ;
			P00DZ5_A1469VinsCiudad = new string[] {""} ;
			P00DZ5_n1469VinsCiudad = new bool[] {false} ;
			P00DZ5_A1468VinsDireccion = new string[] {""} ;
			P00DZ5_n1468VinsDireccion = new bool[] {false} ;
			P00DZ5_A1475VinsEstado = new short[1] ;
			P00DZ5_n1475VinsEstado = new bool[] {false} ;
			P00DZ5_A1466VinsNombres = new string[] {""} ;
			P00DZ5_n1466VinsNombres = new bool[] {false} ;
			P00DZ5_A1464VinsFGNR = new string[] {""} ;
			P00DZ5_A1465VinsRut = new string[] {""} ;
			P00DZ5_n1465VinsRut = new bool[] {false} ;
			// P00DZ6 leads with Direccion.
			P00DZ6_A1468VinsDireccion = new string[] {""} ;
			P00DZ6_n1468VinsDireccion = new bool[] {false} ;
			P00DZ6_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ6_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ6_A1683VinsTratamiento = new string[] {""} ;
			P00DZ6_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ6_A1682VinsGiro = new string[] {""} ;
			P00DZ6_n1682VinsGiro = new bool[] {false} ;
			P00DZ6_A1474VinUsadoHora = new string[] {""} ;
			P00DZ6_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ6_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ6_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ6_A1472VinsCorreo = new string[] {""} ;
			P00DZ6_n1472VinsCorreo = new bool[] {false} ;
			P00DZ6_A1471VinsCelular = new string[] {""} ;
			P00DZ6_n1471VinsCelular = new bool[] {false} ;
			P00DZ6_A1470VinsComuna = new string[] {""} ;
			P00DZ6_n1470VinsComuna = new bool[] {false} ;
			P00DZ6_A1469VinsCiudad = new string[] {""} ;
			P00DZ6_n1469VinsCiudad = new bool[] {false} ;
			P00DZ6_A1475VinsEstado = new short[1] ;
			P00DZ6_n1475VinsEstado = new bool[] {false} ;
			P00DZ6_A1467VinsApellidos = new string[] {""} ;
			P00DZ6_n1467VinsApellidos = new bool[] {false} ;
			P00DZ6_A1466VinsNombres = new string[] {""} ;
			P00DZ6_n1466VinsNombres = new bool[] {false} ;
			P00DZ6_A1464VinsFGNR = new string[] {""} ;
			P00DZ6_A1465VinsRut = new string[] {""} ;
			P00DZ6_n1465VinsRut = new bool[] {false} ;
			// P00DZ7 leads with Ciudad.
			P00DZ7_A1469VinsCiudad = new string[] {""} ;
			P00DZ7_n1469VinsCiudad = new bool[] {false} ;
			P00DZ7_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ7_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ7_A1683VinsTratamiento = new string[] {""} ;
			P00DZ7_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ7_A1682VinsGiro = new string[] {""} ;
			P00DZ7_n1682VinsGiro = new bool[] {false} ;
			P00DZ7_A1474VinUsadoHora = new string[] {""} ;
			P00DZ7_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ7_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ7_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ7_A1472VinsCorreo = new string[] {""} ;
			P00DZ7_n1472VinsCorreo = new bool[] {false} ;
			P00DZ7_A1471VinsCelular = new string[] {""} ;
			P00DZ7_n1471VinsCelular = new bool[] {false} ;
			P00DZ7_A1470VinsComuna = new string[] {""} ;
			P00DZ7_n1470VinsComuna = new bool[] {false} ;
			P00DZ7_A1468VinsDireccion = new string[] {""} ;
			P00DZ7_n1468VinsDireccion = new bool[] {false} ;
			P00DZ7_A1475VinsEstado = new short[1] ;
			P00DZ7_n1475VinsEstado = new bool[] {false} ;
			P00DZ7_A1467VinsApellidos = new string[] {""} ;
			P00DZ7_n1467VinsApellidos = new bool[] {false} ;
			P00DZ7_A1466VinsNombres = new string[] {""} ;
			P00DZ7_n1466VinsNombres = new bool[] {false} ;
			P00DZ7_A1464VinsFGNR = new string[] {""} ;
			P00DZ7_A1465VinsRut = new string[] {""} ;
			P00DZ7_n1465VinsRut = new bool[] {false} ;
			// P00DZ8 leads with Comuna.
			P00DZ8_A1470VinsComuna = new string[] {""} ;
			P00DZ8_n1470VinsComuna = new bool[] {false} ;
			P00DZ8_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ8_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ8_A1683VinsTratamiento = new string[] {""} ;
			P00DZ8_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ8_A1682VinsGiro = new string[] {""} ;
			P00DZ8_n1682VinsGiro = new bool[] {false} ;
			P00DZ8_A1474VinUsadoHora = new string[] {""} ;
			P00DZ8_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ8_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ8_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ8_A1472VinsCorreo = new string[] {""} ;
			P00DZ8_n1472VinsCorreo = new bool[] {false} ;
			P00DZ8_A1471VinsCelular = new string[] {""} ;
			P00DZ8_n1471VinsCelular = new bool[] {false} ;
			P00DZ8_A1469VinsCiudad = new string[] {""} ;
			P00DZ8_n1469VinsCiudad = new bool[] {false} ;
			P00DZ8_A1468VinsDireccion = new string[] {""} ;
			P00DZ8_n1468VinsDireccion = new bool[] {false} ;
			P00DZ8_A1475VinsEstado = new short[1] ;
			P00DZ8_n1475VinsEstado = new bool[] {false} ;
			P00DZ8_A1467VinsApellidos = new string[] {""} ;
			P00DZ8_n1467VinsApellidos = new bool[] {false} ;
			P00DZ8_A1466VinsNombres = new string[] {""} ;
			P00DZ8_n1466VinsNombres = new bool[] {false} ;
			P00DZ8_A1464VinsFGNR = new string[] {""} ;
			P00DZ8_A1465VinsRut = new string[] {""} ;
			P00DZ8_n1465VinsRut = new bool[] {false} ;
			// P00DZ9 leads with Celular.
			P00DZ9_A1471VinsCelular = new string[] {""} ;
			P00DZ9_n1471VinsCelular = new bool[] {false} ;
			P00DZ9_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ9_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ9_A1683VinsTratamiento = new string[] {""} ;
			P00DZ9_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ9_A1682VinsGiro = new string[] {""} ;
			P00DZ9_n1682VinsGiro = new bool[] {false} ;
			P00DZ9_A1474VinUsadoHora = new string[] {""} ;
			P00DZ9_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ9_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ9_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ9_A1472VinsCorreo = new string[] {""} ;
			P00DZ9_n1472VinsCorreo = new bool[] {false} ;
			P00DZ9_A1470VinsComuna = new string[] {""} ;
			P00DZ9_n1470VinsComuna = new bool[] {false} ;
			P00DZ9_A1469VinsCiudad = new string[] {""} ;
			P00DZ9_n1469VinsCiudad = new bool[] {false} ;
			P00DZ9_A1468VinsDireccion = new string[] {""} ;
			P00DZ9_n1468VinsDireccion = new bool[] {false} ;
			P00DZ9_A1475VinsEstado = new short[1] ;
			P00DZ9_n1475VinsEstado = new bool[] {false} ;
			P00DZ9_A1467VinsApellidos = new string[] {""} ;
			P00DZ9_n1467VinsApellidos = new bool[] {false} ;
			P00DZ9_A1466VinsNombres = new string[] {""} ;
			P00DZ9_n1466VinsNombres = new bool[] {false} ;
			P00DZ9_A1464VinsFGNR = new string[] {""} ;
			P00DZ9_A1465VinsRut = new string[] {""} ;
			P00DZ9_n1465VinsRut = new bool[] {false} ;
			// P00DZ10 leads with Correo.
			P00DZ10_A1472VinsCorreo = new string[] {""} ;
			P00DZ10_n1472VinsCorreo = new bool[] {false} ;
			P00DZ10_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ10_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ10_A1683VinsTratamiento = new string[] {""} ;
			P00DZ10_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ10_A1682VinsGiro = new string[] {""} ;
			P00DZ10_n1682VinsGiro = new bool[] {false} ;
			P00DZ10_A1474VinUsadoHora = new string[] {""} ;
			P00DZ10_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ10_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ10_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ10_A1471VinsCelular = new string[] {""} ;
			P00DZ10_n1471VinsCelular = new bool[] {false} ;
			P00DZ10_A1470VinsComuna = new string[] {""} ;
			P00DZ10_n1470VinsComuna = new bool[] {false} ;
			P00DZ10_A1469VinsCiudad = new string[] {""} ;
			P00DZ10_n1469VinsCiudad = new bool[] {false} ;
			P00DZ10_A1468VinsDireccion = new string[] {""} ;
			P00DZ10_n1468VinsDireccion = new bool[] {false} ;
			P00DZ10_A1475VinsEstado = new short[1] ;
			P00DZ10_n1475VinsEstado = new bool[] {false} ;
			P00DZ10_A1467VinsApellidos = new string[] {""} ;
			P00DZ10_n1467VinsApellidos = new bool[] {false} ;
			P00DZ10_A1466VinsNombres = new string[] {""} ;
			P00DZ10_n1466VinsNombres = new bool[] {false} ;
			P00DZ10_A1464VinsFGNR = new string[] {""} ;
			P00DZ10_A1465VinsRut = new string[] {""} ;
			P00DZ10_n1465VinsRut = new bool[] {false} ;
			// P00DZ11 leads with UsadoHora; its date column moves to fifth place because UsadoHora
			// has left fourth.
			P00DZ11_A1474VinUsadoHora = new string[] {""} ;
			P00DZ11_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ11_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ11_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ11_A1683VinsTratamiento = new string[] {""} ;
			P00DZ11_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ11_A1682VinsGiro = new string[] {""} ;
			P00DZ11_n1682VinsGiro = new bool[] {false} ;
			P00DZ11_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ11_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ11_A1472VinsCorreo = new string[] {""} ;
			P00DZ11_n1472VinsCorreo = new bool[] {false} ;
			P00DZ11_A1471VinsCelular = new string[] {""} ;
			P00DZ11_n1471VinsCelular = new bool[] {false} ;
			P00DZ11_A1470VinsComuna = new string[] {""} ;
			P00DZ11_n1470VinsComuna = new bool[] {false} ;
			P00DZ11_A1469VinsCiudad = new string[] {""} ;
			P00DZ11_n1469VinsCiudad = new bool[] {false} ;
			P00DZ11_A1468VinsDireccion = new string[] {""} ;
			P00DZ11_n1468VinsDireccion = new bool[] {false} ;
			P00DZ11_A1475VinsEstado = new short[1] ;
			P00DZ11_n1475VinsEstado = new bool[] {false} ;
			P00DZ11_A1467VinsApellidos = new string[] {""} ;
			P00DZ11_n1467VinsApellidos = new bool[] {false} ;
			P00DZ11_A1466VinsNombres = new string[] {""} ;
			P00DZ11_n1466VinsNombres = new bool[] {false} ;
			P00DZ11_A1464VinsFGNR = new string[] {""} ;
			P00DZ11_A1465VinsRut = new string[] {""} ;
			P00DZ11_n1465VinsRut = new bool[] {false} ;
			// P00DZ12 leads with Giro, followed by NombreEmpresa and Tratamiento.
			P00DZ12_A1682VinsGiro = new string[] {""} ;
			P00DZ12_n1682VinsGiro = new bool[] {false} ;
			P00DZ12_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ12_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ12_A1683VinsTratamiento = new string[] {""} ;
			P00DZ12_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ12_A1474VinUsadoHora = new string[] {""} ;
			P00DZ12_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ12_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ12_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ12_A1472VinsCorreo = new string[] {""} ;
			P00DZ12_n1472VinsCorreo = new bool[] {false} ;
			P00DZ12_A1471VinsCelular = new string[] {""} ;
			P00DZ12_n1471VinsCelular = new bool[] {false} ;
			P00DZ12_A1470VinsComuna = new string[] {""} ;
			P00DZ12_n1470VinsComuna = new bool[] {false} ;
			P00DZ12_A1469VinsCiudad = new string[] {""} ;
			P00DZ12_n1469VinsCiudad = new bool[] {false} ;
			P00DZ12_A1468VinsDireccion = new string[] {""} ;
			P00DZ12_n1468VinsDireccion = new bool[] {false} ;
			P00DZ12_A1475VinsEstado = new short[1] ;
			P00DZ12_n1475VinsEstado = new bool[] {false} ;
			P00DZ12_A1467VinsApellidos = new string[] {""} ;
			P00DZ12_n1467VinsApellidos = new bool[] {false} ;
			P00DZ12_A1466VinsNombres = new string[] {""} ;
			P00DZ12_n1466VinsNombres = new bool[] {false} ;
			P00DZ12_A1464VinsFGNR = new string[] {""} ;
			P00DZ12_A1465VinsRut = new string[] {""} ;
			P00DZ12_n1465VinsRut = new bool[] {false} ;
			// P00DZ13 leads with Tratamiento, followed by NombreEmpresa and Giro.
			P00DZ13_A1683VinsTratamiento = new string[] {""} ;
			P00DZ13_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ13_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ13_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ13_A1682VinsGiro = new string[] {""} ;
			P00DZ13_n1682VinsGiro = new bool[] {false} ;
			P00DZ13_A1474VinUsadoHora = new string[] {""} ;
			P00DZ13_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ13_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ13_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ13_A1472VinsCorreo = new string[] {""} ;
			P00DZ13_n1472VinsCorreo = new bool[] {false} ;
			P00DZ13_A1471VinsCelular = new string[] {""} ;
			P00DZ13_n1471VinsCelular = new bool[] {false} ;
			P00DZ13_A1470VinsComuna = new string[] {""} ;
			P00DZ13_n1470VinsComuna = new bool[] {false} ;
			P00DZ13_A1469VinsCiudad = new string[] {""} ;
			P00DZ13_n1469VinsCiudad = new bool[] {false} ;
			P00DZ13_A1468VinsDireccion = new string[] {""} ;
			P00DZ13_n1468VinsDireccion = new bool[] {false} ;
			P00DZ13_A1475VinsEstado = new short[1] ;
			P00DZ13_n1475VinsEstado = new bool[] {false} ;
			P00DZ13_A1467VinsApellidos = new string[] {""} ;
			P00DZ13_n1467VinsApellidos = new bool[] {false} ;
			P00DZ13_A1466VinsNombres = new string[] {""} ;
			P00DZ13_n1466VinsNombres = new bool[] {false} ;
			P00DZ13_A1464VinsFGNR = new string[] {""} ;
			P00DZ13_A1465VinsRut = new string[] {""} ;
			P00DZ13_n1465VinsRut = new bool[] {false} ;
			// P00DZ14 repeats the column order of P00DZ2, beginning with NombreEmpresa, as a
			// separate set of arrays.
			P00DZ14_A1684VinsNombreEmpresa = new string[] {""} ;
			P00DZ14_n1684VinsNombreEmpresa = new bool[] {false} ;
			P00DZ14_A1683VinsTratamiento = new string[] {""} ;
			P00DZ14_n1683VinsTratamiento = new bool[] {false} ;
			P00DZ14_A1682VinsGiro = new string[] {""} ;
			P00DZ14_n1682VinsGiro = new bool[] {false} ;
			P00DZ14_A1474VinUsadoHora = new string[] {""} ;
			P00DZ14_n1474VinUsadoHora = new bool[] {false} ;
			P00DZ14_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
			P00DZ14_n1473VinsUsadoFecha = new bool[] {false} ;
			P00DZ14_A1472VinsCorreo = new string[] {""} ;
			P00DZ14_n1472VinsCorreo = new bool[] {false} ;
			P00DZ14_A1471VinsCelular = new string[] {""} ;
			P00DZ14_n1471VinsCelular = new bool[] {false} ;
			P00DZ14_A1470VinsComuna = new string[] {""} ;
			P00DZ14_n1470VinsComuna = new bool[] {false} ;
			P00DZ14_A1469VinsCiudad = new string[] {""} ;
			P00DZ14_n1469VinsCiudad = new bool[] {false} ;
			P00DZ14_A1468VinsDireccion = new string[] {""} ;
			P00DZ14_n1468VinsDireccion = new bool[] {false} ;
			P00DZ14_A1475VinsEstado = new short[1] ;
			P00DZ14_n1475VinsEstado = new bool[] {false} ;
			P00DZ14_A1467VinsApellidos = new string[] {""} ;
			P00DZ14_n1467VinsApellidos = new bool[] {false} ;
			P00DZ14_A1466VinsNombres = new string[] {""} ;
			P00DZ14_n1466VinsNombres = new bool[] {false} ;
			P00DZ14_A1464VinsFGNR = new string[] {""} ;
			P00DZ14_A1465VinsRut = new string[] {""} ;
			P00DZ14_n1465VinsRut = new bool[] {false} ;
			// The provider gets the context, a vinscarewwgetfilterdata__default helper and an
			// array of thirteen inner arrays, one per group from P00DZ2 to P00DZ14 in that order.
			// Position matters at both levels: the outer index picks the group, and each inner
			// array lists its 29 buffers in the order the fields were declared above, with every
			// value array followed by its null flag where it has one. Reordering either level
			// without the helper's matching declarations would put fetched values into the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new vinscarewwgetfilterdata__default(),
				new Object[][] {
					new Object[] {
					P00DZ2_A1684VinsNombreEmpresa, P00DZ2_n1684VinsNombreEmpresa, P00DZ2_A1683VinsTratamiento, P00DZ2_n1683VinsTratamiento, P00DZ2_A1682VinsGiro, P00DZ2_n1682VinsGiro, P00DZ2_A1474VinUsadoHora, P00DZ2_n1474VinUsadoHora, P00DZ2_A1473VinsUsadoFecha, P00DZ2_n1473VinsUsadoFecha,
					P00DZ2_A1472VinsCorreo, P00DZ2_n1472VinsCorreo, P00DZ2_A1471VinsCelular, P00DZ2_n1471VinsCelular, P00DZ2_A1470VinsComuna, P00DZ2_n1470VinsComuna, P00DZ2_A1469VinsCiudad, P00DZ2_n1469VinsCiudad, P00DZ2_A1468VinsDireccion, P00DZ2_n1468VinsDireccion,
					P00DZ2_A1475VinsEstado, P00DZ2_n1475VinsEstado, P00DZ2_A1467VinsApellidos, P00DZ2_n1467VinsApellidos, P00DZ2_A1466VinsNombres, P00DZ2_n1466VinsNombres, P00DZ2_A1464VinsFGNR, P00DZ2_A1465VinsRut, P00DZ2_n1465VinsRut
					}
					, new Object[] {
					P00DZ3_A1465VinsRut, P00DZ3_n1465VinsRut, P00DZ3_A1684VinsNombreEmpresa, P00DZ3_n1684VinsNombreEmpresa, P00DZ3_A1683VinsTratamiento, P00DZ3_n1683VinsTratamiento, P00DZ3_A1682VinsGiro, P00DZ3_n1682VinsGiro, P00DZ3_A1474VinUsadoHora, P00DZ3_n1474VinUsadoHora,
					P00DZ3_A1473VinsUsadoFecha, P00DZ3_n1473VinsUsadoFecha, P00DZ3_A1472VinsCorreo, P00DZ3_n1472VinsCorreo, P00DZ3_A1471VinsCelular, P00DZ3_n1471VinsCelular, P00DZ3_A1470VinsComuna, P00DZ3_n1470VinsComuna, P00DZ3_A1469VinsCiudad, P00DZ3_n1469VinsCiudad,
					P00DZ3_A1468VinsDireccion, P00DZ3_n1468VinsDireccion, P00DZ3_A1475VinsEstado, P00DZ3_n1475VinsEstado, P00DZ3_A1467VinsApellidos, P00DZ3_n1467VinsApellidos, P00DZ3_A1466VinsNombres, P00DZ3_n1466VinsNombres, P00DZ3_A1464VinsFGNR
					}
					, new Object[] {
					P00DZ4_A1466VinsNombres, P00DZ4_n1466VinsNombres, P00DZ4_A1684VinsNombreEmpresa, P00DZ4_n1684VinsNombreEmpresa, P00DZ4_A1683VinsTratamiento, P00DZ4_n1683VinsTratamiento, P00DZ4_A1682VinsGiro, P00DZ4_n1682VinsGiro, P00DZ4_A1474VinUsadoHora, P00DZ4_n1474VinUsadoHora,
					P00DZ4_A1473VinsUsadoFecha, P00DZ4_n1473VinsUsadoFecha, P00DZ4_A1472VinsCorreo, P00DZ4_n1472VinsCorreo, P00DZ4_A1471VinsCelular, P00DZ4_n1471VinsCelular, P00DZ4_A1470VinsComuna, P00DZ4_n1470VinsComuna, P00DZ4_A1469VinsCiudad, P00DZ4_n1469VinsCiudad,
					P00DZ4_A1468VinsDireccion, P00DZ4_n1468VinsDireccion, P00DZ4_A1475VinsEstado, P00DZ4_n1475VinsEstado, P00DZ4_A1467VinsApellidos, P00DZ4_n1467VinsApellidos, P00DZ4_A1464VinsFGNR, P00DZ4_A1465VinsRut, P00DZ4_n1465VinsRut
					}
					, new Object[] {
					P00DZ5_A1467VinsApellidos, P00DZ5_n1467VinsApellidos, P00DZ5_A1684VinsNombreEmpresa, P00DZ5_n1684VinsNombreEmpresa, P00DZ5_A1683VinsTratamiento, P00DZ5_n1683VinsTratamiento, P00DZ5_A1682VinsGiro, P00DZ5_n1682VinsGiro, P00DZ5_A1474VinUsadoHora, P00DZ5_n1474VinUsadoHora,
					P00DZ5_A1473VinsUsadoFecha, P00DZ5_n1473VinsUsadoFecha, P00DZ5_A1472VinsCorreo, P00DZ5_n1472VinsCorreo, P00DZ5_A1471VinsCelular, P00DZ5_n1471VinsCelular, P00DZ5_A1470VinsComuna, P00DZ5_n1470VinsComuna, P00DZ5_A1469VinsCiudad, P00DZ5_n1469VinsCiudad,
					P00DZ5_A1468VinsDireccion, P00DZ5_n1468VinsDireccion, P00DZ5_A1475VinsEstado, P00DZ5_n1475VinsEstado, P00DZ5_A1466VinsNombres, P00DZ5_n1466VinsNombres, P00DZ5_A1464VinsFGNR, P00DZ5_A1465VinsRut, P00DZ5_n1465VinsRut
					}
					, new Object[] {
					P00DZ6_A1468VinsDireccion, P00DZ6_n1468VinsDireccion, P00DZ6_A1684VinsNombreEmpresa, P00DZ6_n1684VinsNombreEmpresa, P00DZ6_A1683VinsTratamiento, P00DZ6_n1683VinsTratamiento, P00DZ6_A1682VinsGiro, P00DZ6_n1682VinsGiro, P00DZ6_A1474VinUsadoHora, P00DZ6_n1474VinUsadoHora,
					P00DZ6_A1473VinsUsadoFecha, P00DZ6_n1473VinsUsadoFecha, P00DZ6_A1472VinsCorreo, P00DZ6_n1472VinsCorreo, P00DZ6_A1471VinsCelular, P00DZ6_n1471VinsCelular, P00DZ6_A1470VinsComuna, P00DZ6_n1470VinsComuna, P00DZ6_A1469VinsCiudad, P00DZ6_n1469VinsCiudad,
					P00DZ6_A1475VinsEstado, P00DZ6_n1475VinsEstado, P00DZ6_A1467VinsApellidos, P00DZ6_n1467VinsApellidos, P00DZ6_A1466VinsNombres, P00DZ6_n1466VinsNombres, P00DZ6_A1464VinsFGNR, P00DZ6_A1465VinsRut, P00DZ6_n1465VinsRut
					}
					, new Object[] {
					P00DZ7_A1469VinsCiudad, P00DZ7_n1469VinsCiudad, P00DZ7_A1684VinsNombreEmpresa, P00DZ7_n1684VinsNombreEmpresa, P00DZ7_A1683VinsTratamiento, P00DZ7_n1683VinsTratamiento, P00DZ7_A1682VinsGiro, P00DZ7_n1682VinsGiro, P00DZ7_A1474VinUsadoHora, P00DZ7_n1474VinUsadoHora,
					P00DZ7_A1473VinsUsadoFecha, P00DZ7_n1473VinsUsadoFecha, P00DZ7_A1472VinsCorreo, P00DZ7_n1472VinsCorreo, P00DZ7_A1471VinsCelular, P00DZ7_n1471VinsCelular, P00DZ7_A1470VinsComuna, P00DZ7_n1470VinsComuna, P00DZ7_A1468VinsDireccion, P00DZ7_n1468VinsDireccion,
					P00DZ7_A1475VinsEstado, P00DZ7_n1475VinsEstado, P00DZ7_A1467VinsApellidos, P00DZ7_n1467VinsApellidos, P00DZ7_A1466VinsNombres, P00DZ7_n1466VinsNombres, P00DZ7_A1464VinsFGNR, P00DZ7_A1465VinsRut, P00DZ7_n1465VinsRut
					}
					, new Object[] {
					P00DZ8_A1470VinsComuna, P00DZ8_n1470VinsComuna, P00DZ8_A1684VinsNombreEmpresa, P00DZ8_n1684VinsNombreEmpresa, P00DZ8_A1683VinsTratamiento, P00DZ8_n1683VinsTratamiento, P00DZ8_A1682VinsGiro, P00DZ8_n1682VinsGiro, P00DZ8_A1474VinUsadoHora, P00DZ8_n1474VinUsadoHora,
					P00DZ8_A1473VinsUsadoFecha, P00DZ8_n1473VinsUsadoFecha, P00DZ8_A1472VinsCorreo, P00DZ8_n1472VinsCorreo, P00DZ8_A1471VinsCelular, P00DZ8_n1471VinsCelular, P00DZ8_A1469VinsCiudad, P00DZ8_n1469VinsCiudad, P00DZ8_A1468VinsDireccion, P00DZ8_n1468VinsDireccion,
					P00DZ8_A1475VinsEstado, P00DZ8_n1475VinsEstado, P00DZ8_A1467VinsApellidos, P00DZ8_n1467VinsApellidos, P00DZ8_A1466VinsNombres, P00DZ8_n1466VinsNombres, P00DZ8_A1464VinsFGNR, P00DZ8_A1465VinsRut, P00DZ8_n1465VinsRut
					}
					, new Object[] {
					P00DZ9_A1471VinsCelular, P00DZ9_n1471VinsCelular, P00DZ9_A1684VinsNombreEmpresa, P00DZ9_n1684VinsNombreEmpresa, P00DZ9_A1683VinsTratamiento, P00DZ9_n1683VinsTratamiento, P00DZ9_A1682VinsGiro, P00DZ9_n1682VinsGiro, P00DZ9_A1474VinUsadoHora, P00DZ9_n1474VinUsadoHora,
					P00DZ9_A1473VinsUsadoFecha, P00DZ9_n1473VinsUsadoFecha, P00DZ9_A1472VinsCorreo, P00DZ9_n1472VinsCorreo, P00DZ9_A1470VinsComuna, P00DZ9_n1470VinsComuna, P00DZ9_A1469VinsCiudad, P00DZ9_n1469VinsCiudad, P00DZ9_A1468VinsDireccion, P00DZ9_n1468VinsDireccion,
					P00DZ9_A1475VinsEstado, P00DZ9_n1475VinsEstado, P00DZ9_A1467VinsApellidos, P00DZ9_n1467VinsApellidos, P00DZ9_A1466VinsNombres, P00DZ9_n1466VinsNombres, P00DZ9_A1464VinsFGNR, P00DZ9_A1465VinsRut, P00DZ9_n1465VinsRut
					}
					, new Object[] {
					P00DZ10_A1472VinsCorreo, P00DZ10_n1472VinsCorreo, P00DZ10_A1684VinsNombreEmpresa, P00DZ10_n1684VinsNombreEmpresa, P00DZ10_A1683VinsTratamiento, P00DZ10_n1683VinsTratamiento, P00DZ10_A1682VinsGiro, P00DZ10_n1682VinsGiro, P00DZ10_A1474VinUsadoHora, P00DZ10_n1474VinUsadoHora,
					P00DZ10_A1473VinsUsadoFecha, P00DZ10_n1473VinsUsadoFecha, P00DZ10_A1471VinsCelular, P00DZ10_n1471VinsCelular, P00DZ10_A1470VinsComuna, P00DZ10_n1470VinsComuna, P00DZ10_A1469VinsCiudad, P00DZ10_n1469VinsCiudad, P00DZ10_A1468VinsDireccion, P00DZ10_n1468VinsDireccion,
					P00DZ10_A1475VinsEstado, P00DZ10_n1475VinsEstado, P00DZ10_A1467VinsApellidos, P00DZ10_n1467VinsApellidos, P00DZ10_A1466VinsNombres, P00DZ10_n1466VinsNombres, P00DZ10_A1464VinsFGNR, P00DZ10_A1465VinsRut, P00DZ10_n1465VinsRut
					}
					, new Object[] {
					P00DZ11_A1474VinUsadoHora, P00DZ11_n1474VinUsadoHora, P00DZ11_A1684VinsNombreEmpresa, P00DZ11_n1684VinsNombreEmpresa, P00DZ11_A1683VinsTratamiento, P00DZ11_n1683VinsTratamiento, P00DZ11_A1682VinsGiro, P00DZ11_n1682VinsGiro, P00DZ11_A1473VinsUsadoFecha, P00DZ11_n1473VinsUsadoFecha,
					P00DZ11_A1472VinsCorreo, P00DZ11_n1472VinsCorreo, P00DZ11_A1471VinsCelular, P00DZ11_n1471VinsCelular, P00DZ11_A1470VinsComuna, P00DZ11_n1470VinsComuna, P00DZ11_A1469VinsCiudad, P00DZ11_n1469VinsCiudad, P00DZ11_A1468VinsDireccion, P00DZ11_n1468VinsDireccion,
					P00DZ11_A1475VinsEstado, P00DZ11_n1475VinsEstado, P00DZ11_A1467VinsApellidos, P00DZ11_n1467VinsApellidos, P00DZ11_A1466VinsNombres, P00DZ11_n1466VinsNombres, P00DZ11_A1464VinsFGNR, P00DZ11_A1465VinsRut, P00DZ11_n1465VinsRut
					}
					, new Object[] {
					P00DZ12_A1682VinsGiro, P00DZ12_n1682VinsGiro, P00DZ12_A1684VinsNombreEmpresa, P00DZ12_n1684VinsNombreEmpresa, P00DZ12_A1683VinsTratamiento, P00DZ12_n1683VinsTratamiento, P00DZ12_A1474VinUsadoHora, P00DZ12_n1474VinUsadoHora, P00DZ12_A1473VinsUsadoFecha, P00DZ12_n1473VinsUsadoFecha,
					P00DZ12_A1472VinsCorreo, P00DZ12_n1472VinsCorreo, P00DZ12_A1471VinsCelular, P00DZ12_n1471VinsCelular, P00DZ12_A1470VinsComuna, P00DZ12_n1470VinsComuna, P00DZ12_A1469VinsCiudad, P00DZ12_n1469VinsCiudad, P00DZ12_A1468VinsDireccion, P00DZ12_n1468VinsDireccion,
					P00DZ12_A1475VinsEstado, P00DZ12_n1475VinsEstado, P00DZ12_A1467VinsApellidos, P00DZ12_n1467VinsApellidos, P00DZ12_A1466VinsNombres, P00DZ12_n1466VinsNombres, P00DZ12_A1464VinsFGNR, P00DZ12_A1465VinsRut, P00DZ12_n1465VinsRut
					}
					, new Object[] {
					P00DZ13_A1683VinsTratamiento, P00DZ13_n1683VinsTratamiento, P00DZ13_A1684VinsNombreEmpresa, P00DZ13_n1684VinsNombreEmpresa, P00DZ13_A1682VinsGiro, P00DZ13_n1682VinsGiro, P00DZ13_A1474VinUsadoHora, P00DZ13_n1474VinUsadoHora, P00DZ13_A1473VinsUsadoFecha, P00DZ13_n1473VinsUsadoFecha,
					P00DZ13_A1472VinsCorreo, P00DZ13_n1472VinsCorreo, P00DZ13_A1471VinsCelular, P00DZ13_n1471VinsCelular, P00DZ13_A1470VinsComuna, P00DZ13_n1470VinsComuna, P00DZ13_A1469VinsCiudad, P00DZ13_n1469VinsCiudad, P00DZ13_A1468VinsDireccion, P00DZ13_n1468VinsDireccion,
					P00DZ13_A1475VinsEstado, P00DZ13_n1475VinsEstado, P00DZ13_A1467VinsApellidos, P00DZ13_n1467VinsApellidos, P00DZ13_A1466VinsNombres, P00DZ13_n1466VinsNombres, P00DZ13_A1464VinsFGNR, P00DZ13_A1465VinsRut, P00DZ13_n1465VinsRut
					}
					, new Object[] {
					P00DZ14_A1684VinsNombreEmpresa, P00DZ14_n1684VinsNombreEmpresa, P00DZ14_A1683VinsTratamiento, P00DZ14_n1683VinsTratamiento, P00DZ14_A1682VinsGiro, P00DZ14_n1682VinsGiro, P00DZ14_A1474VinUsadoHora, P00DZ14_n1474VinUsadoHora, P00DZ14_A1473VinsUsadoFecha, P00DZ14_n1473VinsUsadoFecha,
					P00DZ14_A1472VinsCorreo, P00DZ14_n1472VinsCorreo, P00DZ14_A1471VinsCelular, P00DZ14_n1471VinsCelular, P00DZ14_A1470VinsComuna, P00DZ14_n1470VinsComuna, P00DZ14_A1469VinsCiudad, P00DZ14_n1469VinsCiudad, P00DZ14_A1468VinsDireccion, P00DZ14_n1468VinsDireccion,
					P00DZ14_A1475VinsEstado, P00DZ14_n1475VinsEstado, P00DZ14_A1467VinsApellidos, P00DZ14_n1467VinsApellidos, P00DZ14_A1466VinsNombres, P00DZ14_n1466VinsNombres, P00DZ14_A1464VinsFGNR, P00DZ14_A1465VinsRut, P00DZ14_n1465VinsRut
					}
				}
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

	}

}
