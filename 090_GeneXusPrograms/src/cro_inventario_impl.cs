/*
 * Reads one record's form for a web page built on the GeneXus runtime. A POST is checked and its
 * fields are copied into attributes, while a GET either opens a record for viewing or loads it by
 * key. On a POST the prior hidden values (Z-prefixed) are read first, then each visible field is
 * parsed into its A-prefixed attribute with range or date checks and a null flag, and finally a
 * hash over the mode is verified. A failed check sends a 403 response. On a GET the mode decides
 * the path: a "viewer" first parameter forces display mode and reads the key from the URL, and any
 * other request loads the record by primary key and, in delete mode, confirms it. AnyError, wbErr,
 * GX_FocusControl and Gx_mode carry state between these steps and the methods they call.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cro_inventario : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request before the page is rendered or the transaction proceeds, and fills
      /// the attributes from the request. It returns early only when the hash check fails. Parse
      /// errors do not stop it: each bad field adds a message, sets AnyError and wbErr, and moves
      /// focus, and reading goes on with the next field, so one request can report several errors.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while E111C2 runs and is set to 1 right after, so E111C2 sees
         // start-up as not yet done.
         context.wbGlbDoneStart = 0;
         E111C2 ( ) ;
         context.wbGlbDoneStart = 1;
         // Defaults are assigned before the request is read, so every value read below overwrites
         // a default and does not get overwritten by one.
         assign_properties_default( ) ;
         // AnyError may already be set by E111C2 or the defaults; if so, nothing is read from the
         // request and the attributes keep their defaults.
         if ( AnyError == 0 )
         {
            // Only a POST carries the form fields; any other method takes the else branch and gets
            // its values from URL parameters or the database.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z-prefixed fields are the values the record had when the form was sent,
               // posted back as hidden fields. They are the baseline that the key comparison at
               // the hash check uses.
               Z1tbCountry = cgiGet( "Z1tbCountry") ;
               // Numeric hidden fields are parsed with CToN and cast to int, which drops any
               // fractional part; for example a parsed 12.7 becomes 12.
               Z1071CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( "Z1071CROINV_VELRANEX"), ",", ".")) ;
               Z1035CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( "Z1035CROINV_Mandante"), ",", ".")) ;
               Z1036CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( "Z1036CROINV_Modulo"), ",", ".")) ;
               Z1037CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( "Z1037CROINV_NINV"), ",", ".")) ;
               Z1038CROINV_NC = (int)(context.localUtil.CToN( cgiGet( "Z1038CROINV_NC"), ",", ".")) ;
               Z1072CROINV_Empresa = cgiGet( "Z1072CROINV_Empresa") ;
               // At this point the A field still holds the value it had before this request was
               // read, so this flag is based on that earlier value. It is set again after the
               // field is read below.
               n1072CROINV_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1072CROINV_Empresa)) ? true : false) ;
               Z1039CROINV_TipoREP = cgiGet( "Z1039CROINV_TipoREP") ;
               n1039CROINV_TipoREP = (String.IsNullOrEmpty(StringUtil.RTrim( A1039CROINV_TipoREP)) ? true : false) ;
               Z1040CROINV_SitioBodega = cgiGet( "Z1040CROINV_SitioBodega") ;
               n1040CROINV_SitioBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A1040CROINV_SitioBodega)) ? true : false) ;
               Z1041CROINV_Lagerort2 = cgiGet( "Z1041CROINV_Lagerort2") ;
               n1041CROINV_Lagerort2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1041CROINV_Lagerort2)) ? true : false) ;
               Z1042CROINV_NsubBodega = (int)(context.localUtil.CToN( cgiGet( "Z1042CROINV_NsubBodega"), ",", ".")) ;
               // For numeric columns zero counts as null, so an old value of 0 sets the flag to
               // true.
               n1042CROINV_NsubBodega = ((0==A1042CROINV_NsubBodega) ? true : false) ;
               Z1043CROINV_GrupoMarca = cgiGet( "Z1043CROINV_GrupoMarca") ;
               n1043CROINV_GrupoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1043CROINV_GrupoMarca)) ? true : false) ;
               Z1044CROINV_TipoProd = cgiGet( "Z1044CROINV_TipoProd") ;
               n1044CROINV_TipoProd = (String.IsNullOrEmpty(StringUtil.RTrim( A1044CROINV_TipoProd)) ? true : false) ;
               Z1045CROINV_NrepInt = cgiGet( "Z1045CROINV_NrepInt") ;
               n1045CROINV_NrepInt = (String.IsNullOrEmpty(StringUtil.RTrim( A1045CROINV_NrepInt)) ? true : false) ;
               Z1046CROINV_StockObj = cgiGet( "Z1046CROINV_StockObj") ;
               n1046CROINV_StockObj = (String.IsNullOrEmpty(StringUtil.RTrim( A1046CROINV_StockObj)) ? true : false) ;
               Z1047CROINV_StockReal = cgiGet( "Z1047CROINV_StockReal") ;
               n1047CROINV_StockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1047CROINV_StockReal)) ? true : false) ;
               Z1048CROINV_StockRealAnt = cgiGet( "Z1048CROINV_StockRealAnt") ;
               n1048CROINV_StockRealAnt = (String.IsNullOrEmpty(StringUtil.RTrim( A1048CROINV_StockRealAnt)) ? true : false) ;
               Z1049CROINV_SaltarStockReal = cgiGet( "Z1049CROINV_SaltarStockReal") ;
               n1049CROINV_SaltarStockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1049CROINV_SaltarStockReal)) ? true : false) ;
               Z1050CROINV_ModificaStockReal = cgiGet( "Z1050CROINV_ModificaStockReal") ;
               n1050CROINV_ModificaStockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1050CROINV_ModificaStockReal)) ? true : false) ;
               Z1051CROINV_CodigoMarca = cgiGet( "Z1051CROINV_CodigoMarca") ;
               n1051CROINV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1051CROINV_CodigoMarca)) ? true : false) ;
               Z1052CROINV_NRep = cgiGet( "Z1052CROINV_NRep") ;
               n1052CROINV_NRep = (String.IsNullOrEmpty(StringUtil.RTrim( A1052CROINV_NRep)) ? true : false) ;
               Z1053CROINV_Descripcion = cgiGet( "Z1053CROINV_Descripcion") ;
               n1053CROINV_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A1053CROINV_Descripcion)) ? true : false) ;
               Z1054CROINV_NListaConteo = (int)(context.localUtil.CToN( cgiGet( "Z1054CROINV_NListaConteo"), ",", ".")) ;
               n1054CROINV_NListaConteo = ((0==A1054CROINV_NListaConteo) ? true : false) ;
               Z1055CROINV_SubBodega = cgiGet( "Z1055CROINV_SubBodega") ;
               n1055CROINV_SubBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A1055CROINV_SubBodega)) ? true : false) ;
               Z1056CROINV_MenorPC = cgiGet( "Z1056CROINV_MenorPC") ;
               n1056CROINV_MenorPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1056CROINV_MenorPC)) ? true : false) ;
               Z1057CROINV_MayorPC = cgiGet( "Z1057CROINV_MayorPC") ;
               n1057CROINV_MayorPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1057CROINV_MayorPC)) ? true : false) ;
               Z1058CROINV_UltimoPC = cgiGet( "Z1058CROINV_UltimoPC") ;
               n1058CROINV_UltimoPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1058CROINV_UltimoPC)) ? true : false) ;
               Z1059CROINV_PromPC = cgiGet( "Z1059CROINV_PromPC") ;
               n1059CROINV_PromPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1059CROINV_PromPC)) ? true : false) ;
               Z1060CROINV_ProvPpalActual = cgiGet( "Z1060CROINV_ProvPpalActual") ;
               n1060CROINV_ProvPpalActual = (String.IsNullOrEmpty(StringUtil.RTrim( A1060CROINV_ProvPpalActual)) ? true : false) ;
               // Hidden dates are parsed with CToD using format 0, unlike the visible date fields
               // below, which use format 2.
               Z1061CROINV_UltimoVV = context.localUtil.CToD( cgiGet( "Z1061CROINV_UltimoVV"), 0) ;
               // For dates DateTime.MinValue counts as null, so a blank or unparsed date sets the
               // flag.
               n1061CROINV_UltimoVV = (DateTime.MinValue==A1061CROINV_UltimoVV ? true : false) ;
               Z1062CROINV_PV = cgiGet( "Z1062CROINV_PV") ;
               n1062CROINV_PV = (String.IsNullOrEmpty(StringUtil.RTrim( A1062CROINV_PV)) ? true : false) ;
               Z1063CROINV_GrupoDscto = cgiGet( "Z1063CROINV_GrupoDscto") ;
               n1063CROINV_GrupoDscto = (String.IsNullOrEmpty(StringUtil.RTrim( A1063CROINV_GrupoDscto)) ? true : false) ;
               Z1064CROINV_UnidadMedida = cgiGet( "Z1064CROINV_UnidadMedida") ;
               n1064CROINV_UnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A1064CROINV_UnidadMedida)) ? true : false) ;
               Z1065CROINV_SCProvPpal = (int)(context.localUtil.CToN( cgiGet( "Z1065CROINV_SCProvPpal"), ",", ".")) ;
               n1065CROINV_SCProvPpal = ((0==A1065CROINV_SCProvPpal) ? true : false) ;
               Z1066CROINV_FechaRecepSocio = context.localUtil.CToD( cgiGet( "Z1066CROINV_FechaRecepSocio"), 0) ;
               n1066CROINV_FechaRecepSocio = (DateTime.MinValue==A1066CROINV_FechaRecepSocio ? true : false) ;
               Z1067CROINV_CargaUsuario = cgiGet( "Z1067CROINV_CargaUsuario") ;
               n1067CROINV_CargaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1067CROINV_CargaUsuario)) ? true : false) ;
               Z1068CROINV_CargaFecha = context.localUtil.CToD( cgiGet( "Z1068CROINV_CargaFecha"), 0) ;
               n1068CROINV_CargaFecha = (DateTime.MinValue==A1068CROINV_CargaFecha ? true : false) ;
               Z1069CROINV_CargaHora = cgiGet( "Z1069CROINV_CargaHora") ;
               n1069CROINV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1069CROINV_CargaHora)) ? true : false) ;
               // Homologado is read as a short; the matching visible field below is limited to one
               // digit.
               Z1070CROINV_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1070CROINV_Homologado"), ",", ".")) ;
               n1070CROINV_Homologado = ((0==A1070CROINV_Homologado) ? true : false) ;
               // IsConfirmed and IsModified come back from hidden fields, so their state lasts
               // across posts of the same form.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
               // The posted mode string (for example "INS", "UPD" or "DSP") drives the IsIns,
               // IsDsp and IsDlt checks and is one of the values covered by the hash below.
               Gx_mode = cgiGet( "Mode") ;
               // The v-prefixed hidden fields hold the page's own variables: the country passed
               // in, a screen flag, and the five numeric key values.
               AV18tbCountry = cgiGet( "vTBCOUNTRY") ;
               // Gx_BScreen is one of the conditions for the "CL" country default in the GET
               // branch.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
               AV17CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( "vCROINV_VELRANEX"), ",", ".")) ;
               AV13CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( "vCROINV_MANDANTE"), ",", ".")) ;
               AV14CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( "vCROINV_MODULO"), ",", ".")) ;
               AV15CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( "vCROINV_NINV"), ",", ".")) ;
               AV16CROINV_NC = (int)(context.localUtil.CToN( cgiGet( "vCROINV_NC"), ",", ".")) ;
               // The panel control's properties make a round trip through hidden fields so that
               // its client state, such as collapsed or visible, survives the post.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall") ;
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class") ;
               // Boolean properties go through StrToBool; the rest are kept as the posted strings.
               Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled")) ;
               Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width") ;
               Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height") ;
               Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth")) ;
               Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight")) ;
               Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls") ;
               Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader")) ;
               Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title") ;
               Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible")) ;
               Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed")) ;
               Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon")) ;
               Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition") ;
               Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll")) ;
               Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible")) ;
               // The control type is read as a number and cast to int, the same way as the numeric
               // hidden fields.
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", ".")) ;
               /* Read variables values. */
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname)) ;
               // AssignAttri publishes each new attribute value to the client side of the page;
               // every assignment below is paired with one.
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // Key fields accept 0 to 999999, six digits. For example "1000000" or "-5" fails
               // here, and "42" passes. The input is parsed twice in the condition and once more
               // in the else branch.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_VELRANEX_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_VELRANEX_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  // GXM_badnum is a message key looked up through GetMessage; the last argument
                  // names the field the message belongs to.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_VELRANEX");
                  // AnyError stays set for the rest of the request, and the code outside this
                  // method reads it to decide whether to continue.
                  AnyError = 1;
                  // Focus goes to the failing field. Later failures overwrite it, so after several
                  // bad fields the last one gets focus.
                  GX_FocusControl = edtCROINV_VELRANEX_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected value is replaced by 0, so the attribute never holds an
                  // out-of-range number.
                  A1071CROINV_VELRANEX = 0;
                  AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
               }
               else
               {
                  // The cast to int truncates; with the range check above the result fits in six
                  // digits.
                  A1071CROINV_VELRANEX = (int)(context.localUtil.CToN( cgiGet( edtCROINV_VELRANEX_Internalname), ",", "."));
                  // LTrimStr formats the number with length 6 and no decimals, without leading
                  // blanks, for the client.
                  AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
               }
               // The same range check and reset to 0 follow for the remaining key fields; together
               // with the country they form the compare key at the hash check.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_Mandante_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_Mandante_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_MANDANTE");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_Mandante_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1035CROINV_Mandante = 0;
                  AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
               }
               else
               {
                  A1035CROINV_Mandante = (int)(context.localUtil.CToN( cgiGet( edtCROINV_Mandante_Internalname), ",", "."));
                  AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_Modulo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_Modulo_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_MODULO");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_Modulo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1036CROINV_Modulo = 0;
                  AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
               }
               else
               {
                  A1036CROINV_Modulo = (int)(context.localUtil.CToN( cgiGet( edtCROINV_Modulo_Internalname), ",", "."));
                  AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_NINV_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_NINV_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_NINV");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_NINV_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1037CROINV_NINV = 0;
                  AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
               }
               else
               {
                  A1037CROINV_NINV = (int)(context.localUtil.CToN( cgiGet( edtCROINV_NINV_Internalname), ",", "."));
                  AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_NC_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_NC_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_NC");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_NC_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1038CROINV_NC = 0;
                  AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
               }
               else
               {
                  A1038CROINV_NC = (int)(context.localUtil.CToN( cgiGet( edtCROINV_NC_Internalname), ",", "."));
                  AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
               }
               // Free-text fields have no parse step: the posted string is taken as is, and its
               // null flag is set from whether it is blank.
               A1072CROINV_Empresa = cgiGet( edtCROINV_Empresa_Internalname) ;
               // The flag is cleared first and set again two lines below, so its final value
               // depends only on the new content.
               n1072CROINV_Empresa = false ;
               AssignAttri("", false, "A1072CROINV_Empresa", A1072CROINV_Empresa);
               // RTrim makes an all-blank value count as empty; for example "   " sets the flag to
               // true and "ACME" sets it to false.
               n1072CROINV_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1072CROINV_Empresa)) ? true : false) ;
               A1039CROINV_TipoREP = cgiGet( edtCROINV_TipoREP_Internalname) ;
               n1039CROINV_TipoREP = false ;
               AssignAttri("", false, "A1039CROINV_TipoREP", A1039CROINV_TipoREP);
               n1039CROINV_TipoREP = (String.IsNullOrEmpty(StringUtil.RTrim( A1039CROINV_TipoREP)) ? true : false) ;
               A1040CROINV_SitioBodega = cgiGet( edtCROINV_SitioBodega_Internalname) ;
               n1040CROINV_SitioBodega = false ;
               AssignAttri("", false, "A1040CROINV_SitioBodega", A1040CROINV_SitioBodega);
               n1040CROINV_SitioBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A1040CROINV_SitioBodega)) ? true : false) ;
               A1041CROINV_Lagerort2 = cgiGet( edtCROINV_Lagerort2_Internalname) ;
               n1041CROINV_Lagerort2 = false ;
               AssignAttri("", false, "A1041CROINV_Lagerort2", A1041CROINV_Lagerort2);
               n1041CROINV_Lagerort2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1041CROINV_Lagerort2)) ? true : false) ;
               // Non-key numeric fields use the same 0 to 999999 range but also have a null flag.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_NsubBodega_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_NsubBodega_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_NSUBBODEGA");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_NsubBodega_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1042CROINV_NsubBodega = 0;
                  // The flag is cleared here, but the line after the if/else sets it again from
                  // the stored value.
                  n1042CROINV_NsubBodega = false ;
                  AssignAttri("", false, "A1042CROINV_NsubBodega", StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
               }
               else
               {
                  A1042CROINV_NsubBodega = (int)(context.localUtil.CToN( cgiGet( edtCROINV_NsubBodega_Internalname), ",", "."));
                  n1042CROINV_NsubBodega = false ;
                  AssignAttri("", false, "A1042CROINV_NsubBodega", StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
               }
               // A value of 0 means null, so a rejected input (reset to 0) or a real 0 both end up
               // flagged null. For example, an input of "0" gives A1042 = 0 and a flag of true.
               n1042CROINV_NsubBodega = ((0==A1042CROINV_NsubBodega) ? true : false) ;
               A1043CROINV_GrupoMarca = cgiGet( edtCROINV_GrupoMarca_Internalname) ;
               n1043CROINV_GrupoMarca = false ;
               AssignAttri("", false, "A1043CROINV_GrupoMarca", A1043CROINV_GrupoMarca);
               n1043CROINV_GrupoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1043CROINV_GrupoMarca)) ? true : false) ;
               A1044CROINV_TipoProd = cgiGet( edtCROINV_TipoProd_Internalname) ;
               n1044CROINV_TipoProd = false ;
               AssignAttri("", false, "A1044CROINV_TipoProd", A1044CROINV_TipoProd);
               n1044CROINV_TipoProd = (String.IsNullOrEmpty(StringUtil.RTrim( A1044CROINV_TipoProd)) ? true : false) ;
               A1045CROINV_NrepInt = cgiGet( edtCROINV_NrepInt_Internalname) ;
               n1045CROINV_NrepInt = false ;
               AssignAttri("", false, "A1045CROINV_NrepInt", A1045CROINV_NrepInt);
               n1045CROINV_NrepInt = (String.IsNullOrEmpty(StringUtil.RTrim( A1045CROINV_NrepInt)) ? true : false) ;
               A1046CROINV_StockObj = cgiGet( edtCROINV_StockObj_Internalname) ;
               n1046CROINV_StockObj = false ;
               AssignAttri("", false, "A1046CROINV_StockObj", A1046CROINV_StockObj);
               n1046CROINV_StockObj = (String.IsNullOrEmpty(StringUtil.RTrim( A1046CROINV_StockObj)) ? true : false) ;
               A1047CROINV_StockReal = cgiGet( edtCROINV_StockReal_Internalname) ;
               n1047CROINV_StockReal = false ;
               AssignAttri("", false, "A1047CROINV_StockReal", A1047CROINV_StockReal);
               n1047CROINV_StockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1047CROINV_StockReal)) ? true : false) ;
               A1048CROINV_StockRealAnt = cgiGet( edtCROINV_StockRealAnt_Internalname) ;
               n1048CROINV_StockRealAnt = false ;
               AssignAttri("", false, "A1048CROINV_StockRealAnt", A1048CROINV_StockRealAnt);
               n1048CROINV_StockRealAnt = (String.IsNullOrEmpty(StringUtil.RTrim( A1048CROINV_StockRealAnt)) ? true : false) ;
               A1049CROINV_SaltarStockReal = cgiGet( edtCROINV_SaltarStockReal_Internalname) ;
               n1049CROINV_SaltarStockReal = false ;
               AssignAttri("", false, "A1049CROINV_SaltarStockReal", A1049CROINV_SaltarStockReal);
               n1049CROINV_SaltarStockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1049CROINV_SaltarStockReal)) ? true : false) ;
               A1050CROINV_ModificaStockReal = cgiGet( edtCROINV_ModificaStockReal_Internalname) ;
               n1050CROINV_ModificaStockReal = false ;
               AssignAttri("", false, "A1050CROINV_ModificaStockReal", A1050CROINV_ModificaStockReal);
               n1050CROINV_ModificaStockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1050CROINV_ModificaStockReal)) ? true : false) ;
               A1051CROINV_CodigoMarca = cgiGet( edtCROINV_CodigoMarca_Internalname) ;
               n1051CROINV_CodigoMarca = false ;
               AssignAttri("", false, "A1051CROINV_CodigoMarca", A1051CROINV_CodigoMarca);
               n1051CROINV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1051CROINV_CodigoMarca)) ? true : false) ;
               A1052CROINV_NRep = cgiGet( edtCROINV_NRep_Internalname) ;
               n1052CROINV_NRep = false ;
               AssignAttri("", false, "A1052CROINV_NRep", A1052CROINV_NRep);
               n1052CROINV_NRep = (String.IsNullOrEmpty(StringUtil.RTrim( A1052CROINV_NRep)) ? true : false) ;
               A1053CROINV_Descripcion = cgiGet( edtCROINV_Descripcion_Internalname) ;
               n1053CROINV_Descripcion = false ;
               AssignAttri("", false, "A1053CROINV_Descripcion", A1053CROINV_Descripcion);
               n1053CROINV_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A1053CROINV_Descripcion)) ? true : false) ;
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_NListaConteo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_NListaConteo_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_NLISTACONTEO");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_NListaConteo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1054CROINV_NListaConteo = 0;
                  n1054CROINV_NListaConteo = false ;
                  AssignAttri("", false, "A1054CROINV_NListaConteo", StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
               }
               else
               {
                  A1054CROINV_NListaConteo = (int)(context.localUtil.CToN( cgiGet( edtCROINV_NListaConteo_Internalname), ",", "."));
                  n1054CROINV_NListaConteo = false ;
                  AssignAttri("", false, "A1054CROINV_NListaConteo", StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
               }
               // Same rule as above: a stored 0 marks the list count as null.
               n1054CROINV_NListaConteo = ((0==A1054CROINV_NListaConteo) ? true : false) ;
               A1055CROINV_SubBodega = cgiGet( edtCROINV_SubBodega_Internalname) ;
               n1055CROINV_SubBodega = false ;
               AssignAttri("", false, "A1055CROINV_SubBodega", A1055CROINV_SubBodega);
               n1055CROINV_SubBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A1055CROINV_SubBodega)) ? true : false) ;
               A1056CROINV_MenorPC = cgiGet( edtCROINV_MenorPC_Internalname) ;
               n1056CROINV_MenorPC = false ;
               AssignAttri("", false, "A1056CROINV_MenorPC", A1056CROINV_MenorPC);
               n1056CROINV_MenorPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1056CROINV_MenorPC)) ? true : false) ;
               A1057CROINV_MayorPC = cgiGet( edtCROINV_MayorPC_Internalname) ;
               n1057CROINV_MayorPC = false ;
               AssignAttri("", false, "A1057CROINV_MayorPC", A1057CROINV_MayorPC);
               n1057CROINV_MayorPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1057CROINV_MayorPC)) ? true : false) ;
               A1058CROINV_UltimoPC = cgiGet( edtCROINV_UltimoPC_Internalname) ;
               n1058CROINV_UltimoPC = false ;
               AssignAttri("", false, "A1058CROINV_UltimoPC", A1058CROINV_UltimoPC);
               n1058CROINV_UltimoPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1058CROINV_UltimoPC)) ? true : false) ;
               A1059CROINV_PromPC = cgiGet( edtCROINV_PromPC_Internalname) ;
               n1059CROINV_PromPC = false ;
               AssignAttri("", false, "A1059CROINV_PromPC", A1059CROINV_PromPC);
               n1059CROINV_PromPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1059CROINV_PromPC)) ? true : false) ;
               A1060CROINV_ProvPpalActual = cgiGet( edtCROINV_ProvPpalActual_Internalname) ;
               n1060CROINV_ProvPpalActual = false ;
               AssignAttri("", false, "A1060CROINV_ProvPpalActual", A1060CROINV_ProvPpalActual);
               n1060CROINV_ProvPpalActual = (String.IsNullOrEmpty(StringUtil.RTrim( A1060CROINV_ProvPpalActual)) ? true : false) ;
               // VCDate with format 2 returns 0 when the text is not a valid date. An empty field
               // seems to pass, because it leads to MinValue and a null flag.
               if ( context.localUtil.VCDate( cgiGet( edtCROINV_UltimoVV_Internalname), 2) == 0 )
               {
                  // GXM_faildate takes the field's label as a parameter, so the message names the
                  // date that failed.
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ultimo VV"}), 1, "CROINV_ULTIMOVV");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_UltimoVV_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected date becomes MinValue, which the line after the if/else turns into
                  // a null flag of true.
                  A1061CROINV_UltimoVV = DateTime.MinValue;
                  n1061CROINV_UltimoVV = false ;
                  // This date is shown with a two-digit year pattern; CargaFecha below uses a
                  // four-digit year.
                  AssignAttri("", false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
               }
               else
               {
                  A1061CROINV_UltimoVV = context.localUtil.CToD( cgiGet( edtCROINV_UltimoVV_Internalname), 2);
                  n1061CROINV_UltimoVV = false ;
                  AssignAttri("", false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
               }
               // After either branch, the null flag for this date follows only from whether the
               // value is MinValue.
               n1061CROINV_UltimoVV = (DateTime.MinValue==A1061CROINV_UltimoVV ? true : false) ;
               A1062CROINV_PV = cgiGet( edtCROINV_PV_Internalname) ;
               n1062CROINV_PV = false ;
               AssignAttri("", false, "A1062CROINV_PV", A1062CROINV_PV);
               n1062CROINV_PV = (String.IsNullOrEmpty(StringUtil.RTrim( A1062CROINV_PV)) ? true : false) ;
               A1063CROINV_GrupoDscto = cgiGet( edtCROINV_GrupoDscto_Internalname) ;
               n1063CROINV_GrupoDscto = false ;
               AssignAttri("", false, "A1063CROINV_GrupoDscto", A1063CROINV_GrupoDscto);
               n1063CROINV_GrupoDscto = (String.IsNullOrEmpty(StringUtil.RTrim( A1063CROINV_GrupoDscto)) ? true : false) ;
               A1064CROINV_UnidadMedida = cgiGet( edtCROINV_UnidadMedida_Internalname) ;
               n1064CROINV_UnidadMedida = false ;
               AssignAttri("", false, "A1064CROINV_UnidadMedida", A1064CROINV_UnidadMedida);
               n1064CROINV_UnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A1064CROINV_UnidadMedida)) ? true : false) ;
               // Same six-digit range check as the other numeric fields, with 0 meaning null after
               // the check.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_SCProvPpal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_SCProvPpal_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_SCPROVPPAL");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_SCProvPpal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1065CROINV_SCProvPpal = 0;
                  n1065CROINV_SCProvPpal = false ;
                  AssignAttri("", false, "A1065CROINV_SCProvPpal", StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
               }
               else
               {
                  A1065CROINV_SCProvPpal = (int)(context.localUtil.CToN( cgiGet( edtCROINV_SCProvPpal_Internalname), ",", "."));
                  n1065CROINV_SCProvPpal = false ;
                  AssignAttri("", false, "A1065CROINV_SCProvPpal", StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
               }
               n1065CROINV_SCProvPpal = ((0==A1065CROINV_SCProvPpal) ? true : false) ;
               // Same date check as above, with its own label in the message.
               if ( context.localUtil.VCDate( cgiGet( edtCROINV_FechaRecepSocio_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Recep Socio"}), 1, "CROINV_FECHARECEPSOCIO");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_FechaRecepSocio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1066CROINV_FechaRecepSocio = DateTime.MinValue;
                  n1066CROINV_FechaRecepSocio = false ;
                  AssignAttri("", false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
               }
               else
               {
                  A1066CROINV_FechaRecepSocio = context.localUtil.CToD( cgiGet( edtCROINV_FechaRecepSocio_Internalname), 2);
                  n1066CROINV_FechaRecepSocio = false ;
                  AssignAttri("", false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
               }
               n1066CROINV_FechaRecepSocio = (DateTime.MinValue==A1066CROINV_FechaRecepSocio ? true : false) ;
               // The user field is uppercased on read, like the country code.
               A1067CROINV_CargaUsuario = StringUtil.Upper( cgiGet( edtCROINV_CargaUsuario_Internalname)) ;
               n1067CROINV_CargaUsuario = false ;
               AssignAttri("", false, "A1067CROINV_CargaUsuario", A1067CROINV_CargaUsuario);
               n1067CROINV_CargaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1067CROINV_CargaUsuario)) ? true : false) ;
               // This date is checked the same way but shown with a four-digit year, "99/99/9999".
               if ( context.localUtil.VCDate( cgiGet( edtCROINV_CargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "CROINV_CARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_CargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1068CROINV_CargaFecha = DateTime.MinValue;
                  n1068CROINV_CargaFecha = false ;
                  AssignAttri("", false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
               }
               else
               {
                  A1068CROINV_CargaFecha = context.localUtil.CToD( cgiGet( edtCROINV_CargaFecha_Internalname), 2);
                  n1068CROINV_CargaFecha = false ;
                  AssignAttri("", false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
               }
               n1068CROINV_CargaFecha = (DateTime.MinValue==A1068CROINV_CargaFecha ? true : false) ;
               // The time of loading is kept as text, not parsed, so it only gets a blank check.
               A1069CROINV_CargaHora = cgiGet( edtCROINV_CargaHora_Internalname) ;
               n1069CROINV_CargaHora = false ;
               AssignAttri("", false, "A1069CROINV_CargaHora", A1069CROINV_CargaHora);
               n1069CROINV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1069CROINV_CargaHora)) ? true : false) ;
               // Homologado accepts only 0 to 9. For example "10" fails, and "3" is stored as
               // short 3 and sent back as the single character "3".
               if ( ( ( context.localUtil.CToN( cgiGet( edtCROINV_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCROINV_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 ) ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CROINV_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtCROINV_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1070CROINV_Homologado = 0;
                  n1070CROINV_Homologado = false ;
                  // Str with length 1 and no decimals matches the one-digit range.
                  AssignAttri("", false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
               }
               else
               {
                  A1070CROINV_Homologado = (short)(context.localUtil.CToN( cgiGet( edtCROINV_Homologado_Internalname), ",", "."));
                  n1070CROINV_Homologado = false ;
                  AssignAttri("", false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
               }
               // As with the other numeric fields, 0 marks Homologado as null.
               n1070CROINV_Homologado = ((0==A1070CROINV_Homologado) ? true : false) ;
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The hash covers a fixed salt and the current mode. The field must be rebuilt with
               // the same names and values, in the same order, that were used when the form was
               // rendered, or the check fails.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshCRO_Inventario");
               // The mode is formatted with the "@!" picture and right-trimmed before hashing, so
               // the text matches how it was written at render time.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // hsh is the hash that was sent with the form as a hidden field.
               hsh = cgiGet( "hsh") ;
               // The check runs when all six key fields equal their hidden copies, or when the
               // mode is "INS". If it runs and the hash of the rebuilt values does not match hsh
               // under GXKey, the request is rejected.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( A1071CROINV_VELRANEX == Z1071CROINV_VELRANEX ) && ( A1035CROINV_Mandante == Z1035CROINV_Mandante ) && ( A1036CROINV_Modulo == Z1036CROINV_Modulo ) && ( A1037CROINV_NINV == Z1037CROINV_NINV ) && ( A1038CROINV_NC == Z1038CROINV_NC ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The log entry includes the hashed values in JSON form, so the mismatch can be
                  // traced.
                  GXUtil.WriteLogError("cro_inventario:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  // The response is set to 403 with a short HTML body, and GxWebError tells later
                  // code that an error page was already written.
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  // Returning here skips standaloneNotModal, so no further setup runs for a
                  // rejected post.
                  AnyError = 1 ;
                  return  ;
               }
               // Setup that does not depend on the mode runs only after every field has been read
               // and the hash check has passed.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a GET, setup that does not depend on the mode runs first, because the key and
               // mode are not yet set from the request.
               standaloneNotModal( ) ;
               // A first parameter of "viewer" opens the record read-only, with its key taken from
               // the URL.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is forced to display before the key parameters are read, so the IsIns
                  // test below sees "DSP".
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  // URL numbers are parsed with NumberUtil.Val using "." as the decimal point and
                  // cast to int. Unlike the posted fields, they are not range-checked.
                  A1071CROINV_VELRANEX = (int)(NumberUtil.Val( GetPar( "CROINV_VELRANEX"), "."));
                  AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
                  A1035CROINV_Mandante = (int)(NumberUtil.Val( GetPar( "CROINV_Mandante"), "."));
                  AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
                  A1036CROINV_Modulo = (int)(NumberUtil.Val( GetPar( "CROINV_Modulo"), "."));
                  AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
                  A1037CROINV_NINV = (int)(NumberUtil.Val( GetPar( "CROINV_NINV"), "."));
                  AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
                  A1038CROINV_NC = (int)(NumberUtil.Val( GetPar( "CROINV_NC"), "."));
                  AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
                  // getEqualNoModal is called only after all six key attributes are set from the
                  // URL.
                  getEqualNoModal( ) ;
                  // A country passed in as a page variable overrides the one from the URL.
                  // Otherwise "CL" is used only in insert mode with an empty country and
                  // Gx_BScreen equal to 0.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18tbCountry))) )
                  {
                     A1tbCountry = AV18tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                  {
                     A1tbCountry = "CL";
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  // The mode is set to display again after the lookup and the country defaulting,
                  // so the page always ends up read-only in this branch.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The standard buttons are disabled before the mode-dependent setup runs.
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to "UPD" for a moment and saved in
                  // sMode100, so the country default is applied as it would be in an editable
                  // mode. The saved mode is then put back.
                  if ( IsDsp( ) )
                  {
                     sMode100 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18tbCountry))) )
                     {
                        A1tbCountry = AV18tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     // Restoring the saved mode keeps a display request in display mode after the
                     // default has been applied.
                     Gx_mode = sMode100;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Setup that depends on the mode runs after the mode is final and before the
                  // record is read.
                  standaloneModal( ) ;
                  // Only update, display and delete need an existing record, so insert mode skips
                  // the lookup.
                  if ( ! IsIns( ) )
                  {
                     // getByPrimaryKey uses the key attributes already in place and sets
                     // RcdFound100 to 1 when a row matches.
                     getByPrimaryKey( ) ;
                     if ( RcdFound100 == 1 )
                     {
                        // In delete mode the found record is confirmed at once, and focus moves to
                        // the confirm button only if confirming raised no error.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_1C0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no row matches the key outside insert mode, GXM_noinsert is
                        // reported on the country field and focus moves there, because it is the
                        // first key field.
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
