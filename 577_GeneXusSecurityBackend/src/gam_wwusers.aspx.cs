/*
 * Declares the event table and teardown for a web page that lists users in a paged, filterable
 * grid. The grid is driven by filters (GUID, authentication type, role, gender, authentication and
 * registration date ranges, a show-users choice and free-text search) plus a current page number
 * and a pagination token, and the events that change the list send that whole set in. Per-row
 * events exchange only the selected user's GUID, and validators exchange nothing. The class
 * requires session state, so the ASP.NET session is available to every handler.
 */
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Data.ADO.MySqlClientHelpers;
using GeneXus.Procedure;
using GeneXus.Security.Backend.Common;
using GeneXus.Security.Backend.Backend;
using GeneXus.Security.Backend.Backend.Security;
using GeneXus.Security.Api.SDT.DataStore.NTier;
using GeneXus.Security.Api.SDT;
using GeneXus.Security.Api;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Web;

namespace GeneXus.Security.Backend
{
	public partial class gam_wwusers : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event is declared with two calls under the same name. The first string opens an
		/// object holding the handler name and its input list (iparms); the second holds the output
		/// list (oparms) and the closing brace. The pair is only a well-formed object when both
		/// calls stay together and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh takes the grid's paging state (first record on page, end-of-file flag, rows
			// per page), every filter, the search text, the current page and the pagination token.
			// Each combo box appears twice, once as its control (cmbav...) and once as its bound
			// variable.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			// The empty output list means the client takes no variable or property back from
			// Refresh itself.
			setEventMetadata("REFRESH",",oparms:[]}");
			// Unlike Refresh, the row load receives no grid paging counters (first record,
			// end-of-file flag or rows). It gets only the filters, search text, current page and
			// pagination token.
			setEventMetadata("GRIDWW.LOAD","{handler:'E17072',iparms:[{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			// The row load is the only event here that writes back the pagination token, so the
			// next paging request sends whatever token this load left. It also fills each row's
			// display fields and sets the status CSS class. It shows or hides the row buttons and
			// the name and email links, and sets Enabled on the next, first and previous paging
			// buttons.
			setEventMetadata("GRIDWW.LOAD",",oparms:[{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV32BtnRoles',fld:'vBTNROLES',pic:'',type:'char'},{av:'AV31BtnPermissions',fld:'vBTNPERMISSIONS',pic:'',type:'char'},{av:'AV8BtnUpd',fld:'vBTNUPD',pic:'',type:'char'},{av:'AV6AuthenticationTypeName',fld:'vAUTHENTICATIONTYPENAME',pic:'',type:'char'},{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'},{av:'AV21Name',fld:'vNAME',pic:'',type:'char'},{av:'AV19FirstName',fld:'vFIRSTNAME',pic:'',type:'char'},{av:'AV20LastName',fld:'vLASTNAME',pic:'',type:'char'},{av:'AV11Email',fld:'vEMAIL',pic:'',type:'svchar'},{av:'AV44Status',fld:'vSTATUS',pic:'',type:'svchar'},{av:'edtavStatus_Class',ctrl:'vSTATUS',prop:'Class'},{av:'edtavBtnroles_Visible',ctrl:'vBTNROLES',prop:'Visible'},{av:'edtavBtnpermissions_Visible',ctrl:'vBTNPERMISSIONS',prop:'Visible'},{av:'edtavBtnupd_Visible',ctrl:'vBTNUPD',prop:'Visible'},{av:'edtavName_Visible',ctrl:'vNAME',prop:'Visible'},{av:'edtavEmail_Visible',ctrl:'vEMAIL',prop:'Visible'},{ctrl:'GAM_PAGINGWW_BTNNEXT',prop:'Enabled'},{ctrl:'GAM_PAGINGWW_BTNFIRST',prop:'Enabled'},{ctrl:'GAM_PAGINGWW_BTNPREVIOUS',prop:'Enabled'}]}");
			// Adding a new user exchanges no variables, so its handler gets no grid, filter or row
			// state from the client.
			setEventMetadata("'ADDNEW'","{handler:'E11071',iparms:[]");
			setEventMetadata("'ADDNEW'",",oparms:[]}");
			// The filter-panel toggle reads the panel's current CSS class as its only input.
			setEventMetadata("'HIDE'","{handler:'E12071',iparms:[{av:'divGam_filtersww_Class',ctrl:'GAM_FILTERSWW',prop:'Class'}]");
			// It returns the panel class together with the toggle image's tooltip text, so the
			// client updates both from one call.
			setEventMetadata("'HIDE'",",oparms:[{av:'divGam_filtersww_Class',ctrl:'GAM_FILTERSWW',prop:'Class'},{av:'imgGam_actionsstencil_togglefilters_Tooltiptext',ctrl:'GAM_ACTIONSSTENCIL_TOGGLEFILTERS',prop:'Tooltiptext'}]}");
			// Clicking a row's name, or its email below, sends that row's user GUID and gets the
			// same variable back. The GUID is the only row context the handler receives.
			setEventMetadata("VNAME.CLICK","{handler:'E21072',iparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]");
			setEventMetadata("VNAME.CLICK",",oparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]}");
			setEventMetadata("VEMAIL.CLICK","{handler:'E22072',iparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]");
			setEventMetadata("VEMAIL.CLICK",",oparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]}");
			// Update, and the permissions and roles actions below, follow the same GUID-in,
			// GUID-out shape as the name and email clicks.
			setEventMetadata("'UPDATE'","{handler:'E25072',iparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]");
			setEventMetadata("'UPDATE'",",oparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]}");
			setEventMetadata("'USERPERMISSIONS'","{handler:'E24072',iparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]");
			setEventMetadata("'USERPERMISSIONS'",",oparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]}");
			setEventMetadata("'USERROLES'","{handler:'E23072',iparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]");
			setEventMetadata("'USERROLES'",",oparms:[{av:'AV47UserGUID',fld:'vUSERGUID',pic:'',type:'char'}]}");
			// Clear filters takes the full input set, including grid paging state, show-users and
			// search text.
			setEventMetadata("'CLEARFILTERS'","{handler:'E13071',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			// It writes back only the filter variables and the current page. Show-users, search
			// text and the pagination token are missing from its output, so the client keeps the
			// values it already holds for them.
			setEventMetadata("'CLEARFILTERS'",",oparms:[{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
			// Apply, and the first, previous and next actions below, take exactly the same inputs
			// as Refresh.
			setEventMetadata("'APPLY'","{handler:'E14071',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			// These actions return only the current page number, an integer with picture ZZZ9,
			// which shows up to four digits. The token the client holds therefore changes only
			// through the row load.
			setEventMetadata("'APPLY'",",oparms:[{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
			// This first-page action uses the E-numbered handler E18071. It is a separate event
			// from the grid's built-in GRIDWW_FIRSTPAGE declared further down.
			setEventMetadata("'FIRST'","{handler:'E18071',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			setEventMetadata("'FIRST'",",oparms:[{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
			// Previous page uses the same inputs and single output as Apply. Only the handler name
			// tells the three navigation actions apart.
			setEventMetadata("'PREVIOUS'","{handler:'E19071',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			setEventMetadata("'PREVIOUS'",",oparms:[{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
			// Next page also returns just the current page. Whether the next button stays enabled
			// is set by the row load, not by this event.
			setEventMetadata("'NEXT'","{handler:'E20071',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			setEventMetadata("'NEXT'",",oparms:[{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'}]}");
			// The grid's built-in navigation events map to the subgridww_* methods rather than to
			// E-numbered handlers. Like Refresh, they return no outputs.
			setEventMetadata("GRIDWW_FIRSTPAGE","{handler:'subgridww_firstpage',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			setEventMetadata("GRIDWW_FIRSTPAGE",",oparms:[]}");
			// Previous and next grid pages take the same input set as the first page, including
			// the pagination token.
			setEventMetadata("GRIDWW_PREVPAGE","{handler:'subgridww_previouspage',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			setEventMetadata("GRIDWW_PREVPAGE",",oparms:[]}");
			setEventMetadata("GRIDWW_NEXTPAGE","{handler:'subgridww_nextpage',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'}]");
			setEventMetadata("GRIDWW_NEXTPAGE",",oparms:[]}");
			// Last page is the only event that also sends subGridww_Recordcount, the grid's record
			// count, in addition to the full input set.
			setEventMetadata("GRIDWW_LASTPAGE","{handler:'subgridww_lastpage',iparms:[{av:'GRIDWW_nFirstRecordOnPage',type:'int'},{av:'GRIDWW_nEOF',type:'int'},{av:'subGridww_Rows',ctrl:'GRIDWW',prop:'Rows'},{av:'AV52FilGUID',fld:'vFILGUID',pic:'',type:'char'},{av:'cmbavFilauttype'},{av:'AV13FilAutType',fld:'vFILAUTTYPE',pic:'',type:'char'},{av:'cmbavFilrol'},{av:'AV14FilRol',fld:'vFILROL',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavFilusergender'},{av:'AV18FilUserGender',fld:'vFILUSERGENDER',pic:'',type:'char'},{av:'AV45UserAuthenticatedDateFrom',fld:'vUSERAUTHENTICATEDDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV46UserAuthenticatedDateTo',fld:'vUSERAUTHENTICATEDDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV48UserRegisterDateFrom',fld:'vUSERREGISTERDATEFROM',pic:'99/99/9999 99:99',type:'dtime'},{av:'AV49UserRegisterDateTo',fld:'vUSERREGISTERDATETO',pic:'99/99/9999 99:99',type:'dtime'},{av:'cmbavShowusers'},{av:'AV43ShowUsers',fld:'vSHOWUSERS',pic:'',type:'svchar'},{av:'AV25Search',fld:'vSEARCH',pic:'',type:'svchar'},{av:'AV10CurrentPage',fld:'vCURRENTPAGE',pic:'ZZZ9',type:'int'},{av:'AV51PaginationToken',fld:'vPAGINATIONTOKEN',pic:'',hsh:true,type:'svchar'},{av:'subGridww_Recordcount',type:'int'}]");
			setEventMetadata("GRIDWW_LASTPAGE",",oparms:[]}");
			// The gender and show-users validators, and the four date-bound validators below,
			// declare empty input and output lists.
			setEventMetadata("VALIDV_FILUSERGENDER","{handler:'Validv_Filusergender',iparms:[]");
			setEventMetadata("VALIDV_FILUSERGENDER",",oparms:[]}");
			setEventMetadata("VALIDV_SHOWUSERS","{handler:'Validv_Showusers',iparms:[]");
			setEventMetadata("VALIDV_SHOWUSERS",",oparms:[]}");
			// Each end of a date range has its own validator, and none of these events sends both
			// ends of a range. The From and To values, with picture 99/99/9999 99:99, reach the
			// server together only through the list events.
			setEventMetadata("VALIDV_USERAUTHENTICATEDDATEFROM","{handler:'Validv_Userauthenticateddatefrom',iparms:[]");
			setEventMetadata("VALIDV_USERAUTHENTICATEDDATEFROM",",oparms:[]}");
			setEventMetadata("VALIDV_USERAUTHENTICATEDDATETO","{handler:'Validv_Userauthenticateddateto',iparms:[]");
			setEventMetadata("VALIDV_USERAUTHENTICATEDDATETO",",oparms:[]}");
			// The registration range mirrors the authentication range: one validator for the From
			// bound and one for the To bound.
			setEventMetadata("VALIDV_USERREGISTERDATEFROM","{handler:'Validv_Userregisterdatefrom',iparms:[]");
			setEventMetadata("VALIDV_USERREGISTERDATEFROM",",oparms:[]}");
			setEventMetadata("VALIDV_USERREGISTERDATETO","{handler:'Validv_Userregisterdateto',iparms:[]");
			setEventMetadata("VALIDV_USERREGISTERDATETO",",oparms:[]}");
			// The GUID validator is registered under the event name NULL rather than a VALIDV_
			// name, unlike every other validator in this table.
			setEventMetadata("NULL","{handler:'Validv_Userguid',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Releases data resources by closing open cursors first and then, only when IsMain is
		/// true, closing the context's connections.
		/// </summary>
		public override void cleanup( )
		{
			// Cursors are closed before any connection, so no cursor is still open on a connection
			// that gets shut.
			CloseCursors();
			// When IsMain is false, the context's connections stay open and only this object's
			// cursors are released.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
