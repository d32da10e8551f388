/*
 * Resets and restores the filter, ordering and paging state of a grid page, inside a partial
 * web-area class. CLEANFILTERS blanks the column filter fields and sends each new value to the
 * page with AssignAttri. It then clears the dropdown control's set properties, resets the first
 * dynamic filter and runs further routines. LOADGRIDSTATE rebuilds AV11GridState from XML kept in
 * the session, or from a procedure when the session entry is empty, then applies its ordering,
 * page size and current page. Both routines share the returnInSub flag: each clears it on entry
 * and returns at once when a nested routine leaves it set.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      private short AV18DynamicFiltersOperator1 ;
      private short AV135TFOV_Homologado ;
      private short AV136TFOV_Homologado_To ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Rows per grid page; LOADGRIDSTATE overwrites it only when the restored state carries a
      /// non-blank page size.
      /// </summary>
      private int subGrid_Rows ;
      private long AV46TFOV_CodigoCotizacion ;
      private long AV47TFOV_CodigoCotizacion_To ;
      private string AV161tbCountry1 ;
      private string AV40TFtbCountry ;
      private string AV41TFtbCountry_Sel ;
      /// <summary>
      /// Prefix of the session key formed as Pgmname followed by "GridState", which LOADGRIDSTATE
      /// reads.
      /// </summary>
      private string AV199Pgmname ;
      private string AV42TFCCSGrupoID ;
      private string AV43TFCCSGrupoID_Sel ;
      private string AV68TFOV_CodigoColor ;
      private string AV69TFOV_CodigoColor_Sel ;
      private string AV107TFOV_AutorizacionTDP ;
      private string AV108TFOV_AutorizacionTDP_Sel ;
      private string AV133TFOV_CargaHora ;
      private string AV134TFOV_CargaHora_Sel ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Internalname ;
      private DateTime AV74TFOV_FechaVenta ;
      private DateTime AV75TFOV_FechaVenta_To ;
      private DateTime AV128TFOV_CargaFecha ;
      private DateTime AV129TFOV_CargaFecha_To ;
      private bool AV15OrderedDsc ;
      /// <summary>
      /// Early-exit flag shared by the routines, so an exit inside a nested routine also ends its
      /// caller.
      /// </summary>
      private bool returnInSub ;
      private string AV17DynamicFiltersSelector1 ;
      private string AV44TFOV_CodigoDealer ;
      private string AV45TFOV_CodigoDealer_Sel ;
      private string AV58TFOV_CodigoMarca ;
      private string AV59TFOV_CodigoMarca_Sel ;
      private string AV62TFOV_CodigoModelo ;
      private string AV63TFOV_CodigoModelo_Sel ;
      private string AV66TFOV_Version ;
      private string AV67TFOV_Version_Sel ;
      private string AV48TFOV_NombreEmpresa ;
      private string AV49TFOV_NombreEmpresa_Sel ;
      private string AV50TFOV_NombreVELRANEX ;
      private string AV51TFOV_NombreVELRANEX_Sel ;
      private string AV56TFOV_VIN ;
      private string AV57TFOV_VIN_Sel ;
      private string AV105TFOV_RutCliente ;
      private string AV106TFOV_RutCliente_Sel ;
      private IGxSession AV36Session ;
      private GXUserControl ucDdo_grid ;
      /// <summary>
      /// Grid state shared by both routines: LOADGRIDSTATE replaces its contents from XML, and
      /// CLEANFILTERS empties its dynamic-filter list.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;

      protected void S302( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         // Each filter variable is cleared and then passed to AssignAttri under its own name, so
         // the page receives the cleared value as well as the server.
         AV40TFtbCountry = "";
         AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
         AV41TFtbCountry_Sel = "";
         AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
         AV42TFCCSGrupoID = "";
         AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
         AV43TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
         AV44TFOV_CodigoDealer = "";
         AssignAttri("", false, "AV44TFOV_CodigoDealer", AV44TFOV_CodigoDealer);
         AV45TFOV_CodigoDealer_Sel = "";
         AssignAttri("", false, "AV45TFOV_CodigoDealer_Sel", AV45TFOV_CodigoDealer_Sel);
         AV46TFOV_CodigoCotizacion = 0;
         // Numeric filters go to the page as text: LTrimStr of 0 with length 10 and no decimals
         // gives "0" with leading blanks removed.
         AssignAttri("", false, "AV46TFOV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(AV46TFOV_CodigoCotizacion), 10, 0));
         AV47TFOV_CodigoCotizacion_To = 0;
         AssignAttri("", false, "AV47TFOV_CodigoCotizacion_To", StringUtil.LTrimStr( (decimal)(AV47TFOV_CodigoCotizacion_To), 10, 0));
         AV58TFOV_CodigoMarca = "";
         AssignAttri("", false, "AV58TFOV_CodigoMarca", AV58TFOV_CodigoMarca);
         AV59TFOV_CodigoMarca_Sel = "";
         AssignAttri("", false, "AV59TFOV_CodigoMarca_Sel", AV59TFOV_CodigoMarca_Sel);
         AV62TFOV_CodigoModelo = "";
         AssignAttri("", false, "AV62TFOV_CodigoModelo", AV62TFOV_CodigoModelo);
         AV63TFOV_CodigoModelo_Sel = "";
         AssignAttri("", false, "AV63TFOV_CodigoModelo_Sel", AV63TFOV_CodigoModelo_Sel);
         AV68TFOV_CodigoColor = "";
         AssignAttri("", false, "AV68TFOV_CodigoColor", AV68TFOV_CodigoColor);
         AV69TFOV_CodigoColor_Sel = "";
         AssignAttri("", false, "AV69TFOV_CodigoColor_Sel", AV69TFOV_CodigoColor_Sel);
         AV66TFOV_Version = "";
         AssignAttri("", false, "AV66TFOV_Version", AV66TFOV_Version);
         AV67TFOV_Version_Sel = "";
         AssignAttri("", false, "AV67TFOV_Version_Sel", AV67TFOV_Version_Sel);
         AV48TFOV_NombreEmpresa = "";
         AssignAttri("", false, "AV48TFOV_NombreEmpresa", AV48TFOV_NombreEmpresa);
         AV49TFOV_NombreEmpresa_Sel = "";
         AssignAttri("", false, "AV49TFOV_NombreEmpresa_Sel", AV49TFOV_NombreEmpresa_Sel);
         AV50TFOV_NombreVELRANEX = "";
         AssignAttri("", false, "AV50TFOV_NombreVELRANEX", AV50TFOV_NombreVELRANEX);
         AV51TFOV_NombreVELRANEX_Sel = "";
         AssignAttri("", false, "AV51TFOV_NombreVELRANEX_Sel", AV51TFOV_NombreVELRANEX_Sel);
         AV56TFOV_VIN = "";
         AssignAttri("", false, "AV56TFOV_VIN", AV56TFOV_VIN);
         AV57TFOV_VIN_Sel = "";
         AssignAttri("", false, "AV57TFOV_VIN_Sel", AV57TFOV_VIN_Sel);
         AV105TFOV_RutCliente = "";
         AssignAttri("", false, "AV105TFOV_RutCliente", AV105TFOV_RutCliente);
         AV106TFOV_RutCliente_Sel = "";
         AssignAttri("", false, "AV106TFOV_RutCliente_Sel", AV106TFOV_RutCliente_Sel);
         AV107TFOV_AutorizacionTDP = "";
         AssignAttri("", false, "AV107TFOV_AutorizacionTDP", AV107TFOV_AutorizacionTDP);
         AV108TFOV_AutorizacionTDP_Sel = "";
         AssignAttri("", false, "AV108TFOV_AutorizacionTDP_Sel", AV108TFOV_AutorizacionTDP_Sel);
         AV135TFOV_Homologado = 0;
         // Str with length 1 and no decimals sends a cleared Homologado value as the single
         // character "0".
         AssignAttri("", false, "AV135TFOV_Homologado", StringUtil.Str( (decimal)(AV135TFOV_Homologado), 1, 0));
         AV136TFOV_Homologado_To = 0;
         AssignAttri("", false, "AV136TFOV_Homologado_To", StringUtil.Str( (decimal)(AV136TFOV_Homologado_To), 1, 0));
         AV74TFOV_FechaVenta = DateTime.MinValue;
         // Dates are reset to DateTime.MinValue. The FechaVenta pair is formatted with the picture
         // "99/99/99", a two-digit year, while the CargaFecha pair below uses "99/99/9999".
         AssignAttri("", false, "AV74TFOV_FechaVenta", context.localUtil.Format(AV74TFOV_FechaVenta, "99/99/99"));
         AV75TFOV_FechaVenta_To = DateTime.MinValue;
         AssignAttri("", false, "AV75TFOV_FechaVenta_To", context.localUtil.Format(AV75TFOV_FechaVenta_To, "99/99/99"));
         AV128TFOV_CargaFecha = DateTime.MinValue;
         AssignAttri("", false, "AV128TFOV_CargaFecha", context.localUtil.Format(AV128TFOV_CargaFecha, "99/99/9999"));
         AV129TFOV_CargaFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV129TFOV_CargaFecha_To", context.localUtil.Format(AV129TFOV_CargaFecha_To, "99/99/9999"));
         AV133TFOV_CargaHora = "";
         AssignAttri("", false, "AV133TFOV_CargaHora", AV133TFOV_CargaHora);
         AV134TFOV_CargaHora_Sel = "";
         AssignAttri("", false, "AV134TFOV_CargaHora_Sel", AV134TFOV_CargaHora_Sel);
         Ddo_grid_Selectedvalue_set = "";
         // Resets the dropdown control's SelectedValue_set, FilteredText_set and
         // FilteredTextTo_set properties to empty strings through SendProperty.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // The first dynamic filter is not removed; it returns to the TBCOUNTRY selector with
         // operator 0 and an empty value.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV161tbCountry1 = "";
         AssignAttri("", false, "AV161tbCountry1", AV161tbCountry1);
         // The nested routines run in a fixed order, and a set returnInSub after any of them stops
         // this routine. Later steps, including clearing the saved dynamic filters, are then
         // skipped.
         S122( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S222( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The saved dynamic filters are emptied after S122 and S222 have run and before S232, so
         // S232 runs against a state with no dynamic filters.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S162( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The session copy wins. When the session entry is empty, the XML comes from the
         // loadgridstate procedure, called with the same key.
         if ( StringUtil.StrCmp(AV36Session.Get(AV199Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV199Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV36Session.Get(AV199Pgmname+"GridState"), null, "", "");
         }
         // Ordering column and direction are copied from the restored state and sent to the page
         // before any nested routine runs.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         // Same early-exit pattern as in CLEANFILTERS: a set returnInSub after S172, S312 or S232
         // ends this routine before the page size and page number are applied.
         S172( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S312( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S232( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The page size is stored as text and applied only when it is non-blank after trimming.
         // NumberUtil.Val parses it with "." as the decimal separator, and the int cast drops any
         // fraction, so "20" gives 20 rows and "12.7" gives 12. The count then goes to the hidden
         // GRID_Rows field as up to 6 digits without decimals.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Runs whether or not a page size was restored, moving the grid to the current page saved
         // in the state.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }
   }
}
