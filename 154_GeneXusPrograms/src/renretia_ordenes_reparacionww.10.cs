/*
 * Two routines of a grid page that share the class fields and the `returnInSub` flag. S332 resets
 * every column filter and the first dynamic filter, and sends each reset value to the client. It
 * then runs S122, S222 and S232, and clears the dynamic filter list between the last two. S162
 * rebuilds the grid state from the session, or from `loadgridstate` when the session entry is
 * empty. It then applies ordering, page size and current page around calls to S172, S342 and S232.
 * Each sub-call is followed by a `returnInSub` check, so a sub that sets the flag ends the caller
 * at once.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Programs;
namespace GeneXus.Programs{ public partial class renretia_ordenes_reparacionww : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Clears every filter and hands the cleared state on to the follow-up subs.
   /// </summary>
   protected void S332( )
   {
      // Cleared on entry so that a true value left by an earlier sub does not stop this routine at
      // its first check.
      returnInSub = false;
      // Each filter field is reset and then echoed through AssignAttri under its own name, so
      // server and client hold the same value. Text filters and their `_Sel` twins become "", and
      // numeric range bounds become 0.
      AV40TFtbCountry = "";
      this.AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
      AV41TFtbCountry_Sel = "";
      this.AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
      AV42TFCCSGrupoID = "";
      this.AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
      AV43TFCCSGrupoID_Sel = "";
      this.AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
      AV44TFOR_CodigoDealer = "";
      this.AssignAttri("", false, "AV44TFOR_CodigoDealer", AV44TFOR_CodigoDealer);
      AV45TFOR_CodigoDealer_Sel = "";
      this.AssignAttri("", false, "AV45TFOR_CodigoDealer_Sel", AV45TFOR_CodigoDealer_Sel);
      AV48TFOR_CodigoTaller = 0;
      // The numeric bounds are sent as left-trimmed text with a fixed width and no decimals, so 0
      // goes out as "0". This one uses width 6, and the NOrden and NDocumentoVenta bounds below
      // use width 8.
      this.AssignAttri("", false, "AV48TFOR_CodigoTaller", StringUtil.LTrimStr( (decimal)(AV48TFOR_CodigoTaller), 6, 0));
      AV49TFOR_CodigoTaller_To = 0;
      this.AssignAttri("", false, "AV49TFOR_CodigoTaller_To", StringUtil.LTrimStr( (decimal)(AV49TFOR_CodigoTaller_To), 6, 0));
      AV52TFOR_CodigoMarca = "";
      this.AssignAttri("", false, "AV52TFOR_CodigoMarca", AV52TFOR_CodigoMarca);
      AV53TFOR_CodigoMarca_Sel = "";
      this.AssignAttri("", false, "AV53TFOR_CodigoMarca_Sel", AV53TFOR_CodigoMarca_Sel);
      AV56TFOR_CodigoModelo = "";
      this.AssignAttri("", false, "AV56TFOR_CodigoModelo", AV56TFOR_CodigoModelo);
      AV57TFOR_CodigoModelo_Sel = "";
      this.AssignAttri("", false, "AV57TFOR_CodigoModelo_Sel", AV57TFOR_CodigoModelo_Sel);
      AV60TFOR_CodigoVersion = "";
      this.AssignAttri("", false, "AV60TFOR_CodigoVersion", AV60TFOR_CodigoVersion);
      AV61TFOR_CodigoVersion_Sel = "";
      this.AssignAttri("", false, "AV61TFOR_CodigoVersion_Sel", AV61TFOR_CodigoVersion_Sel);
      AV46TFOR_NOrden = 0;
      this.AssignAttri("", false, "AV46TFOR_NOrden", StringUtil.LTrimStr( (decimal)(AV46TFOR_NOrden), 8, 0));
      AV47TFOR_NOrden_To = 0;
      this.AssignAttri("", false, "AV47TFOR_NOrden_To", StringUtil.LTrimStr( (decimal)(AV47TFOR_NOrden_To), 8, 0));
      AV107TFOR_NDocumentoVenta = 0;
      this.AssignAttri("", false, "AV107TFOR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(AV107TFOR_NDocumentoVenta), 8, 0));
      AV108TFOR_NDocumentoVenta_To = 0;
      this.AssignAttri("", false, "AV108TFOR_NDocumentoVenta_To", StringUtil.LTrimStr( (decimal)(AV108TFOR_NDocumentoVenta_To), 8, 0));
      AV71TFOR_VIN = "";
      this.AssignAttri("", false, "AV71TFOR_VIN", AV71TFOR_VIN);
      AV72TFOR_VIN_Sel = "";
      this.AssignAttri("", false, "AV72TFOR_VIN_Sel", AV72TFOR_VIN_Sel);
      AV77TFOR_TipoOT = "";
      this.AssignAttri("", false, "AV77TFOR_TipoOT", AV77TFOR_TipoOT);
      AV78TFOR_TipoOT_Sel = "";
      this.AssignAttri("", false, "AV78TFOR_TipoOT_Sel", AV78TFOR_TipoOT_Sel);
      AV109TFOR_TipoDocumento = "";
      this.AssignAttri("", false, "AV109TFOR_TipoDocumento", AV109TFOR_TipoDocumento);
      AV110TFOR_TipoDocumento_Sel = "";
      this.AssignAttri("", false, "AV110TFOR_TipoDocumento_Sel", AV110TFOR_TipoDocumento_Sel);
      AV144TFOR_RutCliente = "";
      this.AssignAttri("", false, "AV144TFOR_RutCliente", AV144TFOR_RutCliente);
      AV145TFOR_RutCliente_Sel = "";
      this.AssignAttri("", false, "AV145TFOR_RutCliente_Sel", AV145TFOR_RutCliente_Sel);
      AV146TFOR_AutorizacionTDP = "";
      this.AssignAttri("", false, "AV146TFOR_AutorizacionTDP", AV146TFOR_AutorizacionTDP);
      AV147TFOR_AutorizacionTDP_Sel = "";
      this.AssignAttri("", false, "AV147TFOR_AutorizacionTDP_Sel", AV147TFOR_AutorizacionTDP_Sel);
      AV179TFOR_Homologado = 0;
      // Unlike the other numeric bounds, the Homologado pair is formatted with Str at width 1 and
      // no decimals.
      this.AssignAttri("", false, "AV179TFOR_Homologado", StringUtil.Str( (decimal)(AV179TFOR_Homologado), 1, 0));
      AV180TFOR_Homologado_To = 0;
      this.AssignAttri("", false, "AV180TFOR_Homologado_To", StringUtil.Str( (decimal)(AV180TFOR_Homologado_To), 1, 0));
      // Date bounds go back to DateTime.MinValue, the empty date. FechaIngreso and
      // FechaDocumentoVenta use the two-digit-year picture "99/99/99", while CargaFecha below uses
      // "99/99/9999".
      AV66TFOR_FechaIngreso = DateTime.MinValue;
      this.AssignAttri("", false, "AV66TFOR_FechaIngreso", context.localUtil.Format(AV66TFOR_FechaIngreso, "99/99/99"));
      AV67TFOR_FechaIngreso_To = DateTime.MinValue;
      this.AssignAttri("", false, "AV67TFOR_FechaIngreso_To", context.localUtil.Format(AV67TFOR_FechaIngreso_To, "99/99/99"));
      AV111TFOR_FechaDocumentoVenta = DateTime.MinValue;
      this.AssignAttri("", false, "AV111TFOR_FechaDocumentoVenta", context.localUtil.Format(AV111TFOR_FechaDocumentoVenta, "99/99/99"));
      AV112TFOR_FechaDocumentoVenta_To = DateTime.MinValue;
      this.AssignAttri("", false, "AV112TFOR_FechaDocumentoVenta_To", context.localUtil.Format(AV112TFOR_FechaDocumentoVenta_To, "99/99/99"));
      AV181TFOR_CargaFecha = DateTime.MinValue;
      this.AssignAttri("", false, "AV181TFOR_CargaFecha", context.localUtil.Format(AV181TFOR_CargaFecha, "99/99/9999"));
      AV182TFOR_CargaFecha_To = DateTime.MinValue;
      this.AssignAttri("", false, "AV182TFOR_CargaFecha_To", context.localUtil.Format(AV182TFOR_CargaFecha_To, "99/99/9999"));
      AV186TFOR_CargaHora = "";
      this.AssignAttri("", false, "AV186TFOR_CargaHora", AV186TFOR_CargaHora);
      AV187TFOR_CargaHora_Sel = "";
      this.AssignAttri("", false, "AV187TFOR_CargaHora_Sel", AV187TFOR_CargaHora_Sel);
      // The three `_set` properties of the ucDdo_grid control are emptied and sent with
      // SendProperty, so the control itself drops any selected value and filter text.
      Ddo_grid_Selectedvalue_set = "";
      ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
      Ddo_grid_Filteredtext_set = "";
      ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
      Ddo_grid_Filteredtextto_set = "";
      ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      // The first dynamic filter goes back to the "TBCOUNTRY" selector with operator 0 and an
      // empty value.
      AV17DynamicFiltersSelector1 = "TBCOUNTRY";
      this.AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
      AV18DynamicFiltersOperator1 = 0;
      this.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
      AV212tbCountry1 = "";
      this.AssignAttri("", false, "AV212tbCountry1", AV212tbCountry1);
      // S122 and S222 run while the dynamic filter list is still present, and S232 runs only after
      // the list is cleared. If any of them sets returnInSub, the rest of this routine is skipped.
      S122 ();
      if (returnInSub) return;
      S222 ();
      if (returnInSub) return;
      AV11GridState.gxTpr_Dynamicfilters.Clear();
      S232 ();
      if (returnInSub) return;
   }

/// <summary>
/// Loads the saved grid state and applies it to this page.
/// </summary>
protected void S162( )
{
   // Reset so that the checks after each sub reflect only that sub.
   returnInSub = false ;
   // The state is kept in the session under the program name plus "GridState". If that entry is
   // the empty string, the XML comes from loadgridstate for the same key instead.
   if ( StringUtil.StrCmp(AV36Session.Get(AV265Pgmname+"GridState"), "") == 0 )
   {
      AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV265Pgmname+"GridState"), null, "", "");
   }
   else
   {
      AV11GridState.FromXml(AV36Session.Get(AV265Pgmname+"GridState"), null, "", "");
   }
   // Ordering is copied out of the restored state, and pushed to the client, before S172, S342 and
   // S232 run.
   AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
   this.AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
   AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
   this.AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
   S172 ();
   if (returnInSub) return;
   S342 ();
   if (returnInSub) return;
   S232 ();
   if (returnInSub) return;
   // Page size is applied only when the saved text is non-blank after trimming; otherwise
   // subGrid_Rows keeps its value. For example, "20" parses with "." as decimal separator to 20
   // rows, which is also written to the GRID_Rows hidden field.
   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
   {
      subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
      GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
   }
   // Jumps to the saved current page as the last step, after the row count has been set.
   subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
}

}
}
