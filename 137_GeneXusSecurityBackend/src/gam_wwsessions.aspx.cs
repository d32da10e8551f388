/*
 * Defines the event wiring and the start-up and shutdown state for a page that lists session logs
 * in a grid named GRIDWW, with filter fields, first, previous and next paging, and actions to kill
 * a session or show its related sessions. InitializeDynEvents tells the client-side runtime which
 * handler each event runs, which page variables and control properties go to the server, and which
 * come back. initialize gives every field its starting value and creates the GAM repository,
 * collections, grid objects and message lists that the event handlers work on. cleanup runs when
 * the request ends and releases cursors and, for the main page only, the connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Security.Backend;
using GeneXus.Programs.genexussecurity;
using GeneXus.Security;
namespace GeneXus.Security.Backend
{
   public partial class gam_wwsessions : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same name. The first
      /// string holds the handler and the iparms list and ends without a closing brace. The second
      /// starts with a comma, adds the oparms list and closes the object. The two pieces only form
      /// one complete object in this order, so keep them as a pair when you edit an event. The
      /// iparms list names the variables the client posts, and the oparms list names the values and
      /// control properties the server sends back.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh gets the grid's paging counters GRIDWW_nFirstRecordOnPage and GRIDWW_nEOF, the
         // current page, and every filter value: user GUID, application id, both authentication
         // date bounds, the show-sessions and authentication-type combos with their values, both
         // last-access bounds, the initial URL and the search text. AV24IsParent carries hsh:true,
         // as does AV32Token in later events. This flag appears only on those two variables.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'}]");
         // Refresh returns no values; any change to the screen comes from the grid load that
         // follows it.
         setEventMetadata("REFRESH",",oparms:[]}");
         // The load handler E163T2 takes the same filters and current page as Refresh but not the
         // paging counters or AV24IsParent, so any filter added to the page has to be added here
         // too.
         setEventMetadata("GRIDWW.LOAD","{handler:'E163T2',iparms:[{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'}]");
         // Per row, the load sends back the displayed values: related and kill button texts, date,
         // token, user identification, application id and status. It also sends the status cell's
         // CSS class and whether the kill and related buttons are visible. It then sets the
         // Enabled property of the next, first and previous paging buttons, which means the load
         // decides whether paging is allowed after it has read the page of rows.
         setEventMetadata("GRIDWW.LOAD",",oparms:[{av:'AV9BtnRelated',fld:'vBTNRELATED',pic:'',type:'char'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'},{av:'AV8BtnKill',fld:'vBTNKILL',pic:'',type:'svchar'},{av:'AV13Date',fld:'vDATE',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV32Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'},{av:'AV23GAMUserIdentification',fld:'vGAMUSERIDENTIFICATION',pic:'',type:'svchar'},{av:'AV5ApplicationId',fld:'vAPPLICATIONID',pic:'ZZZ9',type:'int'},{av:'edtavStatus_Class',ctrl:'vSTATUS',prop:'Class'},{av:'AV31Status',fld:'vSTATUS',pic:'',type:'svchar'},{av:'edtavBtnkill_Visible',ctrl:'vBTNKILL',prop:'Visible'},{av:'edtavBtnrelated_Visible',ctrl:'vBTNRELATED',prop:'Visible'},{ctrl:'GAM_PAGINGWW_BTNNEXT',prop:'Enabled'},{ctrl:'GAM_PAGINGWW_BTNFIRST',prop:'Enabled'},{ctrl:'GAM_PAGINGWW_BTNPREVIOUS',prop:'Enabled'}]}");
         // HIDE reads the current class of the GAM_FILTERSWW container and writes it back together
         // with the tooltip of the toggle-filters image. The toggle therefore works from the class
         // the client already shows rather than from a server-side flag.
         setEventMetadata("'HIDE'","{handler:'E113T1',iparms:[{av:'divGam_filtersww_Class',ctrl:'GAM_FILTERSWW',prop:'Class'}]");
         setEventMetadata("'HIDE'",",oparms:[{av:'divGam_filtersww_Class',ctrl:'GAM_FILTERSWW',prop:'Class'},{av:'imgGam_headerww_togglefilters_Tooltiptext',ctrl:'GAM_HEADERWW_TOGGLEFILTERS',prop:'Tooltiptext'}]}");
         // A click on the token cell sends only the row's token and returns nothing to update on
         // the page.
         setEventMetadata("VTOKEN.CLICK","{handler:'E213T2',iparms:[{av:'AV32Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("VTOKEN.CLICK",",oparms:[]}");
         // RELATEDSESSIONS needs both the row's token and its AV24IsParent value; it returns no
         // page values.
         setEventMetadata("'RELATEDSESSIONS'","{handler:'E223T2',iparms:[{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'},{av:'AV32Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("'RELATEDSESSIONS'",",oparms:[]}");
         // KILL takes the full filter and paging state along with the row token, so the grid can
         // be reloaded with the same filters after the session is acted on. Its only declared
         // output is the WCMESSAGES control, which is where results are shown.
         setEventMetadata("'KILL'","{handler:'E173T2',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'},{av:'AV32Token',fld:'vTOKEN',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("'KILL'",",oparms:[{ctrl:'WCMESSAGES'}]}");
         // CLEARFILTERS posts the current filter state and paging counters.
         setEventMetadata("'CLEARFILTERS'","{handler:'E123T1',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'}]");
         // It returns every filter field, the two combos and the current page, so the cleared
         // values and the reset page number replace what the client shows. The initial-URL and
         // search fields are not in this output list.
         setEventMetadata("'CLEARFILTERS'",",oparms:[{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
         // APPLY, FIRST, PREVIOUS and NEXT all post the same input list as Refresh and return only
         // AV12CurrentPage. Paging is therefore kept in that one variable, and the grid rows come
         // from the load event, not from these handlers.
         setEventMetadata("'APPLY'","{handler:'E133T1',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'}]");
         setEventMetadata("'APPLY'",",oparms:[{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
         setEventMetadata("'FIRST'","{handler:'E183T1',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'}]");
         setEventMetadata("'FIRST'",",oparms:[{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
         setEventMetadata("'PREVIOUS'","{handler:'E193T1',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'}]");
         setEventMetadata("'PREVIOUS'",",oparms:[{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
         setEventMetadata("'NEXT'","{handler:'E203T1',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV18FilUserGUID',fld:'vFILUSERGUID',pic:'',type:'char'},{av:'AV14FilAppID',fld:'vFILAPPID',pic:'ZZZ9',type:'int'},{av:'AV33UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV34UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowsessions'},{av:'AV30ShowSessions',fld:'vSHOWSESSIONS',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV15FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'AV25LastAccessDateFrom',fld:'vLASTACCESSDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV26LastAccessDateTo',fld:'vLASTACCESSDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV16FilIniURL',fld:'vFILINIURL',pic:'',type:'svchar'},{av:'AV29Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV24IsParent',fld:'vISPARENT',pic:'',hsh:true,type:'boolean'}]");
         setEventMetadata("'NEXT'",",oparms:[{av:'AV12CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
         // The VALIDV_ entries register field validators for the date bounds, the show-sessions
         // combo and the row date. Each has empty input and output lists.
         setEventMetadata("VALIDV_USERAUTHENTICATEDDATEFROM","{handler:'Validv_Userauthenticateddatefrom',iparms:[]");
         setEventMetadata("VALIDV_USERAUTHENTICATEDDATEFROM",",oparms:[]}");
         setEventMetadata("VALIDV_USERAUTHENTICATEDDATETO","{handler:'Validv_Userauthenticateddateto',iparms:[]");
         setEventMetadata("VALIDV_USERAUTHENTICATEDDATETO",",oparms:[]}");
         setEventMetadata("VALIDV_SHOWSESSIONS","{handler:'Validv_Showsessions',iparms:[]");
         setEventMetadata("VALIDV_SHOWSESSIONS",",oparms:[]}");
         setEventMetadata("VALIDV_LASTACCESSDATEFROM","{handler:'Validv_Lastaccessdatefrom',iparms:[]");
         setEventMetadata("VALIDV_LASTACCESSDATEFROM",",oparms:[]}");
         setEventMetadata("VALIDV_LASTACCESSDATETO","{handler:'Validv_Lastaccessdateto',iparms:[]");
         setEventMetadata("VALIDV_LASTACCESSDATETO",",oparms:[]}");
         setEventMetadata("VALIDV_DATE","{handler:'Validv_Date',iparms:[]");
         setEventMetadata("VALIDV_DATE",",oparms:[]}");
         // This pair is registered under the event name NULL, with Validv_Btnkill as its handler.
         setEventMetadata("NULL","{handler:'Validv_Btnkill',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         return  ;
      }

      /// <summary>
      /// CloseCursors always runs. Connections are closed only when IsMain is true; otherwise they
      /// are left open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets every field to a known value before any event handler or render code reads it. Text
      /// fields start as empty strings, date fields start as DateTime.MinValue, and the object
      /// fields are created with the request context.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         AV18FilUserGUID = "";
         // The four filter date bounds and AV13Date all start at DateTime.MinValue rather than at
         // a real date.
         AV33UserAuthenticatedDateFrom = DateTime.MinValue;
         AV34UserAuthenticatedDateTo = DateTime.MinValue;
         AV30ShowSessions = "";
         AV15FilAutType = "";
         AV25LastAccessDateFrom = DateTime.MinValue;
         AV26LastAccessDateTo = DateTime.MinValue;
         AV16FilIniURL = "";
         AV29Search = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblGam_headerww_title_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttGam_headerww_addnew_Jsonclick = "";
         imgGam_headerww_togglefilters_gximage = "";
         sImgUrl = "";
         imgGam_headerww_togglefilters_Jsonclick = "";
         GridwwContainer = new GXWebGrid( context);
         sStyleString = "";
         bttGam_filtersww_hidefilters_Jsonclick = "";
         bttGam_filtersww_clearfilters_Jsonclick = "";
         bttGam_filtersww_apply_Jsonclick = "";
         WebComp_Wcmessages_Component = "";
         OldWcmessages = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV13Date = DateTime.MinValue;
         // AV32Token starts as "*". It is the only text field here that does not start empty.
         AV32Token = "*";
         AV23GAMUserIdentification = "";
         AV31Status = "";
         AV9BtnRelated = "";
         AV8BtnKill = "";
         // The GAM repository and the authentication-type, filter, error and session-log objects
         // are created here. That way handlers can fill them without checking them for null first.
         AV35GAMRepository = new SdtGAMRepository(context);
         // Each GXExternalCollection repeats its item type's full name and a namespace as strings
         // alongside the generic argument. A rename of the item type leaves these strings
         // unchanged unless they are edited too.
         AV7AuthenticationTypes = new GXExternalCollection<SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "GeneXus.Security.Backend");
         AV17FilterAutType = new SdtGAMAuthenticationTypeFilter(context);
         AV19GAMErrorCollection = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
         AV6AuthenticationType = new SdtGAMAuthenticationType(context);
         // AV21GAMSessionLogFilter, the collection AV22GAMSessionLogs and the single
         // AV20GAMSessionLog are the filter, result list and current item used for the grid's
         // session rows.
         AV21GAMSessionLogFilter = new SdtGAMSessionLogFilter(context);
         AV22GAMSessionLogs = new GXExternalCollection<SdtGAMSessionLog>( context, "GeneXus.Programs.genexussecurity.SdtGAMSessionLog", "GeneXus.Security.Backend");
         AV20GAMSessionLog = new SdtGAMSessionLog(context);
         AV10BtnView = "";
         // Together with GridwwContainer and GridwwColumn, GridwwRow makes up the grid objects
         // used to build GRIDWW.
         GridwwRow = new GXWebRow();
         bttGam_pagingww_btnfirst_Jsonclick = "";
         bttGam_pagingww_btnprevious_Jsonclick = "";
         bttGam_pagingww_btnnext_Jsonclick = "";
         // Two separate message lists are created, BackMsgLst and LclMsgLst, so that messages kept
         // in one are not mixed into the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGridww_Linesclass = "";
         ROClassString = "";
         GridwwColumn = new GXWebColumn();
         // The messages component starts as a GXNullWebComponent, and its name fields
         // WebComp_Wcmessages_Component and OldWcmessages start empty. It holds this placeholder
         // until a real component is assigned.
         WebComp_Wcmessages = new GXNullWebComponent();
         // The Enabled flags for the date, token, user identification, application id, status,
         // related, kill and current-page fields are all set to 0. Those fields therefore start as
         // display-only and not as editable inputs.
         edtavDate_Enabled = 0;
         edtavToken_Enabled = 0;
         edtavGamuseridentification_Enabled = 0;
         edtavApplicationid_Enabled = 0;
         edtavStatus_Enabled = 0;
         edtavBtnrelated_Enabled = 0;
         edtavBtnkill_Enabled = 0;
         edtavCurrentpage_Enabled = 0;
      }

   }

}
