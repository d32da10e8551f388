/*
 * Part of the partial class for a web page built on GXDataArea that holds session state and shows
 * a grid of records with up to three rows of dynamic filters. The handler here checks which date
 * column the first filter row points at and empties that row's from/to date pair. It sends the
 * emptied values to the browser, runs a subroutine paired with that column, and rebuilds the grid
 * from the full filter, ordering and column-filter state. It then resends the three operator
 * combos and three structured variables to the Ajax response, so the page and server agree on the
 * filter state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.SD.Common;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Metadata;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Event handler that works only on the first dynamic filter row. If that row's selector
      /// names one of six date columns, it clears both ends of that column's range, tells the
      /// client, runs the matching subroutine and refreshes the grid. In every case that is not cut
      /// short, it then resyncs the operator combos of all three rows and the column,
      /// manage-filters and grid-state variables with the client. Filter rows 2 and 3 keep their
      /// values.
      /// </summary>
      protected void E426N2( )
      {
         // The called subroutines signal an abort by setting returnInSub, and this method checks
         // it after each call. Clearing it first stops a leftover true from an earlier handler
         // from ending this run before the refresh.
         returnInSub = false;
         // Only one branch can run, because each test compares the same selector against a
         // different column name. A selector value that matches none of the six, such as a text
         // column, skips the clearing and the refresh and goes straight to the combo and variable
         // sync at the end.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHADEV") == 0 )
         {
            // The start of the range is reset to DateTime.MinValue before the end, and each one is
            // pushed to the client right after it changes. Both ends must be reset, or a lone
            // bound would stay in the filter.
            AV161CRO_FechaDev1 = DateTime.MinValue;
            // AssignAttri puts the variable name and its formatted text into the response, so the
            // browser field shows the cleared value. This column uses the two-digit-year picture,
            // and the text must use the same picture as the field on the page.
            AssignAttri("", false, "AV161CRO_FechaDev1", context.localUtil.Format(AV161CRO_FechaDev1, "99/99/99"));
            // The upper bound is cleared the same way and sent with the same two-digit-year
            // picture as its lower bound.
            AV162CRO_FechaDev_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV162CRO_FechaDev_To1", context.localUtil.Format(AV162CRO_FechaDev_To1, "99/99/99"));
            // Runs the subroutine paired with this column only after both bounds are cleared, so
            // it sees the empty range and not the old dates.
            S242 ();
            // Returning here skips both the grid refresh and the combo and variable sync at the
            // end of the method, so the client gets only the two cleared date fields.
            if (returnInSub) return;
            // Rebuilds the grid from the full state, passed by position: the page size, each
            // filter row's selector, operator and per-column values, all date lower bounds for
            // rows 1–3, paging and column flags, all upper bounds, the per-column filters with
            // their _Sel values, ordering, grid state, authorization flags and the current date.
            // Many arguments share a type, so a swapped pair still compiles but filters the wrong
            // column. The call is repeated word for word in all six branches.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAFACT") == 0 )
         {
            // Same clearing pattern as the first branch, applied to the invoice-date pair of
            // filter row 1.
            AV170CRO_FechaFact1 = DateTime.MinValue;
            // Unlike most date columns here, this one uses the four-digit-year picture
            // "99/99/9999". The CargaFecha branch uses it too.
            AssignAttri("", false, "AV170CRO_FechaFact1", context.localUtil.Format(AV170CRO_FechaFact1, "99/99/9999"));
            AV171CRO_FechaFact_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV171CRO_FechaFact_To1", context.localUtil.Format(AV171CRO_FechaFact_To1, "99/99/9999"));
            // Subroutine paired with this column. Its abort flag is checked on the next line, the
            // same as in every branch.
            S252 ();
            if (returnInSub) return;
            // This argument list must stay the same as in the other five branches. A parameter
            // added to gxgrGrid_refresh has to be added in all six places.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAFACTGAR") == 0 )
         {
            // Clears the FactGar range of row 1, which is shown with the two-digit-year picture.
            AV172CRO_FechaFactGar1 = DateTime.MinValue;
            AssignAttri("", false, "AV172CRO_FechaFactGar1", context.localUtil.Format(AV172CRO_FechaFactGar1, "99/99/99"));
            AV173CRO_FechaFactGar_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV173CRO_FechaFactGar_To1", context.localUtil.Format(AV173CRO_FechaFactGar_To1, "99/99/99"));
            // This column's own subroutine runs after the clearing and before the refresh, keeping
            // the same order as the other branches.
            S262 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAGDD") == 0 )
         {
            // Clears the Gdd range of row 1, using the same steps and the same two-digit-year
            // picture.
            AV174CRO_FechaGdd1 = DateTime.MinValue;
            AssignAttri("", false, "AV174CRO_FechaGdd1", context.localUtil.Format(AV174CRO_FechaGdd1, "99/99/99"));
            AV175CRO_FechaGdd_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV175CRO_FechaGdd_To1", context.localUtil.Format(AV175CRO_FechaGdd_To1, "99/99/99"));
            // Subroutine paired with the Gdd column. An abort flag set inside it skips the refresh
            // below.
            S272 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAORDEN") == 0 )
         {
            // Clears the FechaOrden range of row 1 and sends both empty bounds to the client.
            AV176CRO_FechaOrden1 = DateTime.MinValue;
            AssignAttri("", false, "AV176CRO_FechaOrden1", context.localUtil.Format(AV176CRO_FechaOrden1, "99/99/99"));
            AV177CRO_FechaOrden_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV177CRO_FechaOrden_To1", context.localUtil.Format(AV177CRO_FechaOrden_To1, "99/99/99"));
            // Subroutine paired with the FechaOrden column, called after the clearing.
            S282 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAFECHA") == 0 )
         {
            // The last date column tested. It uses the same clearing steps as the other branches.
            AV73CRO_CargaFecha1 = DateTime.MinValue;
            // Like FechaFact, this column uses the four-digit-year picture for both of its bounds.
            AssignAttri("", false, "AV73CRO_CargaFecha1", context.localUtil.Format(AV73CRO_CargaFecha1, "99/99/9999"));
            AV74CRO_CargaFecha_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV74CRO_CargaFecha_To1", context.localUtil.Format(AV74CRO_CargaFecha_To1, "99/99/9999"));
            // Subroutine paired with CargaFecha. After this branch no other selector value is
            // tested.
            S292 ();
            if (returnInSub) return;
            // Final copy of the shared refresh call. It runs only when the CargaFecha subroutine
            // did not set the abort flag.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         }
         // Reached after any branch that did not abort, and also when no branch matched. Sets the
         // combo's selected value from the numeric operator, written with a width of 4 and no
         // decimals and then trimmed, so an operator of 1 gives "1". This keeps the combo equal to
         // the variable if anything above changed it.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the combo's Values property as JavaScript source so the browser redraws it. Each
         // CurrentValue set above needs this matching AssignProp, or the client keeps its old
         // selection.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
         // Row 2's operator combo is resynced even though this handler clears no row 2 values.
         // Every combo is sent back on each pass.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
         // The same sync for row 3, with the same width-4, zero-decimal conversion and trim.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
         // Serializes the whole column-selector structure into the Ajax response so the client's
         // column layout matches the server state used in the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // The manage-filters data is sent back here even though it is not one of the refresh
         // arguments, so the client's copy is refreshed on every pass that reaches this point.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // Grid state is passed into the refresh above and sent last, so the client gets the value
         // the refresh may have updated.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }
}
