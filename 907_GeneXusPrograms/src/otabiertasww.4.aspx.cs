/*
 * Rebuilds and stores the list page's grid state: it loads the state saved earlier under the
 * program name plus "GridState", sets the current sort order, and rebuilds the filter list from
 * the page's filter fields. Text columns are added as a typed value plus an optional selected
 * value, while numeric and date columns are added as from/to ranges. S212 then runs, and it can
 * stop the routine by setting returnInSub. Unless that happens, the page size and current page are
 * stored and the state is saved as XML under the same key. AV11GridState and returnInSub are
 * instance fields shared with the rest of the partial class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing; all input comes from the filter, order and paging
      /// fields of the page, and the result goes out through savegridstate. It resets returnInSub
      /// first, so only a stop requested by S212 during this call can end it early.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Loading the state kept in the session first means that any property not assigned below
         // keeps its stored value. The key built here is the same one passed to savegridstate at
         // the end.
         AV11GridState.FromXml(AV60Session.Get(AV167Pgmname+"GridState"), null, "", "");
         // Sort column and direction are copied from the current page fields, replacing whatever
         // order the stored XML held.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The filter list is emptied before the calls below, so it holds only the current filters
         // and none of the entries that came from the stored XML.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filter pattern: each flag is the negation of an emptiness test after RTrim, so a
         // value made only of trailing spaces counts as empty. The typed value and the selected
         // value each get their own flag and are passed in separate argument slots.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !String.IsNullOrEmpty(StringUtil.RTrim( AV163TFCCSGrupoID)), 0, AV163TFCCSGrupoID, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV164TFCCSGrupoID_Sel)), AV164TFCCSGrupoID_Sel, "");
         // Numeric range pattern: the flag is false only when both ends are zero, so setting just
         // one end marks the range as set and the other end is sent as "0". Each end is formatted
         // with Str at width 6, no decimals, and then trimmed, so 1500 is stored as "1500".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOTHDL", "HDL", !((0==AV64TFOTHDL)&&(0==AV65TFOTHDL_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV64TFOTHDL), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV65TFOTHDL_To), 6, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTAGENTE", "Agente", !String.IsNullOrEmpty(StringUtil.RTrim( AV66TFOTAgente)), 0, AV66TFOTAgente, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV67TFOTAgente_Sel)), AV67TFOTAgente_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTNUMERO", "Numero", !String.IsNullOrEmpty(StringUtil.RTrim( AV68TFOTNumero)), 0, AV68TFOTNumero, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV69TFOTNumero_Sel)), AV69TFOTNumero_Sel, "");
         // Date range pattern: DateTime.MinValue stands for an empty bound, and the range counts
         // as set if either bound differs from it. Each date is turned into text by DToC with mode
         // 2 and "/" as separator, then trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOTFECHAENVIO", "Fecha Envio", !((DateTime.MinValue==AV70TFOTFechaEnvio)&&(DateTime.MinValue==AV71TFOTFechaEnvio_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV70TFOTFechaEnvio, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV71TFOTFechaEnvio_To, 2, "/")));
         // Same date range rule as the line above, applied to the ingreso dates.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOTFECHAINGRESO", "Fecha Ingreso", !((DateTime.MinValue==AV75TFOTFechaIngreso)&&(DateTime.MinValue==AV76TFOTFechaIngreso_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV75TFOTFechaIngreso, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV76TFOTFechaIngreso_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTNOMBRETALLER", "Nombre Taller", !String.IsNullOrEmpty(StringUtil.RTrim( AV80TFOTNombreTaller)), 0, AV80TFOTNombreTaller, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV81TFOTNombreTaller_Sel)), AV81TFOTNombreTaller_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTMARCA", "Marca", !String.IsNullOrEmpty(StringUtil.RTrim( AV82TFOTMarca)), 0, AV82TFOTMarca, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV83TFOTMarca_Sel)), AV83TFOTMarca_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTVIN", "VIN", !String.IsNullOrEmpty(StringUtil.RTrim( AV84TFOTVIN)), 0, AV84TFOTVIN, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV85TFOTVIN_Sel)), AV85TFOTVIN_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTPATENTE", "Patente", !String.IsNullOrEmpty(StringUtil.RTrim( AV86TFOTPatente)), 0, AV86TFOTPatente, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV87TFOTPatente_Sel)), AV87TFOTPatente_Sel, "");
         // Same numeric range rule as HDL, but formatted at width 10, wide enough for larger
         // kilometraje values.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOTKILOMETRAJE", "Kilometraje", !((0==AV88TFOTKilometraje)&&(0==AV89TFOTKilometraje_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV88TFOTKilometraje), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV89TFOTKilometraje_To), 10, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTTIPO", "Tipo", !String.IsNullOrEmpty(StringUtil.RTrim( AV90TFOTTipo)), 0, AV90TFOTTipo, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV91TFOTTipo_Sel)), AV91TFOTTipo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTRUTCLIENTE", "Rut Cliente", !String.IsNullOrEmpty(StringUtil.RTrim( AV92TFOTRutCliente)), 0, AV92TFOTRutCliente, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV93TFOTRutCliente_Sel)), AV93TFOTRutCliente_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTNOMBRECLIENTE", "Cliente", !String.IsNullOrEmpty(StringUtil.RTrim( AV146TFOTNombreCliente)), 0, AV146TFOTNombreCliente, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV147TFOTNombreCliente_Sel)), AV147TFOTNombreCliente_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOTNOMBREASESOR", "Nombre Asesor", !String.IsNullOrEmpty(StringUtil.RTrim( AV94TFOTNombreAsesor)), 0, AV94TFOTNombreAsesor, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV95TFOTNombreAsesor_Sel)), AV95TFOTNombreAsesor_Sel, "");
         // Date range for AaK; an empty bound is again DateTime.MinValue.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOT_TGT_AAK", "AaK", !((DateTime.MinValue==AV96TFOT_TGT_AaK)&&(DateTime.MinValue==AV97TFOT_TGT_AaK_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV96TFOT_TGT_AaK, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV97TFOT_TGT_AaK_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_MOTOR", "Motor", !String.IsNullOrEmpty(StringUtil.RTrim( AV101TFOT_TGT_Motor)), 0, AV101TFOT_TGT_Motor, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV102TFOT_TGT_Motor_Sel)), AV102TFOT_TGT_Motor_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_MODELO", "Modelo", !String.IsNullOrEmpty(StringUtil.RTrim( AV103TFOT_TGT_Modelo)), 0, AV103TFOT_TGT_Modelo, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV104TFOT_TGT_Modelo_Sel)), AV104TFOT_TGT_Modelo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_CODIGOMODELO", "Codigo Modelo", !String.IsNullOrEmpty(StringUtil.RTrim( AV105TFOT_TGT_CodigoModelo)), 0, AV105TFOT_TGT_CodigoModelo, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV106TFOT_TGT_CodigoModelo_Sel)), AV106TFOT_TGT_CodigoModelo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_COLOR", "Color", !String.IsNullOrEmpty(StringUtil.RTrim( AV107TFOT_TGT_Color)), 0, AV107TFOT_TGT_Color, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV108TFOT_TGT_Color_Sel)), AV108TFOT_TGT_Color_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_COMISION", "Comision", !String.IsNullOrEmpty(StringUtil.RTrim( AV109TFOT_TGT_Comision)), 0, AV109TFOT_TGT_Comision, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV110TFOT_TGT_Comision_Sel)), AV110TFOT_TGT_Comision_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_GRUPO", "Grupo", !String.IsNullOrEmpty(StringUtil.RTrim( AV111TFOT_TGT_Grupo)), 0, AV111TFOT_TGT_Grupo, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV112TFOT_TGT_Grupo_Sel)), AV112TFOT_TGT_Grupo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_VERSION", "Version", !String.IsNullOrEmpty(StringUtil.RTrim( AV113TFOT_TGT_Version)), 0, AV113TFOT_TGT_Version, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV114TFOT_TGT_Version_Sel)), AV114TFOT_TGT_Version_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_TGT_VFABFAB", "VFABFAB", !String.IsNullOrEmpty(StringUtil.RTrim( AV115TFOT_TGT_VFABFAB)), 0, AV115TFOT_TGT_VFABFAB, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV116TFOT_TGT_VFABFAB_Sel)), AV116TFOT_TGT_VFABFAB_Sel, "");
         // Date range for the carga date. The carga time below is handled as a text filter with a
         // selection, not as a range.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOT_FECHACARGA", "Fecha Carga", !((DateTime.MinValue==AV117TFOT_FechaCarga)&&(DateTime.MinValue==AV118TFOT_FechaCarga_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV117TFOT_FechaCarga, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV118TFOT_FechaCarga_To, 2, "/")));
         // Hora Carga is passed as plain text, so its value is stored exactly as entered, with no
         // date formatting.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOT_HORACARGA", "Hora Carga", !String.IsNullOrEmpty(StringUtil.RTrim( AV122TFOT_HoraCarga)), 0, AV122TFOT_HoraCarga, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV123TFOT_HoraCarga_Sel)), AV123TFOT_HoraCarga_Sel, "");
         // S212 runs only after all fixed column filters are in place, so whatever it adds follows
         // them in the list.
         S212 ();
         // If S212 set returnInSub, the routine stops here: page size and page number are not
         // written, and savegridstate is not called, so nothing is stored by this call.
         if (returnInSub) return;
         // Page size is stored as text made by Str at width 10. Unlike the filter values, it is
         // not trimmed.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page number is narrowed to short to fit the Currentpage property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage());
         // The finished state is serialized with ToXml and saved under the same program-name key
         // it was read from at the start, so the next load of this state sees these filters, order
         // and paging.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute( AV167Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
