/*
 * A web form for editing one mail settings record: server, port, account, sender, subject, body,
 * footer, state and active flag. Each record also has a grid of recipient lines, each pairing a
 * user with a delivery kind. The record and its lines live in A-prefixed fields, with n-prefixed
 * null flags and Z-prefixed copies, and AssignAttri pushes each changed value to the client.
 * initialize_properties must run first, since it fills the control internal names that rendering
 * and AssignProp rely on. The grid is built with StartGridControl105 and filled row by row while
 * nGXsfl_105_idx advances. Gx_mode drives the IsIns, IsUpd, IsDlt and IsDsp checks as well as the
 * new-row handler.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class pritavio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the hidden fields, focus control, Ajax encryption key, security token, component
		/// objects, server commands and state before the closing tag, so all of them sit inside the
		/// posted form; scripts are registered only after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// On single-page requests output is switched off around the literal "</form>" so the
			// tag is written only on full page loads, and switched back on afterwards so the
			// script registration below is still emitted.
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the standalone startup and then stores whether this request is an Ajax call as 1 or
		/// 0 in gxajaxcallmode; the same value is returned to the caller.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// An empty or all-blank Form.Class falls back to "form-horizontal Form", and the "-fx"
			// suffix is added to whichever string is chosen; an empty class gives "gx-ct-body
			// form-horizontal Form-fx", while class "Main" gives "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body " + ( StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "") == 0 ? "form-horizontal Form" : Form.Class ) + "-fx") ;
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GeneXus.Http.GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// The self link carries the mode and the code, with the code formatted to at most four
			// digits, as in "pritavio.aspx?UPD,12".
			return formatLink("pritavio.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7CorreosCodigo,4,0)) ;
		}

		public override String GetPgmname( )
		{
			return "PritaVio" ;
		}

		public override String GetPgmdesc( )
		{
			return "Correos" ;
		}

		/// <summary>
		/// Resets every non-key field of the mail record to blank, zero or DateTime.MinValue and
		/// sends each one to the client. For the text fields and the port, the null flag is first
		/// cleared and then recomputed from the new value, so after this reset those flags end up
		/// true. The remaining fields keep the flag false.
		/// </summary>
		protected void InitializeNonKey1G113( )
		{
			A1151CorreosUsuario = "" ;
			n1151CorreosUsuario = false;
			AssignAttri("", false, "A1151CorreosUsuario", A1151CorreosUsuario);
			A323CorreosDescripcion = "" ;
			n323CorreosDescripcion = false;
			AssignAttri("", false, "A323CorreosDescripcion", A323CorreosDescripcion);
			// The flag becomes true when the trimmed text is empty, so a value made only of spaces
			// also counts as null.
			n323CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A323CorreosDescripcion)) ? true : false) ;
			A1130CorreosServidor = "" ;
			n1130CorreosServidor = false;
			AssignAttri("", false, "A1130CorreosServidor", A1130CorreosServidor);
			n1130CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A1130CorreosServidor)) ? true : false) ;
			A1136CorreosPort = 0 ;
			n1136CorreosPort = false;
			AssignAttri("", false, "A1136CorreosPort", StringUtil.LTrimStr( (decimal)(A1136CorreosPort), 5, 0));
			// For the port the null test is a zero value instead of an empty string; the port is
			// sent to the client as text of at most five digits.
			n1136CorreosPort = ((0==A1136CorreosPort) ? true : false) ;
			A1138CorreosUser = "" ;
			n1138CorreosUser = false;
			AssignAttri("", false, "A1138CorreosUser", A1138CorreosUser);
			n1138CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A1138CorreosUser)) ? true : false) ;
			A1134CorreosPassword = "" ;
			n1134CorreosPassword = false;
			AssignAttri("", false, "A1134CorreosPassword", A1134CorreosPassword);
			n1134CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A1134CorreosPassword)) ? true : false) ;
			A1131CorreosAutentificacion = 0 ;
			n1131CorreosAutentificacion = false;
			AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
			A1137CorreosSecurity = 0 ;
			n1137CorreosSecurity = false;
			AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
			A1133CorreosDeName = "" ;
			n1133CorreosDeName = false;
			AssignAttri("", false, "A1133CorreosDeName", A1133CorreosDeName);
			n1133CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A1133CorreosDeName)) ? true : false) ;
			A1132CorreosDeMail = "" ;
			n1132CorreosDeMail = false;
			AssignAttri("", false, "A1132CorreosDeMail", A1132CorreosDeMail);
			n1132CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A1132CorreosDeMail)) ? true : false) ;
			A1129CorreosEstado = 0 ;
			n1129CorreosEstado = false;
			AssignAttri("", false, "A1129CorreosEstado", StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
			A1135CorreosPath = "" ;
			n1135CorreosPath = false;
			AssignAttri("", false, "A1135CorreosPath", A1135CorreosPath);
			n1135CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A1135CorreosPath)) ? true : false) ;
			A1139CorreosAsunto = "" ;
			n1139CorreosAsunto = false;
			AssignAttri("", false, "A1139CorreosAsunto", A1139CorreosAsunto);
			n1139CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A1139CorreosAsunto)) ? true : false) ;
			A1140CorreosBody = "" ;
			n1140CorreosBody = false;
			AssignAttri("", false, "A1140CorreosBody", A1140CorreosBody);
			A1141CorreosPie = "" ;
			n1141CorreosPie = false;
			AssignAttri("", false, "A1141CorreosPie", A1141CorreosPie);
			// An empty date is DateTime.MinValue, formatted for the client through the
			// "99/99/9999" picture.
			A1152CorreosFecha = DateTime.MinValue ;
			n1152CorreosFecha = false;
			AssignAttri("", false, "A1152CorreosFecha", context.localUtil.Format(A1152CorreosFecha, "99/99/9999"));
			A1153CorreosHora = "" ;
			n1153CorreosHora = false;
			AssignAttri("", false, "A1153CorreosHora", A1153CorreosHora);
			A1142CorreosActivo = 0 ;
			n1142CorreosActivo = false;
			AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
			// The Z copies are cleared to the same blank values, so they match the freshly reset A
			// fields.
			Z1151CorreosUsuario = "" ;
			Z323CorreosDescripcion = "" ;
			Z1130CorreosServidor = "" ;
			Z1136CorreosPort = 0 ;
			Z1138CorreosUser = "" ;
			Z1134CorreosPassword = "" ;
			Z1131CorreosAutentificacion = 0 ;
			Z1137CorreosSecurity = 0 ;
			Z1133CorreosDeName = "" ;
			Z1132CorreosDeMail = "" ;
			Z1129CorreosEstado = 0 ;
			Z1135CorreosPath = "" ;
			Z1139CorreosAsunto = "" ;
			Z1142CorreosActivo = 0 ;
			Z1152CorreosFecha = DateTime.MinValue ;
			Z1153CorreosHora = "" ;
		}

		/// <summary>
		/// Performs a full reset: the key code goes to 0, is sent as text of up to four digits, and
		/// then all non-key fields are cleared.
		/// </summary>
		protected void InitAll1G113( )
		{
			A324CorreosCodigo = 0 ;
			AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
			InitializeNonKey1G113( ) ;
		}

		/// <summary>
		/// Insert mode copies the i-prefixed defaults into the user and active fields, marks both
		/// as not null, and sends them to the client; the i values must already be set before this
		/// runs.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1151CorreosUsuario = i1151CorreosUsuario;
			n1151CorreosUsuario = false;
			AssignAttri("", false, "A1151CorreosUsuario", A1151CorreosUsuario);
			A1142CorreosActivo = i1142CorreosActivo;
			n1142CorreosActivo = false;
			AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
		}

		/// <summary>
		/// Clears one recipient line's kind, marks it as not null, and clears its Z copy; unlike
		/// the header reset, nothing is sent to the client here.
		/// </summary>
		protected void InitializeNonKey1G114( )
		{
			A1144CorreosLineaPara = "" ;
			n1144CorreosLineaPara = false;
			Z1144CorreosLineaPara = "" ;
		}

		/// <summary>
		/// Clears the line's user key first and then its non-key kind, giving a complete blank grid
		/// line.
		/// </summary>
		protected void InitAll1G114( )
		{
			A1124CorreosLineaUser = "" ;
			InitializeNonKey1G114( ) ;
		}

		protected void StandaloneModalInsert1G114( )
		{
		}

		/// <summary>
		/// Registers the theme stylesheet with a cache token, followed by every script source the
		/// form lists. Whether output was enabled is saved first. Output is forced on for
		/// single-page requests so the registrations are written, then turned back off only if it
		/// was off on entry.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool idiv = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Jscriptsrc is walked from index 1 to Count inclusive, so an empty list registers
			// nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218301939", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! idiv )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Registers the message, form, history manager, tab renderer and rich text editor scripts
		/// that the rendered page needs on the client.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("pritavio.js", "?2025122218301940", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/HistoryManager.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/rsh/json2005.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/rsh/rsh.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/HistoryManagerCreate.js", "", false, true);
			context.AddJavascriptSource("Tab/TabRender.js", "", false, true);
			context.AddJavascriptSource("CKEditor/ckeditor/ckeditor.js", "", false, true);
			context.AddJavascriptSource("CKEditor/CKEditorRender.js", "", false, true);
			context.AddJavascriptSource("CKEditor/ckeditor/ckeditor.js", "", false, true);
			context.AddJavascriptSource("CKEditor/CKEditorRender.js", "", false, true);
		}

		/// <summary>
		/// Restores the Enabled state of the line user column from its saved default and sends it
		/// to the client; the last argument is true only when the grid is not being refreshed.
		/// </summary>
		protected void init_level_properties114( )
		{
			edtCorreosLineaUser_Enabled = defedtCorreosLineaUser_Enabled;
			AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_105_Refreshing);
		}

		/// <summary>
		/// Fills the grid container with its name, header, style class, spacing, selection, hover
		/// and collapse settings, then adds two columns in this order: line user, then delivery
		/// kind. Each column carries its current value and Enabled state. Numbers are converted
		/// with NToC to fixed widths and left-trimmed, so a cell padding of 1 becomes "1".
		/// </summary>
		protected void StartGridControl105( )
		{
			Gridlevel_destinatariosContainer.AddObjectProperty("GridName", "Gridlevel_destinatarios");
			Gridlevel_destinatariosContainer.AddObjectProperty("Header", subGridlevel_destinatarios_Header);
			Gridlevel_destinatariosContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
			Gridlevel_destinatariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Backcolorstyle), 1, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("CmpContext", "");
			Gridlevel_destinatariosContainer.AddObjectProperty("InMasterPage", "false");
			// Each column gets a fresh object created for the current Ajax mode, and the same
			// variable is reused for the second column once the first has been added.
			Gridlevel_destinatariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridlevel_destinatariosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1124CorreosLineaUser));
			Gridlevel_destinatariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCorreosLineaUser_Enabled), 5, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddColumnProperties(Gridlevel_destinatariosColumn);
			Gridlevel_destinatariosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridlevel_destinatariosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1144CorreosLineaPara));
			Gridlevel_destinatariosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddColumnProperties(Gridlevel_destinatariosColumn);
			Gridlevel_destinatariosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Selectedindex), 4, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Allowselection), 1, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Selectioncolor), 9, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Allowhovering), 1, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Hoveringcolor), 9, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Allowcollapsing), 1, 0, ".", "")));
			Gridlevel_destinatariosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_destinatarios_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Maps each control to the upper-case identifier used in the page and in the AssignProp
		/// and AssignAttri calls; this must run before any of those names are read.
		/// </summary>
		protected void init_default_properties( )
		{
			lblBasicos_title_Internalname = "BASICOS_TITLE";
			edtCorreosCodigo_Internalname = "CORREOSCODIGO";
			edtCorreosDescripcion_Internalname = "CORREOSDESCRIPCION";
			edtCorreosServidor_Internalname = "CORREOSSERVIDOR";
			edtCorreosPort_Internalname = "CORREOSPORT";
			edtCorreosUser_Internalname = "CORREOSUSER";
			edtCorreosPassword_Internalname = "CORREOSPASSWORD";
			chkCorreosAutentificacion_Internalname = "CORREOSAUTENTIFICACION";
			chkCorreosSecurity_Internalname = "CORREOSSECURITY";
			edtCorreosDeName_Internalname = "CORREOSDENAME";
			edtCorreosDeMail_Internalname = "CORREOSDEMAIL";
			cmbCorreosEstado_Internalname = "CORREOSESTADO";
			edtCorreosPath_Internalname = "CORREOSPATH";
			edtCorreosAsunto_Internalname = "CORREOSASUNTO";
			divUnnamedtable4_Internalname = "UNNAMEDTABLE4";
			lblCuerpo_title_Internalname = "CUERPO_TITLE";
			Correosbody_Internalname = "CORREOSBODY";
			divUnnamedtable3_Internalname = "UNNAMEDTABLE3";
			lblPie_title_Internalname = "PIE_TITLE";
			Correospie_Internalname = "CORREOSPIE";
			divUnnamedtable2_Internalname = "UNNAMEDTABLE2";
			lblCopias_title_Internalname = "COPIAS_TITLE";
			edtCorreosLineaUser_Internalname = "CORREOSLINEAUSER";
			cmbCorreosLineaPara_Internalname = "CORREOSLINEAPARA";
			divUnnamedtable1_Internalname = "UNNAMEDTABLE1";
			Gxuitabspanel_opciones_Internalname = "GXUITABSPANEL_OPCIONES";
			divTablecontent_Internalname = "TABLECONTENT";
			bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
			bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
			bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
			divTablemain_Internalname = "TABLEMAIN";
			edtCorreosActivo_Internalname = "CORREOSACTIVO";
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			Form.Internalname = "FORM";
			subGridlevel_destinatarios_Internalname = "GRIDLEVEL_DESTINATARIOS";
		}

		/// <summary>
		/// Sets the default theme and the internal names, then gives each control its initial
		/// state. JavaScript output is turned off for single-page requests while this runs and
		/// turned back on at the end.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			subGridlevel_destinatarios_Allowcollapsing = 0;
			subGridlevel_destinatarios_Allowselection = 0;
			subGridlevel_destinatarios_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The form background is white (0xFFFFFF) and the text colour is 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Correos";
			cmbCorreosLineaPara_Jsonclick = "";
			edtCorreosLineaUser_Jsonclick = "";
			subGridlevel_destinatarios_Class = "GridNoBorder WorkWith";
			subGridlevel_destinatarios_Backcolorstyle = 0;
			cmbCorreosLineaPara.Enabled = 1;
			edtCorreosLineaUser_Enabled = 1;
			edtCorreosActivo_Jsonclick = "";
			edtCorreosActivo_Enabled = 1;
			edtCorreosActivo_Visible = 1;
			// The delete button starts out visible but disabled, while enter and cancel start out
			// enabled.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			Correospie_Captionposition = "None";
			Correospie_Captionstyle = "";
			Correospie_Captionclass = "col-sm-3 AttributeLabel";
			Correospie_Enabled = true;
			Correosbody_Captionposition = "None";
			Correosbody_Captionstyle = "";
			Correosbody_Captionclass = "col-sm-3 AttributeLabel";
			Correosbody_Enabled = true;
			edtCorreosAsunto_Jsonclick = "";
			edtCorreosAsunto_Enabled = 1;
			edtCorreosPath_Enabled = 1;
			cmbCorreosEstado_Jsonclick = "";
			cmbCorreosEstado.Enabled = 1;
			edtCorreosDeMail_Jsonclick = "";
			edtCorreosDeMail_Enabled = 1;
			edtCorreosDeName_Jsonclick = "";
			edtCorreosDeName_Enabled = 1;
			chkCorreosSecurity.Enabled = 1;
			chkCorreosAutentificacion.Enabled = 1;
			edtCorreosPassword_Jsonclick = "";
			edtCorreosPassword_Enabled = 1;
			edtCorreosUser_Jsonclick = "";
			edtCorreosUser_Enabled = 1;
			edtCorreosPort_Jsonclick = "";
			edtCorreosPort_Enabled = 1;
			edtCorreosServidor_Jsonclick = "";
			edtCorreosServidor_Enabled = 1;
			edtCorreosDescripcion_Jsonclick = "";
			edtCorreosDescripcion_Enabled = 1;
			edtCorreosCodigo_Jsonclick = "";
			edtCorreosCodigo_Enabled = 1;
			Gxuitabspanel_opciones_Historymanagement = Convert.ToBoolean( 0);
			Gxuitabspanel_opciones_Class = "";
			// The tab panel is given four pages, one for each of the title labels: basics, body,
			// footer and copies.
			Gxuitabspanel_opciones_Pagecount = (int)(4);
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Answers an Ajax request for new recipient rows. Gx_mode is forced to "INS", and then
		/// each row from nGXsfl_105_idx up to nRC_GXsfl_105 goes through the standalone steps and
		/// control setup before being sent. If the index already exceeds the count, no rows are
		/// sent and only the container JSON is returned.
		/// </summary>
		protected void gxnrGridlevel_destinatarios_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_105114( ) ;
			while ( nGXsfl_105_idx <= nRC_GXsfl_105 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1G114( ) ;
				standaloneModal1G114( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1G114( ) ;
				nGXsfl_105_idx = (int)(nGXsfl_105_idx+1);
				// The row suffix is the new index, zero-padded to four characters; for example,
				// index 7 gives "0007". SubsflControlProps_105114 is then called again so the next
				// row's controls carry the new suffix.
				sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0");
				SubsflControlProps_105114( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_destinatariosContainer)) ;
			/* End function gxnrGridlevel_destinatarios_newrow */
		}

		/// <summary>
		/// Sets names, tags and captions for both checkboxes and both combo boxes, and brings the
		/// current field values into line with the options each control allows.
		/// </summary>
		protected void init_web_controls( )
		{
			chkCorreosAutentificacion.Name = "CORREOSAUTENTIFICACION";
			chkCorreosAutentificacion.WebTags = "";
			chkCorreosAutentificacion.Caption = "";
			AssignProp("", false, chkCorreosAutentificacion_Internalname, "TitleCaption", chkCorreosAutentificacion.Caption, true);
			chkCorreosAutentificacion.CheckedValue = "0";
			// The checkbox value is normalised by comparing its one-digit text with "1": a value
			// of 1 stays 1, while any other value, such as 0 or 2, becomes 0.
			A1131CorreosAutentificacion = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1131CorreosAutentificacion), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			n1131CorreosAutentificacion = false;
			AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
			chkCorreosSecurity.Name = "CORREOSSECURITY";
			chkCorreosSecurity.WebTags = "";
			chkCorreosSecurity.Caption = "";
			AssignProp("", false, chkCorreosSecurity_Internalname, "TitleCaption", chkCorreosSecurity.Caption, true);
			chkCorreosSecurity.CheckedValue = "0";
			A1137CorreosSecurity = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137CorreosSecurity), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			n1137CorreosSecurity = false;
			AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
			cmbCorreosEstado.Name = "CORREOSESTADO";
			cmbCorreosEstado.WebTags = "";
			cmbCorreosEstado.addItem("0", "Vigente", 0);
			cmbCorreosEstado.addItem("1", "No Vigente", 0);
			if ( cmbCorreosEstado.ItemCount > 0 )
			{
				// The state is turned into its one-digit text, passed through the combo's
				// getValidValue against the options "0" and "1", and parsed back into a number
				// before being sent to the client.
				A1129CorreosEstado = (short)(NumberUtil.Val( cmbCorreosEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0))), "."));
				n1129CorreosEstado = false;
				AssignAttri("", false, "A1129CorreosEstado", StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
			}
			// The combo name includes the current row suffix, for example "CORREOSLINEAPARA_0003",
			// so each grid row posts its own delivery kind.
			GXCCtl = "CORREOSLINEAPARA_" + sGXsfl_105_idx;
			cmbCorreosLineaPara.Name = GXCCtl;
			cmbCorreosLineaPara.WebTags = "";
			// The delivery kind options are empty for none, "TO", "CC" and "BCC"; the line's
			// current value is then passed through getValidValue against this list.
			cmbCorreosLineaPara.addItem("", "(Ninguno)", 0);
			cmbCorreosLineaPara.addItem("TO", "Para", 0);
			cmbCorreosLineaPara.addItem("CC", "Copia", 0);
			cmbCorreosLineaPara.addItem("BCC", "Copia Oculta", 0);
			if ( cmbCorreosLineaPara.ItemCount > 0 )
			{
				A1144CorreosLineaPara = cmbCorreosLineaPara.getValidValue(A1144CorreosLineaPara);
				n1144CorreosLineaPara = false;
			}
		}

		/// <summary>
		/// Each mode check is an exact string comparison against "INS", "DLT", "UPD" or "DSP", so
		/// any other value of Gx_mode, including an empty one, makes all four checks false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

	}

}
