/*
 * Builds and configures a web form titled "Grupo VELRANEX" that has a header section and two
 * grids, Gridlevel_velranex and Gridlevel_servicios. initialize_properties sets the defaults
 * first: the theme, each control's internal name, enabled and visible flags, the ServicioCodigo
 * combo settings and the attributes panel. StartGridControl105 and StartGridControl123 copy those
 * flags and the current attribute values into each grid container as container and column
 * properties. The two newrow handlers answer Ajax requests for new grid rows. Each one loops a
 * shared row index up to a row count in "INS" mode, sends every row, and then appends the
 * container's JSON. init_web_controls sets up the security checkbox and the status combo and
 * normalizes their attribute values.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class priderix : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Serves new rows for the Gridlevel_velranex grid, one per index from nGXsfl_105_idx up to
      /// nRC_GXsfl_105 inclusive. If the index already exceeds the count, the loop body never runs,
      /// but the container JSON is still added to the response.
      /// </summary>
      protected void gxnrGridlevel_velranex_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode is set before the loop so that every standalone routine and SendRow011 call
         // inside it sees "INS". AssignAttri also pushes the mode to the client state.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Row control properties depend on the current index string, so they are set before the
         // first row and set again after each increment.
         SubsflControlProps_1051( ) ;
         while ( ( nGXsfl_105_idx <= nRC_GXsfl_105 ) )
         {
            // Per-row order: the general standalone routines run, then the level-specific ones,
            // then init_web_controls resets the checkbox and combo values, then dynload_actions
            // runs, and the row is sent last.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal011( ) ;
            standaloneModal011( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow011( ) ;
            nGXsfl_105_idx++;
            // Rebuilds the four-character index string from the new number. For example, index 7
            // becomes "7" after LTrimStr and "0007" after left padding with "0".
            sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0");
            SubsflControlProps_1051( ) ;
         }
         // The grid container is serialized as JSON once, after all rows have been sent. This also
         // happens when zero rows were sent.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_velranexContainer)) ;
      }

      /// <summary>
      /// Same pattern as the velranex handler, but for the Gridlevel_servicios grid. It uses the
      /// 123 index and count, the 01111 standalone routines and SendRow01111.
      /// </summary>
      protected void gxnrGridlevel_servicios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Sets row control properties for the starting index. They are set again after each
         // increment so that they follow sGXsfl_123_idx.
         SubsflControlProps_123111( ) ;
         while ( ( nGXsfl_123_idx <= nRC_GXsfl_123 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal01111( ) ;
            standaloneModal01111( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow01111( ) ;
            nGXsfl_123_idx++;
            // Same four-digit zero padding as the other grid. For example, index 12 becomes
            // "0012".
            sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
            SubsflControlProps_123111( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_serviciosContainer)) ;
      }

      /// <summary>
      /// Fills the velranex grid container. Grid-level properties come first, then twelve columns
      /// in a fixed order from VELRANEXCodigo to VELRANEXHora, then the selection, hover and
      /// collapse settings. Each column carries the current attribute value and that field's
      /// Enabled flag.
      /// </summary>
      protected void StartGridControl105( )
      {
         Gridlevel_velranexContainer.AddObjectProperty("GridName", "Gridlevel_velranex");
         Gridlevel_velranexContainer.AddObjectProperty("Header", subGridlevel_velranex_Header);
         Gridlevel_velranexContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         // Numeric properties are sent as text. NToC formats 1 with width 4 and no decimals, and
         // LTrim strips the leading spaces, so the value sent is "1".
         Gridlevel_velranexContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_velranexContainer.AddObjectProperty("InMasterPage", "false");
         // Each column is a fresh GXWebColumn object. The Gridlevel_velranexColumn field is
         // reused, so only the last column stays referenced after the method ends.
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Numeric keys are formatted with width 6 and no decimals, then left-trimmed. Text values
         // on the following columns use RTrim to drop trailing padding instead.
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A3VELRANEXCodigo), 6, 0, ".", "")));
         // Enabled flags are sent with width 5. initialize_properties starts all of them at 1,
         // which is sent as "1".
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A565VELRANEXIdSystem), 6, 0, ".", "")));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXIdSystem_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A318VELRANEXRazonSocial));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXRazonSocial_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A305VELRANEXBusinessCode));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXBusinessCode_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A307VELRANEXUsername));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsername_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The password column is sent in the grid data like any other field. Its value goes to
         // the client as it is held in A306VELRANEXPassword.
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A306VELRANEXPassword));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXPassword_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A455VELRANEXCarpeta));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXCarpeta_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Date columns use the picture "99/99/9999" through the context's local formatting, not
         // NToC.
         Gridlevel_velranexColumn.AddObjectProperty("Value", context.localUtil.Format(A542VELRANEXFechaDesde, "99/99/9999"));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaDesde_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", context.localUtil.Format(A543VELRANEXFechaHasta, "99/99/9999"));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFechaHasta_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A1157VELRANEXUsuario));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXUsuario_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", context.localUtil.Format(A1158VELRANEXFecha, "99/99/9999"));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXFecha_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         Gridlevel_velranexColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_velranexColumn.AddObjectProperty("Value", StringUtil.RTrim( A1159VELRANEXHora));
         Gridlevel_velranexColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXHora_Enabled), 5, 0, ".", "")));
         Gridlevel_velranexContainer.AddColumnProperties(Gridlevel_velranexColumn);
         // Grid behaviour settings are added after all the columns. Colors use width 9, and the
         // flag-style settings use width 1.
         Gridlevel_velranexContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Selectedindex), 4, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Allowselection), 1, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Allowhovering), 1, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_velranexContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_velranex_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Fills the servicios grid container the same way as StartGridControl105. It adds four
      /// columns in order: ServicioCodigo, VELRANEXServicioUsuario, VELRANEXServicioFecha and
      /// VELRANEXServicioHora.
      /// </summary>
      protected void StartGridControl123( )
      {
         Gridlevel_serviciosContainer.AddObjectProperty("GridName", "Gridlevel_servicios");
         Gridlevel_serviciosContainer.AddObjectProperty("Header", subGridlevel_servicios_Header);
         Gridlevel_serviciosContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         Gridlevel_serviciosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_serviciosContainer.AddObjectProperty("InMasterPage", "false");
         Gridlevel_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The service code is text, so it is right-trimmed rather than number-formatted.
         Gridlevel_serviciosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1125ServicioCodigo));
         Gridlevel_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtServicioCodigo_Enabled), 5, 0, ".", "")));
         Gridlevel_serviciosContainer.AddColumnProperties(Gridlevel_serviciosColumn);
         Gridlevel_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_serviciosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1145VELRANEXServicioUsuario));
         Gridlevel_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioUsuario_Enabled), 5, 0, ".", "")));
         Gridlevel_serviciosContainer.AddColumnProperties(Gridlevel_serviciosColumn);
         Gridlevel_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The service date uses the same "99/99/9999" picture as the dates in the other grid.
         Gridlevel_serviciosColumn.AddObjectProperty("Value", context.localUtil.Format(A1146VELRANEXServicioFecha, "99/99/9999"));
         Gridlevel_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioFecha_Enabled), 5, 0, ".", "")));
         Gridlevel_serviciosContainer.AddColumnProperties(Gridlevel_serviciosColumn);
         Gridlevel_serviciosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_serviciosColumn.AddObjectProperty("Value", StringUtil.RTrim( A1147VELRANEXServicioHora));
         Gridlevel_serviciosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXServicioHora_Enabled), 5, 0, ".", "")));
         Gridlevel_serviciosContainer.AddColumnProperties(Gridlevel_serviciosColumn);
         // The selection, hover and collapse settings come from the subGridlevel_servicios fields,
         // which initialize_properties sets.
         Gridlevel_serviciosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Selectedindex), 4, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Allowselection), 1, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Allowhovering), 1, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_serviciosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_servicios_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Assigns each control field its uppercase internal name. Later calls such as AssignProp in
      /// init_web_controls pass these names, so they must be set before those calls run.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         // Fields whose names contain VELRANEX get internal names that start with "CCS". Any
         // lookup by internal name has to use the CCS form.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVELRANEXGrupoDescripcion_Internalname = "CCSGRUPODESCRIPCION";
         edtVELRANEXGrupoHost_Internalname = "CCSGRUPOHOST";
         edtVELRANEXGrupoBase_Internalname = "CCSGRUPOBASE";
         edtVELRANEXGrupoPort_Internalname = "CCSGRUPOPORT";
         edtVELRANEXGrupoToken_Internalname = "CCSGRUPOTOKEN";
         edtVELRANEXGrupoUser_Internalname = "CCSGRUPOUSER";
         edtVELRANEXGrupoPasswd_Internalname = "CCSGRUPOPASSWD";
         edtVELRANEXGrupoExecute_Internalname = "CCSGRUPOEXECUTE";
         chkVELRANEXGrupoSecurity_Internalname = "CCSGRUPOSECURITY";
         cmbVELRANEXGrupoEstado_Internalname = "CCSGRUPOESTADO";
         edtVELRANEXGrupoUsuario_Internalname = "CCSGRUPOUSUARIO";
         edtVELRANEXGrupoFecha_Internalname = "CCSGRUPOFECHA";
         edtVELRANEXGrupoHora_Internalname = "CCSGRUPOHORA";
         lblTextblockccsgrupourl_Internalname = "TEXTBLOCKCCSGRUPOURL";
         edtVELRANEXGrupoURL_Internalname = "CCSGRUPOURL";
         divUnnamedtableccsgrupourl_Internalname = "UNNAMEDTABLECCSGRUPOURL";
         lblTextblockccsgrupodirectorio_Internalname = "TEXTBLOCKCCSGRUPODIRECTORIO";
         edtVELRANEXGrupoDirectorio_Internalname = "CCSGRUPODIRECTORIO";
         divUnnamedtableccsgrupodirectorio_Internalname = "UNNAMEDTABLECCSGRUPODIRECTORIO";
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         edtVELRANEXCodigo_Internalname = "CCSCODIGO";
         edtVELRANEXIdSystem_Internalname = "CCSIDSYSTEM";
         edtVELRANEXRazonSocial_Internalname = "CCSRAZONSOCIAL";
         edtVELRANEXBusinessCode_Internalname = "CCSBUSINESSCODE";
         edtVELRANEXUsername_Internalname = "CCSUSERNAME";
         edtVELRANEXPassword_Internalname = "CCSPASSWORD";
         edtVELRANEXCarpeta_Internalname = "CCSCARPETA";
         edtVELRANEXFechaDesde_Internalname = "CCSFECHADESDE";
         edtVELRANEXFechaHasta_Internalname = "CCSFECHAHASTA";
         edtVELRANEXUsuario_Internalname = "CCSUSUARIO";
         edtVELRANEXFecha_Internalname = "CCSFECHA";
         edtVELRANEXHora_Internalname = "CCSHORA";
         divTableleaflevel_velranex_Internalname = "TABLELEAFLEVEL_VELRANEX";
         edtServicioCodigo_Internalname = "SERVICIOCODIGO";
         edtVELRANEXServicioUsuario_Internalname = "CCSSERVICIOUSUARIO";
         edtVELRANEXServicioFecha_Internalname = "CCSSERVICIOFECHA";
         edtVELRANEXServicioHora_Internalname = "CCSSERVICIOHORA";
         divTableleaflevel_servicios_Internalname = "TABLELEAFLEVEL_SERVICIOS";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         // The combo and the two grids get internal names here as well, alongside the form itself.
         Combo_serviciocodigo_Internalname = "COMBO_SERVICIOCODIGO";
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
         subGridlevel_velranex_Internalname = "GRIDLEVEL_VELRANEX";
         subGridlevel_servicios_Internalname = "GRIDLEVEL_SERVICIOS";
      }

      public override void initialize_properties( )
      {
         // Sets the theme first. During SPA requests, JavaScript output is disabled while the
         // defaults are set and enabled again at the end of the method, so both isSpaRequest
         // checks must stay paired.
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names are assigned before the remaining defaults.
         init_default_properties( ) ;
         // Both grids start with collapsing and selection off and an empty header.
         // StartGridControl105 and StartGridControl123 read these values.
         subGridlevel_servicios_Allowcollapsing = 0;
         subGridlevel_servicios_Allowselection = 0;
         subGridlevel_servicios_Header = "";
         subGridlevel_velranex_Allowcollapsing = 0;
         subGridlevel_velranex_Allowselection = 0;
         subGridlevel_velranex_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Sets the background color to 0xFFFFFF, with text color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Grupo VELRANEX";
         edtVELRANEXServicioHora_Jsonclick = "";
         edtVELRANEXServicioFecha_Jsonclick = "";
         edtVELRANEXServicioUsuario_Jsonclick = "";
         edtServicioCodigo_Jsonclick = "";
         subGridlevel_servicios_Class = "GridNoBorder WorkWith";
         subGridlevel_servicios_Backcolorstyle = 0;
         // Convert.ToBoolean(-1) yields true and Convert.ToBoolean(0) yields false. The flags in
         // this method use that pattern throughout.
         Combo_serviciocodigo_Enabled = Convert.ToBoolean(-1);
         edtVELRANEXHora_Jsonclick = "";
         edtVELRANEXFecha_Jsonclick = "";
         edtVELRANEXUsuario_Jsonclick = "";
         edtVELRANEXFechaHasta_Jsonclick = "";
         edtVELRANEXFechaDesde_Jsonclick = "";
         edtVELRANEXCarpeta_Jsonclick = "";
         edtVELRANEXPassword_Jsonclick = "";
         edtVELRANEXUsername_Jsonclick = "";
         edtVELRANEXBusinessCode_Jsonclick = "";
         edtVELRANEXRazonSocial_Jsonclick = "";
         edtVELRANEXIdSystem_Jsonclick = "";
         edtVELRANEXCodigo_Jsonclick = "";
         subGridlevel_velranex_Class = "GridNoBorder WorkWith";
         subGridlevel_velranex_Backcolorstyle = 0;
         Combo_serviciocodigo_Titlecontrolidtoreplace = "";
         // Every grid column starts enabled (1). The grid start methods send these values in each
         // column's Enabled property.
         edtVELRANEXServicioHora_Enabled = 1;
         edtVELRANEXServicioFecha_Enabled = 1;
         edtVELRANEXServicioUsuario_Enabled = 1;
         edtServicioCodigo_Enabled = 1;
         edtVELRANEXHora_Enabled = 1;
         edtVELRANEXFecha_Enabled = 1;
         edtVELRANEXUsuario_Enabled = 1;
         edtVELRANEXFechaHasta_Enabled = 1;
         edtVELRANEXFechaDesde_Enabled = 1;
         edtVELRANEXCarpeta_Enabled = 1;
         edtVELRANEXPassword_Enabled = 1;
         edtVELRANEXUsername_Enabled = 1;
         edtVELRANEXBusinessCode_Enabled = 1;
         edtVELRANEXRazonSocial_Enabled = 1;
         edtVELRANEXIdSystem_Enabled = 1;
         edtVELRANEXCodigo_Enabled = 1;
         // Combo_serviciocodigo_Emptyitem is false, while Hasdescription and Isgriditem below are
         // true.
         Combo_serviciocodigo_Emptyitem = Convert.ToBoolean(0);
         // Fixed JSON fragment sent with each combo data request. It starts in insert mode with
         // empty tbCountry and VELRANEXGrupoID keys, and the procedure named next receives it as its
         // parameter prefix.
         Combo_serviciocodigo_Datalistprocparametersprefix = " \"ComboName\": \"ServicioCodigo\", \"TrnMode\": \"INS\", \"IsDynamicCall\": true, \"tbCountry\": \"\", \"VELRANEXGrupoID\": \"\"";
         // Name of the procedure that the ServicioCodigo combo uses to load its data list. It
         // receives the parameter prefix set just above.
         Combo_serviciocodigo_Datalistproc = "PrideRixLoadDVCombo";
         Combo_serviciocodigo_Hasdescription = Convert.ToBoolean(-1);
         Combo_serviciocodigo_Isgriditem = Convert.ToBoolean(-1);
         Combo_serviciocodigo_Cls = "ExtendedCombo";
         Combo_serviciocodigo_Caption = "";
         // The delete button starts disabled but visible. The enter and cancel buttons start
         // visible, and enter is also enabled.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtVELRANEXGrupoDirectorio_Jsonclick = "";
         // All header-section fields start enabled, including the checkbox and the status combo,
         // which set Enabled on their objects directly.
         edtVELRANEXGrupoDirectorio_Enabled = 1;
         edtVELRANEXGrupoURL_Enabled = 1;
         edtVELRANEXGrupoHora_Jsonclick = "";
         edtVELRANEXGrupoHora_Enabled = 1;
         edtVELRANEXGrupoFecha_Jsonclick = "";
         edtVELRANEXGrupoFecha_Enabled = 1;
         edtVELRANEXGrupoUsuario_Jsonclick = "";
         edtVELRANEXGrupoUsuario_Enabled = 1;
         cmbVELRANEXGrupoEstado_Jsonclick = "";
         cmbVELRANEXGrupoEstado.Enabled = 1;
         chkVELRANEXGrupoSecurity.Enabled = 1;
         edtVELRANEXGrupoExecute_Jsonclick = "";
         edtVELRANEXGrupoExecute_Enabled = 1;
         edtVELRANEXGrupoPasswd_Jsonclick = "";
         edtVELRANEXGrupoPasswd_Enabled = 1;
         edtVELRANEXGrupoUser_Jsonclick = "";
         edtVELRANEXGrupoUser_Enabled = 1;
         edtVELRANEXGrupoToken_Jsonclick = "";
         edtVELRANEXGrupoToken_Enabled = 1;
         edtVELRANEXGrupoPort_Jsonclick = "";
         edtVELRANEXGrupoPort_Enabled = 1;
         edtVELRANEXGrupoBase_Jsonclick = "";
         edtVELRANEXGrupoBase_Enabled = 1;
         edtVELRANEXGrupoHost_Jsonclick = "";
         edtVELRANEXGrupoHost_Enabled = 1;
         edtVELRANEXGrupoDescripcion_Jsonclick = "";
         edtVELRANEXGrupoDescripcion_Enabled = 1;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // The attributes panel is neither collapsible nor collapsed and shows no collapse icon.
         // It uses automatic height and a width of "100%".
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Width = "100%";
         // Sets the message list display mode to 1 before JavaScript output is enabled again.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has no body. Both newrow loops call it once per row, so any code added here would run for
      /// every row sent.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void init_web_controls( )
      {
         // Configures the security checkbox. The caption sent through AssignProp is empty, so the
         // TitleCaption the client receives is empty.
         chkVELRANEXGrupoSecurity.Name = "CCSGRUPOSECURITY";
         chkVELRANEXGrupoSecurity.WebTags = "";
         chkVELRANEXGrupoSecurity.Caption = "";
         AssignProp("", false, chkVELRANEXGrupoSecurity_Internalname, "TitleCaption", chkVELRANEXGrupoSecurity.Caption, true);
         // The checked value is set to "0".
         chkVELRANEXGrupoSecurity.CheckedValue = "0";
         // Normalizes A452VELRANEXGrupoSecurity to 0 or 1. The value is formatted as one-digit
         // text and compared with "1": a value of 1 stays 1, while 0, 2 or any other value becomes
         // 0. For example, 2 gives "2", which does not match, so the result is 0.
         A452VELRANEXGrupoSecurity = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A452VELRANEXGrupoSecurity), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         // Clears the null flag, so the normalized value is treated as present even if it was null
         // before.
         n452VELRANEXGrupoSecurity = false;
         AssignAttri("", false, "A452VELRANEXGrupoSecurity", StringUtil.Str( (decimal)(A452VELRANEXGrupoSecurity), 1, 0));
         cmbVELRANEXGrupoEstado.Name = "CCSGRUPOESTADO";
         cmbVELRANEXGrupoEstado.WebTags = "";
         // The combo gets two items: "0" for Activo and "1" for Bloqueado.
         cmbVELRANEXGrupoEstado.addItem("0", "Activo", 0);
         cmbVELRANEXGrupoEstado.addItem("1", "Bloqueado", 0);
         // The body runs only when the combo has items, and the two addItem calls just above
         // provide them.
         if ( cmbVELRANEXGrupoEstado.ItemCount > 0 )
         {
            // The current status is turned into one-digit text and passed through getValidValue.
            // NumberUtil.Val then parses the result back into a short.
            A454VELRANEXGrupoEstado = (short)(NumberUtil.Val( cmbVELRANEXGrupoEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A454VELRANEXGrupoEstado), 1, 0))), "."));
            n454VELRANEXGrupoEstado = false;
            // Sends an empty string when the status is 0 in insert mode, or when the null flag is
            // set, which it never is at this point because the line above clears it. For example,
            // 0 in insert mode sends "", 0 in another mode sends "0", and 1 sends "1".
            AssignAttri("", false, "A454VELRANEXGrupoEstado", ((A454VELRANEXGrupoEstado==0)&&IsIns()||n454VELRANEXGrupoEstado ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A454VELRANEXGrupoEstado), 1, 0, ".", ""))));
         }
      }
   }
}
