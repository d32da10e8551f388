/*
 * Reads a posted page for one record keyed by CorreosCodigo back into the object's fields, and
 * dispatches the event the page raised. standaloneStartupServer runs the start event and then
 * branches on the request method. On a POST it restores the earlier values (Z-prefixed) and the
 * current entries (A-prefixed) from the request, range-checks the numeric inputs and verifies a
 * hash over the hidden mode and read-only fields, stopping with a 403 page if the hash does not
 * match. On other requests it loads the record by key, in display mode when the first parameter is
 * "viewer" and otherwise according to the current mode. Process reads _EventName from a POST and
 * runs the START, AFTER TRN or ENTER handler, while the shared AnyError flag carries validation
 * failures from the reading steps to the later ones.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.DataAccess;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web.SessionState;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public partial class pritavio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets wbGlbDoneStart to 0 while E111G2 runs and to 1 afterwards, so code that reads the
      /// flag can tell whether it runs inside the start event; default properties are applied only
      /// after the event has finished.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute user event: E111G2 */
         E111G2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Everything below runs only if no error has been recorded yet, including any raised by
         // E111G2 or assign_properties_default.
         if (AnyError==0)
         {
            // The POST branch rebuilds the page state from the request; any other method falls
            // through to the loading branch further down.
            if (StringUtil.StrCmp(context.GetRequestMethod(), "POST")==0)
            {
               // Z-prefixed values are the values the page held when it was rendered, posted back
               // in hidden fields; Z324CorreosCodigo is compared with the newly entered key in the
               // hash check below. CToN parses the text with the given separators and the result
               // is cast to the field's type.
               Z324CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( "Z324CorreosCodigo"), ",", "."));
               Z1151CorreosUsuario = cgiGet( "Z1151CorreosUsuario");
               n1151CorreosUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1151CorreosUsuario)) ? true : false);
               Z323CorreosDescripcion = cgiGet( "Z323CorreosDescripcion");
               n323CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A323CorreosDescripcion)) ? true : false);
               Z1130CorreosServidor = cgiGet( "Z1130CorreosServidor");
               n1130CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A1130CorreosServidor)) ? true : false);
               Z1136CorreosPort = (int)(context.localUtil.CToN( cgiGet( "Z1136CorreosPort"), ",", "."));
               n1136CorreosPort = (bool)((0==A1136CorreosPort) ? true : false);
               Z1138CorreosUser = cgiGet( "Z1138CorreosUser");
               n1138CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A1138CorreosUser)) ? true : false);
               Z1134CorreosPassword = cgiGet( "Z1134CorreosPassword");
               n1134CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A1134CorreosPassword)) ? true : false);
               Z1131CorreosAutentificacion = (short)(context.localUtil.CToN( cgiGet( "Z1131CorreosAutentificacion"), ",", "."));
               Z1137CorreosSecurity = (short)(context.localUtil.CToN( cgiGet( "Z1137CorreosSecurity"), ",", "."));
               Z1133CorreosDeName = cgiGet( "Z1133CorreosDeName");
               n1133CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A1133CorreosDeName)) ? true : false);
               Z1132CorreosDeMail = cgiGet( "Z1132CorreosDeMail");
               n1132CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A1132CorreosDeMail)) ? true : false);
               Z1129CorreosEstado = (short)(context.localUtil.CToN( cgiGet( "Z1129CorreosEstado"), ",", "."));
               Z1135CorreosPath = cgiGet( "Z1135CorreosPath");
               n1135CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A1135CorreosPath)) ? true : false);
               Z1139CorreosAsunto = cgiGet( "Z1139CorreosAsunto");
               n1139CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A1139CorreosAsunto)) ? true : false);
               Z1142CorreosActivo = (short)(context.localUtil.CToN( cgiGet( "Z1142CorreosActivo"), ",", "."));
               // For dates, a value equal to DateTime.MinValue is what marks the field as null.
               Z1152CorreosFecha = context.localUtil.CToD( cgiGet( "Z1152CorreosFecha"), 0);
               n1152CorreosFecha = (DateTime.MinValue==A1152CorreosFecha ? true : false);
               Z1153CorreosHora = cgiGet( "Z1153CorreosHora");
               n1153CorreosHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1153CorreosHora)) ? true : false);
               // Usuario, Fecha and Hora are first filled from their Z hidden fields and then read
               // again from CORREOSUSUARIO, CORREOSFECHA and CORREOSHORA further down, so those
               // later reads win; none of the three is read from an edit control, and all three
               // are covered by the form hash.
               A1151CorreosUsuario = cgiGet( "Z1151CorreosUsuario");
               n1151CorreosUsuario = false;
               n1151CorreosUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1151CorreosUsuario)) ? true : false);
               A1152CorreosFecha = context.localUtil.CToD( cgiGet( "Z1152CorreosFecha"), 0);
               n1152CorreosFecha = false;
               n1152CorreosFecha = (DateTime.MinValue==A1152CorreosFecha ? true : false);
               A1153CorreosHora = cgiGet( "Z1153CorreosHora");
               n1153CorreosHora = false;
               n1153CorreosHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1153CorreosHora)) ? true : false);
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode comes back from the hidden "Mode" field and is one of the values hashed
               // below, so a changed mode makes the hash check fail.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_105 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_105"), ",", "."));
               // The variable copy of the key arrives separately from the key edited in the form
               // (A324CorreosCodigo).
               AV7CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( "vCORREOSCODIGO"), ",", "."));
               A1151CorreosUsuario = cgiGet( "CORREOSUSUARIO");
               n1151CorreosUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1151CorreosUsuario)) ? true : false);
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // Today's date and time are taken from the values the page posted, vTODAY and
               // vTIME, not from the server clock at this moment.
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               A1152CorreosFecha = context.localUtil.CToD( cgiGet( "CORREOSFECHA"), 0);
               n1152CorreosFecha = (DateTime.MinValue==A1152CorreosFecha ? true : false);
               Gx_time = cgiGet( "vTIME");
               A1153CorreosHora = cgiGet( "CORREOSHORA");
               n1153CorreosHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1153CorreosHora)) ? true : false);
               // Body and footer text come back from hidden fields; as with the other text fields,
               // the null flag is first cleared and then set again only if the trimmed text is
               // empty.
               A1140CorreosBody = cgiGet( "CORREOSBODY");
               n1140CorreosBody = false;
               n1140CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A1140CorreosBody)) ? true : false);
               A1141CorreosPie = cgiGet( "CORREOSPIE");
               n1141CorreosPie = false;
               n1141CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A1141CorreosPie)) ? true : false);
               // Each property of the two editor controls round-trips through a hidden field named
               // CONTROL_Property, with booleans parsed by StrToBool and colours by CToN, so the
               // controls render the same way when the page is shown again.
               Correosbody_Objectcall = cgiGet( "CORREOSBODY_Objectcall");
               Correosbody_Class = cgiGet( "CORREOSBODY_Class");
               Correosbody_Enabled = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Enabled"));
               Correosbody_Width = cgiGet( "CORREOSBODY_Width");
               Correosbody_Height = cgiGet( "CORREOSBODY_Height");
               Correosbody_Skin = cgiGet( "CORREOSBODY_Skin");
               Correosbody_Toolbar = cgiGet( "CORREOSBODY_Toolbar");
               Correosbody_Customtoolbar = cgiGet( "CORREOSBODY_Customtoolbar");
               Correosbody_Customconfiguration = cgiGet( "CORREOSBODY_Customconfiguration");
               Correosbody_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Toolbarcancollapse"));
               Correosbody_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Toolbarexpanded"));
               Correosbody_Color = (int)(context.localUtil.CToN( cgiGet( "CORREOSBODY_Color"), ",", "."));
               Correosbody_Buttonpressedid = cgiGet( "CORREOSBODY_Buttonpressedid");
               Correosbody_Captionvalue = cgiGet( "CORREOSBODY_Captionvalue");
               Correosbody_Captionclass = cgiGet( "CORREOSBODY_Captionclass");
               Correosbody_Captionstyle = cgiGet( "CORREOSBODY_Captionstyle");
               Correosbody_Captionposition = cgiGet( "CORREOSBODY_Captionposition");
               Correosbody_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Isabstractlayoutcontrol"));
               Correosbody_Coltitle = cgiGet( "CORREOSBODY_Coltitle");
               Correosbody_Coltitlefont = cgiGet( "CORREOSBODY_Coltitlefont");
               Correosbody_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( "CORREOSBODY_Coltitlecolor"), ",", "."));
               Correosbody_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Usercontroliscolumn"));
               Correosbody_Visible = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Visible"));
               Correospie_Objectcall = cgiGet( "CORREOSPIE_Objectcall");
               Correospie_Class = cgiGet( "CORREOSPIE_Class");
               Correospie_Enabled = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Enabled"));
               Correospie_Width = cgiGet( "CORREOSPIE_Width");
               Correospie_Height = cgiGet( "CORREOSPIE_Height");
               Correospie_Skin = cgiGet( "CORREOSPIE_Skin");
               Correospie_Toolbar = cgiGet( "CORREOSPIE_Toolbar");
               Correospie_Customtoolbar = cgiGet( "CORREOSPIE_Customtoolbar");
               Correospie_Customconfiguration = cgiGet( "CORREOSPIE_Customconfiguration");
               Correospie_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Toolbarcancollapse"));
               Correospie_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Toolbarexpanded"));
               Correospie_Color = (int)(context.localUtil.CToN( cgiGet( "CORREOSPIE_Color"), ",", "."));
               Correospie_Buttonpressedid = cgiGet( "CORREOSPIE_Buttonpressedid");
               Correospie_Captionvalue = cgiGet( "CORREOSPIE_Captionvalue");
               Correospie_Captionclass = cgiGet( "CORREOSPIE_Captionclass");
               Correospie_Captionstyle = cgiGet( "CORREOSPIE_Captionstyle");
               Correospie_Captionposition = cgiGet( "CORREOSPIE_Captionposition");
               Correospie_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Isabstractlayoutcontrol"));
               Correospie_Coltitle = cgiGet( "CORREOSPIE_Coltitle");
               Correospie_Coltitlefont = cgiGet( "CORREOSPIE_Coltitlefont");
               Correospie_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( "CORREOSPIE_Coltitlecolor"), ",", "."));
               Correospie_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Usercontroliscolumn"));
               Correospie_Visible = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Visible"));
               // Restores the tab panel's state, including the active page and its control name,
               // so the same tab is open after the post.
               Gxuitabspanel_opciones_Objectcall = cgiGet( "GXUITABSPANEL_OPCIONES_Objectcall");
               Gxuitabspanel_opciones_Enabled = StringUtil.StrToBool( cgiGet( "GXUITABSPANEL_OPCIONES_Enabled"));
               Gxuitabspanel_opciones_Activepage = (int)(context.localUtil.CToN( cgiGet( "GXUITABSPANEL_OPCIONES_Activepage"), ",", "."));
               Gxuitabspanel_opciones_Activepagecontrolname = cgiGet( "GXUITABSPANEL_OPCIONES_Activepagecontrolname");
               Gxuitabspanel_opciones_Pagecount = (int)(context.localUtil.CToN( cgiGet( "GXUITABSPANEL_OPCIONES_Pagecount"), ",", "."));
               Gxuitabspanel_opciones_Class = cgiGet( "GXUITABSPANEL_OPCIONES_Class");
               Gxuitabspanel_opciones_Historymanagement = StringUtil.StrToBool( cgiGet( "GXUITABSPANEL_OPCIONES_Historymanagement"));
               Gxuitabspanel_opciones_Visible = StringUtil.StrToBool( cgiGet( "GXUITABSPANEL_OPCIONES_Visible"));
               /* Read variables values. */
               if ( ( context.localUtil.CToN( cgiGet(edtCorreosCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtCorreosCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  // The key must lie in 0..9999, which fits the four-digit width used by LTrimStr.
                  // For example, 12000 adds the badnum message for CORREOSCODIGO, sets AnyError
                  // and wbErr, moves focus to the field and resets the key to 0, which is then
                  // pushed to the client.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A324CorreosCodigo = 0;
                  AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
               }
               else
               {
                  // In range, the parsed value is cast to short and echoed back to the client with
                  // LTrimStr at width 4.
                  A324CorreosCodigo = (short)(context.localUtil.CToN( cgiGet(edtCorreosCodigo_Internalname), ",", "."));
                  AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
               }
               A323CorreosDescripcion = cgiGet( edtCorreosDescripcion_Internalname);
               // The null flag is cleared before the value is pushed to the client and then
               // recomputed from the trimmed text, so a value of only spaces, such as "   ", trims
               // to "" and marks the field as null.
               n323CorreosDescripcion = false;
               AssignAttri("", false, "A323CorreosDescripcion", A323CorreosDescripcion);
               n323CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A323CorreosDescripcion)) ? true : false);
               A1130CorreosServidor = cgiGet( edtCorreosServidor_Internalname);
               n1130CorreosServidor = false;
               AssignAttri("", false, "A1130CorreosServidor", A1130CorreosServidor);
               n1130CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A1130CorreosServidor)) ? true : false);
               // The port must lie in 0..99999, which matches the width of 5 in LTrimStr; a value
               // outside that range is reported the same way as a bad key and reset to 0.
               if ( ( context.localUtil.CToN( cgiGet(edtCorreosPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtCorreosPort_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSPORT");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosPort_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1136CorreosPort = 0;
                  n1136CorreosPort = false;
                  AssignAttri("", false, "A1136CorreosPort", StringUtil.LTrimStr( (decimal)(A1136CorreosPort), 5, 0));
               }
               else
               {
                  A1136CorreosPort = (int)(context.localUtil.CToN( cgiGet(edtCorreosPort_Internalname), ",", "."));
                  n1136CorreosPort = false;
                  AssignAttri("", false, "A1136CorreosPort", StringUtil.LTrimStr( (decimal)(A1136CorreosPort), 5, 0));
               }
               // A port of 0 is stored as null, whether 0 was posted or an out-of-range value was
               // reset to 0 above.
               n1136CorreosPort = (bool)((0==A1136CorreosPort) ? true : false);
               A1138CorreosUser = cgiGet( edtCorreosUser_Internalname);
               n1138CorreosUser = false;
               AssignAttri("", false, "A1138CorreosUser", A1138CorreosUser);
               n1138CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A1138CorreosUser)) ? true : false);
               A1134CorreosPassword = cgiGet( edtCorreosPassword_Internalname);
               n1134CorreosPassword = false;
               AssignAttri("", false, "A1134CorreosPassword", A1134CorreosPassword);
               n1134CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A1134CorreosPassword)) ? true : false);
               if ( ( ( StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1")==0 ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSAUTENTIFICACION");
                  AnyError = 1;
                  GX_FocusControl = chkCorreosAutentificacion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1131CorreosAutentificacion = 0;
                  n1131CorreosAutentificacion = false;
                  AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
               }
               else
               {
                  // The checkbox maps to 1 only when the posted text is exactly "1"; any other
                  // text, including an absent field, gives 0.
                  A1131CorreosAutentificacion = (short)(StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1")==0 ? 1 : 0);
                  n1131CorreosAutentificacion = false;
                  AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
               }
               if ( ( ( StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1")==0 ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSSECURITY");
                  AnyError = 1;
                  GX_FocusControl = chkCorreosSecurity_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1137CorreosSecurity = 0;
                  n1137CorreosSecurity = false;
                  AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
               }
               else
               {
                  // Same mapping as above: only an exact "1" gives 1, and anything else gives 0.
                  A1137CorreosSecurity = (short)(StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1")==0 ? 1 : 0);
                  n1137CorreosSecurity = false;
                  AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
               }
               A1133CorreosDeName = cgiGet( edtCorreosDeName_Internalname);
               n1133CorreosDeName = false;
               AssignAttri("", false, "A1133CorreosDeName", A1133CorreosDeName);
               n1133CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A1133CorreosDeName)) ? true : false);
               A1132CorreosDeMail = cgiGet( edtCorreosDeMail_Internalname);
               n1132CorreosDeMail = false;
               AssignAttri("", false, "A1132CorreosDeMail", A1132CorreosDeMail);
               n1132CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A1132CorreosDeMail)) ? true : false);
               // The combo's CurrentValue is set so the selection survives a redisplay; the number
               // itself is parsed by Val with "." as the decimal point, and the field is never
               // flagged null here.
               cmbCorreosEstado.Name = cmbCorreosEstado_Internalname;
               cmbCorreosEstado.CurrentValue = cgiGet( cmbCorreosEstado_Internalname);
               A1129CorreosEstado = (short)(NumberUtil.Val( cgiGet( cmbCorreosEstado_Internalname), "."));
               n1129CorreosEstado = false;
               AssignAttri("", false, "A1129CorreosEstado", StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
               A1135CorreosPath = cgiGet( edtCorreosPath_Internalname);
               n1135CorreosPath = false;
               AssignAttri("", false, "A1135CorreosPath", A1135CorreosPath);
               n1135CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A1135CorreosPath)) ? true : false);
               A1139CorreosAsunto = cgiGet( edtCorreosAsunto_Internalname);
               n1139CorreosAsunto = false;
               AssignAttri("", false, "A1139CorreosAsunto", A1139CorreosAsunto);
               n1139CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A1139CorreosAsunto)) ? true : false);
               // The active value must lie in 0..9, one digit; outside that range it gets the
               // badnum message and is reset to 0.
               if ( ( context.localUtil.CToN( cgiGet(edtCorreosActivo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtCorreosActivo_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSACTIVO");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosActivo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1142CorreosActivo = 0;
                  n1142CorreosActivo = false;
                  AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
               }
               else
               {
                  A1142CorreosActivo = (short)(context.localUtil.CToN( cgiGet(edtCorreosActivo_Internalname), ",", "."));
                  n1142CorreosActivo = false;
                  AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
               }
               // The hash key is derived by decrypting the GX_SESSION_ID cookie with the server
               // key, so the hash checked below is bound to this session.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               /* Check if the form hash is correct */
               forbiddenHiddens = new PrireNor();
               // Collects the salt, the mode and the three hidden read-only values. The string
               // built from this collection must be byte-for-byte the one hashed when the page was
               // rendered, so the Format pictures used here (such as "99/99/9999" for the date)
               // and the RTrim calls must match that step.
               forbiddenHiddens.Add("hshsalt", "hshPritaVio");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("CorreosUsuario", StringUtil.RTrim( context.localUtil.Format( A1151CorreosUsuario, "@!")));
               forbiddenHiddens.Add("CorreosFecha", context.localUtil.Format(A1152CorreosFecha, "99/99/9999"));
               forbiddenHiddens.Add("CorreosHora", StringUtil.RTrim( context.localUtil.Format( A1153CorreosHora, "")));
               hsh = cgiGet( "hsh");
               // The hash is verified only when the key is unchanged or the mode is INS. For
               // example, with Z324CorreosCodigo=5, A324CorreosCodigo=7 and the mode UPD, the
               // check is skipped and the code goes on to standaloneNotModal.
               if ( ( ( A324CorreosCodigo == Z324CorreosCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the code logs the hashed values as JSON, sets the 403 status
                  // code and writes a minimal error page, then sets GxWebError and AnyError and
                  // returns before standaloneNotModal runs.
                  GXUtil.WriteLogError("pritavio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal runs only after every posted field has been read and the hash
               // check has passed.
               standaloneNotModal( ) ;
            }
            else
            {
               // For a request that is not a POST, standaloneNotModal runs first, and then the
               // record is loaded according to the entry parameters.
               standaloneNotModal( ) ;
               // For "viewer", the mode is forced to DSP, the key is read from the CorreosCodigo
               // parameter with Val, and the record is loaded by getEqualNoModal. DSP is then
               // assigned again and the standard buttons are disabled, so the page shows the
               // record read-only.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A324CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
                  AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     sMode113 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode113;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except insert needs an existing record: getByPrimaryKey sets
                  // RcdFound113, and only a value of 1 counts as found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound113 == 1 )
                     {
                        // In delete mode, a found record goes through CONFIRM_1G0, and only if
                        // that raises no error does focus move to the enter button for the
                        // confirming click.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_1G0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // If no record matches the key, the noinsert message is attached to the
                        // key field, AnyError is set and focus returns to the key.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CORREOSCODIGO");
                        AnyError = 1;
                        GX_FocusControl = edtCorreosCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
      /// <summary>
      /// Reads the raised event from the POST. The first character of _EventName is its type: "M"
      /// is ignored, and for "E" a trailing "." marks a named event. For example, "ESTART." gives
      /// type "E" and rest "START."; because the rest ends in ".", it is cut to "START", which runs
      /// dynload_actions and then E111G2.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST")==0 )
         {
            /* Read Venom generated variables from form. Will mantain values if Enter, Cancel a.o. buttons are pressed */
            sEvt = cgiGet( "_EventName");
            // The grid and row ids of the event are read here along with its name.
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // After this step sEvt holds the name without its type character; an empty
               // _EventName skips all dispatch.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // wbHandled is set before dynload_actions and the user event, marking
                           // the request as handled whichever branch matched.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E111G2 */
                           E111G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E121G2 */
                           E121G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER saves through btn_enter only when the mode is not display, so a
                           // posted ENTER on a read-only page changes nothing.
                           context.wbHandled = 1;
                           if ( ! IsDsp() )
                           {
                              /* Save */
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                        // For an "E" event whose name does not end in ".", the last four
                        // characters are moved into sEvtType and removed from sEvt.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // wbHandled becomes 1 for every event whose type is not "M", whether or not one
                  // of the names above matched.
                  context.wbHandled = 1;
               }
            }
         }
      }
   }
}
