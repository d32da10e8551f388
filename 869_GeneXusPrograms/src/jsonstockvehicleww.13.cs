/*
 * Rebuilds the dynamic-filter list of the grid state object AV11GridState from up to three filter
 * slots held in page variables. Each slot has a selector string that names the column it filters,
 * an operator, and its own value variables ending in 1, 2 or 3. The routine compares the selector
 * with a fixed set of names. For the column that matches, it writes a display label, the value as
 * text and the slot's operator into a new filter object. Text and numeric columns give a single
 * value, while the four date columns give a from/to pair. A slot's filter is added to the list
 * only if it ends up with non-blank text, or while the shared removing flag is set, so the slot
 * variables and flags must be filled before this routine runs.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Programs;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public partial class jsonstockvehicleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// FILTERVALUES routine. It reads the three slots, their enabled flags, the ignore-first flag
      /// and the removing flag. It writes only into AV11GridState's dynamic filters and the working
      /// object AV13GridStateDynamicFilter, and it resets returnInSub at entry.
      /// </summary>
      protected void S212( )
      {
         /* 'FILTERVALUES' Routine */
         returnInSub = false;
         // Clearing first makes the list show only the current slots. Without it, each call would
         // append the same filters again: two calls with slot 1 set would leave two copies of slot
         // 1's filter.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Slot 1 is handled unless the ignore-first flag is set. Slots 2 and 3 below work the
         // other way round: they are skipped unless their own enabled flags are true.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A new filter object for each slot keeps a label, value or operator written for one
            // slot from carrying into the next. The object filled for the previous slot may
            // already be in the list.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Selected is assigned before any value is checked, so even a slot with an empty value
            // records which column its selector named.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Selectors are compared as exact strings. A selector that matches none of the names
            // below falls through every branch, and the object keeps only Selected; it then goes
            // into the list only while removing.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // RTrim comes before the emptiness test, so a country value made only of spaces
               // counts as empty and writes nothing.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156tbCountry1)) )
               {
                  // Dsc gets a fixed Spanish label for display. Value gets the country text
                  // exactly as entered, without trimming, and Operator is copied from slot 1's
                  // operator.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV156tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // Same string rule as the country branch: the group id is stored as entered, under
               // the label "Sistema".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV130VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHISUCURSALID") == 0 )
            {
               // Numeric columns treat zero as "no filter". With AV131SVvehiSucursalId1 = 0
               // nothing is written, so this slot cannot express a filter on id 0.
               if ( ! (0==AV131SVvehiSucursalId1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Id";
                  // Str with length 10 and 0 decimals turns the id into text; for example, 25
                  // becomes a whole-number string. The final emptiness test trims this text, so
                  // any padding from the fixed length has no effect on whether the filter is kept.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV131SVvehiSucursalId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHISUCURSAL") == 0 )
            {
               // The branch name is text, so it follows the string rule; only a value that is
               // blank after trimming is skipped.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159SVvehiSucursal1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV159SVvehiSucursal1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVRECORDID") == 0 )
            {
               // The record id is held as a string here, not as a number, so zero-like text such
               // as "0" still counts as a value.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132SVRecordId1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV132SVRecordId1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 )
            {
               // Same zero-means-unset rule as the branch id. A company id of 0 leaves the filter
               // without a value.
               if ( ! (0==AV19SVvehiEmpresaId1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV19SVvehiEmpresaId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHICONDICIONID") == 0 )
            {
               // The condition id follows the numeric rule and the same ten-digit, no-decimal
               // formatting.
               if ( ! (0==AV160SVvehiCondicionId1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Condición ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV160SVvehiCondicionId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHINUMERO_VIN") == 0 )
            {
               // The VIN is stored as entered. Only an all-blank VIN is treated as absent.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161SVvehiNumero_VIN1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV161SVvehiNumero_VIN1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHICODIGO_INTERNO") == 0 )
            {
               // The internal code follows the string rule, like the VIN.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162SVvehiCodigo_Interno1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Interno";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV162SVvehiCodigo_Interno1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHHOMOLOGADO") == 0 )
            {
               // This is the only numeric column formatted with length 1 instead of 10. A non-zero
               // value such as 1 becomes one-character text, and 0 again means no filter.
               if ( ! (0==AV136SvvehHomologado1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV136SvvehHomologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHIDOCUMENTO_COMPRA") == 0 )
            {
               // The purchase document is plain text and follows the string rule.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163SVvehiDocumento_Compra1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento Compra";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV163SVvehiDocumento_Compra1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHIFECHA_DOCUMENTO") == 0 )
            {
               // A date range counts as set when either end differs from DateTime.MinValue. For
               // example, a range with only the "to" date filled still passes this test and
               // produces a filter.
               if ( ! ( (DateTime.MinValue==AV164SVvehiFecha_Documento1) && (DateTime.MinValue==AV165SVvehiFecha_Documento_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  // Both ends are converted with DToC using format 2 and a "/" separator, even
                  // when one end is still MinValue. The unset end is stored as whatever DToC
                  // returns for that value.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV164SVvehiFecha_Documento1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Valueto is written only by the four date branches; every other selector leaves
                  // it as the new object holds it.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV165SVvehiFecha_Documento_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHIFECHA_INGRESO") == 0 )
            {
               // The entry-date range uses the same either-end rule and the same conversion as the
               // document-date range.
               if ( ! ( (DateTime.MinValue==AV166SVvehiFecha_Ingreso1) && (DateTime.MinValue==AV167SVvehiFecha_Ingreso_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV166SVvehiFecha_Ingreso1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV167SVvehiFecha_Ingreso_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHIFECHAPROCESO") == 0 )
            {
               // The process-date range follows the same pattern, with its own from and to
               // variables.
               if ( ! ( (DateTime.MinValue==AV168SVvehiFechaProceso1) && (DateTime.MinValue==AV169SVvehiFechaProceso_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Proceso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV168SVvehiFechaProceso1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV169SVvehiFechaProceso_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHCARGAFECHA") == 0 )
            {
               // The load-date range is the last date column. Like the other three, it fills both
               // Value and Valueto.
               if ( ! ( (DateTime.MinValue==AV133SVVehCargaFecha1) && (DateTime.MinValue==AV134SVVehCargaFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV133SVVehCargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV134SVVehCargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SVVEHCARGAHORA") == 0 )
            {
               // The load time is held as text, so it follows the string rule rather than the
               // numeric or date rules.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135SVvehCargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV135SVvehCargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The filter is added when the removing flag is set, or when Value or Valueto has
            // non-blank text. Example: selector SVVEHIEMPRESAID with AV19SVvehiEmpresaId1 = 0
            // writes no value, so the filter is kept only while removing; with
            // AV19SVvehiEmpresaId1 = 7 it is kept either way.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Slots are handled in order 1, 2, 3, so filters enter the list in that order. A
               // skipped slot leaves no gap: if slot 1 is blank and the removing flag is not set,
               // slot 2's filter becomes the first entry.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Slot 2 runs only when its enabled flag is set. Its branches mirror slot 1's, but they
         // read the variables ending in 2 and copy AV22DynamicFiltersOperator2.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // A new object again, so nothing written for slot 1 shows through in slot 2.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // The same selector names are checked here as in slot 1, so each slot can filter on
            // any of the listed columns independently.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV157tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV137VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHISUCURSALID") == 0 )
            {
               // Zero still means unset for slot 2's branch id; a non-zero id is formatted to ten
               // digits with no decimals.
               if ( ! (0==AV138SVvehiSucursalId2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV138SVvehiSucursalId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHISUCURSAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170SVvehiSucursal2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV170SVvehiSucursal2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139SVRecordId2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV139SVRecordId2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 )
            {
               // Slot 2's company id uses the same zero test and formatting as in slot 1.
               if ( ! (0==AV23SVvehiEmpresaId2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV23SVvehiEmpresaId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHICONDICIONID") == 0 )
            {
               if ( ! (0==AV171SVvehiCondicionId2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Condición ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV171SVvehiCondicionId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHINUMERO_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172SVvehiNumero_VIN2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV172SVvehiNumero_VIN2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHICODIGO_INTERNO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173SVvehiCodigo_Interno2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Interno";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV173SVvehiCodigo_Interno2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHHOMOLOGADO") == 0 )
            {
               // Slot 2's approval flag also uses length 1 when formatted.
               if ( ! (0==AV143SvvehHomologado2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV143SvvehHomologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIDOCUMENTO_COMPRA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174SVvehiDocumento_Compra2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento Compra";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV174SVvehiDocumento_Compra2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIFECHA_DOCUMENTO") == 0 )
            {
               // For slot 2's document dates, the range is kept if either end is set, and both
               // ends are converted with DToC.
               if ( ! ( (DateTime.MinValue==AV175SVvehiFecha_Documento2) && (DateTime.MinValue==AV176SVvehiFecha_Documento_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV175SVvehiFecha_Documento2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV176SVvehiFecha_Documento_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIFECHA_INGRESO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV177SVvehiFecha_Ingreso2) && (DateTime.MinValue==AV178SVvehiFecha_Ingreso_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV177SVvehiFecha_Ingreso2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV178SVvehiFecha_Ingreso_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIFECHAPROCESO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV179SVvehiFechaProceso2) && (DateTime.MinValue==AV180SVvehiFechaProceso_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Proceso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV179SVvehiFechaProceso2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV180SVvehiFechaProceso_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHCARGAFECHA") == 0 )
            {
               // Slot 2's load-date range follows the same either-end rule.
               if ( ! ( (DateTime.MinValue==AV140SVVehCargaFecha2) && (DateTime.MinValue==AV141SVVehCargaFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV140SVVehCargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV141SVVehCargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHCARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142SVvehCargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV142SVvehCargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // The same keep-or-drop test as for slot 1, using the one removing flag shared by all
            // three slots.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Slot 2's filter is added after any filter from slot 1, since slot 1's block has
               // already finished.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Slot 3 runs only when its enabled flag is set. It reads the variables ending in 3 and
         // copies AV26DynamicFiltersOperator3.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // A new object again, separate from the ones filled for slots 1 and 2.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // Exact selector matching again; a selector that matches no name here leaves only
            // Selected set.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV158tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV144VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHISUCURSALID") == 0 )
            {
               // Zero means unset for slot 3's branch id as well.
               if ( ! (0==AV145SVvehiSucursalId3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV145SVvehiSucursalId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHISUCURSAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181SVvehiSucursal3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV181SVvehiSucursal3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146SVRecordId3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV146SVRecordId3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 )
            {
               // Slot 3's company id follows the same zero test and ten-digit formatting as the
               // other slots.
               if ( ! (0==AV27SVvehiEmpresaId3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV27SVvehiEmpresaId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHICONDICIONID") == 0 )
            {
               if ( ! (0==AV182SVvehiCondicionId3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Condición ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV182SVvehiCondicionId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHINUMERO_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183SVvehiNumero_VIN3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV183SVvehiNumero_VIN3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHICODIGO_INTERNO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184SVvehiCodigo_Interno3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Interno";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV184SVvehiCodigo_Interno3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHHOMOLOGADO") == 0 )
            {
               // Slot 3's approval flag also uses length 1 when formatted.
               if ( ! (0==AV150SvvehHomologado3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV150SvvehHomologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIDOCUMENTO_COMPRA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SVvehiDocumento_Compra3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento Compra";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV185SVvehiDocumento_Compra3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIFECHA_DOCUMENTO") == 0 )
            {
               // For slot 3's document dates, the range is kept if either end is not MinValue, and
               // both ends are written even if one is unset.
               if ( ! ( (DateTime.MinValue==AV186SVvehiFecha_Documento3) && (DateTime.MinValue==AV187SVvehiFecha_Documento_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV186SVvehiFecha_Documento3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV187SVvehiFecha_Documento_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIFECHA_INGRESO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV188SVvehiFecha_Ingreso3) && (DateTime.MinValue==AV189SVvehiFecha_Ingreso_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV188SVvehiFecha_Ingreso3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV189SVvehiFecha_Ingreso_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHIFECHAPROCESO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV190SVvehiFechaProceso3) && (DateTime.MinValue==AV191SVvehiFechaProceso_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Proceso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV190SVvehiFechaProceso3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV191SVvehiFechaProceso_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHCARGAFECHA") == 0 )
            {
               // Slot 3's load-date range follows the same either-end rule as the other date
               // columns.
               if ( ! ( (DateTime.MinValue==AV147SVVehCargaFecha3) && (DateTime.MinValue==AV148SVVehCargaFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV147SVVehCargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV148SVVehCargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SVVEHCARGAHORA") == 0 )
            {
               // Slot 3's load time is text and uses the string test.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149SVvehCargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV149SVvehCargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // The same keep-or-drop test as for slots 1 and 2. When the removing flag is set, a
            // blank slot 3 is still added.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Slot 3's filter, when kept, is the last entry added, so the list holds at most
               // three filters after this routine.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }

}
