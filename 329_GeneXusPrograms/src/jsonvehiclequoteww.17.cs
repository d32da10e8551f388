/*
 * Keeps the filter and layout state of a grid page in step between the server and the client. One
 * part loads the saved filter entries for the manage-filters menu. Another part resets every
 * column filter and every dynamic filter row to blank defaults. A third part restores the sort
 * order, page size and current page, reading them from the session or, when the session holds
 * none, from a stored copy. Each subroutine clears returnInSub on entry and checks it after every
 * nested call, so a nested routine that sets it also stops its caller. Every change to a
 * server-side variable is paired with AssignAttri so the client's copy shows the same value.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Webpanels;
using GeneXus.Http;
using System.Web.SessionState;
using Microsoft.Win32;
namespace GeneXus.Programs {
public partial class jsonvehiclequoteww : GXDataArea, IRequiresSessionState
{
/// <summary>
/// Resets dynamic filter rows 2 and 3 to disabled, selector TBCOUNTRY, operator 0 and an empty
/// value. Row 2's fields are set before S132 runs and row 3's before S142, and the method stops
/// early if either nested call sets returnInSub.
/// </summary>
protected void S222( )
{
returnInSub = false;
AV20DynamicFiltersEnabled2 = false;
AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
AV21DynamicFiltersSelector2 = "TBCOUNTRY";
AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
AV22DynamicFiltersOperator2 = 0;
// The operator is sent to the client as a left-trimmed string of up to 4 digits with no decimals,
// so 0 is sent as "0".
AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
AV234tbCountry2 = "";
AssignAttri("", false, "AV234tbCountry2", AV234tbCountry2);
S132 ();
if (returnInSub) return;
AV24DynamicFiltersEnabled3 = false;
AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
AV25DynamicFiltersSelector3 = "TBCOUNTRY";
AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
AV26DynamicFiltersOperator3 = 0;
AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
AV250tbCountry3 = "";
AssignAttri("", false, "AV250tbCountry3", AV250tbCountry3);
S142 ();
if (returnInSub) return;
}

/// <summary>
/// Fills AV37ManageFiltersData with the filters saved under the key JsonVehicleQuoteWWFilters,
/// passing the internal name of the dynamic filters table for use in the script template.
/// </summary>
protected void S112( )
{
returnInSub = false;
// The result passes through the temporary GXt variable because the call returns it as an out
// parameter, and it is then copied back.
GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "JsonVehicleQuoteWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4);
AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
}

/// <summary>
/// Clears every column filter and the grid dropdown's set properties, then resets dynamic filter
/// row 1 and runs S122. It then resets rows 2 and 3 through S222, empties the grid state's dynamic
/// filter collection and finally runs S232.
/// </summary>
protected void S392( )
{
returnInSub = false;
// Text filters and their _Sel selections go back to empty strings, numeric range bounds to 0, and
// date bounds to DateTime.MinValue.
AV40TFtbCountry = "";
AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
AV41TFtbCountry_Sel = "";
AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
AV42TFCCSGrupoID = "";
AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
AV43TFCCSGrupoID_Sel = "";
AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
AV44TFVQvtaSucursalId = 0;
AssignAttri("", false, "AV44TFVQvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFVQvtaSucursalId), 10, 0));
AV45TFVQvtaSucursalId_To = 0;
AssignAttri("", false, "AV45TFVQvtaSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFVQvtaSucursalId_To), 10, 0));
AV52TFVQvtaSucursal = "";
AssignAttri("", false, "AV52TFVQvtaSucursal", AV52TFVQvtaSucursal);
AV53TFVQvtaSucursal_Sel = "";
AssignAttri("", false, "AV53TFVQvtaSucursal_Sel", AV53TFVQvtaSucursal_Sel);
AV46TFVQRecordId = "";
AssignAttri("", false, "AV46TFVQRecordId", AV46TFVQRecordId);
AV47TFVQRecordId_Sel = "";
AssignAttri("", false, "AV47TFVQRecordId_Sel", AV47TFVQRecordId_Sel);
AV48TFVQvtaEmpresaId = 0;
AssignAttri("", false, "AV48TFVQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(AV48TFVQvtaEmpresaId), 10, 0));
AV49TFVQvtaEmpresaId_To = 0;
AssignAttri("", false, "AV49TFVQvtaEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV49TFVQvtaEmpresaId_To), 10, 0));
AV56TFVQvtaVendedorId = 0;
AssignAttri("", false, "AV56TFVQvtaVendedorId", StringUtil.LTrimStr( (decimal)(AV56TFVQvtaVendedorId), 10, 0));
AV57TFVQvtaVendedorId_To = 0;
AssignAttri("", false, "AV57TFVQvtaVendedorId_To", StringUtil.LTrimStr( (decimal)(AV57TFVQvtaVendedorId_To), 10, 0));
AV70TFVQvtaMarcaId = 0;
AssignAttri("", false, "AV70TFVQvtaMarcaId", StringUtil.LTrimStr( (decimal)(AV70TFVQvtaMarcaId), 10, 0));
AV71TFVQvtaMarcaId_To = 0;
AssignAttri("", false, "AV71TFVQvtaMarcaId_To", StringUtil.LTrimStr( (decimal)(AV71TFVQvtaMarcaId_To), 10, 0));
AV68TFVQvtaVin = "";
AssignAttri("", false, "AV68TFVQvtaVin", AV68TFVQvtaVin);
AV69TFVQvtaVin_Sel = "";
AssignAttri("", false, "AV69TFVQvtaVin_Sel", AV69TFVQvtaVin_Sel);
AV110TFVQvtaCodigoUnidad = "";
AssignAttri("", false, "AV110TFVQvtaCodigoUnidad", AV110TFVQvtaCodigoUnidad);
AV111TFVQvtaCodigoUnidad_Sel = "";
AssignAttri("", false, "AV111TFVQvtaCodigoUnidad_Sel", AV111TFVQvtaCodigoUnidad_Sel);
AV112TFVQvtaClienteRut = 0;
AssignAttri("", false, "AV112TFVQvtaClienteRut", StringUtil.LTrimStr( (decimal)(AV112TFVQvtaClienteRut), 10, 0));
AV113TFVQvtaClienteRut_To = 0;
AssignAttri("", false, "AV113TFVQvtaClienteRut_To", StringUtil.LTrimStr( (decimal)(AV113TFVQvtaClienteRut_To), 10, 0));
AV118TFVQvtaClienteRazonSocial = "";
AssignAttri("", false, "AV118TFVQvtaClienteRazonSocial", AV118TFVQvtaClienteRazonSocial);
AV119TFVQvtaClienteRazonSocial_Sel = "";
AssignAttri("", false, "AV119TFVQvtaClienteRazonSocial_Sel", AV119TFVQvtaClienteRazonSocial_Sel);
AV190TFVQvtaHomologado = 0;
// This single-digit value is sent with Str at length 1, so 0 is sent as "0", while the other
// numbers use LTrimStr.
AssignAttri("", false, "AV190TFVQvtaHomologado", StringUtil.Str( (decimal)(AV190TFVQvtaHomologado), 1, 0));
AV191TFVQvtaHomologado_To = 0;
AssignAttri("", false, "AV191TFVQvtaHomologado_To", StringUtil.Str( (decimal)(AV191TFVQvtaHomologado_To), 1, 0));
AV86TFVQvtaFechaEntrega = DateTime.MinValue;
// Dates are sent to the client formatted with the 99/99/9999 picture.
AssignAttri("", false, "AV86TFVQvtaFechaEntrega", context.localUtil.Format(AV86TFVQvtaFechaEntrega, "99/99/9999"));
AV87TFVQvtaFechaEntrega_To = DateTime.MinValue;
AssignAttri("", false, "AV87TFVQvtaFechaEntrega_To", context.localUtil.Format(AV87TFVQvtaFechaEntrega_To, "99/99/9999"));
AV91TFVQvtaFechaDocumento = DateTime.MinValue;
AssignAttri("", false, "AV91TFVQvtaFechaDocumento", context.localUtil.Format(AV91TFVQvtaFechaDocumento, "99/99/9999"));
AV92TFVQvtaFechaDocumento_To = DateTime.MinValue;
AssignAttri("", false, "AV92TFVQvtaFechaDocumento_To", context.localUtil.Format(AV92TFVQvtaFechaDocumento_To, "99/99/9999"));
AV132TFVQvtaClienteFechaNacimiento = DateTime.MinValue;
AssignAttri("", false, "AV132TFVQvtaClienteFechaNacimiento", context.localUtil.Format(AV132TFVQvtaClienteFechaNacimiento, "99/99/9999"));
AV133TFVQvtaClienteFechaNacimiento_To = DateTime.MinValue;
AssignAttri("", false, "AV133TFVQvtaClienteFechaNacimiento_To", context.localUtil.Format(AV133TFVQvtaClienteFechaNacimiento_To, "99/99/9999"));
AV163TFVQvtaProcesoFechaEnvio = DateTime.MinValue;
AssignAttri("", false, "AV163TFVQvtaProcesoFechaEnvio", context.localUtil.Format(AV163TFVQvtaProcesoFechaEnvio, "99/99/9999"));
AV164TFVQvtaProcesoFechaEnvio_To = DateTime.MinValue;
AssignAttri("", false, "AV164TFVQvtaProcesoFechaEnvio_To", context.localUtil.Format(AV164TFVQvtaProcesoFechaEnvio_To, "99/99/9999"));
AV183TFVQvtaCargaFecha = DateTime.MinValue;
AssignAttri("", false, "AV183TFVQvtaCargaFecha", context.localUtil.Format(AV183TFVQvtaCargaFecha, "99/99/9999"));
AV184TFVQvtaCargaFecha_To = DateTime.MinValue;
AssignAttri("", false, "AV184TFVQvtaCargaFecha_To", context.localUtil.Format(AV184TFVQvtaCargaFecha_To, "99/99/9999"));
AV188TFVQvtaCargaHora = "";
AssignAttri("", false, "AV188TFVQvtaCargaHora", AV188TFVQvtaCargaHora);
AV189TFVQvtaCargaHora_Sel = "";
AssignAttri("", false, "AV189TFVQvtaCargaHora_Sel", AV189TFVQvtaCargaHora_Sel);
// Blanking the dropdown's selected value and both filtered-text properties sends empty values to
// the grid dropdown control.
Ddo_grid_Selectedvalue_set = "";
ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
Ddo_grid_Filteredtext_set = "";
ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
Ddo_grid_Filteredtextto_set = "";
ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
AV17DynamicFiltersSelector1 = "TBCOUNTRY";
AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
AV18DynamicFiltersOperator1 = 0;
AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
AV218tbCountry1 = "";
AssignAttri("", false, "AV218tbCountry1", AV218tbCountry1);
S122 ();
if (returnInSub) return;
S222 ();
if (returnInSub) return;
// The dynamic filter list is emptied only after S122 and S222 have run, so S232 runs on a state
// that holds no dynamic filters.
AV11GridState.gxTpr_Dynamicfilters.Clear();
S232 ();
if (returnInSub) return;
}

/// <summary>
/// Restores the grid's sort order, the filters handled by the nested subroutines, the page size and
/// the current page from the saved grid state XML.
/// </summary>
protected void S162( )
{
returnInSub = false;
// An empty session value under the program name plus GridState means nothing is cached in the
// session, so the state is loaded through loadgridstate instead. Otherwise the XML held in the
// session is parsed.
if ( StringUtil.StrCmp(AV36Session.Get(AV280Pgmname+"GridState"), "") == 0 )
{
AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp(  AV280Pgmname+"GridState"), null, "", "");
}
else
{
AV11GridState.FromXml(AV36Session.Get(AV280Pgmname+"GridState"), null, "", "");
}
// The sort column and direction are copied out of the state and pushed to the client before S172,
// S402 and S232 run.
AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
S172 ();
if (returnInSub) return;
S402 ();
if (returnInSub) return;
S232 ();
if (returnInSub) return;
// The page size is applied only when the stored text is not blank after trimming. For "25",
// NumberUtil.Val with "." as the decimal separator gives 25, which becomes subGrid_Rows and is
// written to the GRID_Rows hidden field with up to 6 digits.
if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
{
subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
}
// Moves the grid to the saved current page after any page size from the state has been applied.
subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
}
}
}
