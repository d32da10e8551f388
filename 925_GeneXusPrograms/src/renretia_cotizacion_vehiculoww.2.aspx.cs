/*
 * Rebuilds the grid state's list of dynamic filters from the current values of up to three filter
 * rows, each described by a selector string, an operator and a set of per-field value variables.
 * For each row that is processed, the selector string picks which field variable feeds a new
 * SdtWWPGridState_DynamicFilter, which gets a display label, the value as text, the row's operator
 * and, for date ranges, an end value. Row 1 is skipped when AV29DynamicFiltersIgnoreFirst is true,
 * and rows 2 and 3 are processed only when their enabled flags are true. A row's entry is added
 * only if it carries a nonblank value or end value, unless AV28DynamicFiltersRemoving is true, in
 * which case every processed row is added. Because the collection is cleared first, the result
 * reflects only the field values held at the time of the call, so those fields must be set before
 * it runs.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes into AV11GridState and reads the filter field variables shared with the rest of the
      /// page class; it returns nothing and reports no errors. The three row blocks are identical
      /// except for which suffixed variables they read: suffix 1 with operator AV18, suffix 2 with
      /// AV22, and suffix 3 with AV26. A new selectable field must be added to all three blocks, or
      /// it will be kept in some rows and silently dropped from others.
      /// </summary>
      protected void S212( )
      {
         /* 'UPDATEDYNAMICFILTERSVALUES' Routine */
         returnInSub = false;
         // Clearing first makes the call idempotent: without it, every call would append the rows
         // again on top of the entries from earlier calls, duplicating filters.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Only row 1 can be skipped this way, and rows 2 and 3 do not depend on this flag. If it
         // is true and rows 2 and 3 are disabled, the list stays empty.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A fresh instance per row, so the label, value, operator and end value of one row
            // never carry over into the next row's entry through the reused variable.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            // The selector is recorded before any value check, so an entry that is added only
            // because of the removing flag still names the field that was chosen in that row.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Branches are chosen by exact selector text, not by variable names. A selector that
            // matches no branch leaves only Selected set, so that row is added only while
            // removing.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // RTrim runs before the emptiness test, so a value made only of spaces counts as no
               // filter. For example, "   " trims to "" and produces no label, value or operator.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161tbCountry1)) )
               {
                  // Dsc holds the human-readable label for the chosen field, and Value holds the
                  // raw text the user entered.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV161tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // The selector text CCSGRUPOID reads the VELRANEXGrupoID variable of row 1 and is
               // labelled "Sistema". The selector and the variable name differ, so renaming either
               // one breaks the match.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV137VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CODIGODEALER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138OV_CodigoDealer1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV138OV_CodigoDealer1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CODIGOCOTIZACION") == 0 )
            {
               // For this numeric field, zero stands for "not filtered", so a quotation code of 0
               // can never be stored as a filter value.
               if ( ! (0==AV139OV_CodigoCotizacion1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Cotización";
                  // The number is formatted to length 10 with no decimals. For example, 4521
                  // becomes a 10-character string padded on the left with spaces. That string is
                  // still nonblank for the add check further down.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV139OV_CodigoCotizacion1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CODIGOMARCA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162OV_CodigoMarca1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV162OV_CodigoMarca1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CODIGOMODELO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167OV_CodigoModelo1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV167OV_CodigoModelo1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CODIGOCOLOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168OV_CodigoColor1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Color";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV168OV_CodigoColor1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_VERSION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169OV_Version1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Versión";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV169OV_Version1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19OV_NombreEmpresa1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19OV_NombreEmpresa1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_NOMBRECCS") == 0 )
            {
               // The selector text OV_NOMBRECCS is served by the row 1 VELRANEX name variable and
               // gets the label "VELRANEX".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170OV_NombreVELRANEX1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV170OV_NombreVELRANEX1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171OV_VIN1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV171OV_VIN1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_RUTCLIENTE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172OV_RutCliente1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV172OV_RutCliente1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_AUTORIZACIONTDP") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173OV_AutorizacionTDP1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV173OV_AutorizacionTDP1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_HOMOLOGADO") == 0 )
            {
               // The approval flag is numeric, and only a nonzero value creates a filter. A value
               // of 1 is formatted as "1" with width 1 and no decimals.
               if ( AV143OV_Homologado1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV143OV_Homologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_FECHAVENTA") == 0 )
            {
               // A date range counts as set if either end differs from DateTime.MinValue. A range
               // with only an end date therefore still creates an entry, because the add check
               // also looks at Valueto.
               if ( ! (DateTime.MinValue==AV174OV_FechaVenta1) || ! (DateTime.MinValue==AV175OV_FechaVenta_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Venta";
                  // Both ends are always written with the same date format code and the "/"
                  // separator, including an end that is still DateTime.MinValue.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV174OV_FechaVenta1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Only the date-range branches assign Valueto; every other branch leaves it as
                  // the new instance had it.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV175OV_FechaVenta_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CARGAFECHA") == 0 )
            {
               if ( ! (DateTime.MinValue==AV140OV_CargaFecha1) || ! (DateTime.MinValue==AV141OV_CargaFecha_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV140OV_CargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV141OV_CargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OV_CARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142OV_CargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV142OV_CargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // Normally a row is kept only when its value or end value is nonblank after trimming.
            // While AV28DynamicFiltersRemoving is true, each processed row is kept. For example,
            // if row 1 has VIN "ABC" and row 2 is enabled with an empty VIN, the list holds 1
            // entry normally and 2 entries while removing.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // The entry is added with index argument 0, in the same way for all three rows, and
               // row 1 is handled first.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 depends only on its own enabled flag. It is still processed when row 1 was
         // skipped by the ignore-first flag.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // A new instance again, so none of row 1's label, value, operator or end value can
            // leak into row 2's entry.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // The same selector texts as row 1, but every branch reads a suffix-2 variable and
            // uses operator AV22.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV163tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               // CCSGRUPOID again maps to the group variable labelled "Sistema", here the row 2
               // copy.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV144VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CODIGODEALER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145OV_CodigoDealer2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV145OV_CodigoDealer2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CODIGOCOTIZACION") == 0 )
            {
               // As in row 1, a quotation code of 0 means the row carries no value for this field.
               if ( ! (0==AV146OV_CodigoCotizacion2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Cotización";
                  // The 10-character, zero-decimal formatting matches row 1, so the same number
                  // yields the same text in either row.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV146OV_CodigoCotizacion2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CODIGOMARCA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164OV_CodigoMarca2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV164OV_CodigoMarca2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CODIGOMODELO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176OV_CodigoModelo2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV176OV_CodigoModelo2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CODIGOCOLOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177OV_CodigoColor2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Color";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV177OV_CodigoColor2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_VERSION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178OV_Version2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Versión";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV178OV_Version2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23OV_NombreEmpresa2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV23OV_NombreEmpresa2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_NOMBRECCS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179OV_NombreVELRANEX2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV179OV_NombreVELRANEX2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180OV_VIN2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV180OV_VIN2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_RUTCLIENTE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181OV_RutCliente2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV181OV_RutCliente2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_AUTORIZACIONTDP") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182OV_AutorizacionTDP2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV182OV_AutorizacionTDP2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_HOMOLOGADO") == 0 )
            {
               // A nonzero approval flag is needed, and it is formatted to a single character as
               // in row 1.
               if ( AV150OV_Homologado2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV150OV_Homologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_FECHAVENTA") == 0 )
            {
               // Either end of the row 2 sale-date range is enough to create the entry.
               if ( ! (DateTime.MinValue==AV183OV_FechaVenta2) || ! (DateTime.MinValue==AV184OV_FechaVenta_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV183OV_FechaVenta2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  // The end date is formatted like the start, using the same format code and the
                  // "/" separator.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV184OV_FechaVenta_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CARGAFECHA") == 0 )
            {
               // The load-date range follows the same either-end rule as the sale-date range.
               if ( ! (DateTime.MinValue==AV147OV_CargaFecha2) || ! (DateTime.MinValue==AV148OV_CargaFecha_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV147OV_CargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV148OV_CargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OV_CARGAHORA") == 0 )
            {
               // The load-time field is free text, so a value made only of spaces is treated as
               // empty.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149OV_CargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV149OV_CargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // The same keep rule as row 1: a nonblank value or end value, or the removing flag
            // set.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Row 2's entry is added after row 1's, using the same index argument 0.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 depends only on its own enabled flag, not on rows 1 or 2. For example, if row 2
         // is disabled and row 3 is enabled, the list can hold entries for rows 1 and 3 only.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // Row 3 also gets its own instance, keeping its fields separate from rows 1 and 2.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // The selector comparisons mirror the earlier rows but read suffix-3 variables and
            // operator AV26.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV165tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV151VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CODIGODEALER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152OV_CodigoDealer3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV152OV_CodigoDealer3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CODIGOCOTIZACION") == 0 )
            {
               // Zero again means no quotation code, and a nonzero code is formatted to 10
               // characters with no decimals.
               if ( ! (0==AV153OV_CodigoCotizacion3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Cotización";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV153OV_CodigoCotizacion3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CODIGOMARCA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166OV_CodigoMarca3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV166OV_CodigoMarca3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CODIGOMODELO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185OV_CodigoModelo3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV185OV_CodigoModelo3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CODIGOCOLOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186OV_CodigoColor3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Color";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV186OV_CodigoColor3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_VERSION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187OV_Version3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Versión";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV187OV_Version3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27OV_NombreEmpresa3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27OV_NombreEmpresa3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_NOMBRECCS") == 0 )
            {
               // OV_NOMBRECCS reads the row 3 VELRANEX name, with the same label as in the other
               // rows.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188OV_NombreVELRANEX3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV188OV_NombreVELRANEX3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189OV_VIN3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV189OV_VIN3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_RUTCLIENTE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190OV_RutCliente3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV190OV_RutCliente3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_AUTORIZACIONTDP") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191OV_AutorizacionTDP3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV191OV_AutorizacionTDP3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_HOMOLOGADO") == 0 )
            {
               // Only a nonzero approval flag creates a row 3 filter value.
               if ( AV157OV_Homologado3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV157OV_Homologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_FECHAVENTA") == 0 )
            {
               // For the row 3 sale-date range, a start or an end date alone is enough.
               if ( ! (DateTime.MinValue==AV192OV_FechaVenta3) || ! (DateTime.MinValue==AV193OV_FechaVenta_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV192OV_FechaVenta3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV193OV_FechaVenta_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CARGAFECHA") == 0 )
            {
               // The row 3 load-date range checks both ends against DateTime.MinValue before
               // writing both ends as text.
               if ( ! (DateTime.MinValue==AV154OV_CargaFecha3) || ! (DateTime.MinValue==AV155OV_CargaFecha_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV154OV_CargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV155OV_CargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CARGAHORA") == 0 )
            {
               // The load-time text must be nonblank after trimming to give the row 3 entry a
               // value.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156OV_CargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV156OV_CargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // The same keep rule as rows 1 and 2. It is the last check, so while removing, the
            // list can hold up to three entries, one for each processed row.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Row 3's entry is added last, after any entries from rows 1 and 2.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }
}
