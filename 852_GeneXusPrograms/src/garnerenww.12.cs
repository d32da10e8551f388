/*
 * Rebuilds the saved state of a grid and stores it again. S192 reads the stored XML state from the
 * session, using the program name plus "GridState" as the key. It overwrites the sort order and
 * replaces every column filter with the current filter variables. It then runs S212, which can
 * stop the save by setting returnInSub. Last, it records the page size and current page and saves
 * the state under the same key it was read from.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Controllers;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public partial class garnerenww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as a subroutine on the shared field AV11GridState. The returnInSub flag lets S212 end
      /// this method early, so the order of the steps matters.
      /// </summary>
      protected void S192( )
      {
         // Clears the flag first, so a value left over from an earlier subroutine cannot skip the
         // save below. Only S212 in this call can set it again.
         returnInSub = false;
         // The key built here matches the one passed to savegridstate at the end. Stored parts
         // that this method does not overwrite are kept as they were read.
         AV11GridState.FromXml(AV36Session.Get(AV255Pgmname+"GridState"), null, "", "");
         // The sort column and direction come from the page's current variables, not from the
         // stored copy.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Without this clear, filters the user has since emptied would stay in the state. Only
         // the filters still active are added back below.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters pass two flags. The value counts as set only if it is non-blank after
         // RTrim, so "   " is empty. The _Sel value is flagged on its own, so either one can be
         // active without the other.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", !String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), 0, AV40TFtbCountry, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), 0, AV42TFCCSGrupoID, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, "");
         // A numeric range is active when either bound is non-zero. For example, from 5 to 0 still
         // counts. Each bound is written by Str with length 6 and no decimals, then trimmed, so 5
         // is stored as "5".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFCCSCODIGO", "HDL", (AV44TFCCSCodigo!=0)||(AV45TFCCSCodigo_To!=0), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFCCSCodigo), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFCCSCodigo_To), 6, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFINT_AGENTE", "Agente", (AV156TFINT_Agente!=0)||(AV157TFINT_Agente_To!=0), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV156TFINT_Agente), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV157TFINT_Agente_To), 6, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_TIPODOCTO", "Tipo Documento", !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFINT_TipoDocto)), 0, AV46TFINT_TipoDocto, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV47TFINT_TipoDocto_Sel)), AV47TFINT_TipoDocto_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_NUMERO", "Número", !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFINT_Numero)), 0, AV48TFINT_Numero, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV49TFINT_Numero_Sel)), AV49TFINT_Numero_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_RUT", "RUT", !String.IsNullOrEmpty(StringUtil.RTrim( AV50TFINT_Rut)), 0, AV50TFINT_Rut, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV51TFINT_Rut_Sel)), AV51TFINT_Rut_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_CCSNOMBRE", "Nombre VELRANEX", !String.IsNullOrEmpty(StringUtil.RTrim( AV136TFINT_VELRANEXNombre)), 0, AV136TFINT_VELRANEXNombre, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV137TFINT_VELRANEXNombre_Sel)), AV137TFINT_VELRANEXNombre_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_CCSEMPRESA", "Empresa VELRANEX", !String.IsNullOrEmpty(StringUtil.RTrim( AV138TFINT_VELRANEXEmpresa)), 0, AV138TFINT_VELRANEXEmpresa, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV139TFINT_VELRANEXEmpresa_Sel)), AV139TFINT_VELRANEXEmpresa_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_NOMBRES", "Nombres", !String.IsNullOrEmpty(StringUtil.RTrim( AV52TFINT_Nombres)), 0, AV52TFINT_Nombres, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV53TFINT_Nombres_Sel)), AV53TFINT_Nombres_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_CLIENTENORA", "Tratamiento", !String.IsNullOrEmpty(StringUtil.RTrim( AV54TFINT_ClienteNORA)), 0, AV54TFINT_ClienteNORA, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV55TFINT_ClienteNORA_Sel)), AV55TFINT_ClienteNORA_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_APELLIDOS", "Apellidos", !String.IsNullOrEmpty(StringUtil.RTrim( AV56TFINT_Apellidos)), 0, AV56TFINT_Apellidos, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV57TFINT_Apellidos_Sel)), AV57TFINT_Apellidos_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_NOMBREEMPRESA", "Nombre Empresa", !String.IsNullOrEmpty(StringUtil.RTrim( AV58TFINT_NombreEmpresa)), 0, AV58TFINT_NombreEmpresa, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV59TFINT_NombreEmpresa_Sel)), AV59TFINT_NombreEmpresa_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_CORREO", "Correo", !String.IsNullOrEmpty(StringUtil.RTrim( AV62TFINT_Correo)), 0, AV62TFINT_Correo, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV63TFINT_Correo_Sel)), AV63TFINT_Correo_Sel, "");
         // The multi-select filter is stored as a JSON string of the whole collection. It is
         // flagged active only when the collection has at least one item.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFINT_POSTCARADVISOR_SEL", "CarAdvisor", !(AV234TFINT_POSTCarAdvisor_Sels.Count==0), 0, AV234TFINT_POSTCarAdvisor_Sels.ToJSonString(false), "");
         // A date range counts as set when either end differs from DateTime.MinValue, which means
         // an unset date. Both ends are written with DToC using mode 2 and the "/" separator, then
         // trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFINT_FECHACREACION", "Fecha Creación", !(DateTime.MinValue==AV90TFINT_FechaCreacion)||!(DateTime.MinValue==AV91TFINT_FechaCreacion_To), 0, StringUtil.Trim( context.localUtil.DToC( AV90TFINT_FechaCreacion, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV91TFINT_FechaCreacion_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFINT_OT_FECHACIERRE", "Fecha Cierre", !(DateTime.MinValue==AV109TFINT_OT_FechaCierre)||!(DateTime.MinValue==AV110TFINT_OT_FechaCierre_To), 0, StringUtil.Trim( context.localUtil.DToC( AV109TFINT_OT_FechaCierre, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV110TFINT_OT_FechaCierre_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFINT_UPLOADFECHA", "Fecha Carga", !(DateTime.MinValue==AV164TFINT_UploadFecha)||!(DateTime.MinValue==AV165TFINT_UploadFecha_To), 0, StringUtil.Trim( context.localUtil.DToC( AV164TFINT_UploadFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV165TFINT_UploadFecha_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_UPLOADHORA", "Hora Carga", !String.IsNullOrEmpty(StringUtil.RTrim( AV169TFINT_UploadHora)), 0, AV169TFINT_UploadHora, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV170TFINT_UploadHora_Sel)), AV170TFINT_UploadHora_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFINT_SFID", "SF ID", !String.IsNullOrEmpty(StringUtil.RTrim( AV245TFINT_SFID)), 0, AV245TFINT_SFID, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV246TFINT_SFID_Sel)), AV246TFINT_SFID_Sel, "");
         // If S212 sets returnInSub, the method returns here. Paging is not written and nothing is
         // saved, although the filter changes already made to AV11GridState stay in the field.
         S212 ();
         if (returnInSub) return;
         // The page size is kept as a string of width 10 with no decimals, taken from the grid's
         // current row count.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page is narrowed to short to fit the state property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Serializes the finished state to XML and saves it under the same key read at the start,
         // so the next load gets these values.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV255Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", "")) ;
      }

   }

}
