/*
 * Rebuilds the grid's saved view state and writes it back: S192 loads the state object kept in the
 * session under the program name plus "GridState". It then overwrites the sort order, the column
 * filter values, the dynamic filters, the page size and the current page from the page's current
 * variables, and passes the result as XML to savegridstate under the same key. S192 calls S212
 * partway through to rebuild the dynamic-filter list on the same shared AV11GridState object. The
 * two routines signal early exit through the shared returnInSub flag, which each resets on entry.
 * Properties of the state object that neither routine sets keep the values read from the session.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.Services;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Captures the current grid settings into AV11GridState and saves them. Only the sort order,
      /// the column filters, the dynamic filters and the paging fields are replaced; every other
      /// property comes from the session copy read first.
      /// </summary>
      protected void S192( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // Starting from the session copy rather than a new object keeps whatever this routine
         // does not overwrite. The key read here is the same one used for saving at the end, so
         // the stored state is read, updated and written under one name.
         AV11GridState.FromXml(AV39Session.Get(AV188Pgmname+"GridState"), null, "", "");
         // Sort column and direction come straight from the page variables, so the saved state
         // matches what the grid is sorted by right now.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Clearing first means the filter-value list holds only the entries added below, in this
         // order. Entries from the session copy are not carried over, so no stale or duplicate
         // filter values remain.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // For text columns, each call passes two separate non-blank flags, one for the typed
         // value and one for the selected value. RTrim makes a value of only spaces count as
         // blank. For example, AV43TFtbCountry = "   " gives false for the value flag, while
         // AV44TFtbCountry_Sel = "AR" gives true for the selection flag.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", !(String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry))), 0, AV43TFtbCountry, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel))), AV44TFtbCountry_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !(String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID))), 0, AV45TFCCSGrupoID, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel))), AV46TFCCSGrupoID_Sel, "");
         // Numeric range filters pass a single flag that is true when either bound is non-zero.
         // From 0 and To 0 counts as no filter, so a range of exactly 0..0 cannot be expressed.
         // From 5 and To 0 gives true, with the bounds sent as "5" and "0". Each bound is
         // formatted by Str with 10 digits and no decimals, then trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSDOTEMPRESAID", "Empresa Id", !((0==AV58TFSSDotEmpresaId)&&(0==AV59TFSSDotEmpresaId_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV58TFSSDotEmpresaId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV59TFSSDotEmpresaId_To), 10, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSOTSUCURSALID", "Sucursal ID", !((0==AV47TFSSotSucursalId)&&(0==AV48TFSSotSucursalId_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV47TFSSotSucursalId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV48TFSSotSucursalId_To), 10, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFSSOTRECORDID", "OT Record ID", !(String.IsNullOrEmpty(StringUtil.RTrim( AV49TFSSotRecordId))), 0, AV49TFSSotRecordId, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV50TFSSotRecordId_Sel))), AV50TFSSotRecordId_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFSSDOTNUMERO", "Número", !(String.IsNullOrEmpty(StringUtil.RTrim( AV51TFSSDotNumero))), 0, AV51TFSSDotNumero, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV52TFSSDotNumero_Sel))), AV52TFSSDotNumero_Sel, "");
         // Uses the same range rule as the other numeric columns: the filter is active when either
         // document-number bound is non-zero.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSDVTANUMERODOCUMENTO", "Número Documento", !((0==AV66TFSSDvtaNumeroDocumento)&&(0==AV67TFSSDvtaNumeroDocumento_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV66TFSSDvtaNumeroDocumento), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV67TFSSDvtaNumeroDocumento_To), 10, 0)));
         // These bounds are formatted with a width of 1 rather than 10, so only single-digit
         // values fit the text form. For example, From 1 and To 0 gives the flag true and the
         // texts "1" and "0".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSDOT_HOMOLOGADO", "Homologado", !((0==AV129TFSSDot_Homologado)&&(0==AV130TFSSDot_Homologado_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV129TFSSDot_Homologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV130TFSSDot_Homologado_To), 1, 0)));
         // For date ranges, DateTime.MinValue stands for an empty date. The flag is true when
         // either bound differs from it. Both bounds are formatted with DToC using "/" as the
         // separator and then trimmed, even when one of them is still MinValue.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSDOTPROCESOFECHAENVIO", "Fecha Envio", !((DateTime.MinValue==AV53TFSSDotProcesoFechaEnvio)&&(DateTime.MinValue==AV54TFSSDotProcesoFechaEnvio_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV53TFSSDotProcesoFechaEnvio, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV54TFSSDotProcesoFechaEnvio_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSDOTFECHAFACTURACION", "Fecha Facturación", !((DateTime.MinValue==AV68TFSSDotFechaFacturacion)&&(DateTime.MinValue==AV69TFSSDotFechaFacturacion_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV68TFSSDotFechaFacturacion, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV69TFSSDotFechaFacturacion_To, 2, "/")));
         // Follows the same date-range rule as the other date columns, with MinValue in both
         // bounds meaning no filter.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFSSDOTCARGAFECHA", "Fecha Carga", !((DateTime.MinValue==AV136TFSSDotCargaFecha)&&(DateTime.MinValue==AV137TFSSDotCargaFecha_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV136TFSSDotCargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV137TFSSDotCargaFecha_To, 2, "/")));
         // Hora Carga is handled as a text column with a value and a selection, not as a range, so
         // it uses the same blank checks as the other text filters.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFSSDOTCARGAHORA", "Hora Carga", !(String.IsNullOrEmpty(StringUtil.RTrim( AV141TFSSDotCargaHora))), 0, AV141TFSSDotCargaHora, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV142TFSSDotCargaHora_Sel))), AV142TFSSDotCargaHora_Sel, "");
         // Rebuilds the dynamic-filter list on the same AV11GridState object, so the object saved
         // below carries both the column filters set above and the dynamic filters.
         S212 ();
         // Lets a return requested inside S212 end this routine before the paging fields are
         // written and the state is saved.
         if (returnInSub) return;
         // Page size is stored as text built from subGrid_Rows, formatted with 10 digits and no
         // decimals.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page number is narrowed to short to fit the state property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Serialises the updated object to XML and saves it under the same program-name key that
         // was read from the session at the start of this routine.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context).execute( AV188Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Rebuilds AV11GridState's dynamic-filter list from up to three filter rows. Row 1 is
      /// considered unless AV32DynamicFiltersIgnoreFirst is set, and rows 2 and 3 only when their
      /// Enabled flags are set. For each row, the selector string picks which variable supplies the
      /// value. Description, value and operator are filled only when that variable is non-empty,
      /// and date ranges also fill Valueto. The row is added when the removing flag is set or when
      /// Value or Valueto is non-blank.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADDYNFILTERSSTATE' Routine */
         returnInSub = false;
         // Clearing first means the list ends up holding only the rows accepted below, so repeated
         // calls do not pile up entries.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // The ignore-first flag skips only row 1. Rows 2 and 3 are still checked against their
         // own Enabled flags, so row 2 can become the first entry in the list.
         if ( ! AV32DynamicFiltersIgnoreFirst )
         {
            // Each row gets a fresh filter object, so description, value or operator set for one
            // row never carry into the next row's object.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Selected is set before any value check. A row kept while removing therefore still
            // records which field was chosen, even with no value.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // The selector is compared with exact strings through StrCmp. A selector that matches
            // none of the branches leaves only Selected set, and such a row is kept only when the
            // removing flag is true.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // A text value of only spaces counts as empty after RTrim. In that case, Dsc, Value
               // and Operator stay unset for this row.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171tbCountry1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV171tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // The value for the CCSGRUPOID selector comes from AV144VELRANEXGrupoID1. The
               // selector name and the variable name differ, so the value is read from that
               // variable as it stands.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV144VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSDOTEMPRESAID") == 0 )
            {
               // For numeric selectors, zero means no value. A dynamic row therefore cannot filter
               // on an id of 0.
               if ( AV183SSDotEmpresaId1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Id";
                  // The id is written with Str, 10 digits and no decimals. Unlike the column
                  // filters in S192, it is not passed through Trim here.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV183SSDotEmpresaId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTSUCURSALID") == 0 )
            {
               if ( AV145SSotSucursalId1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV145SSotSucursalId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146SSotRecordId1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "OT Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV146SSotRecordId1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTNUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147SSotNumero1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV147SSotNumero1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOT_HOMOLOGADO") == 0 )
            {
               // Homologado is formatted with a width of 1, matching the width used for its column
               // filter in S192.
               if ( AV151SSot_Homologado1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV151SSot_Homologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSDOTPROCESOFECHAENVIO") == 0 )
            {
               // Date rows count as filled when either bound differs from DateTime.MinValue. They
               // are the only selectors that also set Valueto, which holds the upper bound.
               if ( ! ( (DateTime.MinValue==AV19SSDotProcesoFechaEnvio1) && (DateTime.MinValue==AV20SSDotProcesoFechaEnvio_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV19SSDotProcesoFechaEnvio1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Valueto is written even when only the lower bound was entered. In that case, a
                  // MinValue upper bound is formatted through DToC as it stands.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV20SSDotProcesoFechaEnvio_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSDOTFECHAFACTURACION") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV172SSDotFechaFacturacion1) && (DateTime.MinValue==AV173SSDotFechaFacturacion_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV172SSDotFechaFacturacion1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV173SSDotFechaFacturacion_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTCARGAFECHA") == 0 )
            {
               // Uses the same either-bound rule for the load-date range. Both bounds are
               // formatted with DToC using "/".
               if ( ! ( (DateTime.MinValue==AV148SSotCargaFecha1) && (DateTime.MinValue==AV149SSotCargaFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV148SSotCargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV149SSotCargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTCARGAHORA") == 0 )
            {
               // The load-hour selector is treated as free text, not as a range, so only Value and
               // no Valueto is set.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SSotCargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV150SSotCargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // This decides whether row 1 is kept. When AV31DynamicFiltersRemoving is true, the row
            // is added even with no value. Otherwise a non-blank Value or Valueto is required. For
            // example, with removing false, selector TBCOUNTRY and a blank country, no branch
            // fills Value, so the row is dropped unless Value or Valueto was already non-blank.
            if ( (AV31DynamicFiltersRemoving) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)))
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is considered only when AV21DynamicFiltersEnabled2 is true, independent of the
         // ignore-first flag. If the ignore-first flag is set and row 2 has a value, the list ends
         // with a single entry, the row-2 filter.
         if ( AV21DynamicFiltersEnabled2 )
         {
            // Row 2 uses the same shared variable AV13GridStateDynamicFilter, reassigned to a new
            // object, so nothing set for row 1 carries over.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Row 2 reads its own selector and, further down, its own operator
            // AV23DynamicFiltersOperator2. The variables set for row 1 are not used here.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV22DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV174tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV152VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSDOTEMPRESAID") == 0 )
            {
               // As in row 1, a zero company id leaves the row without a value.
               if ( AV184SSDotEmpresaId2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV184SSDotEmpresaId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTSUCURSALID") == 0 )
            {
               if ( AV153SSotSucursalId2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV153SSotSucursalId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154SSotRecordId2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "OT Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV154SSotRecordId2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTNUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SSotNumero2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV155SSotNumero2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOT_HOMOLOGADO") == 0 )
            {
               if ( AV159SSot_Homologado2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV159SSot_Homologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSDOTPROCESOFECHAENVIO") == 0 )
            {
               // Row 2 date ranges count as filled when either bound differs from MinValue, and
               // they fill both Value and Valueto.
               if ( ! ( (DateTime.MinValue==AV24SSDotProcesoFechaEnvio2) && (DateTime.MinValue==AV25SSDotProcesoFechaEnvio_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV24SSDotProcesoFechaEnvio2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV25SSDotProcesoFechaEnvio_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSDOTFECHAFACTURACION") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV175SSDotFechaFacturacion2) && (DateTime.MinValue==AV176SSDotFechaFacturacion_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV175SSDotFechaFacturacion2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV176SSDotFechaFacturacion_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTCARGAFECHA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV156SSotCargaFecha2) && (DateTime.MinValue==AV157SSotCargaFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV156SSotCargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV157SSotCargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTCARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158SSotCargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV158SSotCargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            // Row 2 uses the same keep rule as row 1: the removing flag, or a non-blank Value or
            // Valueto.
            if ( (AV31DynamicFiltersRemoving) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)))
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is considered only when AV26DynamicFiltersEnabled3 is true. It does not depend on
         // row 2 being enabled, so a list can hold rows 1 and 3 without row 2.
         if ( AV26DynamicFiltersEnabled3 )
         {
            // Row 3 is built from a new filter object as well, so values from earlier rows cannot
            // leak into it.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Row 3 takes its selector from AV27DynamicFiltersSelector3 and its operator from
            // AV28DynamicFiltersOperator3.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV27DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV177tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV160VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSDOTEMPRESAID") == 0 )
            {
               // A zero company id in row 3 leaves Value unset, exactly as in rows 1 and 2.
               if ( AV185SSDotEmpresaId3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Id";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV185SSDotEmpresaId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOTSUCURSALID") == 0 )
            {
               if ( AV161SSotSucursalId3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV161SSotSucursalId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOTRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162SSotRecordId3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "OT Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV162SSotRecordId3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOTNUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163SSotNumero3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV163SSotNumero3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOT_HOMOLOGADO") == 0 )
            {
               if ( AV167SSot_Homologado3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV167SSot_Homologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSDOTPROCESOFECHAENVIO") == 0 )
            {
               // Row 3 dates follow the same either-bound rule, with both bounds formatted through
               // DToC using "/".
               if ( ! ( (DateTime.MinValue==AV29SSDotProcesoFechaEnvio3) && (DateTime.MinValue==AV30SSDotProcesoFechaEnvio_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV29SSDotProcesoFechaEnvio3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV30SSDotProcesoFechaEnvio_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSDOTFECHAFACTURACION") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV178SSDotFechaFacturacion3) && (DateTime.MinValue==AV179SSDotFechaFacturacion_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV178SSDotFechaFacturacion3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV179SSDotFechaFacturacion_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOTCARGAFECHA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV164SSotCargaFecha3) && (DateTime.MinValue==AV165SSotCargaFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV164SSotCargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV165SSotCargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SSOTCARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SSotCargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV166SSotCargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            // Row 3 uses the same keep rule. When it is added, it follows whatever rows 1 and 2
            // already put in the list during this call.
            if ( (AV31DynamicFiltersRemoving) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)))
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }

}
