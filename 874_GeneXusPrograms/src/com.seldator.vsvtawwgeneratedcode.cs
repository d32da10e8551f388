/*
 * Rebuilds a grid's saved state and hands it back for storage. S192 loads the state XML kept under
 * the program name plus "GridState" and overwrites its sort order. It then empties the filter list
 * and adds one entry for each column filter, taken from the current filter variables. After that
 * it lets S212 run. Unless S212 raises returnInSub, it records the page size and page number and
 * passes the serialized state to savegridstate under the same key it was loaded from.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Filters;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no arguments and returns nothing. It works only on instance fields: it reads the
		/// filter and sort variables and leaves returnInSub true when S212 asks for an early exit.
		/// </summary>
		protected void S192( )
		{
			/* 'FILTERSSESSIONREMOVING' Routine */
			returnInSub = false;
			((GeneXus.Utils.GxUserType)(AV11GridState)).FromXml(AV36Session.Get(AV295Pgmname+"GridState"), null, "", "");
			// Sort column and direction come from the current variables and replace whatever the
			// loaded copy held.
			AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
			AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
			// Emptying the list means the calls below build the filters only from the current
			// variables. An entry from the loaded state is not kept just because it was saved
			// earlier.
			AV11GridState.gxTpr_Filtervalues.Clear();
			// Text filter pattern: the first flag is true only when the value is non-empty after
			// trailing blanks are trimmed, so "   " gives false. The selected value gets its own
			// flag, worked out the same way.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", (String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry))==false), 0, AV40TFtbCountry, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel))==false)), AV41TFtbCountry_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", (String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID))==false), 0, AV42TFCCSGrupoID, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel))==false)), AV43TFCCSGrupoID_Sel, "");
			// Numeric range pattern: the flag is true when either bound is nonzero, so a range of
			// 0 to 0 counts as unset. Each bound goes through Str with length 10 and no decimals
			// and is then trimmed, so 42 becomes "42".
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTASUCURSALID", "Sucursal ID", ((AV44TFVSvtaSucursalId!=0) || (AV45TFVSvtaSucursalId_To!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFVSvtaSucursalId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFVSvtaSucursalId_To), 10, 0)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFVSVTASUCURSAL", "Sucursal", (String.IsNullOrEmpty(StringUtil.RTrim( AV52TFVSvtaSucursal))==false), 0, AV52TFVSvtaSucursal, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV53TFVSvtaSucursal_Sel))==false)), AV53TFVSvtaSucursal_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFVSRECORDID", "Record ID", (String.IsNullOrEmpty(StringUtil.RTrim( AV46TFVSRecordId))==false), 0, AV46TFVSRecordId, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV47TFVSRecordId_Sel))==false)), AV47TFVSRecordId_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAEMPRESAID", "Empresa ID", ((AV48TFVSvtaEmpresaId!=0) || (AV49TFVSvtaEmpresaId_To!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV48TFVSvtaEmpresaId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV49TFVSvtaEmpresaId_To), 10, 0)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAVENDEDORID", "Vendedor ID", ((AV56TFVSvtaVendedorId!=0) || (AV57TFVSvtaVendedorId_To!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV56TFVSvtaVendedorId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV57TFVSvtaVendedorId_To), 10, 0)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFVSVTAMARCAID", "Marca ID", (String.IsNullOrEmpty(StringUtil.RTrim( AV70TFVSvtaMarcaId))==false), 0, AV70TFVSvtaMarcaId, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV71TFVSvtaMarcaId_Sel))==false)), AV71TFVSvtaMarcaId_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFVSVTAVIN", "Vin", (String.IsNullOrEmpty(StringUtil.RTrim( AV68TFVSvtaVin))==false), 0, AV68TFVSvtaVin, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV69TFVSvtaVin_Sel))==false)), AV69TFVSvtaVin_Sel, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTACLIENTERUT", "Cliente RUT", ((AV112TFVSvtaClienteRut!=0) || (AV113TFVSvtaClienteRut_To!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV112TFVSvtaClienteRut), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV113TFVSvtaClienteRut_To), 10, 0)));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFVSVTACLIENTERAZONSOCIAL", "Razón Social", (String.IsNullOrEmpty(StringUtil.RTrim( AV118TFVSvtaClienteRazonSocial))==false), 0, AV118TFVSvtaClienteRazonSocial, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV119TFVSvtaClienteRazonSocial_Sel))==false)), AV119TFVSvtaClienteRazonSocial_Sel, "");
			// Same range pattern, but both bounds are formatted with length 1 instead of 10.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAHOMOLOGADO", "Homologado", ((AV199TFVSvtaHomologado!=0) || (AV200TFVSvtaHomologado_To!=0)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV199TFVSvtaHomologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV200TFVSvtaHomologado_To), 1, 0)));
			// Date range pattern: DateTime.MinValue marks an empty date, so the flag is true when
			// either bound differs from it. Both bounds are turned into text by DToC with "/" as
			// separator and then trimmed.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAFECHAENTREGA", "Fecha Entrega", ((DateTime.MinValue!=AV86TFVSvtaFechaEntrega) || (DateTime.MinValue!=AV87TFVSvtaFechaEntrega_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV86TFVSvtaFechaEntrega, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV87TFVSvtaFechaEntrega_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAFECHADOCUMENTO", "Fecha Documento", ((DateTime.MinValue!=AV91TFVSvtaFechaDocumento) || (DateTime.MinValue!=AV92TFVSvtaFechaDocumento_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV91TFVSvtaFechaDocumento, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV92TFVSvtaFechaDocumento_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTACLIENTEFECHANACIMIENTO", "Cliente Fecha Nacimiento", ((DateTime.MinValue!=AV132TFVSvtaClienteFechaNacimiento) || (DateTime.MinValue!=AV133TFVSvtaClienteFechaNacimiento_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV132TFVSvtaClienteFechaNacimiento, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV133TFVSvtaClienteFechaNacimiento_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAPROCESOFECHAENVIO", "Proceso Fecha Envio", ((DateTime.MinValue!=AV163TFVSvtaProcesoFechaEnvio) || (DateTime.MinValue!=AV164TFVSvtaProcesoFechaEnvio_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV163TFVSvtaProcesoFechaEnvio, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV164TFVSvtaProcesoFechaEnvio_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTAREVERSAFECHADOCUMENTO", "Reversa Fecha Documento", ((DateTime.MinValue!=AV172TFVSvtaReversaFechaDocumento) || (DateTime.MinValue!=AV173TFVSvtaReversaFechaDocumento_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV172TFVSvtaReversaFechaDocumento, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV173TFVSvtaReversaFechaDocumento_To, 2, "/")));
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFVSVTACARGAFECHA", "Carga Fecha", ((DateTime.MinValue!=AV192TFVSvtaCargaFecha) || (DateTime.MinValue!=AV193TFVSvtaCargaFecha_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV192TFVSvtaCargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV193TFVSvtaCargaFecha_To, 2, "/")));
			// Carga Hora is held as text, so it uses the value-and-selection form rather than a
			// range.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFVSVTACARGAHORA", "Carga Hora", (String.IsNullOrEmpty(StringUtil.RTrim( AV197TFVSvtaCargaHora))==false), 0, AV197TFVSvtaCargaHora, "", ((String.IsNullOrEmpty(StringUtil.RTrim( AV198TFVSvtaCargaHora_Sel))==false)), AV198TFVSvtaCargaHora_Sel, "");
			// S212 runs after every column filter has been added and before paging is recorded. It
			// therefore sees the rebuilt list and can stop the rest by setting returnInSub.
			S212( ) ;
			if ( returnInSub )
			{
				// The flag stays true on the way out, so the caller can also see that the routine
				// ended early. The page settings and the save below are skipped.
				returnInSub = true;
				if (true) return;
			}
			// Page size is stored as text of length 10. Unlike the filter bounds, it is not
			// trimmed.
			AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
			// The current page number is narrowed to short before it is stored.
			AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
			// The whole state, covering order, filters and paging, is serialized with ToXml and
			// passed with the same key it was loaded from.
			new GeneXus.Programs.wwpbaseobjects.savegridstate(context).execute( AV295Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
		}

	}

}
