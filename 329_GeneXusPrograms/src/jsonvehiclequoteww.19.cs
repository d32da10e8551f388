/*
 * Rebuilds the grid state's list of dynamic filters from up to three filter rows held in page
 * fields. Each row has a selector string, an operator, and one value field (or a from/to date
 * pair) for each selectable column. S212 clears AV11GridState's dynamic filter collection, then
 * walks rows 1, 2 and 3 in that order, building one SdtWWPGridState_DynamicFilter per row and
 * adding it when it carries a value or when AV28DynamicFiltersRemoving is set. Row 1 is skipped
 * when AV29DynamicFiltersIgnoreFirst is true, and rows 2 and 3 are processed only when their
 * enabled flags are true. The row fields must already hold current values before the call, because
 * the routine only reads them and writes its result into AV11GridState.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mock.Local;
using GeneXus.Mock;
using GeneXus.Mock.Remote;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
using System;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww : GeneXus.Http.GXDataArea,
										System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Rebuilds AV11GridState.gxTpr_Dynamicfilters from the three filter rows, replacing whatever
      /// list was there, so two calls with unchanged fields produce the same list. Blank strings,
      /// zero numbers and date pairs whose bounds both equal DateTime.MinValue all count as unset.
      /// Example: row 1 with selector "VQVTAVIN" and value "ABC", row 2 and row 3 disabled, and the
      /// removing flag false gives a one-entry list with Dsc "Vin", Value "ABC" and row 1's
      /// operator.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADDYNAMICFILTERSMEMORY' Routine */
         returnInSub = false;
         // Clearing first means no entry from an earlier call survives; the list is built only
         // from the current row fields.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // When the ignore-first flag is true, row 1 is left out entirely, not even as a blank
         // entry under the removing flag, so the first entry comes from row 2 if that row is
         // enabled.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A fresh instance per row, so Dsc, Value, Operator and Valueto written for an earlier
            // row never leak into this one.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Selected is set before any value check, so a row whose value is unset, or whose
            // selector matches none of the keys below, still yields an entry carrying only
            // Selected, which is kept only under the removing flag.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // StrCmp compares the selector with fixed column keys; only the first matching branch
            // runs, and a selector that matches none leaves Value and Valueto unset.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // For string columns, a value that RTrim reduces to nothing is unset, so an entry
               // of only spaces writes nothing and the row falls through to the final keep test
               // with blank Value.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218tbCountry1)) )
               {
                  // Dsc holds the label stored with the filter, while Value receives the entered
                  // text unchanged and Operator copies row 1's operator field.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV218tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // Same string rule as the country branch: a non-blank AV192VELRANEXGrupoID1 fills
               // Dsc, Value and row 1's operator, and a blank one writes nothing.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV192VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTASUCURSALID") == 0 )
            {
               // For numeric columns zero is the unset marker, so a filter on the id 0 itself is
               // never recorded from this branch.
               if ( ! ( (0==AV193VQvtaSucursalId1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Id";
                  // Str with length 10 and no decimals right-aligns the number in ten characters,
                  // so 42 becomes eight spaces then "42"; the keep test later still sees it as
                  // non-blank because RTrim removes only trailing spaces.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV193VQvtaSucursalId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTASUCURSAL") == 0 )
            {
               // Text column: blank after RTrim means unset; otherwise the value is stored as
               // typed.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219VQvtaSucursal1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV219VQvtaSucursal1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQRECORDID") == 0 )
            {
               // Record id is compared as text, so it follows the blank-string rule rather than
               // the zero rule used for the numeric ids.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194VQRecordId1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV194VQRecordId1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 )
            {
               // Zero means unset for the company id, like the other numeric columns.
               if ( ! ( (0==AV19VQvtaEmpresaId1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Id";
                  // Rendered with the same ten-character, zero-decimal format as the branch office
                  // id.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV19VQvtaEmpresaId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAVENDEDORID") == 0 )
            {
               // Seller id follows the numeric rule: zero is skipped, any other value is formatted
               // with Str.
               if ( ! ( (0==AV220VQvtaVendedorId1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vendedor Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV220VQvtaVendedorId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAMARCAID") == 0 )
            {
               // Brand id follows the same numeric rule and ten-character formatting.
               if ( ! ( (0==AV221VQvtaMarcaId1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV221VQvtaMarcaId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAVIN") == 0 )
            {
               // The VIN is stored as text; only a fully blank value is treated as unset.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222VQvtaVin1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV222VQvtaVin1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACODIGOUNIDAD") == 0 )
            {
               // Unit code is a text column and is stored without reformatting when non-blank.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223VQvtaCodigoUnidad1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Unidad";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV223VQvtaCodigoUnidad1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACLIENTERUT") == 0 )
            {
               // The customer number is handled as a numeric id: zero means unset, otherwise it is
               // formatted into ten characters.
               if ( ! ( (0==AV224VQvtaClienteRut1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV224VQvtaClienteRut1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACLIENTERAZONSOCIAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225VQvtaClienteRazonSocial1)) )
               {
                  // The label contains a non-ASCII character; it is stored as written in Dsc.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Razón Social";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV225VQvtaClienteRazonSocial1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAHOMOLOGADO") == 0 )
            {
               // For this column 0 counts as unset, so only a non-zero value produces a filled
               // entry.
               if ( ! ( (0==AV198VQvtaHomologado1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  // Width 1 with no decimals, so a value of 1 becomes "1".
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV198VQvtaHomologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAFECHAENTREGA") == 0 )
            {
               // A date range counts as set when either bound differs from DateTime.MinValue; the
               // branch is skipped only when both are MinValue. Example: a from date set and the
               // to date left at MinValue still records the filter, with both bounds written.
               if ( ! ( (DateTime.MinValue==AV226VQvtaFechaEntrega1) && (DateTime.MinValue==AV227VQvtaFechaEntrega_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Entrega";
                  // DToC turns the from date into text with "/" as separator and stores it in
                  // Value.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV226VQvtaFechaEntrega1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Valueto is written only by the date-range branches, so for every other column
                  // it stays unset and Value alone decides the keep test.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV227VQvtaFechaEntrega_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAFECHADOCUMENTO") == 0 )
            {
               // Document date pair, handled like the delivery date range: set if either bound is
               // not MinValue.
               if ( ! ( (DateTime.MinValue==AV228VQvtaFechaDocumento1) && (DateTime.MinValue==AV229VQvtaFechaDocumento_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV228VQvtaFechaDocumento1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV229VQvtaFechaDocumento_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               // Customer birth date pair, same either-bound rule and the same DToC formatting for
               // both bounds.
               if ( ! ( (DateTime.MinValue==AV230VQvtaClienteFechaNacimiento1) && (DateTime.MinValue==AV231VQvtaClienteFechaNacimiento_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV230VQvtaClienteFechaNacimiento1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV231VQvtaClienteFechaNacimiento_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAPROCESOFECHAENVIO") == 0 )
            {
               // Send-date pair follows the same range rule; Operator is still copied from row 1
               // even though Value and Valueto form a range.
               if ( ! ( (DateTime.MinValue==AV232VQvtaProcesoFechaEnvio1) && (DateTime.MinValue==AV233VQvtaProcesoFechaEnvio_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV232VQvtaProcesoFechaEnvio1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV233VQvtaProcesoFechaEnvio_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACARGAFECHA") == 0 )
            {
               // Load-date pair uses the same either-bound rule as the other date ranges.
               if ( ! ( (DateTime.MinValue==AV195VQvtaCargaFecha1) && (DateTime.MinValue==AV196VQvtaCargaFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV195VQvtaCargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV196VQvtaCargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACARGAHORA") == 0 )
            {
               // This column is handled as a single string, not a date range, so only Value is
               // written and Valueto stays unset.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197VQvtaCargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV197VQvtaCargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The entry is kept when the removing flag is set or when Value or Valueto is
            // non-blank after RTrim. Example: with the flag false and selector "VQVTAEMPRESAID"
            // with id 0, both are blank and the row is dropped; with the flag true the same row is
            // kept with only Selected set.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Adds row 1's filter to the grid state collection, passing 0 as the second
               // argument.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is processed only when its enabled flag is true; when false nothing from row 2
         // enters the list, even under the removing flag.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // Reassigning the field to a new instance does not alter the row 1 object already
            // passed to the collection.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // As in row 1, the selector is stored first, so an unmatched or unset row still has
            // Selected filled.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // Row 2 uses the same selector keys and value rules as row 1, but reads the fields
            // ending in 2.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV234tbCountry2;
                  // Row 2 entries take AV22DynamicFiltersOperator2, never row 1's operator.
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV199VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTASUCURSALID") == 0 )
            {
               // Zero is the unset marker for row 2's branch office id as well.
               if ( ! ( (0==AV200VQvtaSucursalId2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Id";
                  // Same ten-character rendering as in row 1, so the stored text keeps its leading
                  // spaces.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV200VQvtaSucursalId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTASUCURSAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235VQvtaSucursal2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV235VQvtaSucursal2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQRECORDID") == 0 )
            {
               // Text record id for row 2, unset when blank after RTrim.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201VQRecordId2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV201VQRecordId2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 )
            {
               // Row 2 company id: zero skips the branch.
               if ( ! ( (0==AV23VQvtaEmpresaId2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV23VQvtaEmpresaId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAVENDEDORID") == 0 )
            {
               if ( ! ( (0==AV236VQvtaVendedorId2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vendedor Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV236VQvtaVendedorId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAMARCAID") == 0 )
            {
               if ( ! ( (0==AV237VQvtaMarcaId2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV237VQvtaMarcaId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAVIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238VQvtaVin2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV238VQvtaVin2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACODIGOUNIDAD") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239VQvtaCodigoUnidad2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Unidad";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV239VQvtaCodigoUnidad2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACLIENTERUT") == 0 )
            {
               // Row 2 customer number follows the numeric zero rule.
               if ( ! ( (0==AV240VQvtaClienteRut2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV240VQvtaClienteRut2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACLIENTERAZONSOCIAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241VQvtaClienteRazonSocial2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Razón Social";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV241VQvtaClienteRazonSocial2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAHOMOLOGADO") == 0 )
            {
               // Only a non-zero value is recorded, formatted to width 1 as in row 1.
               if ( ! ( (0==AV205VQvtaHomologado2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV205VQvtaHomologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAFECHAENTREGA") == 0 )
            {
               // Row 2 delivery date pair is recorded when either bound is not DateTime.MinValue.
               if ( ! ( (DateTime.MinValue==AV242VQvtaFechaEntrega2) && (DateTime.MinValue==AV243VQvtaFechaEntrega_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Entrega";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV242VQvtaFechaEntrega2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  // The to bound is written even when it is MinValue, so Value and Valueto are
                  // always filled together in this branch.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV243VQvtaFechaEntrega_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAFECHADOCUMENTO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV244VQvtaFechaDocumento2) && (DateTime.MinValue==AV245VQvtaFechaDocumento_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV244VQvtaFechaDocumento2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV245VQvtaFechaDocumento_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV246VQvtaClienteFechaNacimiento2) && (DateTime.MinValue==AV247VQvtaClienteFechaNacimiento_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV246VQvtaClienteFechaNacimiento2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV247VQvtaClienteFechaNacimiento_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAPROCESOFECHAENVIO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV248VQvtaProcesoFechaEnvio2) && (DateTime.MinValue==AV249VQvtaProcesoFechaEnvio_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV248VQvtaProcesoFechaEnvio2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV249VQvtaProcesoFechaEnvio_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACARGAFECHA") == 0 )
            {
               // Row 2 load-date pair, same either-bound rule.
               if ( ! ( (DateTime.MinValue==AV202VQvtaCargaFecha2) && (DateTime.MinValue==AV203VQvtaCargaFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV202VQvtaCargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV203VQvtaCargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACARGAHORA") == 0 )
            {
               // Row 2's load-time value is stored as text only, leaving Valueto unset.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204VQvtaCargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV204VQvtaCargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // Same keep rule as row 1: removing flag, or a non-blank Value or Valueto.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Adds row 2's filter after any entry added for row 1.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is processed only when its own enabled flag is true; this test does not depend on
         // row 2's flag.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // Fresh instance for row 3, so nothing from row 2's entry carries over.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Row 3 stores its selector before the value checks, as the other rows do.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // Row 3 repeats the same selector keys and value rules, reading the fields ending in
            // 3.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV250tbCountry3;
                  // Row 3 entries take AV26DynamicFiltersOperator3.
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV206VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTASUCURSALID") == 0 )
            {
               // Zero remains the unset marker for row 3's numeric ids.
               if ( ! ( (0==AV207VQvtaSucursalId3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV207VQvtaSucursalId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTASUCURSAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251VQvtaSucursal3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV251VQvtaSucursal3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQRECORDID") == 0 )
            {
               // Row 3 record id is text and follows the blank-string rule.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VQRecordId3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV208VQRecordId3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 )
            {
               if ( ! ( (0==AV27VQvtaEmpresaId3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV27VQvtaEmpresaId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAVENDEDORID") == 0 )
            {
               if ( ! ( (0==AV252VQvtaVendedorId3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vendedor Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV252VQvtaVendedorId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAMARCAID") == 0 )
            {
               if ( ! ( (0==AV253VQvtaMarcaId3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV253VQvtaMarcaId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAVIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254VQvtaVin3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV254VQvtaVin3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACODIGOUNIDAD") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255VQvtaCodigoUnidad3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Unidad";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV255VQvtaCodigoUnidad3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACLIENTERUT") == 0 )
            {
               // Row 3 customer number: zero skips the branch, otherwise ten-character formatting.
               if ( ! ( (0==AV256VQvtaClienteRut3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV256VQvtaClienteRut3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACLIENTERAZONSOCIAL") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257VQvtaClienteRazonSocial3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Razón Social";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV257VQvtaClienteRazonSocial3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAHOMOLOGADO") == 0 )
            {
               // Row 3 value of 0 is unset; any other value is formatted to width 1.
               if ( ! ( (0==AV212VQvtaHomologado3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV212VQvtaHomologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAFECHAENTREGA") == 0 )
            {
               // Row 3 delivery dates: recorded when either bound is not MinValue.
               if ( ! ( (DateTime.MinValue==AV258VQvtaFechaEntrega3) && (DateTime.MinValue==AV259VQvtaFechaEntrega_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Entrega";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV258VQvtaFechaEntrega3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV259VQvtaFechaEntrega_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAFECHADOCUMENTO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV260VQvtaFechaDocumento3) && (DateTime.MinValue==AV261VQvtaFechaDocumento_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV260VQvtaFechaDocumento3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV261VQvtaFechaDocumento_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV262VQvtaClienteFechaNacimiento3) && (DateTime.MinValue==AV263VQvtaClienteFechaNacimiento_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV262VQvtaClienteFechaNacimiento3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV263VQvtaClienteFechaNacimiento_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAPROCESOFECHAENVIO") == 0 )
            {
               // Row 3 send-date pair follows the same either-bound rule.
               if ( ! ( (DateTime.MinValue==AV264VQvtaProcesoFechaEnvio3) && (DateTime.MinValue==AV265VQvtaProcesoFechaEnvio_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV264VQvtaProcesoFechaEnvio3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV265VQvtaProcesoFechaEnvio_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACARGAFECHA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV209VQvtaCargaFecha3) && (DateTime.MinValue==AV210VQvtaCargaFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV209VQvtaCargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV210VQvtaCargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACARGAHORA") == 0 )
            {
               // Row 3 load-time value is stored as text in Value only.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211VQvtaCargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV211VQvtaCargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // Row 3 uses the same keep rule: under the removing flag, a row with blank Value and
            // Valueto is still added.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Adds row 3's filter; this is the last entry the routine can add.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }
}
