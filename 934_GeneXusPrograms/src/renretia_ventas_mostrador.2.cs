/*
 * Prepares the server side of a web form for counter-sale records before it renders or saves. It
 * first runs the Start event and applies default properties. On a POST it reads back the values
 * the page was rendered with (Z fields), the values the user entered (A fields) and the panel
 * state, checks numeric ranges and the date, and recomputes each null flag (n fields). It then
 * verifies a signed hash over the mode and answers 403 if the hash fails. On a GET it either opens
 * the record read-only for the "viewer" parameter or loads the record by its five-part key.
 * AnyError, Gx_mode, GX_FocusControl and the A/Z/n fields are shared by all of these steps, and
 * any step that fails sets AnyError.
 */
using System;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Security.Principal;

namespace GeneXus.Programs
{
	public partial class renretia_ventas_mostrador : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      
      /// <summary>
      /// Reads the request into the A, Z and n fields and into the mode before the rest of the form
      /// lifecycle runs; the order of the steps below matters for the security check and the mode
      /// handling.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag is 0 while the Start event runs and 1 once it has returned, so code that reads
         // it can tell whether Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110B2 ();
         context.wbGlbDoneStart = 1;
         // Runs after the Start event, so the defaults it assigns are in place before any request
         // data is read below.
         assign_properties_default( ) ;
         // Request data is only read when Start and the default assignment raised no error;
         // otherwise neither branch runs and the fields keep their current values.
         if ( (0==AnyError) )
         {
            // A POST is a postback of this form, so both the earlier and the newly entered values
            // come from the posted fields.
            if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
            {
        // The Z fields hold each value as it was when the page was rendered, sent back in hidden
        // fields; the five key values are compared with the entered key further down to decide
        // whether the hash check applies.
        Z1tbCountry = cgiGet( "Z1tbCountry");
        Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
        Z456VM_CodigoDealer = cgiGet( "Z456VM_CodigoDealer");
        Z337VM_CodigoAlmacen = cgiGet( "Z337VM_CodigoAlmacen");
        Z340VM_SerieNumero = cgiGet( "Z340VM_SerieNumero");
        Z338VM_NombreAlmacen = cgiGet( "Z338VM_NombreAlmacen");
        // These null flags are computed from the A attributes, not from the Z value just read, and
        // each is computed again once its A attribute has been read from the visible field.
        n338VM_NombreAlmacen = (String.IsNullOrEmpty(StringUtil.RTrim( A338VM_NombreAlmacen)) ? true : false);
        // Every numeric field in this method is parsed with the same "," and "." separator
        // arguments to CToN, so hidden and visible values are read the same way.
        Z339VM_ImporteTotal = context.localUtil.CToN( cgiGet( "Z339VM_ImporteTotal"), ",", ".");
        n339VM_ImporteTotal = ((Convert.ToDecimal(0)==A339VM_ImporteTotal) ? true : false);
        Z457VM_NombreCliente = cgiGet( "Z457VM_NombreCliente");
        n457VM_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A457VM_NombreCliente)) ? true : false);
        Z458VM_PrimerApellido = cgiGet( "Z458VM_PrimerApellido");
        n458VM_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A458VM_PrimerApellido)) ? true : false);
        Z459VM_SegundoApellido = cgiGet( "Z459VM_SegundoApellido");
        n459VM_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A459VM_SegundoApellido)) ? true : false);
        Z460VM_NombreEmpresa = cgiGet( "Z460VM_NombreEmpresa");
        n460VM_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A460VM_NombreEmpresa)) ? true : false);
        Z461VM_DireccionCompleta = cgiGet( "Z461VM_DireccionCompleta");
        n461VM_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A461VM_DireccionCompleta)) ? true : false);
        Z346VM_CP = (int)(context.localUtil.CToN( cgiGet( "Z346VM_CP"), ",", "."));
        n346VM_CP = ((0==A346VM_CP) ? true : false);
        Z462VM_Comuna = (int)(context.localUtil.CToN( cgiGet( "Z462VM_Comuna"), ",", "."));
        n462VM_Comuna = ((0==A462VM_Comuna) ? true : false);
        Z463VM_Localidad = cgiGet( "Z463VM_Localidad");
        n463VM_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A463VM_Localidad)) ? true : false);
        Z464VM_Provincia = cgiGet( "Z464VM_Provincia");
        n464VM_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A464VM_Provincia)) ? true : false);
        Z465VM_Pais = cgiGet( "Z465VM_Pais");
        n465VM_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A465VM_Pais)) ? true : false);
        Z466VM_TelefonoFijoCliente = cgiGet( "Z466VM_TelefonoFijoCliente");
        n466VM_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A466VM_TelefonoFijoCliente)) ? true : false);
        Z467VM_TelefonoMovilCliente = cgiGet( "Z467VM_TelefonoMovilCliente");
        n467VM_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A467VM_TelefonoMovilCliente)) ? true : false);
        Z468VM_EmailCliente = cgiGet( "Z468VM_EmailCliente");
        n468VM_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A468VM_EmailCliente)) ? true : false);
        Z469VM_RutCliente = cgiGet( "Z469VM_RutCliente");
        n469VM_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A469VM_RutCliente)) ? true : false);
        Z470VM_AutorizacionTDP = cgiGet( "Z470VM_AutorizacionTDP");
        n470VM_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A470VM_AutorizacionTDP)) ? true : false);
        Z356VM_Codigorepuesto = cgiGet( "Z356VM_Codigorepuesto");
        n356VM_Codigorepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A356VM_Codigorepuesto)) ? true : false);
        Z357VM_NombreRepuesto = cgiGet( "Z357VM_NombreRepuesto");
        n357VM_NombreRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A357VM_NombreRepuesto)) ? true : false);
        Z358VM_FamiliaRepuesto = cgiGet( "Z358VM_FamiliaRepuesto");
        n358VM_FamiliaRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A358VM_FamiliaRepuesto)) ? true : false);
        Z331VM_Cantidad = context.localUtil.CToN( cgiGet( "Z331VM_Cantidad"), ",", ".");
        n331VM_Cantidad = ((Convert.ToDecimal(0)==A331VM_Cantidad) ? true : false);
        Z359VM_PrecioUnitario = context.localUtil.CToN( cgiGet( "Z359VM_PrecioUnitario"), ",", ".");
        n359VM_PrecioUnitario = ((Convert.ToDecimal(0)==A359VM_PrecioUnitario) ? true : false);
        // The hidden date is parsed with format argument 0, while the visible date field below is
        // checked and parsed with argument 2.
        Z1184VM_CargaFecha = context.localUtil.CToD( cgiGet( "Z1184VM_CargaFecha"), 0);
        n1184VM_CargaFecha = ((DateTime.MinValue==A1184VM_CargaFecha) ? true : false);
        Z1185VM_CargaHora = cgiGet( "Z1185VM_CargaHora");
        n1185VM_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1185VM_CargaHora)) ? true : false);
        Z1186VM_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1186VM_Homologado"), ",", "."));
        n1186VM_Homologado = ((0==A1186VM_Homologado) ? true : false);
        // The confirmation and modification state and the current mode come back from hidden
        // fields; Gx_mode decides below whether the hash check applies.
        IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
        IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
        Gx_mode = cgiGet( "Mode");
        // The AV variables are posted back with the page; AV7tbCountry can later override the
        // country key in the GET branch.
        AV7tbCountry = cgiGet( "vTBCOUNTRY");
        Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
        AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
        AV9VM_CodigoDealer = cgiGet( "vVM_CODIGODEALER");
        AV10VM_CodigoAlmacen = cgiGet( "vVM_CODIGOALMACEN");
        AV11VM_SerieNumero = cgiGet( "vVM_SERIENUMERO");
        // Restores each property of the attributes panel control from its posted hidden field, so
        // the panel renders with the same state after the postback; the flag properties are
        // converted with StrToBool.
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
        Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
        // The country key is upper-cased as it is read, so the comparison with Z1tbCountry in the
        // hash condition is done on the upper-case value.
        A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
        AssignAttri("", false, "A1tbCountry", A1tbCountry);
        A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
        AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
        A456VM_CodigoDealer = cgiGet( edtVM_CodigoDealer_Internalname);
        AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
        A337VM_CodigoAlmacen = cgiGet( edtVM_CodigoAlmacen_Internalname);
        AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
        A338VM_NombreAlmacen = StringUtil.Upper( cgiGet( edtVM_NombreAlmacen_Internalname));
        // Text fields follow one pattern: the flag is cleared, the value is pushed to the client,
        // and the flag is recomputed. For example, an input of "   " trims to empty, so the flag
        // ends up true and the field counts as null.
        n338VM_NombreAlmacen = false;
        AssignAttri("", false, "A338VM_NombreAlmacen", A338VM_NombreAlmacen);
        n338VM_NombreAlmacen = (String.IsNullOrEmpty(StringUtil.RTrim( A338VM_NombreAlmacen)) ? true : false);
        // The amount must parse to a value from 0 to 999999999.99. For example, "-5" is below 0,
        // so a GXM_badnum message is tied to VM_IMPORTETOTAL, AnyError and wbErr are set, focus
        // moves to the field and the amount is stored as 0.
        if ( ( context.localUtil.CToN( cgiGet( edtVM_ImporteTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVM_ImporteTotal_Internalname), ",", ".") > Convert.ToDecimal( 999999999.99 )) )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VM_IMPORTETOTAL");
           AnyError = 1;
           GX_FocusControl = edtVM_ImporteTotal_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A339VM_ImporteTotal = 0;
           n339VM_ImporteTotal = false;
           // The width of 12 with 2 decimals fits the largest accepted value, since 999999999.99
           // is 9 digits, a point and 2 decimals, 12 characters in all.
           AssignAttri("", false, "A339VM_ImporteTotal", StringUtil.LTrimStr( A339VM_ImporteTotal, 12, 2));
        }
        else
        {
           A339VM_ImporteTotal = context.localUtil.CToN( cgiGet( edtVM_ImporteTotal_Internalname), ",", ".");
           n339VM_ImporteTotal = false;
           AssignAttri("", false, "A339VM_ImporteTotal", StringUtil.LTrimStr( A339VM_ImporteTotal, 12, 2));
        }
        // A zero amount counts as null. This includes an out-of-range entry that was reset to 0
        // above, which is therefore flagged null as well.
        n339VM_ImporteTotal = ((Convert.ToDecimal(0)==A339VM_ImporteTotal) ? true : false);
        A340VM_SerieNumero = cgiGet( edtVM_SerieNumero_Internalname);
        AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
        A457VM_NombreCliente = cgiGet( edtVM_NombreCliente_Internalname);
        n457VM_NombreCliente = false;
        AssignAttri("", false, "A457VM_NombreCliente", A457VM_NombreCliente);
        n457VM_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A457VM_NombreCliente)) ? true : false);
        A458VM_PrimerApellido = cgiGet( edtVM_PrimerApellido_Internalname);
        n458VM_PrimerApellido = false;
        AssignAttri("", false, "A458VM_PrimerApellido", A458VM_PrimerApellido);
        n458VM_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A458VM_PrimerApellido)) ? true : false);
        A459VM_SegundoApellido = cgiGet( edtVM_SegundoApellido_Internalname);
        n459VM_SegundoApellido = false;
        AssignAttri("", false, "A459VM_SegundoApellido", A459VM_SegundoApellido);
        n459VM_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A459VM_SegundoApellido)) ? true : false);
        A460VM_NombreEmpresa = StringUtil.Upper( cgiGet( edtVM_NombreEmpresa_Internalname));
        n460VM_NombreEmpresa = false;
        AssignAttri("", false, "A460VM_NombreEmpresa", A460VM_NombreEmpresa);
        n460VM_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A460VM_NombreEmpresa)) ? true : false);
        A461VM_DireccionCompleta = cgiGet( edtVM_DireccionCompleta_Internalname);
        n461VM_DireccionCompleta = false;
        AssignAttri("", false, "A461VM_DireccionCompleta", A461VM_DireccionCompleta);
        n461VM_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A461VM_DireccionCompleta)) ? true : false);
        // The postal code must lie from 0 to 99999, which fits the 5-character width used when it
        // is written back; an invalid entry is reported on VM_CP and stored as 0.
        if ( ( context.localUtil.CToN( cgiGet( edtVM_CP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVM_CP_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VM_CP");
           AnyError = 1;
           GX_FocusControl = edtVM_CP_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A346VM_CP = 0;
           n346VM_CP = false;
           AssignAttri("", false, "A346VM_CP", StringUtil.LTrimStr( (decimal)(A346VM_CP), 5, 0));
        }
        else
        {
           A346VM_CP = (int)(context.localUtil.CToN( cgiGet( edtVM_CP_Internalname), ",", "."));
           n346VM_CP = false;
           AssignAttri("", false, "A346VM_CP", StringUtil.LTrimStr( (decimal)(A346VM_CP), 5, 0));
        }
        n346VM_CP = ((0==A346VM_CP) ? true : false);
        // The same 0 to 99999 range and 5-character width apply to the comuna number; an invalid
        // entry is reported on VM_COMUNA and stored as 0, which then counts as null.
        if ( ( context.localUtil.CToN( cgiGet( edtVM_Comuna_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVM_Comuna_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VM_COMUNA");
           AnyError = 1;
           GX_FocusControl = edtVM_Comuna_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A462VM_Comuna = 0;
           n462VM_Comuna = false;
           AssignAttri("", false, "A462VM_Comuna", StringUtil.LTrimStr( (decimal)(A462VM_Comuna), 5, 0));
        }
        else
        {
           A462VM_Comuna = (int)(context.localUtil.CToN( cgiGet( edtVM_Comuna_Internalname), ",", "."));
           n462VM_Comuna = false;
           AssignAttri("", false, "A462VM_Comuna", StringUtil.LTrimStr( (decimal)(A462VM_Comuna), 5, 0));
        }
        n462VM_Comuna = ((0==A462VM_Comuna) ? true : false);
        A463VM_Localidad = cgiGet( edtVM_Localidad_Internalname);
        n463VM_Localidad = false;
        AssignAttri("", false, "A463VM_Localidad", A463VM_Localidad);
        n463VM_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A463VM_Localidad)) ? true : false);
        A464VM_Provincia = cgiGet( edtVM_Provincia_Internalname);
        n464VM_Provincia = false;
        AssignAttri("", false, "A464VM_Provincia", A464VM_Provincia);
        n464VM_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A464VM_Provincia)) ? true : false);
        A465VM_Pais = cgiGet( edtVM_Pais_Internalname);
        n465VM_Pais = false;
        AssignAttri("", false, "A465VM_Pais", A465VM_Pais);
        n465VM_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A465VM_Pais)) ? true : false);
        A466VM_TelefonoFijoCliente = cgiGet( edtVM_TelefonoFijoCliente_Internalname);
        n466VM_TelefonoFijoCliente = false;
        AssignAttri("", false, "A466VM_TelefonoFijoCliente", A466VM_TelefonoFijoCliente);
        n466VM_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A466VM_TelefonoFijoCliente)) ? true : false);
        A467VM_TelefonoMovilCliente = cgiGet( edtVM_TelefonoMovilCliente_Internalname);
        n467VM_TelefonoMovilCliente = false;
        AssignAttri("", false, "A467VM_TelefonoMovilCliente", A467VM_TelefonoMovilCliente);
        n467VM_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A467VM_TelefonoMovilCliente)) ? true : false);
        A468VM_EmailCliente = cgiGet( edtVM_EmailCliente_Internalname);
        n468VM_EmailCliente = false;
        AssignAttri("", false, "A468VM_EmailCliente", A468VM_EmailCliente);
        n468VM_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A468VM_EmailCliente)) ? true : false);
        A469VM_RutCliente = cgiGet( edtVM_RutCliente_Internalname);
        n469VM_RutCliente = false;
        AssignAttri("", false, "A469VM_RutCliente", A469VM_RutCliente);
        n469VM_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A469VM_RutCliente)) ? true : false);
        A470VM_AutorizacionTDP = cgiGet( edtVM_AutorizacionTDP_Internalname);
        n470VM_AutorizacionTDP = false;
        AssignAttri("", false, "A470VM_AutorizacionTDP", A470VM_AutorizacionTDP);
        n470VM_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A470VM_AutorizacionTDP)) ? true : false);
        A356VM_Codigorepuesto = cgiGet( edtVM_Codigorepuesto_Internalname);
        n356VM_Codigorepuesto = false;
        AssignAttri("", false, "A356VM_Codigorepuesto", A356VM_Codigorepuesto);
        n356VM_Codigorepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A356VM_Codigorepuesto)) ? true : false);
        A357VM_NombreRepuesto = StringUtil.Upper( cgiGet( edtVM_NombreRepuesto_Internalname));
        n357VM_NombreRepuesto = false;
        AssignAttri("", false, "A357VM_NombreRepuesto", A357VM_NombreRepuesto);
        n357VM_NombreRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A357VM_NombreRepuesto)) ? true : false);
        A358VM_FamiliaRepuesto = cgiGet( edtVM_FamiliaRepuesto_Internalname);
        n358VM_FamiliaRepuesto = false;
        AssignAttri("", false, "A358VM_FamiliaRepuesto", A358VM_FamiliaRepuesto);
        n358VM_FamiliaRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A358VM_FamiliaRepuesto)) ? true : false);
        // The quantity must lie from 0 to 9999.99. The width of 7 is 4 digits, a point and 2
        // decimals, so the largest accepted value fills it exactly.
        if ( ( context.localUtil.CToN( cgiGet( edtVM_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVM_Cantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999.99 )) )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VM_CANTIDAD");
           AnyError = 1;
           GX_FocusControl = edtVM_Cantidad_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A331VM_Cantidad = 0;
           n331VM_Cantidad = false;
           AssignAttri("", false, "A331VM_Cantidad", StringUtil.LTrimStr( A331VM_Cantidad, 7, 2));
        }
        else
        {
           A331VM_Cantidad = context.localUtil.CToN( cgiGet( edtVM_Cantidad_Internalname), ",", ".");
           n331VM_Cantidad = false;
           AssignAttri("", false, "A331VM_Cantidad", StringUtil.LTrimStr( A331VM_Cantidad, 7, 2));
        }
        n331VM_Cantidad = ((Convert.ToDecimal(0)==A331VM_Cantidad) ? true : false);
        // The unit price has the same 0 to 999999999.99 range and the same 12-character, 2-decimal
        // format as the total amount.
        if ( ( context.localUtil.CToN( cgiGet( edtVM_PrecioUnitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVM_PrecioUnitario_Internalname), ",", ".") > Convert.ToDecimal( 999999999.99 )) )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VM_PRECIOUNITARIO");
           AnyError = 1;
           GX_FocusControl = edtVM_PrecioUnitario_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A359VM_PrecioUnitario = 0;
           n359VM_PrecioUnitario = false;
           AssignAttri("", false, "A359VM_PrecioUnitario", StringUtil.LTrimStr( A359VM_PrecioUnitario, 12, 2));
        }
        else
        {
           A359VM_PrecioUnitario = context.localUtil.CToN( cgiGet( edtVM_PrecioUnitario_Internalname), ",", ".");
           n359VM_PrecioUnitario = false;
           AssignAttri("", false, "A359VM_PrecioUnitario", StringUtil.LTrimStr( A359VM_PrecioUnitario, 12, 2));
        }
        n359VM_PrecioUnitario = ((Convert.ToDecimal(0)==A359VM_PrecioUnitario) ? true : false);
        // VCDate returns 0 when the text is not a valid date in format 2. The message then names
        // the field "Carga Fecha", and the date is set to DateTime.MinValue, which the null check
        // below treats as null.
        if ( context.localUtil.VCDate( cgiGet( edtVM_CargaFecha_Internalname), 2) == 0 )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "VM_CARGAFECHA");
           AnyError = 1;
           GX_FocusControl = edtVM_CargaFecha_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A1184VM_CargaFecha = DateTime.MinValue;
           n1184VM_CargaFecha = false;
           // Dates are written back to the client with the "99/99/9999" picture, in both the error
           // branch and the valid branch.
           AssignAttri("", false, "A1184VM_CargaFecha", context.localUtil.Format(A1184VM_CargaFecha, "99/99/9999"));
        }
        else
        {
           A1184VM_CargaFecha = context.localUtil.CToD( cgiGet( edtVM_CargaFecha_Internalname), 2);
           n1184VM_CargaFecha = false;
           AssignAttri("", false, "A1184VM_CargaFecha", context.localUtil.Format(A1184VM_CargaFecha, "99/99/9999"));
        }
        n1184VM_CargaFecha = ((DateTime.MinValue==A1184VM_CargaFecha) ? true : false);
        // The load time is kept as plain text with no format check; only an empty value after
        // trimming marks it null.
        A1185VM_CargaHora = cgiGet( edtVM_CargaHora_Internalname);
        n1185VM_CargaHora = false;
        AssignAttri("", false, "A1185VM_CargaHora", A1185VM_CargaHora);
        n1185VM_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1185VM_CargaHora)) ? true : false);
        // The flag value must be a single digit from 0 to 9, which matches the width of 1 used by
        // Str when it is written back; 0, including an invalid entry reset to 0, counts as null.
        if ( ( context.localUtil.CToN( cgiGet( edtVM_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVM_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
        {
           GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VM_HOMOLOGADO");
           AnyError = 1;
           GX_FocusControl = edtVM_Homologado_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           wbErr = true;
           A1186VM_Homologado = 0;
           n1186VM_Homologado = false;
           AssignAttri("", false, "A1186VM_Homologado", StringUtil.Str( (decimal)(A1186VM_Homologado), 1, 0));
        }
        else
        {
           A1186VM_Homologado = (short)(context.localUtil.CToN( cgiGet( edtVM_Homologado_Internalname), ",", "."));
           n1186VM_Homologado = false;
           AssignAttri("", false, "A1186VM_Homologado", StringUtil.Str( (decimal)(A1186VM_Homologado), 1, 0));
        }
        n1186VM_Homologado = ((0==A1186VM_Homologado) ? true : false);
        // The session cookie is decrypted with the server key, and the result is the key used to
        // verify the posted hash.
        GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
        // Collects the values the client must not change: a fixed salt and the mode, trimmed and
        // formatted with the "@!" picture. The hash posted in "hsh" must match these values.
        forbiddenHiddens = new PrireNor();
        forbiddenHiddens.Add("hshsalt", "hshRENRETIA_VENTAS_MOSTRADOR");
        forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
        hsh = cgiGet( "hsh");
        // The hash is verified when either all five entered key values equal their Z counterparts
        // or the mode is INS. When a key value differs in any other mode, the condition is false
        // and the check is not made.
        if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(A456VM_CodigoDealer, Z456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(A337VM_CodigoAlmacen, Z337VM_CodigoAlmacen) == 0 ) && ( StringUtil.StrCmp(A340VM_SerieNumero, Z340VM_SerieNumero) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
        {
           // On a failed check, the hashed values are logged as JSON, the response becomes a 403
           // with a short HTML body, AnyError is set, and the method returns before
           // standaloneNotModal runs.
           GXUtil.WriteLogError("renretia_ventas_mostrador:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
        // Only reached after the key and mode have been read and the hash condition has passed.
        standaloneNotModal( ) ;
      }
      else
      {
         // On a GET, standaloneNotModal runs before the key is taken from the URL, which is the
         // reverse of the POST order.
         standaloneNotModal( ) ;
         // The "viewer" first parameter opens the record read-only: the mode is set to DSP, the
         // five key parts are read from named URL parameters, and getEqualNoModal loads the
         // matching record.
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
         {
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A456VM_CodigoDealer = GetPar( "VM_CodigoDealer");
            AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
            A337VM_CodigoAlmacen = GetPar( "VM_CodigoAlmacen");
            AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
            A340VM_SerieNumero = GetPar( "VM_SerieNumero");
            AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
            getEqualNoModal( ) ;
            // A non-empty AV7tbCountry takes the place of the country key read from the URL.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
            {
               A1tbCountry = AV7tbCountry;
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
            else
            {
               if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
               {
                  A1tbCountry = "CL";
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
               }
            }
            // The mode is forced to DSP again and the standard buttons are disabled before
            // standaloneModal, so the viewer page offers no edit actions.
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            disable_std_buttons( ) ;
            standaloneModal( ) ;
         }
         else
         {
            // In display mode the mode is switched to UPD only while the country is assigned. It
            // is saved in sMode47 and restored right after, so the caller's mode is unchanged.
            if ( IsDsp( ) )
            {
               sMode47 = Gx_mode;
               Gx_mode = "UPD";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
               {
                  A1tbCountry = AV7tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
               }
               else
               {
                  if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                  {
                     A1tbCountry = "CL";
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
               }
               Gx_mode = sMode47;
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            // standaloneModal runs for every mode outside the viewer path, and then every mode
            // except insert loads the record by its primary key.
            standaloneModal( ) ;
            if ( ! IsIns( ) )
            {
               getByPrimaryKey( ) ;
               // RcdFound47 equal to 1 means the key matched a record. In delete mode, CONFIRM_0B0
               // runs, and if it raises no error, focus moves to the enter button so the user can
               // confirm the deletion.
               if ( RcdFound47 == 1 )
               {
                  if ( IsDlt( ) )
                  {
                     /* Confirm record */
                     CONFIRM_0B0( ) ;
                     if ( AnyError == 0 )
                     {
                        GX_FocusControl = bttBtntrn_enter_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               else
               {
                  // When no record matches the key, a GXM_noinsert message is tied to TBCOUNTRY,
                  // AnyError is set and focus moves to the country field.
                  GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
      }
      }
      }
   }
}
