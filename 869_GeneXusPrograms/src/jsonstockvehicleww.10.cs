/*
 * Two routines of a web list page that manage its grid state: one resets every column filter and
 * the first dynamic filter to their defaults, the other restores ordering, filters, page size and
 * current page from a saved state. Each variable change is followed by an AssignAttri call with
 * the variable's name and value, so the client sees the new value. Both routines work on the
 * shared AV11GridState object and the returnInSub flag. After each nested routine call, the flag
 * is checked, and the caller returns at once if it is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class jsonstockvehicleww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears all column filters. Each text filter and its "_Sel" partner become empty, each
      /// numeric or date range has both its lower and its "_To" bound reset, and each value is sent
      /// to the client right after it changes.
      /// </summary>
      protected void S362( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         AV40TFtbCountry = "";
         AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
         AV41TFtbCountry_Sel = "";
         AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
         AV42TFCCSGrupoID = "";
         AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
         AV43TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
         // Numeric range bounds reset to 0 and are sent as left-trimmed text of up to 10 digits,
         // so the client receives "0".
         AV44TFSVvehiSucursalId = 0;
         AssignAttri("", false, "AV44TFSVvehiSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFSVvehiSucursalId), 10, 0));
         AV45TFSVvehiSucursalId_To = 0;
         AssignAttri("", false, "AV45TFSVvehiSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFSVvehiSucursalId_To), 10, 0));
         AV52TFSVvehiSucursal = "";
         AssignAttri("", false, "AV52TFSVvehiSucursal", AV52TFSVvehiSucursal);
         AV53TFSVvehiSucursal_Sel = "";
         AssignAttri("", false, "AV53TFSVvehiSucursal_Sel", AV53TFSVvehiSucursal_Sel);
         AV46TFSVRecordId = "";
         AssignAttri("", false, "AV46TFSVRecordId", AV46TFSVRecordId);
         AV47TFSVRecordId_Sel = "";
         AssignAttri("", false, "AV47TFSVRecordId_Sel", AV47TFSVRecordId_Sel);
         AV48TFSVvehiEmpresaId = 0;
         AssignAttri("", false, "AV48TFSVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFSVvehiEmpresaId), 10, 0));
         AV49TFSVvehiEmpresaId_To = 0;
         AssignAttri("", false, "AV49TFSVvehiEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFSVvehiEmpresaId_To), 10, 0));
         AV56TFSVvehiCondicionId = 0;
         AssignAttri("", false, "AV56TFSVvehiCondicionId", StringUtil.LTrimStr( (decimal)(AV56TFSVvehiCondicionId), 10, 0));
         AV57TFSVvehiCondicionId_To = 0;
         AssignAttri("", false, "AV57TFSVvehiCondicionId_To", StringUtil.LTrimStr( (decimal)(AV57TFSVvehiCondicionId_To), 10, 0));
         AV61TFSVvehiNumero_VIN = "";
         AssignAttri("", false, "AV61TFSVvehiNumero_VIN", AV61TFSVvehiNumero_VIN);
         AV62TFSVvehiNumero_VIN_Sel = "";
         AssignAttri("", false, "AV62TFSVvehiNumero_VIN_Sel", AV62TFSVvehiNumero_VIN_Sel);
         AV67TFSVvehiCodigo_Interno = "";
         AssignAttri("", false, "AV67TFSVvehiCodigo_Interno", AV67TFSVvehiCodigo_Interno);
         AV68TFSVvehiCodigo_Interno_Sel = "";
         AssignAttri("", false, "AV68TFSVvehiCodigo_Interno_Sel", AV68TFSVvehiCodigo_Interno_Sel);
         // Unlike the other numeric filters, this pair is formatted with StringUtil.Str at width
         // 1, so the cleared value is sent as "0" in a one-character field.
         AV128TFSvvehHomologado = 0;
         AssignAttri("", false, "AV128TFSvvehHomologado", StringUtil.Str( (decimal)(AV128TFSvvehHomologado), 1, 0));
         AV129TFSvvehHomologado_To = 0;
         AssignAttri("", false, "AV129TFSvvehHomologado_To", StringUtil.Str( (decimal)(AV129TFSvvehHomologado_To), 1, 0));
         AV83TFSVvehiDocumento_Compra = "";
         AssignAttri("", false, "AV83TFSVvehiDocumento_Compra", AV83TFSVvehiDocumento_Compra);
         AV84TFSVvehiDocumento_Compra_Sel = "";
         AssignAttri("", false, "AV84TFSVvehiDocumento_Compra_Sel", AV84TFSVvehiDocumento_Compra_Sel);
         // Date bounds are reset to DateTime.MinValue and sent through the locale formatter with
         // the "99/99/9999" picture rather than as raw dates.
         AV87TFSVvehiFecha_Documento = DateTime.MinValue;
         AssignAttri("", false, "AV87TFSVvehiFecha_Documento", context.localUtil.Format(AV87TFSVvehiFecha_Documento, "99/99/9999"));
         AV88TFSVvehiFecha_Documento_To = DateTime.MinValue;
         AssignAttri("", false, "AV88TFSVvehiFecha_Documento_To", context.localUtil.Format(AV88TFSVvehiFecha_Documento_To, "99/99/9999"));
         AV92TFSVvehiFecha_Ingreso = DateTime.MinValue;
         AssignAttri("", false, "AV92TFSVvehiFecha_Ingreso", context.localUtil.Format(AV92TFSVvehiFecha_Ingreso, "99/99/9999"));
         AV93TFSVvehiFecha_Ingreso_To = DateTime.MinValue;
         AssignAttri("", false, "AV93TFSVvehiFecha_Ingreso_To", context.localUtil.Format(AV93TFSVvehiFecha_Ingreso_To, "99/99/9999"));
         AV97TFSVvehiFechaProceso = DateTime.MinValue;
         AssignAttri("", false, "AV97TFSVvehiFechaProceso", context.localUtil.Format(AV97TFSVvehiFechaProceso, "99/99/9999"));
         AV98TFSVvehiFechaProceso_To = DateTime.MinValue;
         AssignAttri("", false, "AV98TFSVvehiFechaProceso_To", context.localUtil.Format(AV98TFSVvehiFechaProceso_To, "99/99/9999"));
         AV121TFSVVehCargaFecha = DateTime.MinValue;
         AssignAttri("", false, "AV121TFSVVehCargaFecha", context.localUtil.Format(AV121TFSVVehCargaFecha, "99/99/9999"));
         AV122TFSVVehCargaFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV122TFSVVehCargaFecha_To", context.localUtil.Format(AV122TFSVVehCargaFecha_To, "99/99/9999"));
         AV126TFSVvehCargaHora = "";
         AssignAttri("", false, "AV126TFSVvehCargaHora", AV126TFSVvehCargaHora);
         AV127TFSVvehCargaHora_Sel = "";
         AssignAttri("", false, "AV127TFSVvehCargaHora_Sel", AV127TFSVvehCargaHora_Sel);
         // The column dropdown control keeps its own copies of the selected value and the filter
         // texts, so each of these is blanked and pushed with SendProperty. Otherwise the dropdown
         // could still show the old filter after the variables are cleared.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // The first dynamic filter goes back to the "TBCOUNTRY" selector with operator 0 and an
         // empty country value.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV156tbCountry1 = "";
         AssignAttri("", false, "AV156tbCountry1", AV156tbCountry1);
         S122( ) ;
         if (returnInSub) return;
         S222( ) ;
         if (returnInSub) return;
         // The saved dynamic filter list is emptied only after S122 and S222 have run, and before
         // S232 runs.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Restores the grid from a saved state, first loading the state XML and then applying
      /// ordering, filters, page size and page in that order.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADSAVEDGRIDSTATE' Routine */
         returnInSub = false;
         // The session is read under the key program name + "GridState". An empty string there
         // means nothing is cached, so the state is loaded through loadgridstate with the same
         // key; otherwise the session XML is parsed directly.
         if ( StringUtil.StrCmp(AV36Session.Get(AV203Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV203Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV36Session.Get(AV203Pgmname+"GridState"), null, "", "");
         }
         // Sort column and direction are copied from the restored state and pushed to the client
         // before the filter routines run.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         S172( ) ;
         if (returnInSub) return;
         S372( ) ;
         if (returnInSub) return;
         S232( ) ;
         if (returnInSub) return;
         // Page size is applied only when the stored text is non-blank after trimming. For
         // example, "20" is parsed with "." as the decimal separator into 20 rows and written to
         // the GRID_Rows hidden field as up to 6 digits. A blank value keeps the current
         // subGrid_Rows.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize)))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Navigation to the saved current page is the last step, after the filters and the page
         // size have been restored.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

   }

}
