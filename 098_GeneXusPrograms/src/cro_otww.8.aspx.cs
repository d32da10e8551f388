/*
 * Holds the grid page's routines for resetting its filters, loading saved filter lists, exporting
 * templates, opening upload pop-ups and restoring a saved grid state. The routines share the
 * returnInSub flag: each one clears it on entry, and a caller checks it after every nested routine
 * and returns at once when it is set. Variables changed here are handed to AssignAttri by name,
 * and dropdown settings to SendProperty, so the page's values follow the server-side ones. S422
 * clears every column filter and dynamic filter row and then uses S222 for rows two and three;
 * S162 rebuilds ordering, filters and paging from a stored GridState.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class cro_otww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the second and third dynamic filter rows to their defaults: disabled, selector
      /// "CRO_VELRANEX", operator 0 and an empty value. Each row's routine runs right after its fields
      /// are reset, and a set returnInSub stops the remaining steps.
      /// </summary>
      protected void S222( )
      {
         // Cleared first so that a flag left set by an earlier routine does not cut this one
         // short; only the nested calls below can set it again.
         returnInSub = false;
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         AV21DynamicFiltersSelector2 = "CRO_VELRANEX";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         AV22DynamicFiltersOperator2 = 0;
         // The operator is sent as a left-trimmed string of width 4 with no decimals, so 0 becomes
         // "0".
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV76CRO_VELRANEX2 = "";
         AssignAttri("", false, "AV76CRO_VELRANEX2", AV76CRO_VELRANEX2);
         S132 ();
         // When S132 sets returnInSub, row three is left exactly as it was.
         if (returnInSub) return;
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         AV25DynamicFiltersSelector3 = "CRO_VELRANEX";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         AV26DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AV90CRO_VELRANEX3 = "";
         AssignAttri("", false, "AV90CRO_VELRANEX3", AV90CRO_VELRANEX3);
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the saved filters stored under the key "CRO_OTWWFilters", passing a script template,
      /// the dynamic-filters table's internal name and false; the resulting option list comes back
      /// through an out parameter.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADMANAGEFILTERS' Routine */
         returnInSub = false;
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5 = AV37ManageFiltersData;
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "CRO_OTWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5) ;
         // AV37ManageFiltersData ends up holding whatever the call returned, not the list it held
         // before.
         AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item5;
      }

      /// <summary>
      /// Clears all column filters: text and selection filters become "", the numeric range becomes
      /// 0, and date ranges become DateTime.MinValue. It then empties the grid dropdown's set
      /// values, restores dynamic row one and runs S122, S222 and S232, returning early whenever
      /// returnInSub is set.
      /// </summary>
      protected void S422( )
      {
         returnInSub = false;
         AV40TFCRO_VELRANEX = "";
         AssignAttri("", false, "AV40TFCRO_VELRANEX", AV40TFCRO_VELRANEX);
         AV41TFCRO_VELRANEX_Sel = "";
         AssignAttri("", false, "AV41TFCRO_VELRANEX_Sel", AV41TFCRO_VELRANEX_Sel);
         AV107TFCRO_NumOT = "";
         AssignAttri("", false, "AV107TFCRO_NumOT", AV107TFCRO_NumOT);
         AV108TFCRO_NumOT_Sel = "";
         AssignAttri("", false, "AV108TFCRO_NumOT_Sel", AV108TFCRO_NumOT_Sel);
         AV109TFCRO_TipoOT = "";
         AssignAttri("", false, "AV109TFCRO_TipoOT", AV109TFCRO_TipoOT);
         AV110TFCRO_TipoOT_Sel = "";
         AssignAttri("", false, "AV110TFCRO_TipoOT_Sel", AV110TFCRO_TipoOT_Sel);
         AV111TFCRO_Cliente = "";
         AssignAttri("", false, "AV111TFCRO_Cliente", AV111TFCRO_Cliente);
         AV112TFCRO_Cliente_Sel = "";
         AssignAttri("", false, "AV112TFCRO_Cliente_Sel", AV112TFCRO_Cliente_Sel);
         AV113TFCRO_Patente = "";
         AssignAttri("", false, "AV113TFCRO_Patente", AV113TFCRO_Patente);
         AV114TFCRO_Patente_Sel = "";
         AssignAttri("", false, "AV114TFCRO_Patente_Sel", AV114TFCRO_Patente_Sel);
         AV115TFCRO_MarcaComp = "";
         AssignAttri("", false, "AV115TFCRO_MarcaComp", AV115TFCRO_MarcaComp);
         AV116TFCRO_MarcaComp_Sel = "";
         AssignAttri("", false, "AV116TFCRO_MarcaComp_Sel", AV116TFCRO_MarcaComp_Sel);
         AV117TFCRO_ModeloCod = "";
         AssignAttri("", false, "AV117TFCRO_ModeloCod", AV117TFCRO_ModeloCod);
         AV118TFCRO_ModeloCod_Sel = "";
         AssignAttri("", false, "AV118TFCRO_ModeloCod_Sel", AV118TFCRO_ModeloCod_Sel);
         AV119TFCRO_TotalREB = "";
         AssignAttri("", false, "AV119TFCRO_TotalREB", AV119TFCRO_TotalREB);
         AV120TFCRO_TotalREB_Sel = "";
         AssignAttri("", false, "AV120TFCRO_TotalREB_Sel", AV120TFCRO_TotalREB_Sel);
         AV121TFCRO_TotalREN = "";
         AssignAttri("", false, "AV121TFCRO_TotalREN", AV121TFCRO_TotalREN);
         AV122TFCRO_TotalREN_Sel = "";
         AssignAttri("", false, "AV122TFCRO_TotalREN_Sel", AV122TFCRO_TotalREN_Sel);
         AV123TFCRO_FolioInterno = "";
         AssignAttri("", false, "AV123TFCRO_FolioInterno", AV123TFCRO_FolioInterno);
         AV124TFCRO_FolioInterno_Sel = "";
         AssignAttri("", false, "AV124TFCRO_FolioInterno_Sel", AV124TFCRO_FolioInterno_Sel);
         AV125TFCRO_Homologado = 0;
         // Str with width 1 and no decimals sends 0 as "0".
         AssignAttri("", false, "AV125TFCRO_Homologado", StringUtil.Str( (decimal)(AV125TFCRO_Homologado), 1, 0));
         AV126TFCRO_Homologado_To = 0;
         AssignAttri("", false, "AV126TFCRO_Homologado_To", StringUtil.Str( (decimal)(AV126TFCRO_Homologado_To), 1, 0));
         // DateTime.MinValue serves as the empty date here. Each date is formatted with its own
         // picture, either "99/99/99" or "99/99/9999", before it is sent.
         AV136TFCRO_FechaDev = DateTime.MinValue;
         AssignAttri("", false, "AV136TFCRO_FechaDev", context.localUtil.Format(AV136TFCRO_FechaDev, "99/99/99"));
         AV137TFCRO_FechaDev_To = DateTime.MinValue;
         AssignAttri("", false, "AV137TFCRO_FechaDev_To", context.localUtil.Format(AV137TFCRO_FechaDev_To, "99/99/99"));
         AV141TFCRO_FechaFact = DateTime.MinValue;
         AssignAttri("", false, "AV141TFCRO_FechaFact", context.localUtil.Format(AV141TFCRO_FechaFact, "99/99/9999"));
         AV142TFCRO_FechaFact_To = DateTime.MinValue;
         AssignAttri("", false, "AV142TFCRO_FechaFact_To", context.localUtil.Format(AV142TFCRO_FechaFact_To, "99/99/9999"));
         AV146TFCRO_FechaFactGar = DateTime.MinValue;
         AssignAttri("", false, "AV146TFCRO_FechaFactGar", context.localUtil.Format(AV146TFCRO_FechaFactGar, "99/99/99"));
         AV147TFCRO_FechaFactGar_To = DateTime.MinValue;
         AssignAttri("", false, "AV147TFCRO_FechaFactGar_To", context.localUtil.Format(AV147TFCRO_FechaFactGar_To, "99/99/99"));
         AV151TFCRO_FechaGdd = DateTime.MinValue;
         AssignAttri("", false, "AV151TFCRO_FechaGdd", context.localUtil.Format(AV151TFCRO_FechaGdd, "99/99/99"));
         AV152TFCRO_FechaGdd_To = DateTime.MinValue;
         AssignAttri("", false, "AV152TFCRO_FechaGdd_To", context.localUtil.Format(AV152TFCRO_FechaGdd_To, "99/99/99"));
         AV156TFCRO_FechaOrden = DateTime.MinValue;
         AssignAttri("", false, "AV156TFCRO_FechaOrden", context.localUtil.Format(AV156TFCRO_FechaOrden, "99/99/99"));
         AV157TFCRO_FechaOrden_To = DateTime.MinValue;
         AssignAttri("", false, "AV157TFCRO_FechaOrden_To", context.localUtil.Format(AV157TFCRO_FechaOrden_To, "99/99/99"));
         AV129TFCRO_CargaFecha = DateTime.MinValue;
         AssignAttri("", false, "AV129TFCRO_CargaFecha", context.localUtil.Format(AV129TFCRO_CargaFecha, "99/99/9999"));
         AV130TFCRO_CargaFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV130TFCRO_CargaFecha_To", context.localUtil.Format(AV130TFCRO_CargaFecha_To, "99/99/9999"));
         AV134TFCRO_CargaHora = "";
         AssignAttri("", false, "AV134TFCRO_CargaHora", AV134TFCRO_CargaHora);
         AV135TFCRO_CargaHora_Sel = "";
         AssignAttri("", false, "AV135TFCRO_CargaHora_Sel", AV135TFCRO_CargaHora_Sel);
         AV127TFCRO_CargaUsuario = "";
         AssignAttri("", false, "AV127TFCRO_CargaUsuario", AV127TFCRO_CargaUsuario);
         AV128TFCRO_CargaUsuario_Sel = "";
         AssignAttri("", false, "AV128TFCRO_CargaUsuario_Sel", AV128TFCRO_CargaUsuario_Sel);
         Ddo_grid_Selectedvalue_set = "";
         // The dropdown control is also sent empty SelectedValue_set, FilteredText_set and
         // FilteredTextTo_set values, so it does not keep showing the old choices.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // Row one gets only its selector, operator and value reset, and has no enabled flag set
         // here; rows two and three are reset by S222 below.
         AV17DynamicFiltersSelector1 = "CRO_VELRANEX";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV62CRO_VELRANEX1 = "";
         AssignAttri("", false, "AV62CRO_VELRANEX1", AV62CRO_VELRANEX1);
         S122 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         // The dynamic filters stored in AV11GridState are cleared only after all three rows are
         // reset, and S232 then runs on the emptied list.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs pexportplantillas with mode "ODT", which returns a file name in AV59Filename, then
      /// calls CallWebObject on the formatted link to that file and sets wjLocDisableFrm to 0.
      /// </summary>
      protected void S462( )
      {
         /* 'DOUNIT_ODT' Routine */
         returnInSub = false;
         new pexportplantillas(context ).execute(  "ODT", out  AV59Filename) ;
         CallWebObject(formatLink(AV59Filename) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Same as the ODT export, but with mode "FOL"; AV59Filename is overwritten with the new file
      /// name.
      /// </summary>
      protected void S472( )
      {
         /* 'DOENVIO_FOLIO' Routine */
         returnInSub = false;
         new pexportplantillas(context ).execute(  "FOL", out  AV59Filename) ;
         CallWebObject(formatLink(AV59Filename) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Same export pattern, with mode "INV".
      /// </summary>
      protected void S482( )
      {
         /* 'DOENVIO_INV' Routine */
         returnInSub = false;
         new pexportplantillas(context ).execute(  "INV", out  AV59Filename) ;
         CallWebObject(formatLink(AV59Filename) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Opens wp_uploadfy.aspx as a pop-up with modo=ODT; the value is right-trimmed and
      /// URL-encoded before it goes into the link.
      /// </summary>
      protected void S492( )
      {
         /* 'DOUNIT_IMPORTODT' Routine */
         returnInSub = false;
         context.PopUp(formatLink("wp_uploadfy.aspx", new object[] {UrlEncode(StringUtil.RTrim("ODT"))}, new string[] {"modo"}), new Object[] {});
      }

      /// <summary>
      /// Same upload pop-up, with modo=FOL.
      /// </summary>
      protected void S502( )
      {
         /* 'DOENVIO_IMPORTFOLIO' Routine */
         returnInSub = false;
         context.PopUp(formatLink("wp_uploadfy.aspx", new object[] {UrlEncode(StringUtil.RTrim("FOL"))}, new string[] {"modo"}), new Object[] {});
      }

      /// <summary>
      /// Same upload pop-up, with modo=INV.
      /// </summary>
      protected void S512( )
      {
         /* 'DOENVIO_IMPORTINV' Routine */
         returnInSub = false;
         context.PopUp(formatLink("wp_uploadfy.aspx", new object[] {UrlEncode(StringUtil.RTrim("INV"))}, new string[] {"modo"}), new Object[] {});
      }

      /// <summary>
      /// Restores the grid from the XML saved under AV208Pgmname+"GridState": first ordering, then
      /// the S172, S432 and S232 routines, then page size and current page.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADSAVEDFILTER' Routine */
         returnInSub = false;
         // When the session holds an empty string under this key, the state is read through
         // loadgridstate with the same key instead; otherwise the session copy is used.
         if ( StringUtil.StrCmp(AV36Session.Get(AV208Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV208Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV36Session.Get(AV208Pgmname+"GridState"), null, "", "");
         }
         // The sort column and direction are assigned before S172, S432 and S232 run, so those
         // routines already see the restored ordering.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         S172 ();
         if (returnInSub) return;
         S432 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // The page size is applied only when it is non-blank after trimming. For example, "25" is
         // parsed with "." as the decimal separator to 25 rows and written to the hidden GRID_Rows
         // field as "25" (width 6, no decimals, left-trimmed). A blank value leaves subGrid_Rows
         // unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // The saved page is requested last, after the page size has been restored.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

   }

}
