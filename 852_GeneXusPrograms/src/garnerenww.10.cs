/*
 * Two routines of a grid page share the grid state object AV11GridState and the returnInSub flag.
 * S362 resets every column filter and the first dynamic filter row to empty defaults, then calls
 * helper routines. S162 rebuilds the grid from a saved XML state: it reads the XML from the
 * session or, when the session has none, from loadgridstate, then restores ordering, filters, page
 * size and current page. In both routines, each call to another routine is followed by a
 * returnInSub check, so a helper that sets the flag stops the caller at that point.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Numeric filters go back to 0, dates to DateTime.MinValue and text filters to empty
		/// strings. Each new value is pushed to the client with AssignAttri, so the browser's copy
		/// of the filter matches the server's.
		/// </summary>
		protected void S362( )
		{
			/* 'CLEANFILTERS' Routine */
			returnInSub = false;
			AV40TFtbCountry = "";
			AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
			AV41TFtbCountry_Sel = "";
			AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
			AV42TFCCSGrupoID = "";
			AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
			AV43TFCCSGrupoID_Sel = "";
			AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
			AV44TFCCSCodigo = 0;
			// Numbers are sent as text with 6 digits and no decimals, so a reset value of 0 goes
			// out as "0".
			AssignAttri("", false, "AV44TFCCSCodigo", StringUtil.LTrimStr( (decimal)(AV44TFCCSCodigo), 6, 0));
			AV45TFCCSCodigo_To = 0;
			AssignAttri("", false, "AV45TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(AV45TFCCSCodigo_To), 6, 0));
			AV156TFINT_Agente = 0;
			AssignAttri("", false, "AV156TFINT_Agente", StringUtil.LTrimStr( (decimal)(AV156TFINT_Agente), 6, 0));
			AV157TFINT_Agente_To = 0;
			AssignAttri("", false, "AV157TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(AV157TFINT_Agente_To), 6, 0));
			AV46TFINT_TipoDocto = "";
			AssignAttri("", false, "AV46TFINT_TipoDocto", AV46TFINT_TipoDocto);
			AV47TFINT_TipoDocto_Sel = "";
			AssignAttri("", false, "AV47TFINT_TipoDocto_Sel", AV47TFINT_TipoDocto_Sel);
			AV48TFINT_Numero = "";
			AssignAttri("", false, "AV48TFINT_Numero", AV48TFINT_Numero);
			AV49TFINT_Numero_Sel = "";
			AssignAttri("", false, "AV49TFINT_Numero_Sel", AV49TFINT_Numero_Sel);
			AV50TFINT_Rut = "";
			AssignAttri("", false, "AV50TFINT_Rut", AV50TFINT_Rut);
			AV51TFINT_Rut_Sel = "";
			AssignAttri("", false, "AV51TFINT_Rut_Sel", AV51TFINT_Rut_Sel);
			AV136TFINT_VELRANEXNombre = "";
			AssignAttri("", false, "AV136TFINT_VELRANEXNombre", AV136TFINT_VELRANEXNombre);
			AV137TFINT_VELRANEXNombre_Sel = "";
			AssignAttri("", false, "AV137TFINT_VELRANEXNombre_Sel", AV137TFINT_VELRANEXNombre_Sel);
			AV138TFINT_VELRANEXEmpresa = "";
			AssignAttri("", false, "AV138TFINT_VELRANEXEmpresa", AV138TFINT_VELRANEXEmpresa);
			AV139TFINT_VELRANEXEmpresa_Sel = "";
			AssignAttri("", false, "AV139TFINT_VELRANEXEmpresa_Sel", AV139TFINT_VELRANEXEmpresa_Sel);
			AV52TFINT_Nombres = "";
			AssignAttri("", false, "AV52TFINT_Nombres", AV52TFINT_Nombres);
			AV53TFINT_Nombres_Sel = "";
			AssignAttri("", false, "AV53TFINT_Nombres_Sel", AV53TFINT_Nombres_Sel);
			AV54TFINT_ClienteNORA = "";
			AssignAttri("", false, "AV54TFINT_ClienteNORA", AV54TFINT_ClienteNORA);
			AV55TFINT_ClienteNORA_Sel = "";
			AssignAttri("", false, "AV55TFINT_ClienteNORA_Sel", AV55TFINT_ClienteNORA_Sel);
			AV56TFINT_Apellidos = "";
			AssignAttri("", false, "AV56TFINT_Apellidos", AV56TFINT_Apellidos);
			AV57TFINT_Apellidos_Sel = "";
			AssignAttri("", false, "AV57TFINT_Apellidos_Sel", AV57TFINT_Apellidos_Sel);
			AV58TFINT_NombreEmpresa = "";
			AssignAttri("", false, "AV58TFINT_NombreEmpresa", AV58TFINT_NombreEmpresa);
			AV59TFINT_NombreEmpresa_Sel = "";
			AssignAttri("", false, "AV59TFINT_NombreEmpresa_Sel", AV59TFINT_NombreEmpresa_Sel);
			AV62TFINT_Correo = "";
			AssignAttri("", false, "AV62TFINT_Correo", AV62TFINT_Correo);
			AV63TFINT_Correo_Sel = "";
			AssignAttri("", false, "AV63TFINT_Correo_Sel", AV63TFINT_Correo_Sel);
			// This multi-select filter is replaced with a new empty collection. Unlike the other
			// filters, it is not sent to the client with AssignAttri here.
			AV234TFINT_POSTCarAdvisor_Sels = new GxSimpleCollection<short>();
			AV90TFINT_FechaCreacion = DateTime.MinValue;
			// Date filters are formatted with the 99/99/9999 picture before they are sent.
			AssignAttri("", false, "AV90TFINT_FechaCreacion", context.localUtil.Format(AV90TFINT_FechaCreacion, "99/99/9999"));
			AV91TFINT_FechaCreacion_To = DateTime.MinValue;
			AssignAttri("", false, "AV91TFINT_FechaCreacion_To", context.localUtil.Format(AV91TFINT_FechaCreacion_To, "99/99/9999"));
			AV109TFINT_OT_FechaCierre = DateTime.MinValue;
			AssignAttri("", false, "AV109TFINT_OT_FechaCierre", context.localUtil.Format(AV109TFINT_OT_FechaCierre, "99/99/9999"));
			AV110TFINT_OT_FechaCierre_To = DateTime.MinValue;
			AssignAttri("", false, "AV110TFINT_OT_FechaCierre_To", context.localUtil.Format(AV110TFINT_OT_FechaCierre_To, "99/99/9999"));
			AV164TFINT_UploadFecha = DateTime.MinValue;
			AssignAttri("", false, "AV164TFINT_UploadFecha", context.localUtil.Format(AV164TFINT_UploadFecha, "99/99/9999"));
			AV165TFINT_UploadFecha_To = DateTime.MinValue;
			AssignAttri("", false, "AV165TFINT_UploadFecha_To", context.localUtil.Format(AV165TFINT_UploadFecha_To, "99/99/9999"));
			AV169TFINT_UploadHora = "";
			AssignAttri("", false, "AV169TFINT_UploadHora", AV169TFINT_UploadHora);
			AV170TFINT_UploadHora_Sel = "";
			AssignAttri("", false, "AV170TFINT_UploadHora_Sel", AV170TFINT_UploadHora_Sel);
			AV245TFINT_SFID = "";
			AssignAttri("", false, "AV245TFINT_SFID", AV245TFINT_SFID);
			AV246TFINT_SFID_Sel = "";
			AssignAttri("", false, "AV246TFINT_SFID_Sel", AV246TFINT_SFID_Sel);
			// The dropdown control's selected value, filter text and range-end text are all
			// blanked. Otherwise the control would keep showing the old filter after the variables
			// were cleared.
			Ddo_grid_Selectedvalue_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
			Ddo_grid_Filteredtext_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
			Ddo_grid_Filteredtextto_set = "";
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
			// The first dynamic filter row is not removed. It is reset to the CCSGRUPOID selector
			// with operator 0 and an empty value.
			AV17DynamicFiltersSelector1 = "CCSGRUPOID";
			AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			AV18DynamicFiltersOperator1 = 0;
			AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AV185VELRANEXGrupoID1 = "";
			AssignAttri("", false, "AV185VELRANEXGrupoID1", AV185VELRANEXGrupoID1);
			// S122 and S222 run before the state's dynamic filter list is emptied, and S232 runs
			// after it.
			S122( ) ;
			if (returnInSub) return;
			S222( ) ;
			if (returnInSub) return;
			// Emptying the saved dynamic filters here means S232 sees a state with no dynamic
			// filters.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			S232( ) ;
			if (returnInSub) return;
		}

		protected void S162( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The session key is the program name followed by GridState. An empty string means
			// nothing is stored for this session yet, so the state is loaded through loadgridstate
			// instead.
			if ( StringUtil.StrCmp(AV36Session.Get(AV255Pgmname+"GridState"), "") == 0 )
			{
				AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV255Pgmname+"GridState"), null, "", "");
			}
			else
			{
				AV11GridState.FromXml(AV36Session.Get(AV255Pgmname+"GridState"), null, "", "");
			}
			// The sort column and direction come from the state first, each echoed to the client,
			// before any filter routine runs.
			AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
			AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
			AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
			AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
			// These three routines run in order after the sort is restored. If any of them sets
			// returnInSub, the page size and current page are not applied.
			S172( ) ;
			if (returnInSub) return;
			S372( ) ;
			if (returnInSub) return;
			S232( ) ;
			if (returnInSub) return;
			// A page size that is blank after trimming leaves subGrid_Rows as it was. A value of
			// "25" sets subGrid_Rows to 25 and writes "25" to the GRID_Rows hidden field.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
			{
				// The text is parsed with "." as the decimal separator and then cast to int.
				subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			}
			// The page move runs last, after the row count has been set from the state.
			subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
		}
	}
}
