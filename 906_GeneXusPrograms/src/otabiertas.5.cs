/*
 * Clears, styles and sets up the events of a GeneXus web form whose record fields are the A…
 * attributes. InitAll1R129 clears three leading attributes and then calls InitializeNonKey1R129,
 * which clears the rest, sends each cleared value to the client and resets the Z copies.
 * initialize_properties names the controls through init_default_properties and sets their default
 * look and enabled state, while define_styles and include_jscripts register the page's style
 * sheets and scripts. InitializeDynEvents declares what each client event sends, the Is… checks
 * read Gx_mode, and cleanup releases buffer, cursor and, for a main program, connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class otabiertas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Returns every non-key attribute to its empty value: strings become "", dates become
      /// DateTime.MinValue and the kilometraje becomes 0. Each block sets the value, sends its
      /// display form to the client through AssignAttri, and then derives the n… null flag from the
      /// value itself, which replaces the false written just before. For example,
      /// A1389OTKilometraje = 0 makes 0==0 true, so n1389OTKilometraje ends true and the cleared
      /// field counts as null rather than zero.
      /// </summary>
      protected void InitializeNonKey1R129( )
      {
         A1383OTFechaEnvio = DateTime.MinValue;
         n1383OTFechaEnvio = false;
         // Dates are sent to the client formatted with the 99/99/9999 picture, not as raw DateTime
         // values.
         AssignAttri("", false, "A1383OTFechaEnvio", context.localUtil.Format(A1383OTFechaEnvio, "99/99/9999"));
         n1383OTFechaEnvio = ((DateTime.MinValue==A1383OTFechaEnvio) ? true : false);
         A1384OTFechaIngreso = DateTime.MinValue;
         n1384OTFechaIngreso = false;
         AssignAttri("", false, "A1384OTFechaIngreso", context.localUtil.Format(A1384OTFechaIngreso, "99/99/9999"));
         n1384OTFechaIngreso = ((DateTime.MinValue==A1384OTFechaIngreso) ? true : false);
         A1385OTNombreTaller = "";
         n1385OTNombreTaller = false;
         AssignAttri("", false, "A1385OTNombreTaller", A1385OTNombreTaller);
         // RTrim runs before the emptiness test, so a value made only of spaces is marked null
         // too, not just the empty string.
         n1385OTNombreTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A1385OTNombreTaller)) ? true : false);
         A1386OTMarca = "";
         n1386OTMarca = false;
         AssignAttri("", false, "A1386OTMarca", A1386OTMarca);
         n1386OTMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1386OTMarca)) ? true : false);
         A1387OTVIN = "";
         n1387OTVIN = false;
         AssignAttri("", false, "A1387OTVIN", A1387OTVIN);
         n1387OTVIN = (String.IsNullOrEmpty(StringUtil.RTrim( A1387OTVIN)) ? true : false);
         A1388OTPatente = "";
         n1388OTPatente = false;
         AssignAttri("", false, "A1388OTPatente", A1388OTPatente);
         n1388OTPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A1388OTPatente)) ? true : false);
         A1389OTKilometraje = 0;
         n1389OTKilometraje = false;
         // The kilometraje is sent as a left-trimmed number string of length 10 with no decimals.
         AssignAttri("", false, "A1389OTKilometraje", StringUtil.LTrimStr( (decimal)(A1389OTKilometraje), 10, 0));
         n1389OTKilometraje = ((0==A1389OTKilometraje) ? true : false);
         A1390OTTipo = "";
         n1390OTTipo = false;
         AssignAttri("", false, "A1390OTTipo", A1390OTTipo);
         n1390OTTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A1390OTTipo)) ? true : false);
         A1391OTRutCliente = "";
         n1391OTRutCliente = false;
         AssignAttri("", false, "A1391OTRutCliente", A1391OTRutCliente);
         n1391OTRutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1391OTRutCliente)) ? true : false);
         A1404OTNombreCliente = "";
         n1404OTNombreCliente = false;
         AssignAttri("", false, "A1404OTNombreCliente", A1404OTNombreCliente);
         n1404OTNombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1404OTNombreCliente)) ? true : false);
         A1392OTNombreAsesor = "";
         n1392OTNombreAsesor = false;
         AssignAttri("", false, "A1392OTNombreAsesor", A1392OTNombreAsesor);
         n1392OTNombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1392OTNombreAsesor)) ? true : false);
         A1393OT_TGT_AaK = DateTime.MinValue;
         n1393OT_TGT_AaK = false;
         AssignAttri("", false, "A1393OT_TGT_AaK", context.localUtil.Format(A1393OT_TGT_AaK, "99/99/9999"));
         n1393OT_TGT_AaK = ((DateTime.MinValue==A1393OT_TGT_AaK) ? true : false);
         A1394OT_TGT_Motor = "";
         n1394OT_TGT_Motor = false;
         AssignAttri("", false, "A1394OT_TGT_Motor", A1394OT_TGT_Motor);
         n1394OT_TGT_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A1394OT_TGT_Motor)) ? true : false);
         A1395OT_TGT_Modelo = "";
         n1395OT_TGT_Modelo = false;
         AssignAttri("", false, "A1395OT_TGT_Modelo", A1395OT_TGT_Modelo);
         n1395OT_TGT_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1395OT_TGT_Modelo)) ? true : false);
         A1396OT_TGT_CodigoModelo = "";
         n1396OT_TGT_CodigoModelo = false;
         AssignAttri("", false, "A1396OT_TGT_CodigoModelo", A1396OT_TGT_CodigoModelo);
         n1396OT_TGT_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1396OT_TGT_CodigoModelo)) ? true : false);
         A1397OT_TGT_Color = "";
         n1397OT_TGT_Color = false;
         AssignAttri("", false, "A1397OT_TGT_Color", A1397OT_TGT_Color);
         n1397OT_TGT_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A1397OT_TGT_Color)) ? true : false);
         A1398OT_TGT_Comision = "";
         n1398OT_TGT_Comision = false;
         AssignAttri("", false, "A1398OT_TGT_Comision", A1398OT_TGT_Comision);
         n1398OT_TGT_Comision = (String.IsNullOrEmpty(StringUtil.RTrim( A1398OT_TGT_Comision)) ? true : false);
         A1399OT_TGT_Grupo = "";
         n1399OT_TGT_Grupo = false;
         AssignAttri("", false, "A1399OT_TGT_Grupo", A1399OT_TGT_Grupo);
         n1399OT_TGT_Grupo = (String.IsNullOrEmpty(StringUtil.RTrim( A1399OT_TGT_Grupo)) ? true : false);
         A1400OT_TGT_Version = "";
         n1400OT_TGT_Version = false;
         AssignAttri("", false, "A1400OT_TGT_Version", A1400OT_TGT_Version);
         n1400OT_TGT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1400OT_TGT_Version)) ? true : false);
         A1401OT_TGT_VFABFAB = "";
         n1401OT_TGT_VFABFAB = false;
         AssignAttri("", false, "A1401OT_TGT_VFABFAB", A1401OT_TGT_VFABFAB);
         n1401OT_TGT_VFABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A1401OT_TGT_VFABFAB)) ? true : false);
         A1402OT_FechaCarga = DateTime.MinValue;
         n1402OT_FechaCarga = false;
         AssignAttri("", false, "A1402OT_FechaCarga", context.localUtil.Format(A1402OT_FechaCarga, "99/99/9999"));
         n1402OT_FechaCarga = ((DateTime.MinValue==A1402OT_FechaCarga) ? true : false);
         A1403OT_HoraCarga = "";
         n1403OT_HoraCarga = false;
         AssignAttri("", false, "A1403OT_HoraCarga", A1403OT_HoraCarga);
         n1403OT_HoraCarga = (String.IsNullOrEmpty(StringUtil.RTrim( A1403OT_HoraCarga)) ? true : false);
         // Unlike the order fields, A2VELRANEXGrupoID gets no null recomputation here, so n2VELRANEXGrupoID
         // stays false after the reset.
         A2VELRANEXGrupoID = "";
         n2VELRANEXGrupoID = false;
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         // The Z fields get the same empty values as the live attributes, so right after a reset
         // the old and current values agree field by field.
         Z1383OTFechaEnvio = DateTime.MinValue;
         Z1384OTFechaIngreso = DateTime.MinValue;
         Z1385OTNombreTaller = "";
         Z1386OTMarca = "";
         Z1387OTVIN = "";
         Z1388OTPatente = "";
         Z1389OTKilometraje = 0;
         Z1390OTTipo = "";
         Z1391OTRutCliente = "";
         Z1404OTNombreCliente = "";
         Z1392OTNombreAsesor = "";
         Z1393OT_TGT_AaK = DateTime.MinValue;
         Z1394OT_TGT_Motor = "";
         Z1395OT_TGT_Modelo = "";
         Z1396OT_TGT_CodigoModelo = "";
         Z1397OT_TGT_Color = "";
         Z1398OT_TGT_Comision = "";
         Z1399OT_TGT_Grupo = "";
         Z1400OT_TGT_Version = "";
         Z1401OT_TGT_VFABFAB = "";
         Z1402OT_FechaCarga = DateTime.MinValue;
         Z1403OT_HoraCarga = "";
         Z2VELRANEXGrupoID = "";
      }

      /// <summary>
      /// Clears OTHDL, OTAgente and OTNumero, the three attributes that InitializeNonKey1R129
      /// leaves alone, and sends each one to the client before clearing the rest. Calling only
      /// InitializeNonKey1R129 would keep whatever those three held.
      /// </summary>
      protected void InitAll1R129( )
      {
         A1380OTHDL = 0;
         // OTHDL is formatted as up to six digits with no decimals, the same width as the ZZZZZ9
         // picture given for vOTHDL in the event metadata.
         AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
         A1381OTAgente = "";
         AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
         A1382OTNumero = "";
         AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
         InitializeNonKey1R129( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar style sheet and the theme style sheet, with the cache token added
      /// to the theme sheet, then adds each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state on entry is saved so that enabling output for a SPA request can be
         // undone at the end.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is walked with a 1-based index up to and including Count, so an empty list
         // adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202622010312480", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only when it was off on entry and the request is SPA. If it
         // was already on, it stays on.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the message, form and panel scripts. The message script gets the runtime cache token,
      /// the form script gets a fixed query string, and the DVelop scripts get none.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("otabiertas.js", "?202622010312480", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }

      /// <summary>
      /// Sets the internal names that identify each edit field, layout table, panel and button when
      /// the page is rendered. initialize_properties calls this before it sets any other control
      /// property.
      /// </summary>
      protected void init_default_properties( )
      {
         edtOTHDL_Internalname = "OTHDL";
         edtOTAgente_Internalname = "OTAGENTE";
         edtOTNumero_Internalname = "OTNUMERO";
         edtOTFechaEnvio_Internalname = "OTFECHAENVIO";
         edtOTFechaIngreso_Internalname = "OTFECHAINGRESO";
         edtOTNombreTaller_Internalname = "OTNOMBRETALLER";
         edtOTMarca_Internalname = "OTMARCA";
         edtOTVIN_Internalname = "OTVIN";
         edtOTPatente_Internalname = "OTPATENTE";
         edtOTKilometraje_Internalname = "OTKILOMETRAJE";
         edtOTTipo_Internalname = "OTTIPO";
         edtOTRutCliente_Internalname = "OTRUTCLIENTE";
         edtOTNombreCliente_Internalname = "OTNOMBRECLIENTE";
         edtOTNombreAsesor_Internalname = "OTNOMBREASESOR";
         edtOT_TGT_AaK_Internalname = "OT_TGT_AAK";
         edtOT_TGT_Motor_Internalname = "OT_TGT_MOTOR";
         edtOT_TGT_Modelo_Internalname = "OT_TGT_MODELO";
         edtOT_TGT_CodigoModelo_Internalname = "OT_TGT_CODIGOMODELO";
         edtOT_TGT_Color_Internalname = "OT_TGT_COLOR";
         edtOT_TGT_Comision_Internalname = "OT_TGT_COMISION";
         edtOT_TGT_Grupo_Internalname = "OT_TGT_GRUPO";
         edtOT_TGT_Version_Internalname = "OT_TGT_VERSION";
         edtOT_TGT_VFABFAB_Internalname = "OT_TGT_VFABFAB";
         edtOT_FechaCarga_Internalname = "OT_FECHACARGA";
         edtOT_HoraCarga_Internalname = "OT_HORACARGA";
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the page's starting state: the theme, the form caption and colours, and the enabled
      /// and visible flags of each button and edit field.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For a SPA request, JavaScript output is suspended here and turned back on at the end of
         // the method, so the property setup in between emits no script.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is stored as the form's background colour value.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "OTAbiertas";
         // With these defaults the delete button is visible but disabled, while the enter button
         // is both visible and enabled.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtOT_HoraCarga_Jsonclick = "";
         edtOT_HoraCarga_Enabled = 1;
         edtOT_FechaCarga_Jsonclick = "";
         edtOT_FechaCarga_Enabled = 1;
         edtOT_TGT_VFABFAB_Jsonclick = "";
         edtOT_TGT_VFABFAB_Enabled = 1;
         edtOT_TGT_Version_Jsonclick = "";
         edtOT_TGT_Version_Enabled = 1;
         edtOT_TGT_Grupo_Jsonclick = "";
         edtOT_TGT_Grupo_Enabled = 1;
         edtOT_TGT_Comision_Jsonclick = "";
         edtOT_TGT_Comision_Enabled = 1;
         edtOT_TGT_Color_Jsonclick = "";
         edtOT_TGT_Color_Enabled = 1;
         edtOT_TGT_CodigoModelo_Jsonclick = "";
         edtOT_TGT_CodigoModelo_Enabled = 1;
         edtOT_TGT_Modelo_Jsonclick = "";
         edtOT_TGT_Modelo_Enabled = 1;
         edtOT_TGT_Motor_Jsonclick = "";
         edtOT_TGT_Motor_Enabled = 1;
         edtOT_TGT_AaK_Jsonclick = "";
         edtOT_TGT_AaK_Enabled = 1;
         edtOTNombreAsesor_Jsonclick = "";
         edtOTNombreAsesor_Enabled = 1;
         edtOTNombreCliente_Jsonclick = "";
         edtOTNombreCliente_Enabled = 1;
         edtOTRutCliente_Jsonclick = "";
         edtOTRutCliente_Enabled = 1;
         edtOTTipo_Jsonclick = "";
         edtOTTipo_Enabled = 1;
         edtOTKilometraje_Jsonclick = "";
         edtOTKilometraje_Enabled = 1;
         edtOTPatente_Jsonclick = "";
         edtOTPatente_Enabled = 1;
         edtOTVIN_Jsonclick = "";
         edtOTVIN_Enabled = 1;
         edtOTMarca_Jsonclick = "";
         edtOTMarca_Enabled = 1;
         edtOTNombreTaller_Jsonclick = "";
         edtOTNombreTaller_Enabled = 1;
         edtOTFechaIngreso_Jsonclick = "";
         edtOTFechaIngreso_Enabled = 1;
         edtOTFechaEnvio_Jsonclick = "";
         edtOTFechaEnvio_Enabled = 1;
         edtOTNumero_Jsonclick = "";
         edtOTNumero_Enabled = 1;
         edtOTAgente_Jsonclick = "";
         edtOTAgente_Enabled = 1;
         edtOTHDL_Jsonclick = "";
         // Every edit field starts enabled, and none of these defaults depends on the mode in
         // Gx_mode.
         edtOTHDL_Enabled = 1;
         // Convert.ToBoolean is true for any non-zero value, so Autoheight (-1) is the only panel
         // switch turned on. Autoscroll, the collapse icon, collapsed, collapsible and autowidth
         // are all off.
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
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Each of these four checks compares Gx_mode exactly with one code: INS, DLT, UPD or DSP. A
      /// mode string that matches none of them, such as an empty one, makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is described in two calls. The first opens the entry with the handler name and
      /// input parameters, and the second appends the empty output list and the closing brace, so
      /// both halves are needed for a complete entry.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and sends the mode and the three key variables, each marked
         // hsh:true.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7OTHDL',fld:'vOTHDL',pic:'ZZZZZ9',hsh:true},{av:'AV8OTAgente',fld:'vOTAGENTE',pic:'',hsh:true},{av:'AV9OTNumero',fld:'vOTNUMERO',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH also sends A2VELRANEXGrupoID, and unlike the variables around it that one is not
         // hashed.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7OTHDL',fld:'vOTHDL',pic:'ZZZZZ9',hsh:true},{av:'AV8OTAgente',fld:'vOTAGENTE',pic:'',hsh:true},{av:'AV9OTNumero',fld:'vOTNUMERO',pic:'',hsh:true},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // After a transaction, the E121R2 handler receives only the mode and the transaction
         // context, both hashed.
         setEventMetadata("AFTER TRN","{handler:'E121R2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // Validation events are declared only for the three key fields and the four date fields,
         // each with no input parameters.
         setEventMetadata("VALID_OTHDL","{handler:'Valid_Othdl',iparms:[]");
         setEventMetadata("VALID_OTHDL",",oparms:[]}");
         setEventMetadata("VALID_OTAGENTE","{handler:'Valid_Otagente',iparms:[]");
         setEventMetadata("VALID_OTAGENTE",",oparms:[]}");
         setEventMetadata("VALID_OTNUMERO","{handler:'Valid_Otnumero',iparms:[]");
         setEventMetadata("VALID_OTNUMERO",",oparms:[]}");
         setEventMetadata("VALID_OTFECHAENVIO","{handler:'Valid_Otfechaenvio',iparms:[]");
         setEventMetadata("VALID_OTFECHAENVIO",",oparms:[]}");
         setEventMetadata("VALID_OTFECHAINGRESO","{handler:'Valid_Otfechaingreso',iparms:[]");
         setEventMetadata("VALID_OTFECHAINGRESO",",oparms:[]}");
         setEventMetadata("VALID_OT_TGT_AAK","{handler:'Valid_Ot_tgt_aak',iparms:[]");
         setEventMetadata("VALID_OT_TGT_AAK",",oparms:[]}");
         setEventMetadata("VALID_OT_FECHACARGA","{handler:'Valid_Ot_fechacarga',iparms:[]");
         setEventMetadata("VALID_OT_FECHACARGA",",oparms:[]}");
      }

      /// <summary>
      /// Flushes pending output and closes the open cursor on every call, but closes the database
      /// connections only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Only cursor 1 of pr_default is closed here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

   }

}
