/*
 * Saves the page's grid settings (sort order, every column filter, page size and current page) so
 * the list can be rebuilt with the same view later. The routine starts from the state already kept
 * in the HTTP session under the program name plus "GridState" and overwrites the order and filter
 * parts. It rebuilds the filter list one column at a time, turning numbers and dates into trimmed
 * text first. It then runs S212, stops if that sets returnInSub, and otherwise adds paging data
 * and hands the XML to savegridstate under the same key.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 'SAVEGRIDSTATE' routine. It uses the same key, AV218Pgmname + "GridState", for both the
      /// session read and the final save, so changing one side alone would split where the state is
      /// read and written. returnInSub is reset on entry so a flag left over from an earlier
      /// routine cannot stop this one early.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Loading the stored XML before changing anything keeps any state properties this routine
         // does not set itself. Only order, filters, page size and current page are written below.
         AV11GridState.FromXml(AV48Session.Get(AV218Pgmname+"GridState"), null, "", "");
         // The sort column and direction come straight from AV14OrderedBy and AV15OrderedDsc, with
         // no check here.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The filter list is emptied before it is rebuilt, so a filter saved earlier but no
         // longer set cannot survive in the session copy. The calls below then fill the list in a
         // fixed column order.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text columns use the "value and selection" form, which takes two flags. Each flag is
         // true only when its text is not empty after trailing blanks are removed. A value of "
         // " counts as empty, and "CL " counts as set.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV133TFtbCountry)),  0,  AV133TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV134TFtbCountry_Sel)),  AV134TFtbCountry_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV135TFCCSGrupoID)),  0,  AV135TFCCSGrupoID,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV136TFCCSGrupoID_Sel)),  AV136TFCCSGrupoID_Sel,  "") ;
         // Numeric ranges pass one flag that is true when either end is non-zero, so open-ended
         // ranges count as set. For example, 0 to 500 gives true, and 0 to 0 gives false. Each end
         // goes through Str with width 6 and no decimals and is then trimmed, so 42 becomes "42".
         // A zero end is still sent as "0".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFCCSCODIGO",  "HDL",  (AV137TFCCSCodigo!=0) || (0!=AV138TFCCSCodigo_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV137TFCCSCodigo), 6, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV138TFCCSCodigo_To), 6, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_AGENTE",  "Agente",  (AV139TFINT_Agente!=0) || (0!=AV140TFINT_Agente_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV139TFINT_Agente), 6, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV140TFINT_Agente_To), 6, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_TIPODOCTO",  "Tipo Documento",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV141TFINT_TipoDocto)),  0,  AV141TFINT_TipoDocto,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV142TFINT_TipoDocto_Sel)),  AV142TFINT_TipoDocto_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_NUMERO",  "Número",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV143TFINT_Numero)),  0,  AV143TFINT_Numero,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV144TFINT_Numero_Sel)),  AV144TFINT_Numero_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_RUT",  "RUT",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV145TFINT_Rut)),  0,  AV145TFINT_Rut,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV146TFINT_Rut_Sel)),  AV146TFINT_Rut_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_CCSNOMBRE",  "VELRANEX Nombre",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV147TFINT_VELRANEXNombre)),  0,  AV147TFINT_VELRANEXNombre,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV148TFINT_VELRANEXNombre_Sel)),  AV148TFINT_VELRANEXNombre_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_CCSEMPRESA",  "VELRANEX Empresa",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV149TFINT_VELRANEXEmpresa)),  0,  AV149TFINT_VELRANEXEmpresa,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV150TFINT_VELRANEXEmpresa_Sel)),  AV150TFINT_VELRANEXEmpresa_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_NOMBRES",  "Nombres",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV151TFINT_Nombres)),  0,  AV151TFINT_Nombres,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV152TFINT_Nombres_Sel)),  AV152TFINT_Nombres_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_CLIENTENORA",  "Tratamiento",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV153TFINT_ClienteNORA)),  0,  AV153TFINT_ClienteNORA,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV154TFINT_ClienteNORA_Sel)),  AV154TFINT_ClienteNORA_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_APELLIDOS",  "Apellidos",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV155TFINT_Apellidos)),  0,  AV155TFINT_Apellidos,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV156TFINT_Apellidos_Sel)),  AV156TFINT_Apellidos_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_NOMBREEMPRESA",  "Nombre Empresa",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV157TFINT_NombreEmpresa)),  0,  AV157TFINT_NombreEmpresa,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV158TFINT_NombreEmpresa_Sel)),  AV158TFINT_NombreEmpresa_Sel,  "") ;
         // The line range uses width 4 instead of 6. The width does not change the number's value,
         // but the value must fit the given number of digits.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_ALL_LINEA",  "Línea",  (AV159TFINT_ALL_Linea!=0) || (0!=AV160TFINT_ALL_Linea_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV159TFINT_ALL_Linea), 4, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV160TFINT_ALL_Linea_To), 4, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_ALL_CODIGO",  "Codigo",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV161TFINT_ALL_Codigo)),  0,  AV161TFINT_ALL_Codigo,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV162TFINT_ALL_Codigo_Sel)),  AV162TFINT_ALL_Codigo_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_ALL_DESCRIPCION",  "Descripción",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV163TFINT_ALL_Descripcion)),  0,  AV163TFINT_ALL_Descripcion,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV164TFINT_ALL_Descripcion_Sel)),  AV164TFINT_ALL_Descripcion_Sel,  "") ;
         // Decimal ranges are compared with Convert.ToDecimal(0) and written with two decimals.
         // For example, 12.5 with width 7 becomes "12.50" after trimming. Price, discount and
         // total use width 12 with the same two decimals.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_ALL_CANTIDAD",  "Cantidad",  (Convert.ToDecimal(0)!=AV165TFINT_ALL_Cantidad) || (Convert.ToDecimal(0)!=AV166TFINT_ALL_Cantidad_To),  0,  StringUtil.Trim( StringUtil.Str( AV165TFINT_ALL_Cantidad, 7, 2)),  StringUtil.Trim( StringUtil.Str( AV166TFINT_ALL_Cantidad_To, 7, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_ALL_PRECIO",  "Precio",  (Convert.ToDecimal(0)!=AV167TFINT_ALL_Precio) || (Convert.ToDecimal(0)!=AV168TFINT_ALL_Precio_To),  0,  StringUtil.Trim( StringUtil.Str( AV167TFINT_ALL_Precio, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV168TFINT_ALL_Precio_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_ALL_DESCUENTO",  "Descuento",  (Convert.ToDecimal(0)!=AV169TFINT_ALL_Descuento) || (Convert.ToDecimal(0)!=AV170TFINT_ALL_Descuento_To),  0,  StringUtil.Trim( StringUtil.Str( AV169TFINT_ALL_Descuento, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV170TFINT_ALL_Descuento_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_ALL_TOTAL",  "Total",  (Convert.ToDecimal(0)!=AV171TFINT_ALL_Total) || (Convert.ToDecimal(0)!=AV172TFINT_ALL_Total_To),  0,  StringUtil.Trim( StringUtil.Str( AV171TFINT_ALL_Total, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV172TFINT_ALL_Total_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_ALL_TIPOREPUESTO",  "Tipo Repuesto",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV173TFINT_ALL_TipoRepuesto)),  0,  AV173TFINT_ALL_TipoRepuesto,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV174TFINT_ALL_TipoRepuesto_Sel)),  AV174TFINT_ALL_TipoRepuesto_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_ALL_SERVICIO",  "Servicio",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV175TFINT_ALL_Servicio)),  0,  AV175TFINT_ALL_Servicio,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV176TFINT_ALL_Servicio_Sel)),  AV176TFINT_ALL_Servicio_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_ALL_ASESOR",  "Asesor",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV177TFINT_ALL_Asesor)),  0,  AV177TFINT_ALL_Asesor,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV178TFINT_ALL_Asesor_Sel)),  AV178TFINT_ALL_Asesor_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_ALL_MECANICO",  "Mecánico",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV179TFINT_ALL_Mecanico)),  0,  AV179TFINT_ALL_Mecanico,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV180TFINT_ALL_Mecanico_Sel)),  AV180TFINT_ALL_Mecanico_Sel,  "") ;
         // Date ranges treat DateTime.MinValue as "not set". A filter counts as present when
         // either end differs from it. Both ends go through localUtil.DToC with "/" as the
         // separator, and an unset end is formatted the same way as a real date.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_FECHACREACION",  "Fecha Creación",  (DateTime.MinValue!=AV183TFINT_FechaCreacion) || (DateTime.MinValue!=AV184TFINT_FechaCreacion_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV183TFINT_FechaCreacion, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV184TFINT_FechaCreacion_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_OT_FECHACIERRE",  "Fecha Cierre",  (DateTime.MinValue!=AV52TFINT_OT_FechaCierre) || (DateTime.MinValue!=AV53TFINT_OT_FechaCierre_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV52TFINT_OT_FechaCierre, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV53TFINT_OT_FechaCierre_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINT_UPLOADFECHA",  "Fecha Carga",  (DateTime.MinValue!=AV188TFINT_UploadFecha) || (DateTime.MinValue!=AV189TFINT_UploadFecha_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV188TFINT_UploadFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV189TFINT_UploadFecha_To, 2, "/"))) ;
         // The upload time is handled as text, with a value and a selection like the other text
         // columns, not as a range.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINT_UPLOADHORA",  "Hora Carga",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV193TFINT_UploadHora)),  0,  AV193TFINT_UploadHora,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV194TFINT_UploadHora_Sel)),  AV194TFINT_UploadHora_Sel,  "") ;
         // S212 runs after every filter is in place. If it sets returnInSub, the method returns
         // right away, so page size and current page are not written and savegridstate is not
         // called on that run.
         S212 ();
         if (returnInSub) return;
         // Page size is stored as text from Str with width 10 and no decimals, and it is not
         // trimmed. For example, 10 rows gives the number right-aligned in a 10-character field
         // with leading blanks, unlike the trimmed filter values above.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page number is cast to short before it is stored.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Saving is the last step, so the stored XML holds either the full state or nothing new
         // from this run. ToXml is given the same empty name and namespace that FromXml was given
         // when reading.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV218Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
