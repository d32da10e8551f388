/*
 * Serves a web form that edits one parameter record, keyed by a country code and a name, with
 * host, URL, port, timeout, flag, credential and date fields. UserMainFullajax runs setup, then
 * UserMain, then Draw and the closing hidden fields. UserMain leads to standaloneStartup, which
 * reads and checks the request in standaloneStartupServer and then lets Process dispatch the
 * posted event, so handlers see values already parsed. The class shares state across these
 * methods: A-prefixed fields hold current values, Z-prefixed fields hold values posted back from
 * the previous render, n-prefixed flags mark empty ones, and Gx_mode and AnyError steer each later
 * step.
 */
namespace GeneXus.Programs {
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Cryptography;
   using GeneXus.Encryption;
   using GeneXus.Data;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Http.Client;
   using System;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.SessionState;
   using System.Data.Common;
   using GeneXus.Programs;
   public partial class int_parametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         // The whole request cycle starts here; UserMain adds no logic of its own.
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The fixed order matters: setup runs first, then request handling, then rendering, and the
      /// closing hidden fields come last, after the page body is drawn.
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
      /// The request is read, validated and, if needed, loaded before the standard buttons and
      /// enabled states are set. Process runs last, so any posted event works on values that were
      /// already parsed and checked.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E11132 runs and 1 afterwards. Process also calls E11132
         // for a posted START event.
         context.wbGlbDoneStart = 0 ;
         E11132 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Request values are read only when no earlier step has set AnyError. Otherwise the
         // method leaves every field as it is.
         if ( AnyError == 0 )
         {
            // A POST carries edited values back from the form. Any other method goes to the branch
            // below, which loads the record from the URL parameters.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z values come from hidden fields that hold the values sent in the previous
               // render. The key pair is later compared with the newly posted A values to see
               // whether the user changed the key.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z971ParWSnombre = cgiGet( "Z971ParWSnombre");
               Z970ParDescripcion = cgiGet( "Z970ParDescripcion");
               // Each null flag here is taken from the current A value. Blank text, 0 or
               // DateTime.MinValue counts as null. The flags are set again below, after each A
               // value is read from its input.
               n970ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A970ParDescripcion)) ? true : false);
               Z972ParWSCancelOnError = (short)(context.localUtil.CToN( cgiGet( "Z972ParWSCancelOnError"), ",", "."));
               n972ParWSCancelOnError = (bool)((0==A972ParWSCancelOnError) ? true : false);
               Z973ParWSTimeout = (short)(context.localUtil.CToN( cgiGet( "Z973ParWSTimeout"), ",", "."));
               n973ParWSTimeout = (bool)((0==A973ParWSTimeout) ? true : false);
               Z974ParWSHost = cgiGet( "Z974ParWSHost");
               n974ParWSHost = (String.IsNullOrEmpty(StringUtil.RTrim( A974ParWSHost)) ? true : false);
               Z975ParWSBaseUrl = cgiGet( "Z975ParWSBaseUrl");
               n975ParWSBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A975ParWSBaseUrl)) ? true : false);
               Z976ParWSSecure = (short)(context.localUtil.CToN( cgiGet( "Z976ParWSSecure"), ",", "."));
               n976ParWSSecure = (bool)((0==A976ParWSSecure) ? true : false);
               Z977ParWSPort = (short)(context.localUtil.CToN( cgiGet( "Z977ParWSPort"), ",", "."));
               n977ParWSPort = (bool)((0==A977ParWSPort) ? true : false);
               Z978ParWSTLS = (short)(context.localUtil.CToN( cgiGet( "Z978ParWSTLS"), ",", "."));
               n978ParWSTLS = (bool)((0==A978ParWSTLS) ? true : false);
               Z1115ParWSDias = (short)(context.localUtil.CToN( cgiGet( "Z1115ParWSDias"), ",", "."));
               n1115ParWSDias = (bool)((0==A1115ParWSDias) ? true : false);
               Z1270ParSF_Client_ID = cgiGet( "Z1270ParSF_Client_ID");
               n1270ParSF_Client_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A1270ParSF_Client_ID)) ? true : false);
               Z1271ParSF_Client_Secret = cgiGet( "Z1271ParSF_Client_Secret");
               n1271ParSF_Client_Secret = (String.IsNullOrEmpty(StringUtil.RTrim( A1271ParSF_Client_Secret)) ? true : false);
               Z1272ParSF_User = cgiGet( "Z1272ParSF_User");
               n1272ParSF_User = (String.IsNullOrEmpty(StringUtil.RTrim( A1272ParSF_User)) ? true : false);
               Z1273ParSF_Passwd = cgiGet( "Z1273ParSF_Passwd");
               n1273ParSF_Passwd = (String.IsNullOrEmpty(StringUtil.RTrim( A1273ParSF_Passwd)) ? true : false);
               Z1461ParCareMarca = cgiGet( "Z1461ParCareMarca");
               n1461ParCareMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1461ParCareMarca)) ? true : false);
               Z1462ParCareAak = context.localUtil.CToD( cgiGet( "Z1462ParCareAak"), 0);
               n1462ParCareAak = ((DateTime.MinValue==A1462ParCareAak) ? true : false);
               Z1463ParCareYear = (short)(context.localUtil.CToN( cgiGet( "Z1463ParCareYear"), ",", "."));
               n1463ParCareYear = (bool)((0==A1463ParCareYear) ? true : false);
               // Confirmation state, the transaction mode and the panel settings all make a round
               // trip through hidden fields, so the server gets back what it sent.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV14ParWSnombre = cgiGet( "vPARWSNOMBRE");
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
               // The country key is upper-cased before it is stored. Input "cl" becomes "CL",
               // which matches the "CL" default applied further down.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A971ParWSnombre = cgiGet( edtParWSnombre_Internalname);
               AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
               // The flag is cleared, the value is pushed to the client, and then the flag is set
               // again from the right-trimmed text. For example, "   " trims to "" and ends up
               // flagged as null.
               A970ParDescripcion = StringUtil.Upper( cgiGet( edtParDescripcion_Internalname));
               n970ParDescripcion = false;
               AssignAttri("", false, "A970ParDescripcion", A970ParDescripcion);
               n970ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A970ParDescripcion)) ? true : false);
               A974ParWSHost = cgiGet( edtParWSHost_Internalname);
               n974ParWSHost = false;
               AssignAttri("", false, "A974ParWSHost", A974ParWSHost);
               n974ParWSHost = (String.IsNullOrEmpty(StringUtil.RTrim( A974ParWSHost)) ? true : false);
               A975ParWSBaseUrl = cgiGet( edtParWSBaseUrl_Internalname);
               n975ParWSBaseUrl = false;
               AssignAttri("", false, "A975ParWSBaseUrl", A975ParWSBaseUrl);
               n975ParWSBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A975ParWSBaseUrl)) ? true : false);
               // The timeout must parse to a value from 0 to 9999. Input 12000 adds the bad-number
               // message, sets AnyError, moves focus to the field and stores 0, so the later flag
               // line marks it null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParWSTimeout_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSTimeout_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSTIMEOUT");
                  AnyError = 1;
                  GX_FocusControl = edtParWSTimeout_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A973ParWSTimeout = 0;
                  n973ParWSTimeout = false;
                  AssignAttri("", false, "A973ParWSTimeout", StringUtil.LTrimStr( (decimal)(A973ParWSTimeout), 4, 0));
               }
               else
               {
                  A973ParWSTimeout = (short)(context.localUtil.CToN( cgiGet( edtParWSTimeout_Internalname), ",", "."));
                  n973ParWSTimeout = false;
                  AssignAttri("", false, "A973ParWSTimeout", StringUtil.LTrimStr( (decimal)(A973ParWSTimeout), 4, 0));
               }
               // Zero counts as null here. A valid input of 0 is therefore stored as null, just
               // like a rejected value.
               n973ParWSTimeout = (bool)((0==A973ParWSTimeout) ? true : false);
               // The days value uses the same pattern as the timeout, but the range is 0 to 99 and
               // the value is shown two digits wide. Input 100 fails.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParWSDias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSDias_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSDIAS");
                  AnyError = 1;
                  GX_FocusControl = edtParWSDias_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1115ParWSDias = 0;
                  n1115ParWSDias = false;
                  AssignAttri("", false, "A1115ParWSDias", StringUtil.LTrimStr( (decimal)(A1115ParWSDias), 2, 0));
               }
               else
               {
                  A1115ParWSDias = (short)(context.localUtil.CToN( cgiGet( edtParWSDias_Internalname), ",", "."));
                  n1115ParWSDias = false;
                  AssignAttri("", false, "A1115ParWSDias", StringUtil.LTrimStr( (decimal)(A1115ParWSDias), 2, 0));
               }
               n1115ParWSDias = (bool)((0==A1115ParWSDias) ? true : false);
               // The port range is 0 to 9999. Input 443 passes, but 65535 is rejected with the
               // bad-number message and stored as 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParWSPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSPort_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSPORT");
                  AnyError = 1;
                  GX_FocusControl = edtParWSPort_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A977ParWSPort = 0;
                  n977ParWSPort = false;
                  AssignAttri("", false, "A977ParWSPort", StringUtil.LTrimStr( (decimal)(A977ParWSPort), 4, 0));
               }
               else
               {
                  A977ParWSPort = (short)(context.localUtil.CToN( cgiGet( edtParWSPort_Internalname), ",", "."));
                  n977ParWSPort = false;
                  AssignAttri("", false, "A977ParWSPort", StringUtil.LTrimStr( (decimal)(A977ParWSPort), 4, 0));
               }
               n977ParWSPort = (bool)((0==A977ParWSPort) ? true : false);
               // The checkbox is read as 1 only when its posted value is exactly "1". Anything
               // else, including an absent value, becomes 0. Since that result is always 0 or 1,
               // the else branch is the one that assigns it.
               if ( ( ( (StringUtil.StrCmp(cgiGet( chkParWSTLS_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( (StringUtil.StrCmp(cgiGet( chkParWSTLS_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSTLS");
                  AnyError = 1;
                  GX_FocusControl = chkParWSTLS_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A978ParWSTLS = 0;
                  n978ParWSTLS = false;
                  AssignAttri("", false, "A978ParWSTLS", StringUtil.Str( (decimal)(A978ParWSTLS), 1, 0));
               }
               else
               {
                  A978ParWSTLS = (short)(StringUtil.StrCmp(cgiGet( chkParWSTLS_Internalname), "1")==0 ? 1 : 0);
                  n978ParWSTLS = false;
                  AssignAttri("", false, "A978ParWSTLS", StringUtil.Str( (decimal)(A978ParWSTLS), 1, 0));
               }
               n978ParWSTLS = (bool)((0==A978ParWSTLS) ? true : false);
               // Cancel-on-error is typed as a number, not a checkbox, and must be a single digit
               // from 0 to 9. Input 10 is rejected.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParWSCancelOnError_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSCancelOnError_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCANCELONERROR");
                  AnyError = 1;
                  GX_FocusControl = edtParWSCancelOnError_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A972ParWSCancelOnError = 0;
                  n972ParWSCancelOnError = false;
                  AssignAttri("", false, "A972ParWSCancelOnError", StringUtil.Str( (decimal)(A972ParWSCancelOnError), 1, 0));
               }
               else
               {
                  A972ParWSCancelOnError = (short)(context.localUtil.CToN( cgiGet( edtParWSCancelOnError_Internalname), ",", "."));
                  n972ParWSCancelOnError = false;
                  AssignAttri("", false, "A972ParWSCancelOnError", StringUtil.Str( (decimal)(A972ParWSCancelOnError), 1, 0));
               }
               n972ParWSCancelOnError = (bool)((0==A972ParWSCancelOnError) ? true : false);
               // The secure checkbox is read the same way as the TLS checkbox: "1" gives 1 and any
               // other value gives 0.
               if ( ( ( (StringUtil.StrCmp(cgiGet( chkParWSSecure_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( (StringUtil.StrCmp(cgiGet( chkParWSSecure_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSSECURE");
                  AnyError = 1;
                  GX_FocusControl = chkParWSSecure_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A976ParWSSecure = 0;
                  n976ParWSSecure = false;
                  AssignAttri("", false, "A976ParWSSecure", StringUtil.Str( (decimal)(A976ParWSSecure), 1, 0));
               }
               else
               {
                  A976ParWSSecure = (short)(StringUtil.StrCmp(cgiGet( chkParWSSecure_Internalname), "1")==0 ? 1 : 0);
                  n976ParWSSecure = false;
                  AssignAttri("", false, "A976ParWSSecure", StringUtil.Str( (decimal)(A976ParWSSecure), 1, 0));
               }
               n976ParWSSecure = (bool)((0==A976ParWSSecure) ? true : false);
               // The four credential fields and the brand field are kept exactly as posted, with
               // no case change. Only the null flag looks at a right-trimmed copy, so a value of
               // spaces alone is flagged null.
               A1272ParSF_User = cgiGet( edtParSF_User_Internalname);
               n1272ParSF_User = false;
               AssignAttri("", false, "A1272ParSF_User", A1272ParSF_User);
               n1272ParSF_User = (String.IsNullOrEmpty(StringUtil.RTrim( A1272ParSF_User)) ? true : false);
               A1273ParSF_Passwd = cgiGet( edtParSF_Passwd_Internalname);
               n1273ParSF_Passwd = false;
               AssignAttri("", false, "A1273ParSF_Passwd", A1273ParSF_Passwd);
               n1273ParSF_Passwd = (String.IsNullOrEmpty(StringUtil.RTrim( A1273ParSF_Passwd)) ? true : false);
               A1270ParSF_Client_ID = cgiGet( edtParSF_Client_ID_Internalname);
               n1270ParSF_Client_ID = false;
               AssignAttri("", false, "A1270ParSF_Client_ID", A1270ParSF_Client_ID);
               n1270ParSF_Client_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A1270ParSF_Client_ID)) ? true : false);
               A1271ParSF_Client_Secret = cgiGet( edtParSF_Client_Secret_Internalname);
               n1271ParSF_Client_Secret = false;
               AssignAttri("", false, "A1271ParSF_Client_Secret", A1271ParSF_Client_Secret);
               n1271ParSF_Client_Secret = (String.IsNullOrEmpty(StringUtil.RTrim( A1271ParSF_Client_Secret)) ? true : false);
               A1461ParCareMarca = cgiGet( edtParCareMarca_Internalname);
               n1461ParCareMarca = false;
               AssignAttri("", false, "A1461ParCareMarca", A1461ParCareMarca);
               n1461ParCareMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1461ParCareMarca)) ? true : false);
               // The date is checked with VCDate using format code 2 and then converted with CToD
               // using the same code. If the check fails, the date message is shown with "Aak" as
               // its argument, and the value falls back to DateTime.MinValue, which the flag then
               // marks null.
               if ( context.localUtil.VCDate( cgiGet( edtParCareAak_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Aak"}), 1, "PARCAREAAK");
                  AnyError = 1;
                  GX_FocusControl = edtParCareAak_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1462ParCareAak = DateTime.MinValue;
                  n1462ParCareAak = false;
                  AssignAttri("", false, "A1462ParCareAak", context.localUtil.Format(A1462ParCareAak, "99/99/9999"));
               }
               else
               {
                  A1462ParCareAak = context.localUtil.CToD( cgiGet( edtParCareAak_Internalname), 2);
                  n1462ParCareAak = false;
                  AssignAttri("", false, "A1462ParCareAak", context.localUtil.Format(A1462ParCareAak, "99/99/9999"));
               }
               n1462ParCareAak = ((DateTime.MinValue==A1462ParCareAak) ? true : false);
               // The year must be from 0 to 9999. Input 0 passes, but the flag that follows then
               // records it as null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParCareYear_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParCareYear_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCAREYEAR");
                  AnyError = 1;
                  GX_FocusControl = edtParCareYear_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1463ParCareYear = 0;
                  n1463ParCareYear = false;
                  AssignAttri("", false, "A1463ParCareYear", StringUtil.LTrimStr( (decimal)(A1463ParCareYear), 4, 0));
               }
               else
               {
                  A1463ParCareYear = (short)(context.localUtil.CToN( cgiGet( edtParCareYear_Internalname), ",", "."));
                  n1463ParCareYear = false;
                  AssignAttri("", false, "A1463ParCareYear", StringUtil.LTrimStr( (decimal)(A1463ParCareYear), 4, 0));
               }
               n1463ParCareYear = (bool)((0==A1463ParCareYear) ? true : false);
               // The key for checking the posted hash is made by decrypting the GX_SESSION_ID
               // cookie with the server key. The hash therefore only matches for the session it
               // was made in.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The values covered by the hash are a fixed salt built from this form's name and
               // the upper-cased mode. If the Mode posted back differs from the one that was
               // hashed, the comparison with the posted hsh fails.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hsh"+"INT_PARAMETROS");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is checked only when both key fields are unchanged or the mode is INS.
               // In UPD mode, with the country changed from CL to AR, the check is skipped.
               if ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A971ParWSnombre, Z971ParWSnombre) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  // On a failed check, the hashed values are logged, a 403 status and page are
                  // written, and AnyError is set. The return leaves this method only, so
                  // standaloneNotModal does not run, but the caller still goes on to its next
                  // steps.
                  if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
                  {
                     GXUtil.WriteLogError("int_parametros:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A first web parameter of "viewer" opens the record read-only. The key is taken
               // from the tbCountry and ParWSnombre parameters, and a non-blank AV7tbCountry then
               // overrides the country.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A971ParWSnombre = GetPar( "ParWSnombre");
                  AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
                  getEqualNoModal( ) ;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                  {
                     A1tbCountry = "CL";
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  // Display mode is set again after the lookup and the country assignment, before
                  // the standard buttons are disabled and standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     // In display mode, the mode is briefly switched to UPD while the country
                     // value is applied. It is then restored from sMode89, so the record still
                     // shows read-only.
                     sMode89 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                     {
                        A1tbCountry = AV7tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     Gx_mode = sMode89;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // In every mode except insert, the record is loaded by its key. RcdFound89 equal
                  // to 1 means it exists. In delete mode, CONFIRM_130 then runs, and focus moves
                  // to the enter button only if that raised no error.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound89 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           CONFIRM_130( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // If no record matches the key, the no-insert message is attached to the
                        // country field, and focus moves there with AnyError set.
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

      /// <summary>
      /// The posted _EventName carries a one-character type prefix. For example, "ESTART." has type
      /// "E"; the rest is "START.", whose trailing "." is removed to give "START", which runs
      /// E11132.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web page. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( StringUtil.Len( sEvt) > 0 ) )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Right with a length one shorter than the string drops the type prefix and keeps
               // the rest of the name.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Names of type "M" are skipped and do not set wbHandled. Every other type sets it
               // at the end, even when no handler matches.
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
                           context.wbHandled = 1;
                           // dynload_actions runs before the START and AFTER TRN handlers, but not
                           // before ENTER.
                           dynload_actions( ) ;
                           E11132 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12132 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER calls btn_enter only when the form is not in display mode. A
                           // read-only form ignores it but still marks the event as handled.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }
   }
}
