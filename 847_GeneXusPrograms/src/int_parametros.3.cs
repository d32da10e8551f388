/*
 * Sets up and tears down the state of a GXDataArea page that edits one row made of tbCountry,
 * ParWSnombre and sixteen further Par columns. initialize clears string and date fields, binds
 * one-element result arrays into the pr_default cursor table and defaults the country to CL.
 * init_web_controls turns the two checkbox attributes into a 0 or 1 digit and publishes them to
 * the client. InitializeDynEvents describes the AJAX events the page answers, each of which
 * returns both checkbox values, and the Is* helpers test the mode held in Gx_mode. cleanup flushes
 * output, closes the open cursor and, for a main page, the connections.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
   public partial class int_parametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Configures the two checkbox controls and forces their attributes to 0 or 1. For each box
      /// it names the control, blanks its tags and caption, pushes the caption to the client as
      /// TitleCaption and sets CheckedValue. It then rewrites the attribute and sends it back
      /// through AssignAttri, so the browser and the server hold the same digit.
      /// </summary>
      protected void init_web_controls( )
      {
         chkParWSTLS.Name = "PARWSTLS";
         chkParWSTLS.WebTags = "";
         chkParWSTLS.Caption = "";
         AssignProp("", false, chkParWSTLS_Internalname, "TitleCaption", chkParWSTLS.Caption, true);
         chkParWSTLS.CheckedValue = "0";
         // The TLS value is formatted as one digit with no decimals, left-trimmed and compared
         // with "1". A match gives 1 and anything else gives 0. For example, 1 formats as "1" and
         // stays 1, while 0 and 5 format as "0" and "5" and both become 0.
         A978ParWSTLS = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A978ParWSTLS), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         // Clearing the paired n flag marks the normalized digit as present rather than null.
         n978ParWSTLS = false;
         // The attribute goes to the client as a one-digit string, matching the pic '9' declared
         // for PARWSTLS in InitializeDynEvents.
         AssignAttri("", false, "A978ParWSTLS", StringUtil.Str( (decimal)(A978ParWSTLS), 1, 0));
         chkParWSSecure.Name = "PARWSSECURE";
         chkParWSSecure.WebTags = "";
         chkParWSSecure.Caption = "";
         AssignProp("", false, chkParWSSecure_Internalname, "TitleCaption", chkParWSSecure.Caption, true);
         chkParWSSecure.CheckedValue = "0";
         // This applies the same one-digit normalization as for TLS to the secure flag, so only a
         // value that formats as "1" stays 1.
         A976ParWSSecure = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A976ParWSSecure), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         n976ParWSSecure = false;
         AssignAttri("", false, "A976ParWSSecure", StringUtil.Str( (decimal)(A976ParWSSecure), 1, 0));
      }

      /// <summary>
      /// Each of the four mode tests compares Gx_mode with its own fixed code and returns true only
      /// when StrCmp reports a match. Because the codes differ, at most one test is true for a
      /// given mode, and all four are false for any other value, such as an empty mode.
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

      /// <summary>
      /// This declares that the page takes AJAX events, namely the ones described in
      /// InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered in two calls under the same name. The first string opens a
      /// descriptor with the handler and iparms; the second starts with ",oparms" and closes the
      /// brace, so the pair forms a complete descriptor only when joined in this order. All six
      /// events list PARWSTLS and PARWSSECURE in their oparms, so both checkbox values come back to
      /// the client after any of them.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER is the only event that posts the whole form (postForm:true). It takes the mode,
         // country and WS name, which are marked hsh:true, along with both checkboxes.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV14ParWSnombre',fld:'vPARWSNOMBRE',pic:'',hsh:true},{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]}");
         // REFRESH takes the same inputs as ENTER plus the transaction context vTRNCONTEXT, but it
         // does not post the form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV12TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV14ParWSnombre',fld:'vPARWSNOMBRE',pic:'',hsh:true},{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]}");
         // AFTER TRN is bound to handler E12132 and reads only the mode, the transaction context
         // and the two checkboxes.
         setEventMetadata("AFTER TRN","{handler:'E12132',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV12TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]}");
         // The validation events for country, WS name and ParCareAak pass only the two checkbox
         // values in and out.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]}");
         setEventMetadata("VALID_PARWSNOMBRE","{handler:'Valid_Parwsnombre',iparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]");
         setEventMetadata("VALID_PARWSNOMBRE",",oparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]}");
         setEventMetadata("VALID_PARCAREAAK","{handler:'Valid_Parcareaak',iparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]");
         setEventMetadata("VALID_PARCAREAAK",",oparms:[{av:'A978ParWSTLS',fld:'PARWSTLS',pic:'9'},{av:'A976ParWSSecure',fld:'PARWSSECURE',pic:'9'}]}");
      }

      /// <summary>
      /// Releases page resources in a fixed order, flushing pending output before the cursors
      /// close. Connections are closed only when this page is the main object; otherwise they stay
      /// open in the context.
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
      /// Closes only cursor 1 of the default store, which is the one provider built with cursor
      /// buffers.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Gives the page's fields their starting values and builds the five data store providers.
      /// String fields start as empty strings, and both ParCareAak dates start as
      /// DateTime.MinValue. Z-prefixed fields are set alongside their A-prefixed counterparts, so
      /// both sides of each pair begin equal.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV14ParWSnombre = "";
         Z1tbCountry = "";
         Z971ParWSnombre = "";
         Z970ParDescripcion = "";
         Z974ParWSHost = "";
         Z975ParWSBaseUrl = "";
         Z1270ParSF_Client_ID = "";
         Z1271ParSF_Client_Secret = "";
         Z1272ParSF_User = "";
         Z1273ParSF_Passwd = "";
         Z1461ParCareMarca = "";
         Z1462ParCareAak = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         A1tbCountry = "";
         A971ParWSnombre = "";
         lblTextblockpardescripcion_Jsonclick = "";
         A970ParDescripcion = "";
         lblTextblockparwshost_Jsonclick = "";
         A974ParWSHost = "";
         A975ParWSBaseUrl = "";
         A1272ParSF_User = "";
         A1273ParSF_Passwd = "";
         lblTextblockparsf_client_id_Jsonclick = "";
         A1270ParSF_Client_ID = "";
         lblTextblockparsf_client_secret_Jsonclick = "";
         A1271ParSF_Client_Secret = "";
         A1461ParCareMarca = "";
         A1462ParCareAak = DateTime.MinValue;
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode89 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Both context objects are created against the page's context, and the web session is
         // taken from that context once, here.
         AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         AV12TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         AV13WebSession = context.GetSession();
         // Every T001xx_ array holds exactly one element and acts as a one-row buffer for a cursor
         // column. The key columns tbCountry and ParWSnombre have plain arrays, while every other
         // column is followed by a paired n-prefixed bool array.
         T00134_A1tbCountry = new string[] {""} ;
         T00134_A971ParWSnombre = new string[] {""} ;
         T00134_A970ParDescripcion = new string[] {""} ;
         T00134_n970ParDescripcion = new bool[] {false} ;
         T00134_A972ParWSCancelOnError = new short[1] ;
         T00134_n972ParWSCancelOnError = new bool[] {false} ;
         T00134_A973ParWSTimeout = new short[1] ;
         T00134_n973ParWSTimeout = new bool[] {false} ;
         T00134_A974ParWSHost = new string[] {""} ;
         T00134_n974ParWSHost = new bool[] {false} ;
         T00134_A975ParWSBaseUrl = new string[] {""} ;
         T00134_n975ParWSBaseUrl = new bool[] {false} ;
         T00134_A976ParWSSecure = new short[1] ;
         T00134_n976ParWSSecure = new bool[] {false} ;
         T00134_A977ParWSPort = new short[1] ;
         T00134_n977ParWSPort = new bool[] {false} ;
         T00134_A978ParWSTLS = new short[1] ;
         T00134_n978ParWSTLS = new bool[] {false} ;
         T00134_A1115ParWSDias = new short[1] ;
         T00134_n1115ParWSDias = new bool[] {false} ;
         T00134_A1270ParSF_Client_ID = new string[] {""} ;
         T00134_n1270ParSF_Client_ID = new bool[] {false} ;
         T00134_A1271ParSF_Client_Secret = new string[] {""} ;
         T00134_n1271ParSF_Client_Secret = new bool[] {false} ;
         T00134_A1272ParSF_User = new string[] {""} ;
         T00134_n1272ParSF_User = new bool[] {false} ;
         T00134_A1273ParSF_Passwd = new string[] {""} ;
         T00134_n1273ParSF_Passwd = new bool[] {false} ;
         T00134_A1461ParCareMarca = new string[] {""} ;
         T00134_n1461ParCareMarca = new bool[] {false} ;
         T00134_A1462ParCareAak = new DateTime[] {DateTime.MinValue} ;
         T00134_n1462ParCareAak = new bool[] {false} ;
         T00134_A1463ParCareYear = new short[1] ;
         T00134_n1463ParCareYear = new bool[] {false} ;
         // These buffer groups hold only the two key columns, for cursors that return nothing
         // else.
         T00135_A1tbCountry = new string[] {""} ;
         T00135_A971ParWSnombre = new string[] {""} ;
         T00133_A1tbCountry = new string[] {""} ;
         T00133_A971ParWSnombre = new string[] {""} ;
         T00133_A970ParDescripcion = new string[] {""} ;
         T00133_n970ParDescripcion = new bool[] {false} ;
         T00133_A972ParWSCancelOnError = new short[1] ;
         T00133_n972ParWSCancelOnError = new bool[] {false} ;
         T00133_A973ParWSTimeout = new short[1] ;
         T00133_n973ParWSTimeout = new bool[] {false} ;
         T00133_A974ParWSHost = new string[] {""} ;
         T00133_n974ParWSHost = new bool[] {false} ;
         T00133_A975ParWSBaseUrl = new string[] {""} ;
         T00133_n975ParWSBaseUrl = new bool[] {false} ;
         T00133_A976ParWSSecure = new short[1] ;
         T00133_n976ParWSSecure = new bool[] {false} ;
         T00133_A977ParWSPort = new short[1] ;
         T00133_n977ParWSPort = new bool[] {false} ;
         T00133_A978ParWSTLS = new short[1] ;
         T00133_n978ParWSTLS = new bool[] {false} ;
         T00133_A1115ParWSDias = new short[1] ;
         T00133_n1115ParWSDias = new bool[] {false} ;
         T00133_A1270ParSF_Client_ID = new string[] {""} ;
         T00133_n1270ParSF_Client_ID = new bool[] {false} ;
         T00133_A1271ParSF_Client_Secret = new string[] {""} ;
         T00133_n1271ParSF_Client_Secret = new bool[] {false} ;
         T00133_A1272ParSF_User = new string[] {""} ;
         T00133_n1272ParSF_User = new bool[] {false} ;
         T00133_A1273ParSF_Passwd = new string[] {""} ;
         T00133_n1273ParSF_Passwd = new bool[] {false} ;
         T00133_A1461ParCareMarca = new string[] {""} ;
         T00133_n1461ParCareMarca = new bool[] {false} ;
         T00133_A1462ParCareAak = new DateTime[] {DateTime.MinValue} ;
         T00133_n1462ParCareAak = new bool[] {false} ;
         T00133_A1463ParCareYear = new short[1] ;
         T00133_n1463ParCareYear = new bool[] {false} ;
         T00136_A1tbCountry = new string[] {""} ;
         T00136_A971ParWSnombre = new string[] {""} ;
         T00137_A1tbCountry = new string[] {""} ;
         T00137_A971ParWSnombre = new string[] {""} ;
         // The T00132 buffers list the same eighteen columns and sixteen flags as the T00133 and
         // T00134 groups.
         T00132_A1tbCountry = new string[] {""} ;
         T00132_A971ParWSnombre = new string[] {""} ;
         T00132_A970ParDescripcion = new string[] {""} ;
         T00132_n970ParDescripcion = new bool[] {false} ;
         T00132_A972ParWSCancelOnError = new short[1] ;
         T00132_n972ParWSCancelOnError = new bool[] {false} ;
         T00132_A973ParWSTimeout = new short[1] ;
         T00132_n973ParWSTimeout = new bool[] {false} ;
         T00132_A974ParWSHost = new string[] {""} ;
         T00132_n974ParWSHost = new bool[] {false} ;
         T00132_A975ParWSBaseUrl = new string[] {""} ;
         T00132_n975ParWSBaseUrl = new bool[] {false} ;
         T00132_A976ParWSSecure = new short[1] ;
         T00132_n976ParWSSecure = new bool[] {false} ;
         T00132_A977ParWSPort = new short[1] ;
         T00132_n977ParWSPort = new bool[] {false} ;
         T00132_A978ParWSTLS = new short[1] ;
         T00132_n978ParWSTLS = new bool[] {false} ;
         T00132_A1115ParWSDias = new short[1] ;
         T00132_n1115ParWSDias = new bool[] {false} ;
         T00132_A1270ParSF_Client_ID = new string[] {""} ;
         T00132_n1270ParSF_Client_ID = new bool[] {false} ;
         T00132_A1271ParSF_Client_Secret = new string[] {""} ;
         T00132_n1271ParSF_Client_Secret = new bool[] {false} ;
         T00132_A1272ParSF_User = new string[] {""} ;
         T00132_n1272ParSF_User = new bool[] {false} ;
         T00132_A1273ParSF_Passwd = new string[] {""} ;
         T00132_n1273ParSF_Passwd = new bool[] {false} ;
         T00132_A1461ParCareMarca = new string[] {""} ;
         T00132_n1461ParCareMarca = new bool[] {false} ;
         T00132_A1462ParCareAak = new DateTime[] {DateTime.MinValue} ;
         T00132_n1462ParCareAak = new bool[] {false} ;
         T00132_A1463ParCareYear = new short[1] ;
         T00132_n1463ParCareYear = new bool[] {false} ;
         T001311_A1tbCountry = new string[] {""} ;
         T001311_A971ParWSnombre = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The sytavia, azure, acta and gam stores are built with no cursor buffers, so they
         // define no queries for this page.
         pr_sytavia = new DataStoreProvider(context, new int_parametros__sytavia(),
            new Object[][] {
            }
         );
         pr_azure = new DataStoreProvider(context, new int_parametros__azure(),
            new Object[][] {
            }
         );
         pr_acta = new DataStoreProvider(context, new int_parametros__acta(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new int_parametros__gam(),
            new Object[][] {
            }
         );
         // Binds the buffers to the default store, one inner array per cursor in position order,
         // ten rows in all. The first three rows take the full eighteen-column layout with flags,
         // the fourth to sixth and the tenth take only the two key columns, and the seventh to
         // ninth take none. Moving an array or a row would make results land in the wrong fields.
         pr_default = new DataStoreProvider(context, new int_parametros__default(),
            new Object[][] {
                new Object[] {
               T00132_A1tbCountry, T00132_A971ParWSnombre, T00132_A970ParDescripcion, T00132_n970ParDescripcion, T00132_A972ParWSCancelOnError, T00132_n972ParWSCancelOnError, T00132_A973ParWSTimeout, T00132_n973ParWSTimeout, T00132_A974ParWSHost, T00132_n974ParWSHost,
               T00132_A975ParWSBaseUrl, T00132_n975ParWSBaseUrl, T00132_A976ParWSSecure, T00132_n976ParWSSecure, T00132_A977ParWSPort, T00132_n977ParWSPort, T00132_A978ParWSTLS, T00132_n978ParWSTLS, T00132_A1115ParWSDias, T00132_n1115ParWSDias,
               T00132_A1270ParSF_Client_ID, T00132_n1270ParSF_Client_ID, T00132_A1271ParSF_Client_Secret, T00132_n1271ParSF_Client_Secret, T00132_A1272ParSF_User, T00132_n1272ParSF_User, T00132_A1273ParSF_Passwd, T00132_n1273ParSF_Passwd, T00132_A1461ParCareMarca, T00132_n1461ParCareMarca,
               T00132_A1462ParCareAak, T00132_n1462ParCareAak, T00132_A1463ParCareYear, T00132_n1463ParCareYear
               }
               , new Object[] {
               T00133_A1tbCountry, T00133_A971ParWSnombre, T00133_A970ParDescripcion, T00133_n970ParDescripcion, T00133_A972ParWSCancelOnError, T00133_n972ParWSCancelOnError, T00133_A973ParWSTimeout, T00133_n973ParWSTimeout, T00133_A974ParWSHost, T00133_n974ParWSHost,
               T00133_A975ParWSBaseUrl, T00133_n975ParWSBaseUrl, T00133_A976ParWSSecure, T00133_n976ParWSSecure, T00133_A977ParWSPort, T00133_n977ParWSPort, T00133_A978ParWSTLS, T00133_n978ParWSTLS, T00133_A1115ParWSDias, T00133_n1115ParWSDias,
               T00133_A1270ParSF_Client_ID, T00133_n1270ParSF_Client_ID, T00133_A1271ParSF_Client_Secret, T00133_n1271ParSF_Client_Secret, T00133_A1272ParSF_User, T00133_n1272ParSF_User, T00133_A1273ParSF_Passwd, T00133_n1273ParSF_Passwd, T00133_A1461ParCareMarca, T00133_n1461ParCareMarca,
               T00133_A1462ParCareAak, T00133_n1462ParCareAak, T00133_A1463ParCareYear, T00133_n1463ParCareYear
               }
               , new Object[] {
               T00134_A1tbCountry, T00134_A971ParWSnombre, T00134_A970ParDescripcion, T00134_n970ParDescripcion, T00134_A972ParWSCancelOnError, T00134_n972ParWSCancelOnError, T00134_A973ParWSTimeout, T00134_n973ParWSTimeout, T00134_A974ParWSHost, T00134_n974ParWSHost,
               T00134_A975ParWSBaseUrl, T00134_n975ParWSBaseUrl, T00134_A976ParWSSecure, T00134_n976ParWSSecure, T00134_A977ParWSPort, T00134_n977ParWSPort, T00134_A978ParWSTLS, T00134_n978ParWSTLS, T00134_A1115ParWSDias, T00134_n1115ParWSDias,
               T00134_A1270ParSF_Client_ID, T00134_n1270ParSF_Client_ID, T00134_A1271ParSF_Client_Secret, T00134_n1271ParSF_Client_Secret, T00134_A1272ParSF_User, T00134_n1272ParSF_User, T00134_A1273ParSF_Passwd, T00134_n1273ParSF_Passwd, T00134_A1461ParCareMarca, T00134_n1461ParCareMarca,
               T00134_A1462ParCareAak, T00134_n1462ParCareAak, T00134_A1463ParCareYear, T00134_n1463ParCareYear
               }
               , new Object[] {
               T00135_A1tbCountry, T00135_A971ParWSnombre
               }
               , new Object[] {
               T00136_A1tbCountry, T00136_A971ParWSnombre
               }
               , new Object[] {
               T00137_A1tbCountry, T00137_A971ParWSnombre
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001311_A1tbCountry, T001311_A971ParWSnombre
               }
            }
         );
         // The country defaults to CL in both the A and Z fields. These lines must stay after the
         // earlier empty-string assignments in initialize, which would otherwise overwrite them.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
      }
   }
}
