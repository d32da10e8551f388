/*
 * Rebuilds the saved grid state of a repair-order listing page, so that its sort order, column
 * filters and paging can be kept and restored later. S192 reads the previous state XML from the
 * session under the program name plus "GridState" and replaces the ordering. It then clears the
 * filter list and re-adds one entry per column from the page's filter variables. After calling
 * S212 it records page size and current page, then writes the XML back under the same key. If
 * returnInSub is set after S212, the routine returns early and nothing is saved.
 */
using System ;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
	using System.Web.UI ;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacionww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each filter entry depends only on the current filter variables, so the routine can run
		/// again at any point and reflect what the user has entered.
		/// </summary>
		protected void S192( )
		{
			/* 'SAVEGRIDSTATE' Routine */
			returnInSub = false ;
			// Starting from the stored state rather than a fresh object keeps any state fields
			// this routine does not set.
			AV11GridState.FromXml(AV36Session.Get(AV265Pgmname+"GridState"), null, "", "");
			// Ordering is taken from AV14OrderedBy and AV15OrderedDsc, which replace whatever the
			// stored state held.
			AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
			AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
			// Without this clear, a filter the user has since emptied would stay in the stored
			// list next to the re-added ones.
			AV11GridState.gxTpr_Filtervalues.Clear();
			// Text columns pass two flags, each true only when its value is non-blank after right
			// trimming. The first covers the typed value and the second the selected value. For
			// example, AV40TFtbCountry = "  " trims to "" and gives false.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)),  0,  AV40TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)),  AV41TFtbCountry_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)),  0,  AV42TFCCSGrupoID,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)),  AV43TFCCSGrupoID_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_CODIGODEALER",  "Codigo Dealer",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TFOR_CodigoDealer)),  0,  AV44TFOR_CodigoDealer,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TFOR_CodigoDealer_Sel)),  AV45TFOR_CodigoDealer_Sel,  "") ;
			// Numeric range columns are flagged unless both ends are zero, so a range from 0 to
			// 500 still counts as set. The bounds are formatted with width 6 and no decimals, then
			// trimmed, so 125 is stored as "125".
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_CODIGOTALLER",  "Codigo Taller",  !( (0==AV48TFOR_CodigoTaller) && (0==AV49TFOR_CodigoTaller_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV48TFOR_CodigoTaller), 6, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV49TFOR_CodigoTaller_To), 6, 0))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_CODIGOMARCA",  "Codigo Marca",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFOR_CodigoMarca)),  0,  AV52TFOR_CodigoMarca,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV53TFOR_CodigoMarca_Sel)),  AV53TFOR_CodigoMarca_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_CODIGOMODELO",  "Codigo Modelo",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TFOR_CodigoModelo)),  0,  AV56TFOR_CodigoModelo,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV57TFOR_CodigoModelo_Sel)),  AV57TFOR_CodigoModelo_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_CODIGOVERSION",  "Codigo Versión",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFOR_CodigoVersion)),  0,  AV60TFOR_CodigoVersion,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFOR_CodigoVersion_Sel)),  AV61TFOR_CodigoVersion_Sel,  "") ;
			// Order numbers use width 8, so values of up to eight digits keep all their digits in
			// the stored text.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_NORDEN",  "Número De Orden",  !( (0==AV46TFOR_NOrden) && (0==AV47TFOR_NOrden_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV46TFOR_NOrden), 8, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV47TFOR_NOrden_To), 8, 0))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_NDOCUMENTOVENTA",  "Número Documento Venta",  !( (0==AV107TFOR_NDocumentoVenta) && (0==AV108TFOR_NDocumentoVenta_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV107TFOR_NDocumentoVenta), 8, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV108TFOR_NDocumentoVenta_To), 8, 0))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_VIN",  "VIN",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV71TFOR_VIN)),  0,  AV71TFOR_VIN,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV72TFOR_VIN_Sel)),  AV72TFOR_VIN_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_TIPOOT",  "Tipo OT",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV77TFOR_TipoOT)),  0,  AV77TFOR_TipoOT,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV78TFOR_TipoOT_Sel)),  AV78TFOR_TipoOT_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_TIPODOCUMENTO",  "Tipo Documento",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV109TFOR_TipoDocumento)),  0,  AV109TFOR_TipoDocumento,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV110TFOR_TipoDocumento_Sel)),  AV110TFOR_TipoDocumento_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_RUTCLIENTE",  "RUT",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV144TFOR_RutCliente)),  0,  AV144TFOR_RutCliente,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV145TFOR_RutCliente_Sel)),  AV145TFOR_RutCliente_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_AUTORIZACIONTDP",  "Autorización TDP",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV146TFOR_AutorizacionTDP)),  0,  AV146TFOR_AutorizacionTDP,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV147TFOR_AutorizacionTDP_Sel)),  AV147TFOR_AutorizacionTDP_Sel,  "") ;
			// Width 1 here fits single-digit values only.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_HOMOLOGADO",  "Homologado",  !( (0==AV179TFOR_Homologado) && (0==AV180TFOR_Homologado_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV179TFOR_Homologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV180TFOR_Homologado_To), 1, 0))) ;
			// Date ranges count as set unless both ends equal DateTime.MinValue. Each bound is
			// stored as text through DToC with format 2 and "/" as the separator.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_FECHAINGRESO",  "Fecha Ingreso",  !( (DateTime.MinValue==AV66TFOR_FechaIngreso) && (DateTime.MinValue==AV67TFOR_FechaIngreso_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV66TFOR_FechaIngreso, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV67TFOR_FechaIngreso_To, 2, "/"))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_FECHADOCUMENTOVENTA",  "Fecha Documento Venta",  !( (DateTime.MinValue==AV111TFOR_FechaDocumentoVenta) && (DateTime.MinValue==AV112TFOR_FechaDocumentoVenta_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV111TFOR_FechaDocumentoVenta, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV112TFOR_FechaDocumentoVenta_To, 2, "/"))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFOR_CARGAFECHA",  "Carga Fecha",  !( (DateTime.MinValue==AV181TFOR_CargaFecha) && (DateTime.MinValue==AV182TFOR_CargaFecha_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV181TFOR_CargaFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV182TFOR_CargaFecha_To, 2, "/"))) ;
			// Load time is a text column, so it uses the same blank checks as the other text
			// filters rather than a range.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFOR_CARGAHORA",  "Carga Hora",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV186TFOR_CargaHora)),  0,  AV186TFOR_CargaHora,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV187TFOR_CargaHora_Sel)),  AV187TFOR_CargaHora_Sel,  "") ;
			// S212 runs after every filter has been added and before the paging fields are
			// written.
			S212 ();
			// When returnInSub is true after S212, the routine returns before the save on the last
			// line, so the session keeps its earlier XML.
			if ( returnInSub )
			{
				// The flag stays true so that the caller can also see that this routine ended
				// early.
				returnInSub = true;
				if (true) return  ;
			}
			// Page size is stored as text, formatted from subGrid_Rows with width 10 and no
			// decimals.
			AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
			// The current page is narrowed to short before it is stored.
			AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
			new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute( AV265Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
		}

	}
}
