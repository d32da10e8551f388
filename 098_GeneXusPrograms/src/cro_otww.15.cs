/*
 * Captures the current filter, sort and paging settings of a grid and stores them as XML under a
 * session-scoped key built from AV208Pgmname plus "GridState". S192 reads whatever state was saved
 * before, replaces the sort order and the whole filter list with the current AV variables, and
 * then calls S212. Unless S212 sets returnInSub, it goes on to record the page size and current
 * page. It then hands the serialized XML to savegridstate. The returnInSub field is shared with
 * the other routines and signals an early exit back to the caller.
 */
using System;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds and saves the grid state; text filters go through
      /// wwp_gridstateaddfiltervalueandsel, while numeric and date ranges go through
      /// wwp_gridstateaddfiltervalue with a from/to pair.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Starts from the stored XML rather than a fresh object, so state parts this routine does
         // not touch are read back and saved again unchanged.
         AV11GridState.FromXml(AV36Session.Get(AV208Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Emptying the list first means each save holds only the filters added below, and
         // repeated calls do not pile up duplicate entries.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // For each text column, the value and the selection are flagged as set only when
         // non-blank after RTrim, so a value of "   " counts as empty.
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_VELRANEX", "VELRANEX", (!String.IsNullOrEmpty(StringUtil.RTrim( AV40TFCRO_VELRANEX)) ), 0, AV40TFCRO_VELRANEX, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV41TFCRO_VELRANEX_Sel)) ), AV41TFCRO_VELRANEX_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_NUMOT", "Número OT", (!String.IsNullOrEmpty(StringUtil.RTrim( AV107TFCRO_NumOT)) ), 0, AV107TFCRO_NumOT, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV108TFCRO_NumOT_Sel)) ), AV108TFCRO_NumOT_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_TIPOOT", "Tipo OT", (!String.IsNullOrEmpty(StringUtil.RTrim( AV109TFCRO_TipoOT)) ), 0, AV109TFCRO_TipoOT, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV110TFCRO_TipoOT_Sel)) ), AV110TFCRO_TipoOT_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_CLIENTE", "Cliente", (!String.IsNullOrEmpty(StringUtil.RTrim( AV111TFCRO_Cliente)) ), 0, AV111TFCRO_Cliente, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV112TFCRO_Cliente_Sel)) ), AV112TFCRO_Cliente_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_PATENTE", "Patente", (!String.IsNullOrEmpty(StringUtil.RTrim( AV113TFCRO_Patente)) ), 0, AV113TFCRO_Patente, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV114TFCRO_Patente_Sel)) ), AV114TFCRO_Patente_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_MARCACOMP", "Marca Comp", (!String.IsNullOrEmpty(StringUtil.RTrim( AV115TFCRO_MarcaComp)) ), 0, AV115TFCRO_MarcaComp, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV116TFCRO_MarcaComp_Sel)) ), AV116TFCRO_MarcaComp_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_MODELOCOD", "Modelo Cod", (!String.IsNullOrEmpty(StringUtil.RTrim( AV117TFCRO_ModeloCod)) ), 0, AV117TFCRO_ModeloCod, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV118TFCRO_ModeloCod_Sel)) ), AV118TFCRO_ModeloCod_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_TOTALREB", "Total Reb", (!String.IsNullOrEmpty(StringUtil.RTrim( AV119TFCRO_TotalREB)) ), 0, AV119TFCRO_TotalREB, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV120TFCRO_TotalREB_Sel)) ), AV120TFCRO_TotalREB_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_TOTALREN", "Total Ren", (!String.IsNullOrEmpty(StringUtil.RTrim( AV121TFCRO_TotalREN)) ), 0, AV121TFCRO_TotalREN, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV122TFCRO_TotalREN_Sel)) ), AV122TFCRO_TotalREN_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_FOLIOINTERNO", "Folio Interno", (!String.IsNullOrEmpty(StringUtil.RTrim( AV123TFCRO_FolioInterno)) ), 0, AV123TFCRO_FolioInterno, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV124TFCRO_FolioInterno_Sel)) ), AV124TFCRO_FolioInterno_Sel, "");
         // This range is flagged as set when either bound is nonzero. Each bound is written as a
         // trimmed string from Str with length 1 and no decimals; for example, from 1 and to 0
         // give "1" and "0".
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_HOMOLOGADO", "Homologado", (AV125TFCRO_Homologado!=0)||!(0==AV126TFCRO_Homologado_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV125TFCRO_Homologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV126TFCRO_Homologado_To), 1, 0)));
         // Date ranges count as set when either end differs from DateTime.MinValue, so a range
         // with only a to-date is still kept. Both ends are converted with DToC using format 2 and
         // a "/" separator, then trimmed.
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_FECHADEV", "Fecha Dev", !(DateTime.MinValue==AV136TFCRO_FechaDev)||!(DateTime.MinValue==AV137TFCRO_FechaDev_To), 0, StringUtil.Trim( context.localUtil.DToC( AV136TFCRO_FechaDev, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV137TFCRO_FechaDev_To, 2, "/")));
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_FECHAFACT", "Fecha Fact", !(DateTime.MinValue==AV141TFCRO_FechaFact)||!(DateTime.MinValue==AV142TFCRO_FechaFact_To), 0, StringUtil.Trim( context.localUtil.DToC( AV141TFCRO_FechaFact, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV142TFCRO_FechaFact_To, 2, "/")));
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_FECHAFACTGAR", "Fecha Fact Gar", !(DateTime.MinValue==AV146TFCRO_FechaFactGar)||!(DateTime.MinValue==AV147TFCRO_FechaFactGar_To), 0, StringUtil.Trim( context.localUtil.DToC( AV146TFCRO_FechaFactGar, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV147TFCRO_FechaFactGar_To, 2, "/")));
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_FECHAGDD", "Fecha Gdd", !(DateTime.MinValue==AV151TFCRO_FechaGdd)||!(DateTime.MinValue==AV152TFCRO_FechaGdd_To), 0, StringUtil.Trim( context.localUtil.DToC( AV151TFCRO_FechaGdd, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV152TFCRO_FechaGdd_To, 2, "/")));
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_FECHAORDEN", "Fecha Orden", !(DateTime.MinValue==AV156TFCRO_FechaOrden)||!(DateTime.MinValue==AV157TFCRO_FechaOrden_To), 0, StringUtil.Trim( context.localUtil.DToC( AV156TFCRO_FechaOrden, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV157TFCRO_FechaOrden_To, 2, "/")));
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCRO_CARGAFECHA", "Carga Fecha", !(DateTime.MinValue==AV129TFCRO_CargaFecha)||!(DateTime.MinValue==AV130TFCRO_CargaFecha_To), 0, StringUtil.Trim( context.localUtil.DToC( AV129TFCRO_CargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV130TFCRO_CargaFecha_To, 2, "/")));
         // Carga Hora is stored as a text filter with a selection, unlike the date ranges above
         // it.
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_CARGAHORA", "Carga Hora", (!String.IsNullOrEmpty(StringUtil.RTrim( AV134TFCRO_CargaHora)) ), 0, AV134TFCRO_CargaHora, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV135TFCRO_CargaHora_Sel)) ), AV135TFCRO_CargaHora_Sel, "");
         new wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCRO_CARGAUSUARIO", "Carga Usuario", (!String.IsNullOrEmpty(StringUtil.RTrim( AV127TFCRO_CargaUsuario)) ), 0, AV127TFCRO_CargaUsuario, "", (!String.IsNullOrEmpty(StringUtil.RTrim( AV128TFCRO_CargaUsuario_Sel)) ), AV128TFCRO_CargaUsuario_Sel, "");
         // S212 runs after the filters are in place and before paging is written. If it sets
         // returnInSub, this routine stops here and neither page data nor the save happens.
         S212 ();
         if ( returnInSub )
         {
            // The flag stays true so the routine that called S192 can also see that an early
            // return happened.
            returnInSub = true;
            if (true) return;
         }
         // subGrid_Rows is written as a string of width 10 with no decimals. The current page is
         // narrowed to short to fit the state property.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The state is written back under the same key it was read from. The next load of this
         // page therefore finds the updated order, filters and paging.
         new savegridstate(context ).execute( AV208Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
