/*
 * Part of a web grid page class over spare-parts sales records, these routines reset, default and
 * restore the page's filter and paging state. The S3x2 routines prepare the date controls of the
 * third dynamic filter row after its operator changes, S222 and S362 reset filters to their
 * defaults, S112 loads saved filter choices, and S162 rebuilds ordering, filters and paging from
 * stored grid state. Each routine clears the shared returnInSub flag on entry; after every nested
 * call the caller checks that flag and returns at once, so an early exit anywhere unwinds the
 * whole chain. Every change to a variable or control is pushed to the client with AssignAttri,
 * AssignProp or SendProperty so the browser matches the server state.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public jsonsparepartssalesww( )
      {
      }

      /// <summary>
      /// Keeps the supplied context for later framework calls and sets IsMain on the instance; the
      /// parameterless constructor sets neither.
      /// </summary>
      public jsonsparepartssalesww( IGxContext context )
      {
         this.context = context ;
         this.IsMain = true ;
      }

      protected void S322( )
      {
         returnInSub = false;
         // The range cell starts hidden on every call, so only operator 3 shows it; any other
         // value, including one outside 0 to 3, leaves it hidden.
         cellSpsvtaprocesofechaenvio_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSpsvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellSpsvtaprocesofechaenvio_range_cell3_Class, true);
         // Operators 0, 1 and 2 each reset the date to Gx_date. For example, operator 1 sets the
         // date to Gx_date and the cell keeps class "Invisible". Operator 3 keeps the current date
         // and shows the range cell instead.
         if ( AV28DynamicFiltersOperator3 == 0 )
         {
            AV29SPSvtaProcesoFechaEnvio3 = Gx_date;
            // The date goes to the client in the "99/99/9999" mask so the input shows the new
            // value.
            AssignAttri("", false, "AV29SPSvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSvtaProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 1 )
         {
            AV29SPSvtaProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV29SPSvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSvtaProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 2 )
         {
            AV29SPSvtaProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV29SPSvtaProcesoFechaEnvio3", context.localUtil.Format(AV29SPSvtaProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 3 )
         {
            // An empty class drops the "Invisible" class set above, which shows the range inputs
            // for this operator.
            cellSpsvtaprocesofechaenvio_range_cell3_Class = "";
            AssignProp("", false, cellSpsvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellSpsvtaprocesofechaenvio_range_cell3_Class, true);
         }
      }

      protected void S332( )
      {
         returnInSub = false;
         // Same pattern as S322 for the invoicing date: hidden range cell by default, today's date
         // for operators 0 to 2, visible range cell for operator 3.
         cellSpsvtafechafacturacion_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSpsvtafechafacturacion_range_cell3_Internalname, "Class", cellSpsvtafechafacturacion_range_cell3_Class, true);
         if ( AV28DynamicFiltersOperator3 == 0 )
         {
            AV180SPSvtaFechaFacturacion3 = Gx_date;
            AssignAttri("", false, "AV180SPSvtaFechaFacturacion3", context.localUtil.Format(AV180SPSvtaFechaFacturacion3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 1 )
         {
            AV180SPSvtaFechaFacturacion3 = Gx_date;
            AssignAttri("", false, "AV180SPSvtaFechaFacturacion3", context.localUtil.Format(AV180SPSvtaFechaFacturacion3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 2 )
         {
            AV180SPSvtaFechaFacturacion3 = Gx_date;
            AssignAttri("", false, "AV180SPSvtaFechaFacturacion3", context.localUtil.Format(AV180SPSvtaFechaFacturacion3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 3 )
         {
            cellSpsvtafechafacturacion_range_cell3_Class = "";
            AssignProp("", false, cellSpsvtafechafacturacion_range_cell3_Internalname, "Class", cellSpsvtafechafacturacion_range_cell3_Class, true);
         }
      }

      protected void S342( )
      {
         returnInSub = false;
         // Same pattern for the customer birth date in the third dynamic row, driven by the same
         // AV28DynamicFiltersOperator3 value.
         cellSpsvtaclientefechanacimiento_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSpsvtaclientefechanacimiento_range_cell3_Internalname, "Class", cellSpsvtaclientefechanacimiento_range_cell3_Class, true);
         if ( AV28DynamicFiltersOperator3 == 0 )
         {
            AV182SPSvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV182SPSvtaClienteFechaNacimiento3", context.localUtil.Format(AV182SPSvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 1 )
         {
            AV182SPSvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV182SPSvtaClienteFechaNacimiento3", context.localUtil.Format(AV182SPSvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 2 )
         {
            AV182SPSvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV182SPSvtaClienteFechaNacimiento3", context.localUtil.Format(AV182SPSvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 3 )
         {
            cellSpsvtaclientefechanacimiento_range_cell3_Class = "";
            AssignProp("", false, cellSpsvtaclientefechanacimiento_range_cell3_Internalname, "Class", cellSpsvtaclientefechanacimiento_range_cell3_Class, true);
         }
      }

      protected void S352( )
      {
         returnInSub = false;
         // Same pattern for the load date; all four routines read the third-row operator, so each
         // must be called only for the field that row currently selects.
         cellSpsvtacargafecha_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSpsvtacargafecha_range_cell3_Internalname, "Class", cellSpsvtacargafecha_range_cell3_Class, true);
         if ( AV28DynamicFiltersOperator3 == 0 )
         {
            AV160SPSvtaCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV160SPSvtaCargaFecha3", context.localUtil.Format(AV160SPSvtaCargaFecha3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 1 )
         {
            AV160SPSvtaCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV160SPSvtaCargaFecha3", context.localUtil.Format(AV160SPSvtaCargaFecha3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 2 )
         {
            AV160SPSvtaCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV160SPSvtaCargaFecha3", context.localUtil.Format(AV160SPSvtaCargaFecha3, "99/99/9999"));
         }
         else if ( AV28DynamicFiltersOperator3 == 3 )
         {
            cellSpsvtacargafecha_range_cell3_Class = "";
            AssignProp("", false, cellSpsvtacargafecha_range_cell3_Internalname, "Class", cellSpsvtacargafecha_range_cell3_Class, true);
         }
      }

      protected void S222( )
      {
         returnInSub = false;
         // Returns the second dynamic filter row to its defaults: disabled, selector "TBCOUNTRY",
         // operator 0 and an empty value.
         AV21DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV21DynamicFiltersEnabled2", AV21DynamicFiltersEnabled2);
         AV22DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV22DynamicFiltersSelector2", AV22DynamicFiltersSelector2);
         AV23DynamicFiltersOperator2 = 0;
         AssignAttri("", false, "AV23DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
         AV174tbCountry2 = "";
         AssignAttri("", false, "AV174tbCountry2", AV174tbCountry2);
         // If S132 set returnInSub, the flag stays true and this routine returns too, so callers
         // such as S362 also stop.
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // The third row gets the same defaults as the second, after the second row's call has
         // finished.
         AV26DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV26DynamicFiltersEnabled3", AV26DynamicFiltersEnabled3);
         AV27DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV27DynamicFiltersSelector3", AV27DynamicFiltersSelector3);
         AV28DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV28DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
         AV179tbCountry3 = "";
         AssignAttri("", false, "AV179tbCountry3", AV179tbCountry3);
         S142 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }

      protected void S112( )
      {
         returnInSub = false;
         // The call fills the collection through an out parameter, and the result then replaces
         // AV40ManageFiltersData.
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV40ManageFiltersData;
         // The saved filters are looked up under the key "JsonSparePartsSalesWWFilters", together
         // with the internal name of the dynamic filters table.
         new wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "JsonSparePartsSalesWWFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)",  divTabledynamicfilters_Internalname,  false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
         AV40ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
      }

      protected void S362( )
      {
         returnInSub = false;
         // Each column filter is cleared in text value and _Sel pairs. Numeric ranges go to 0 and
         // date ranges to DateTime.MinValue, and each value is pushed to the client in the same
         // format it is displayed in.
         AV43TFtbCountry = "";
         AssignAttri("", false, "AV43TFtbCountry", AV43TFtbCountry);
         AV44TFtbCountry_Sel = "";
         AssignAttri("", false, "AV44TFtbCountry_Sel", AV44TFtbCountry_Sel);
         AV45TFCCSGrupoID = "";
         AssignAttri("", false, "AV45TFCCSGrupoID", AV45TFCCSGrupoID);
         AV46TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV46TFCCSGrupoID_Sel", AV46TFCCSGrupoID_Sel);
         AV47TFSPSRecordId = "";
         AssignAttri("", false, "AV47TFSPSRecordId", AV47TFSPSRecordId);
         AV48TFSPSRecordId_Sel = "";
         AssignAttri("", false, "AV48TFSPSRecordId_Sel", AV48TFSPSRecordId_Sel);
         AV49TFSPSvtaSucursalId = 0;
         AssignAttri("", false, "AV49TFSPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV49TFSPSvtaSucursalId), 10, 0));
         AV50TFSPSvtaSucursalId_To = 0;
         AssignAttri("", false, "AV50TFSPSvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0));
         AV141TFSPSvtaHomologado = 0;
         AssignAttri("", false, "AV141TFSPSvtaHomologado", StringUtil.Str( (decimal)(AV141TFSPSvtaHomologado), 1, 0));
         AV142TFSPSvtaHomologado_To = 0;
         AssignAttri("", false, "AV142TFSPSvtaHomologado_To", StringUtil.Str( (decimal)(AV142TFSPSvtaHomologado_To), 1, 0));
         AV51TFSPSvtaProcesoFechaEnvio = DateTime.MinValue;
         AssignAttri("", false, "AV51TFSPSvtaProcesoFechaEnvio", context.localUtil.Format(AV51TFSPSvtaProcesoFechaEnvio, "99/99/9999"));
         AV52TFSPSvtaProcesoFechaEnvio_To = DateTime.MinValue;
         AssignAttri("", false, "AV52TFSPSvtaProcesoFechaEnvio_To", context.localUtil.Format(AV52TFSPSvtaProcesoFechaEnvio_To, "99/99/9999"));
         AV70TFSPSvtaFechaFacturacion = DateTime.MinValue;
         AssignAttri("", false, "AV70TFSPSvtaFechaFacturacion", context.localUtil.Format(AV70TFSPSvtaFechaFacturacion, "99/99/9999"));
         AV71TFSPSvtaFechaFacturacion_To = DateTime.MinValue;
         AssignAttri("", false, "AV71TFSPSvtaFechaFacturacion_To", context.localUtil.Format(AV71TFSPSvtaFechaFacturacion_To, "99/99/9999"));
         AV91TFSPSvtaClienteFechaNacimiento = DateTime.MinValue;
         AssignAttri("", false, "AV91TFSPSvtaClienteFechaNacimiento", context.localUtil.Format(AV91TFSPSvtaClienteFechaNacimiento, "99/99/9999"));
         AV92TFSPSvtaClienteFechaNacimiento_To = DateTime.MinValue;
         AssignAttri("", false, "AV92TFSPSvtaClienteFechaNacimiento_To", context.localUtil.Format(AV92TFSPSvtaClienteFechaNacimiento_To, "99/99/9999"));
         AV134TFSPSvtaCargaFecha = DateTime.MinValue;
         AssignAttri("", false, "AV134TFSPSvtaCargaFecha", context.localUtil.Format(AV134TFSPSvtaCargaFecha, "99/99/9999"));
         AV135TFSPSvtaCargaFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV135TFSPSvtaCargaFecha_To", context.localUtil.Format(AV135TFSPSvtaCargaFecha_To, "99/99/9999"));
         AV139TFSPSvtaCargaHora = "";
         AssignAttri("", false, "AV139TFSPSvtaCargaHora", AV139TFSPSvtaCargaHora);
         AV140TFSPSvtaCargaHora_Sel = "";
         AssignAttri("", false, "AV140TFSPSvtaCargaHora_Sel", AV140TFSPSvtaCargaHora_Sel);
         // Clearing the header drop-down's selected and filtered values keeps the column menus
         // from showing the filters just removed.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // The first dynamic filter row returns to selector "TBCOUNTRY" with operator 0 and an
         // empty value; unlike rows 2 and 3 it has no enabled flag to reset here.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV169tbCountry1 = "";
         AssignAttri("", false, "AV169tbCountry1", AV169tbCountry1);
         // The order is S122, then S222 for rows 2 and 3, then the stored dynamic filters are
         // cleared, then S232. An early return skips all the later steps.
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         S222 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // The grid state's dynamic filter collection is emptied before S232 runs, so S232 works
         // on the cleared state.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }

      protected void S162( )
      {
         returnInSub = false;
         // A blank session entry under the program name followed by "GridState" means nothing is
         // cached, so the state comes from loadgridstate; otherwise the cached XML is parsed
         // directly.
         if ( StringUtil.StrCmp(AV39Session.Get(AV192Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp(  AV192Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV39Session.Get(AV192Pgmname+"GridState"), null, "", "");
         }
         // Sort column and direction are taken from the restored state before the filter routines
         // run.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         // S172, S372 and S232 run in this order; if any sets returnInSub, the page size and
         // current page are not applied.
         S172 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         S372 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         S232 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // A blank page size leaves subGrid_Rows unchanged. A value such as "25" sets subGrid_Rows
         // to 25 and writes "25" to the GRID_Rows hidden field, formatted with no decimals.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // The saved page is applied last, after the page size, so the page is positioned using
         // the restored row count.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage) ;
      }

   }
}
