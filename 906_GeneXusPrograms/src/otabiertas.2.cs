/*
 * Handles the server side of the web form for the OTAbiertas record, whose key is OTHDL, OTAgente
 * and OTNumero. On a POST, standaloneStartupServer reads the posted hidden copies and visible
 * fields into the Z and A variables and validates numbers and dates. It also checks a hash before
 * an update or delete whose keys were changed, then hands off to standaloneNotModal. On other
 * requests it picks the mode: display for the viewer parameter, otherwise it loads the record by
 * primary key unless inserting. UserMain and UserMainFullajax wrap this startup, and the full-ajax
 * path also initializes the environment and transaction first and draws the page after.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public partial class otabiertas : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
		/// <summary>
		/// Entry point for a normal request; all work is delegated to standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Full-ajax entry point. It initializes the environment and transaction, runs the same
		/// startup as UserMain, then renders and closes the form's hidden fields. Draw and
		/// SendCloseFormHiddens come last so they output the values the startup has just set.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens();
		}

		/// <summary>
		/// Reads and checks the request first, then turns off the standard buttons, then applies
		/// enable/disable state, then runs Process. Enabling and disabling depends on the mode and
		/// fields that standaloneStartupServer has just set.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( );
			Process();
		}

		/// <summary>
		/// Fills the form's state from the request. POST reads every field, checks it and may
		/// refuse the request with 403. Other methods choose the mode and may load the record. When
		/// an error is raised, AnyError is 1 and the message list holds the reason.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while E111R2 runs and is set to 1 right after it, so the
			// start flag is up before the default properties are assigned.
			context.wbGlbDoneStart = 0 ;
			E111R2( ) ;
			context.wbGlbDoneStart = 1 ;
			assign_properties_default( ) ;
         // Request reading is skipped entirely if E111R2 or assign_properties_default already
         // raised an error.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
            {
               // The Z variables are the values posted back in hidden fields from the last render.
               // The key checks further down compare them with the edited A values.
               Z1380OTHDL = (int)(context.localUtil.CToN( cgiGet( "Z1380OTHDL"), ",", "."));
               Z1381OTAgente = cgiGet( "Z1381OTAgente");
               Z1382OTNumero = cgiGet( "Z1382OTNumero");
               Z1383OTFechaEnvio = context.localUtil.CToD( cgiGet( "Z1383OTFechaEnvio"), 0);
               // Each n flag marks its attribute as null. Dates count as null at
               // DateTime.MinValue, numbers at 0, and strings when empty or only trailing blanks
               // (RTrim of "  " gives "").
               n1383OTFechaEnvio = ((DateTime.MinValue==A1383OTFechaEnvio) ? true : false);
               Z1384OTFechaIngreso = context.localUtil.CToD( cgiGet( "Z1384OTFechaIngreso"), 0);
               n1384OTFechaIngreso = ((DateTime.MinValue==A1384OTFechaIngreso) ? true : false);
               Z1385OTNombreTaller = cgiGet( "Z1385OTNombreTaller");
               n1385OTNombreTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A1385OTNombreTaller)) ? true : false);
               Z1386OTMarca = cgiGet( "Z1386OTMarca");
               n1386OTMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1386OTMarca)) ? true : false);
               Z1387OTVIN = cgiGet( "Z1387OTVIN");
               n1387OTVIN = (String.IsNullOrEmpty(StringUtil.RTrim( A1387OTVIN)) ? true : false);
               Z1388OTPatente = cgiGet( "Z1388OTPatente");
               n1388OTPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A1388OTPatente)) ? true : false);
               Z1389OTKilometraje = (long)(context.localUtil.CToN( cgiGet( "Z1389OTKilometraje"), ",", "."));
               n1389OTKilometraje = ((0==A1389OTKilometraje) ? true : false);
               Z1390OTTipo = cgiGet( "Z1390OTTipo");
               n1390OTTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A1390OTTipo)) ? true : false);
               Z1391OTRutCliente = cgiGet( "Z1391OTRutCliente");
               n1391OTRutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1391OTRutCliente)) ? true : false);
               Z1404OTNombreCliente = cgiGet( "Z1404OTNombreCliente");
               n1404OTNombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1404OTNombreCliente)) ? true : false);
               Z1392OTNombreAsesor = cgiGet( "Z1392OTNombreAsesor");
               n1392OTNombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1392OTNombreAsesor)) ? true : false);
               Z1393OT_TGT_AaK = context.localUtil.CToD( cgiGet( "Z1393OT_TGT_AaK"), 0);
               n1393OT_TGT_AaK = ((DateTime.MinValue==A1393OT_TGT_AaK) ? true : false);
               Z1394OT_TGT_Motor = cgiGet( "Z1394OT_TGT_Motor");
               n1394OT_TGT_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A1394OT_TGT_Motor)) ? true : false);
               Z1395OT_TGT_Modelo = cgiGet( "Z1395OT_TGT_Modelo");
               n1395OT_TGT_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1395OT_TGT_Modelo)) ? true : false);
               Z1396OT_TGT_CodigoModelo = cgiGet( "Z1396OT_TGT_CodigoModelo");
               n1396OT_TGT_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1396OT_TGT_CodigoModelo)) ? true : false);
               Z1397OT_TGT_Color = cgiGet( "Z1397OT_TGT_Color");
               n1397OT_TGT_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A1397OT_TGT_Color)) ? true : false);
               Z1398OT_TGT_Comision = cgiGet( "Z1398OT_TGT_Comision");
               n1398OT_TGT_Comision = (String.IsNullOrEmpty(StringUtil.RTrim( A1398OT_TGT_Comision)) ? true : false);
               Z1399OT_TGT_Grupo = cgiGet( "Z1399OT_TGT_Grupo");
               n1399OT_TGT_Grupo = (String.IsNullOrEmpty(StringUtil.RTrim( A1399OT_TGT_Grupo)) ? true : false);
               Z1400OT_TGT_Version = cgiGet( "Z1400OT_TGT_Version");
               n1400OT_TGT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1400OT_TGT_Version)) ? true : false);
               Z1401OT_TGT_VFABFAB = cgiGet( "Z1401OT_TGT_VFABFAB");
               n1401OT_TGT_VFABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A1401OT_TGT_VFABFAB)) ? true : false);
               Z1402OT_FechaCarga = context.localUtil.CToD( cgiGet( "Z1402OT_FechaCarga"), 0);
               n1402OT_FechaCarga = ((DateTime.MinValue==A1402OT_FechaCarga) ? true : false);
               Z1403OT_HoraCarga = cgiGet( "Z1403OT_HoraCarga");
               n1403OT_HoraCarga = (String.IsNullOrEmpty(StringUtil.RTrim( A1403OT_HoraCarga)) ? true : false);
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               n2VELRANEXGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A2VELRANEXGrupoID)) ? true : false);
               // The hidden Z value seeds A2VELRANEXGrupoID first. The visible CCSGRUPOID field then
               // overrides it a few steps later, so the field that wins is the one read last.
               A2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               n2VELRANEXGrupoID = false;
               n2VELRANEXGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A2VELRANEXGrupoID)) ? true : false);
               // IsConfirmed, IsModified and the mode Gx_mode come from hidden fields, so the mode
               // used for the hash check below is the one the page sent back.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // The AV variables come from the hidden vOTHDL, vOTAGENTE and vOTNUMERO fields.
               // They are kept apart from the A attributes that the user edits.
               AV7OTHDL = (int)(context.localUtil.CToN( cgiGet( "vOTHDL"), ",", "."));
               AV8OTAgente = cgiGet( "vOTAGENTE");
               AV9OTNumero = cgiGet( "vOTNUMERO");
               // This is the value that goes into the hash properties as VELRANEXGrupoID. An empty or
               // blank string marks it null through n2VELRANEXGrupoID.
               A2VELRANEXGrupoID = cgiGet( "CCSGRUPOID");
               n2VELRANEXGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A2VELRANEXGrupoID)) ? true : false);
               // Every DVPANEL_TABLEATTRIBUTES setting is read back from its hidden field. Boolean
               // settings go through StrToBool and the rest stay strings.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
               Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
               Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
               Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
               Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
               Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
               Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
               Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
               Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
               Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
               Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
               Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
               Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
               Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
               Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
               // OTHDL must parse into 0..999999. For example, "1234567" fails this test and sets
               // A1380OTHDL to 0 with a GXM_badnum message, while "42" passes and is echoed as
               // "42" in a width of 6 digits.
               if ( ! ( ( context.localUtil.CToN( cgiGet( edtOTHDL_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtOTHDL_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
               {
                  // Each failed check follows the same steps: add a message tied to the field, set
                  // AnyError and wbErr, move focus to the bad control, and echo a zeroed value
                  // back to the client.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTHDL");
                  AnyError = 1;
                  GX_FocusControl = edtOTHDL_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1380OTHDL = 0;
                  AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
               }
               else
               {
                  A1380OTHDL = (int)(context.localUtil.CToN( cgiGet( edtOTHDL_Internalname), ",", "."));
                  AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
               }
               // OTAgente and OTNumero are taken as typed, without trimming, upper-casing or a
               // null flag. They are two of the three key parts compared in the hash condition.
               A1381OTAgente = cgiGet( edtOTAgente_Internalname);
               AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
               A1382OTNumero = cgiGet( edtOTNumero_Internalname);
               AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
               // VCDate returning 0 means the text is not a valid date in the format given by the
               // argument 2. The attribute then becomes DateTime.MinValue and GXM_faildate names
               // the field as "Fecha Envio".
               if ( context.localUtil.VCDate( cgiGet( edtOTFechaEnvio_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Envio"}), 1, "OTFECHAENVIO");
                  AnyError = 1;
                  GX_FocusControl = edtOTFechaEnvio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1383OTFechaEnvio = DateTime.MinValue;
                  // n is cleared here in both branches. It is then set again from the final value,
                  // so a date that fails ends up null, because it was reset to MinValue.
                  n1383OTFechaEnvio = false;
                  AssignAttri("", false, "A1383OTFechaEnvio", context.localUtil.Format(A1383OTFechaEnvio, "99/99/9999"));
               }
               else
               {
                  A1383OTFechaEnvio = context.localUtil.CToD( cgiGet( edtOTFechaEnvio_Internalname), 2);
                  n1383OTFechaEnvio = false;
                  AssignAttri("", false, "A1383OTFechaEnvio", context.localUtil.Format(A1383OTFechaEnvio, "99/99/9999"));
               }
               // Recomputing n covers both paths. An empty or failed date yields MinValue and is
               // flagged null, while a valid date leaves n false.
               n1383OTFechaEnvio = ((DateTime.MinValue==A1383OTFechaEnvio) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtOTFechaIngreso_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ingreso"}), 1, "OTFECHAINGRESO");
                  AnyError = 1;
                  GX_FocusControl = edtOTFechaIngreso_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1384OTFechaIngreso = DateTime.MinValue;
                  n1384OTFechaIngreso = false;
                  AssignAttri("", false, "A1384OTFechaIngreso", context.localUtil.Format(A1384OTFechaIngreso, "99/99/9999"));
               }
               else
               {
                  A1384OTFechaIngreso = context.localUtil.CToD( cgiGet( edtOTFechaIngreso_Internalname), 2);
                  n1384OTFechaIngreso = false;
                  AssignAttri("", false, "A1384OTFechaIngreso", context.localUtil.Format(A1384OTFechaIngreso, "99/99/9999"));
               }
               n1384OTFechaIngreso = ((DateTime.MinValue==A1384OTFechaIngreso) ? true : false);
               // OTNombreTaller is upper-cased before it is stored and echoed, so the client sees
               // the upper-case form. The same is done for OTNombreAsesor, OT_TGT_Motor,
               // OT_TGT_Color and OT_TGT_Version.
               A1385OTNombreTaller = StringUtil.Upper( cgiGet( edtOTNombreTaller_Internalname));
               n1385OTNombreTaller = false;
               AssignAttri("", false, "A1385OTNombreTaller", A1385OTNombreTaller);
               // Each text field follows the same steps: set n false, assign and echo, then set n
               // true if the value is empty or only blanks.
               n1385OTNombreTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A1385OTNombreTaller)) ? true : false);
               A1386OTMarca = cgiGet( edtOTMarca_Internalname);
               n1386OTMarca = false;
               AssignAttri("", false, "A1386OTMarca", A1386OTMarca);
               n1386OTMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1386OTMarca)) ? true : false);
               A1387OTVIN = cgiGet( edtOTVIN_Internalname);
               n1387OTVIN = false;
               AssignAttri("", false, "A1387OTVIN", A1387OTVIN);
               n1387OTVIN = (String.IsNullOrEmpty(StringUtil.RTrim( A1387OTVIN)) ? true : false);
               A1388OTPatente = cgiGet( edtOTPatente_Internalname);
               n1388OTPatente = false;
               AssignAttri("", false, "A1388OTPatente", A1388OTPatente);
               n1388OTPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A1388OTPatente)) ? true : false);
               // OTKilometraje must parse into 0..9999999999, which needs ten digits and a long
               // rather than an int. A value out of range becomes 0 with GXM_badnum.
               if ( ! ( ( context.localUtil.CToN( cgiGet( edtOTKilometraje_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtOTKilometraje_Internalname), ",", ".") <= Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTKILOMETRAJE");
                  AnyError = 1;
                  GX_FocusControl = edtOTKilometraje_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1389OTKilometraje = 0;
                  n1389OTKilometraje = false;
                  AssignAttri("", false, "A1389OTKilometraje", StringUtil.LTrimStr( (decimal)(A1389OTKilometraje), 10, 0));
               }
               else
               {
                  A1389OTKilometraje = (long)(context.localUtil.CToN( cgiGet( edtOTKilometraje_Internalname), ",", "."));
                  n1389OTKilometraje = false;
                  AssignAttri("", false, "A1389OTKilometraje", StringUtil.LTrimStr( (decimal)(A1389OTKilometraje), 10, 0));
               }
               // A kilometraje of 0 counts as null, whether it was typed as 0 or set to 0 by a
               // failed check.
               n1389OTKilometraje = ((0==A1389OTKilometraje) ? true : false);
               A1390OTTipo = cgiGet( edtOTTipo_Internalname);
               n1390OTTipo = false;
               AssignAttri("", false, "A1390OTTipo", A1390OTTipo);
               n1390OTTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A1390OTTipo)) ? true : false);
               A1391OTRutCliente = cgiGet( edtOTRutCliente_Internalname);
               n1391OTRutCliente = false;
               AssignAttri("", false, "A1391OTRutCliente", A1391OTRutCliente);
               n1391OTRutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1391OTRutCliente)) ? true : false);
               A1404OTNombreCliente = cgiGet( edtOTNombreCliente_Internalname);
               n1404OTNombreCliente = false;
               AssignAttri("", false, "A1404OTNombreCliente", A1404OTNombreCliente);
               n1404OTNombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1404OTNombreCliente)) ? true : false);
               A1392OTNombreAsesor = StringUtil.Upper( cgiGet( edtOTNombreAsesor_Internalname));
               n1392OTNombreAsesor = false;
               AssignAttri("", false, "A1392OTNombreAsesor", A1392OTNombreAsesor);
               n1392OTNombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1392OTNombreAsesor)) ? true : false);
               // AaK is checked the same way as the other dates. Its error message uses the label
               // "AaK" and is tied to OT_TGT_AAK.
               if ( context.localUtil.VCDate( cgiGet( edtOT_TGT_AaK_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"AaK"}), 1, "OT_TGT_AAK");
                  AnyError = 1;
                  GX_FocusControl = edtOT_TGT_AaK_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1393OT_TGT_AaK = DateTime.MinValue;
                  n1393OT_TGT_AaK = false;
                  AssignAttri("", false, "A1393OT_TGT_AaK", context.localUtil.Format(A1393OT_TGT_AaK, "99/99/9999"));
               }
               else
               {
                  A1393OT_TGT_AaK = context.localUtil.CToD( cgiGet( edtOT_TGT_AaK_Internalname), 2);
                  n1393OT_TGT_AaK = false;
                  AssignAttri("", false, "A1393OT_TGT_AaK", context.localUtil.Format(A1393OT_TGT_AaK, "99/99/9999"));
               }
               n1393OT_TGT_AaK = ((DateTime.MinValue==A1393OT_TGT_AaK) ? true : false);
               A1394OT_TGT_Motor = StringUtil.Upper( cgiGet( edtOT_TGT_Motor_Internalname));
               n1394OT_TGT_Motor = false;
               AssignAttri("", false, "A1394OT_TGT_Motor", A1394OT_TGT_Motor);
               n1394OT_TGT_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A1394OT_TGT_Motor)) ? true : false);
               A1395OT_TGT_Modelo = cgiGet( edtOT_TGT_Modelo_Internalname);
               n1395OT_TGT_Modelo = false;
               AssignAttri("", false, "A1395OT_TGT_Modelo", A1395OT_TGT_Modelo);
               n1395OT_TGT_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1395OT_TGT_Modelo)) ? true : false);
               A1396OT_TGT_CodigoModelo = cgiGet( edtOT_TGT_CodigoModelo_Internalname);
               n1396OT_TGT_CodigoModelo = false;
               AssignAttri("", false, "A1396OT_TGT_CodigoModelo", A1396OT_TGT_CodigoModelo);
               n1396OT_TGT_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1396OT_TGT_CodigoModelo)) ? true : false);
               A1397OT_TGT_Color = StringUtil.Upper( cgiGet( edtOT_TGT_Color_Internalname));
               n1397OT_TGT_Color = false;
               AssignAttri("", false, "A1397OT_TGT_Color", A1397OT_TGT_Color);
               n1397OT_TGT_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A1397OT_TGT_Color)) ? true : false);
               A1398OT_TGT_Comision = cgiGet( edtOT_TGT_Comision_Internalname);
               n1398OT_TGT_Comision = false;
               AssignAttri("", false, "A1398OT_TGT_Comision", A1398OT_TGT_Comision);
               n1398OT_TGT_Comision = (String.IsNullOrEmpty(StringUtil.RTrim( A1398OT_TGT_Comision)) ? true : false);
               A1399OT_TGT_Grupo = cgiGet( edtOT_TGT_Grupo_Internalname);
               n1399OT_TGT_Grupo = false;
               AssignAttri("", false, "A1399OT_TGT_Grupo", A1399OT_TGT_Grupo);
               n1399OT_TGT_Grupo = (String.IsNullOrEmpty(StringUtil.RTrim( A1399OT_TGT_Grupo)) ? true : false);
               A1400OT_TGT_Version = StringUtil.Upper( cgiGet( edtOT_TGT_Version_Internalname));
               n1400OT_TGT_Version = false;
               AssignAttri("", false, "A1400OT_TGT_Version", A1400OT_TGT_Version);
               n1400OT_TGT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1400OT_TGT_Version)) ? true : false);
               A1401OT_TGT_VFABFAB = cgiGet( edtOT_TGT_VFABFAB_Internalname);
               n1401OT_TGT_VFABFAB = false;
               AssignAttri("", false, "A1401OT_TGT_VFABFAB", A1401OT_TGT_VFABFAB);
               n1401OT_TGT_VFABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A1401OT_TGT_VFABFAB)) ? true : false);
               // Fecha Carga follows the same date rule. OT_HoraCarga, read next, is kept as a
               // plain string with no time check.
               if ( context.localUtil.VCDate( cgiGet( edtOT_FechaCarga_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Carga"}), 1, "OT_FECHACARGA");
                  AnyError = 1;
                  GX_FocusControl = edtOT_FechaCarga_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1402OT_FechaCarga = DateTime.MinValue;
                  n1402OT_FechaCarga = false;
                  AssignAttri("", false, "A1402OT_FechaCarga", context.localUtil.Format(A1402OT_FechaCarga, "99/99/9999"));
               }
               else
               {
                  A1402OT_FechaCarga = context.localUtil.CToD( cgiGet( edtOT_FechaCarga_Internalname), 2);
                  n1402OT_FechaCarga = false;
                  AssignAttri("", false, "A1402OT_FechaCarga", context.localUtil.Format(A1402OT_FechaCarga, "99/99/9999"));
               }
               n1402OT_FechaCarga = ((DateTime.MinValue==A1402OT_FechaCarga) ? true : false);
               A1403OT_HoraCarga = cgiGet( edtOT_HoraCarga_Internalname);
               n1403OT_HoraCarga = false;
               AssignAttri("", false, "A1403OT_HoraCarga", A1403OT_HoraCarga);
               n1403OT_HoraCarga = (String.IsNullOrEmpty(StringUtil.RTrim( A1403OT_HoraCarga)) ? true : false);
               // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so a hash
               // built under one session does not match in another.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hashed properties are the form's salt, the mode upper-cased through the "@!"
               // picture, and VELRANEXGrupoID. Their values and the order they are added in must
               // match what produced the posted hsh, or the check fails.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hsh"+"OTAbiertas");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("VELRANEXGrupoID", StringUtil.RTrim( context.localUtil.Format( A2VELRANEXGrupoID, "")));
               hsh = cgiGet( "hsh");
               // The hash is checked only when a key field (OTHDL, OTAgente, OTNumero) differs
               // from its posted Z copy and the mode is not INS. An insert may carry new keys
               // freely, but an update or delete whose keys were edited must present a hash
               // matching the mode and VELRANEXGrupoID, or the request is refused.
               if ( ( ( ( A1380OTHDL != Z1380OTHDL ) || ( StringUtil.StrCmp(A1381OTAgente, Z1381OTAgente) != 0 ) || ( StringUtil.StrCmp(A1382OTNumero, Z1382OTNumero) != 0 ) ) ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  // When the hash does not match, the request is answered as 403 Forbidden. The
                  // hashed values are logged as JSON, a short HTML error body is written, AnyError
                  // is set, and the method returns before standaloneNotModal runs.
                  if (!( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
                  {
                     GXUtil.WriteLogError("otabiertas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
               }
               // Once the POST fields are read and any hash check has passed, it runs the
               // non-modal setup.
               standaloneNotModal( ) ;
            }
            else
            {
               // Requests other than POST also run the non-modal setup first, before the mode is
               // chosen from the URL parameters.
               standaloneNotModal( ) ;
               // The "viewer" first parameter opens the form read-only. The mode becomes DSP and
               // the three key parts come from the request parameters OTHDL, OTAgente and
               // OTNumero.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // NumberUtil.Val parses OTHDL with "." as the decimal point. Here the parameter
                  // is not range-checked the way the posted field is.
                  A1380OTHDL = (int)(NumberUtil.Val( GetPar( "OTHDL"), "."));
                  AssignAttri("", false, "A1380OTHDL", StringUtil.LTrimStr( (decimal)(A1380OTHDL), 6, 0));
                  A1381OTAgente = GetPar( "OTAgente");
                  AssignAttri("", false, "A1381OTAgente", A1381OTAgente);
                  A1382OTNumero = GetPar( "OTNumero");
                  AssignAttri("", false, "A1382OTNumero", A1382OTNumero);
                  // After getEqualNoModal loads the record, DSP is set and sent to the client
                  // again. The standard buttons are then turned off and the modal setup runs in
                  // display mode.
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode, UPD is sent to the client and then replaced by the saved mode
                  // from sMode129. The mode that stays in effect is the original DSP.
                  if ( IsDsp( ) )
                  {
                     sMode129 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode129;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // An insert needs no lookup. Every other mode loads the record by primary key,
                  // and RcdFound129 says whether it was found.
                  if ( IsIns( ) )
                  {
                  }
                  else
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound129 == 1 )
                     {
                        // When the record exists and the mode is delete, the delete is confirmed
                        // first. Focus goes to the enter button only if that confirmation raised
                        // no error.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_1R0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record in update, delete or display mode gives GXM_noinsert,
                        // tied to OTHDL, and moves focus to that field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "OTHDL");
                        AnyError = 1;
                        GX_FocusControl = edtOTHDL_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
    }
}
