/*
 * Backs a GeneXus web component built around three grids (Groupsgrid, Kbpermissionsgrid,
 * Kbpermissionsspecgrid), user detail fields such as name, email and password values, and several
 * selection checkboxes. It can be created standalone, in which case it builds its own context, or
 * with a context it is given. Either way, execute takes a user id and open mode, runs the web
 * cycle and hands both values back. Each request starts in INITWEB, which routes dynamic calls,
 * embedded-component draws and each grid's new-row and refresh callbacks to their handlers and
 * then returns early. The grid callbacks read column flags from the request in a fixed order and
 * push them to the client before rendering. All state between these steps lives in the private
 * fields declared after the methods.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Memory;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.Programs.genexussecurity;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	public partial class securitydefaultskbsuser : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor: it makes its own context and marks the component as main. It
		/// sets the default theme only when no prefix is held yet.
		/// </summary>
		public securitydefaultskbsuser( )
		{
			context = (GeneXus.Application.IGxContext) (new GxContext( )) ;
			// The new context is populated by LoadDataStores before the three stores are fetched
			// from it by name.
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2") ;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
			// IsMain is true only on this path; the context-taking constructor sets it to false.
			IsMain = true ;
			if (StringUtil.Len( sPrefix) == 0)
			{
				// Theme setup is limited to the unprefixed case, matching INITWEB, which also
				// gates its request-level work on a zero-length sPrefix.
				context.SetDefaultTheme("IDE_WEB", false);
			}
		}

		/// <summary>
		/// Shares a caller's context. Unlike the parameterless constructor, it neither loads data
		/// stores nor sets a theme; the three stores are fetched from the context exactly as given.
		/// </summary>
		public securitydefaultskbsuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry point for callers. Both ref arguments are copied into fields before the web cycle
		/// runs and copied back after it, so any value the cycle assigns to AV83UserId or
		/// AV52OpenMode reaches the caller.
		/// </summary>
		public void execute( ref string aP0_UserId ,
							 ref string aP1_OpenMode )
		{
			this.AV83UserId = aP0_UserId;
			this.AV52OpenMode = aP1_OpenMode;
			executePrivate();
			// Copy-back happens even if the cycle did not touch the fields, in which case the
			// caller gets its own values back unchanged.
			aP0_UserId=this.AV83UserId;
			aP1_OpenMode=this.AV52OpenMode;
		}

		private void executePrivate( )
		{
			// isStatic is cleared before webExecute so the run is treated as a live execution of
			// this instance.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Only stores the prefix. The constructor and INITWEB check whether it has zero length
		/// before doing their top-level request handling, so setting a non-empty prefix skips that
		/// handling.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		public override bool UseBigStack()
		{
			return true;
		}

		/// <summary>
		/// Creates the five checkbox controls. The new-row and refresh handlers write Enabled on
		/// chkavRolservernameselected and chkavPermissionkbselected, so these objects must exist
		/// before those handlers run.
		/// </summary>
		protected override void createObjects( )
		{
			chkavRolservernameselected = new GXCheckbox();
			chkavPermissionkbselected = new GXCheckbox();
			chkavPermissionkbselectedspec = new GXCheckbox();
			chkavAlreadyhavekb = new GXCheckbox();
			chkavAssignexistingselected = new GXCheckbox();
		}

		/// <summary>
		/// Runs at the start of each request. Request parsing happens only when sPrefix is empty
		/// and nGotPars is still zero. Every special first parameter except the two ajax-event
		/// markers ends the method after its handler runs.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "UserId");
					// Remembers whether JS output was on, so it can be turned back on after an SPA
					// request has disabled it.
					toggleJsOutput = isJsOutputEnabled( );
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					// The first parameter decides the request kind. For example, "dyncall"
					// switches to ajax call mode and forwards the next parameter to dyncall.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
					{
						setAjaxCallMode();
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0)
					{
						// Embedded-component request: both prefixes, UserId and OpenMode are read
						// by name, and the latter two are mirrored to the client with AssignAttri
						// before the component is prepared, started and drawn.
						setAjaxEventMode();
						nDynComponent = 1;
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						AV83UserId = GetPar( "UserId");
						AssignAttri(sPrefix, false, "AV83UserId", AV83UserId);
						AV52OpenMode = GetPar( "OpenMode");
						AssignAttri(sPrefix, false, "AV52OpenMode", AV52OpenMode);
						setjustcreated();
						// The array order (component prefix, subfile prefix, user id, open mode)
						// is the order componentprepare receives, so it must not be rearranged.
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV83UserId,(string)AV52OpenMode});
						componentstart( ) ;
						// The draw is wrapped between ajax_rspStartCmp and ajax_rspEndCmp so its
						// output forms one component block in the ajax response.
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
					{
						// For a partial ajax event, event mode is set and the real first parameter
						// is read again under the UserId key. The full-ajax variant below only
						// re-reads it.
						setAjaxEventMode();
						gxfirstwebparm = GetFirstPar( "UserId");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0)
					{
						gxfirstwebparm = GetFirstPar( "UserId");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Groupsgrid") == 0)
					{
						// Each grid has a new-row and a refresh callback. The handler writes the
						// response itself, so INITWEB returns straight after it.
						gxnrGroupsgrid_newrow_invoke( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Groupsgrid") == 0)
					{
						gxgrGroupsgrid_refresh_invoke( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Kbpermissionsgrid") == 0)
					{
						gxnrKbpermissionsgrid_newrow_invoke( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Kbpermissionsgrid") == 0)
					{
						gxgrKbpermissionsgrid_refresh_invoke( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Kbpermissionsspecgrid") == 0)
					{
						gxnrKbpermissionsspecgrid_newrow_invoke( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Kbpermissionsspecgrid") == 0)
					{
						gxgrKbpermissionsspecgrid_refresh_invoke( ) ;
						return  ;
					}
					// Restores JS output only if it was on before and this is an SPA request.
					// Branches that returned above do not reach this step.
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// For an unprefixed component, the current URL is pushed when the context reports
				// no local storage support.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Renders a new Groupsgrid row during an ajax call. Row count, numeric and string row
		/// index and prefix come by name. Four column settings then follow positionally:
		/// rolserverid visibility, rolservername enabled, rolekbpermissions visibility and the
		/// selection checkbox's enabled flag. The client must send them in that order.
		/// </summary>
		protected void gxnrGroupsgrid_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as the decimal separator, and the int cast drops any
			// fraction, so "2.9" becomes 2.
			nRC_GXsfl_72 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_72"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_72_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_72_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_72_idx = GetPar( "sGXsfl_72_idx");
			sPrefix = GetPar( "sPrefix");
			edtavRolserverid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			// Each value is sent back as text with LTrimStr at 5 digits and no decimals, so 1 goes
			// out as "1". The last argument is false while the grid is mid-refresh.
			AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_72_Refreshing);
			edtavRolservername_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			edtavRolekbpermissions_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavRolekbpermissions_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolekbpermissions_Visible), 5, 0), !bGXsfl_72_Refreshing);
			chkavRolservernameselected.Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_72_Refreshing);
			// Call mode is set before gxnrGroupsgrid_newrow renders the row.
			setAjaxCallMode();
			gxnrGroupsgrid_newrow ();
		}

		/// <summary>
		/// Ajax refresh of Groupsgrid. OpenMode and UserId come first by name. The same four
		/// positional column settings follow in the same order as in the new-row handler. The
		/// remaining flags and values are then read by name and passed to gxgrGroupsgrid_refresh,
		/// in the order of its parameter list.
		/// </summary>
		protected void gxgrGroupsgrid_refresh_invoke( )
		{
			AV52OpenMode = GetPar( "OpenMode");
			AV83UserId = GetPar( "UserId");
			edtavRolserverid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_72_Refreshing);
			edtavRolservername_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			edtavRolekbpermissions_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavRolekbpermissions_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolekbpermissions_Visible), 5, 0), !bGXsfl_72_Refreshing);
			chkavRolservernameselected.Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_72_Refreshing);
			// StrToBool turns each flag parameter into a bool. RolServerId is parsed and truncated
			// like the column values, then narrowed to short.
			AV46HasRole = StringUtil.StrToBool( GetPar( "HasRole"));
			AV76RolServerId = (short)(Math.Round(NumberUtil.Val( GetPar( "RolServerId"), "."), 18, MidpointRounding.ToEven));
			AV102assignExistingSelected = StringUtil.StrToBool( GetPar( "assignExistingSelected"));
			AV5HasKBPermissions = StringUtil.StrToBool( GetPar( "HasKBPermissions"));
			AV7HasKBPermissionss = StringUtil.StrToBool( GetPar( "HasKBPermissionss"));
			AV6HasKBPermissionSpec = StringUtil.StrToBool( GetPar( "HasKBPermissionSpec"));
			Gx_msg = GetPar( "Gx_msg");
			AV13EditingPassword = StringUtil.StrToBool( GetPar( "EditingPassword"));
			sPrefix = GetPar( "sPrefix");
			// Default properties are reset before the refresh runs, so it starts from the initial
			// property values rather than whatever earlier steps left.
			init_default_properties( ) ;
			setAjaxCallMode();
			gxgrGroupsgrid_refresh( AV52OpenMode, AV83UserId, AV46HasRole, AV76RolServerId, AV102assignExistingSelected, AV5HasKBPermissions, AV7HasKBPermissionss, AV6HasKBPermissionSpec, Gx_msg, AV13EditingPassword, sPrefix) ;
			// The refresh's result is written out as the JSON response body.
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Same pattern as the Groupsgrid new-row handler, for Kbpermissionsgrid, but with three
		/// positional values: guid column visibility, name column enabled and the selection
		/// checkbox's enabled flag.
		/// </summary>
		protected void gxnrKbpermissionsgrid_newrow_invoke( )
		{
			nRC_GXsfl_93 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_93"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_93_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_93_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_93_idx = GetPar( "sGXsfl_93_idx");
			sPrefix = GetPar( "sPrefix");
			edtavPermissionkbguid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_93_Refreshing);
			edtavPermissionkbname_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_93_Refreshing);
			chkavPermissionkbselected.Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_93_Refreshing);
			setAjaxCallMode();
			gxnrKbpermissionsgrid_newrow ();
		}
		#pragma warning disable 162

		/// <summary>
		/// Warning CS0162 (unreachable code) is suppressed from here on. The fields below hold all
		/// per-request state that the methods above and the rendering steps share.
		/// </summary>
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Tested by INITWEB, which parses request parameters only while this is zero.
		/// </summary>
		private short nGotPars ;
		private short nDynComponent ;
		/// <summary>
		/// Filled from the RolServerId request parameter in the Groupsgrid refresh handler.
		/// </summary>
		private short AV76RolServerId ;
		private short initialized ;
		private short GxWebError ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short subGroupsgrid_Backcolorstyle ;
		private short subGroupsgrid_Borderwidth ;
		private short subKbpermissionsgrid_Backcolorstyle ;
		private short subKbpermissionsgrid_Borderwidth ;
		private short subKbpermissionsspecgrid_Backcolorstyle ;
		private short subKbpermissionsspecgrid_Borderwidth ;
		private short GROUPSGRID_nEOF ;
		private short KBPERMISSIONSGRID_nEOF ;
		private short KBPERMISSIONSSPECGRID_nEOF ;
		private short AV99ApplicationId ;
		private short GXt_int1 ;
		private short subGroupsgrid_Backstyle ;
		private short subKbpermissionsgrid_Backstyle ;
		private short subKbpermissionsspecgrid_Backstyle ;
		private short subKbpermissionsspecgrid_Allowselection ;
		private short subKbpermissionsspecgrid_Allowhovering ;
		private short subKbpermissionsspecgrid_Allowcollapsing ;
		private short subKbpermissionsspecgrid_Collapsed ;
		private short subKbpermissionsgrid_Allowselection ;
		private short subKbpermissionsgrid_Allowhovering ;
		private short subKbpermissionsgrid_Allowcollapsing ;
		private short subKbpermissionsgrid_Collapsed ;
		private short subGroupsgrid_Allowselection ;
		private short subGroupsgrid_Allowhovering ;
		private short subGroupsgrid_Allowcollapsing ;
		private short subGroupsgrid_Collapsed ;
		/// <summary>
		/// Column visibility and enabled flags kept as ints. The grid callbacks read them from the
		/// request and echo them to the client.
		/// </summary>
		private int edtavRolserverid_Visible ;
		private int edtavRolservername_Enabled ;
		private int edtavRolekbpermissions_Visible ;
		/// <summary>
		/// Row counts per grid, keyed by the numbers 72, 93 and 124 used across the grid fields.
		/// The new-row handlers read them from the request.
		/// </summary>
		private int nRC_GXsfl_72 ;
		private int nRC_GXsfl_93 ;
		private int nRC_GXsfl_124 ;
		private int subGroupsgrid_Recordcount ;
		private int subKbpermissionsgrid_Recordcount ;
		private int subKbpermissionsspecgrid_Recordcount ;
		private int edtavPermissionkbguid_Visible ;
		private int edtavPermissionkbname_Enabled ;
		private int edtavPermissionkbguidspec_Visible ;
		private int edtavPermissionkbnamespec_Enabled ;
		private int subGroupsgrid_Islastpage ;
		private int subKbpermissionsgrid_Islastpage ;
		private int subKbpermissionsspecgrid_Islastpage ;
		private int edtavUserauthorization_Enabled ;
		private int tblUserstable_Visible ;
		private int edtavUsername_Enabled ;
		private int AV103GXV1 ;
		private int AV104GXV2 ;
		private int AV106GXV4 ;
		private int AV107GXV5 ;
		private int AV109GXV7 ;
		private int AV110GXV8 ;
		private int AV113GXV9 ;
		private int AV115GXV11 ;
		private int AV116GXV12 ;
		private int AV117GXV13 ;
		private int AV118GXV14 ;
		private int AV119GXV15 ;
		private int tblButtonstable_Visible ;
		private int edtavUserlastname_Enabled ;
		private int edtavUserfirstname_Enabled ;
		private int edtavUseremail_Enabled ;
		private int edtavUserauthorization_Visible ;
		private int edtavUsername_Visible ;
		private int edtavUserlastname_Visible ;
		private int edtavUserfirstname_Visible ;
		private int edtavUseremail_Visible ;
		private int AV105GXV3 ;
		private int AV108GXV6 ;
		private int idxLst ;
		private int subGroupsgrid_Backcolor ;
		private int subGroupsgrid_Allbackcolor ;
		private int edtavRolservername_Visible ;
		private int subKbpermissionsgrid_Backcolor ;
		private int subKbpermissionsgrid_Allbackcolor ;
		private int edtavPermissionkbname_Visible ;
		private int subKbpermissionsspecgrid_Backcolor ;
		private int subKbpermissionsspecgrid_Allbackcolor ;
		private int edtavPermissionkbnamespec_Visible ;
		private int edtavPermissionkbguidspec_Enabled ;
		private int subKbpermissionsspecgrid_Selectedindex ;
		private int subKbpermissionsspecgrid_Selectioncolor ;
		private int subKbpermissionsspecgrid_Hoveringcolor ;
		private int subKbpermissionsgrid_Selectedindex ;
		private int subKbpermissionsgrid_Selectioncolor ;
		private int subKbpermissionsgrid_Hoveringcolor ;
		private int subGroupsgrid_Selectedindex ;
		private int subGroupsgrid_Selectioncolor ;
		private int subGroupsgrid_Hoveringcolor ;
		/// <summary>
		/// Current row index per grid, starting at 1. The matching string fields further down start
		/// at "0001", the same index padded to four digits.
		/// </summary>
		private int nGXsfl_72_idx=1 ;
		private int nGXsfl_93_idx=1 ;
		private int nGXsfl_124_idx=1 ;
		private int nGXsfl_124_fel_idx=1 ;
		private long GROUPSGRID_nCurrentRecord ;
		private long KBPERMISSIONSGRID_nCurrentRecord ;
		private long KBPERMISSIONSSPECGRID_nCurrentRecord ;
		private long GROUPSGRID_nFirstRecordOnPage ;
		private long KBPERMISSIONSGRID_nFirstRecordOnPage ;
		private long KBPERMISSIONSSPECGRID_nFirstRecordOnPage ;
		/// <summary>
		/// Shared by execute, the dyncomponent branch and the Groupsgrid refresh handler, each of
		/// which may assign it.
		/// </summary>
		private string AV83UserId ;
		private string AV52OpenMode ;
		private string wcpOAV83UserId ;
		private string wcpOAV52OpenMode ;
		private string gxfirstwebparm ;
		/// <summary>
		/// Component prefix. When empty, the constructor and INITWEB do their request-level work.
		/// The grid callbacks overwrite it from the sPrefix request parameter.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string edtavRolserverid_Internalname ;
		private string edtavRolservername_Internalname ;
		private string edtavRolekbpermissions_Internalname ;
		private string chkavRolservernameselected_Internalname ;
		private string Gx_msg ;
		private string edtavPermissionkbguid_Internalname ;
		private string edtavPermissionkbname_Internalname ;
		private string chkavPermissionkbselected_Internalname ;
		private string AV53PermissionKBGUID ;
		private string edtavPermissionkbguidspec_Internalname ;
		private string chkavAlreadyhavekb_Internalname ;
		private string edtavPermissionkbnamespec_Internalname ;
		private string AV54PermissionKBGUIDSpec ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string AV95UserPassword ;
		private string AV92UserNewConfirmPass ;
		private string AV93UserNewPass ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string subGroupsgrid_Internalname ;
		private string subKbpermissionsgrid_Internalname ;
		private string subKbpermissionsspecgrid_Internalname ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavUsername_Internalname ;
		private string AV77RolServerName ;
		private string AV70RoleKBPermissions ;
		private string chkavPermissionkbselectedspec_Internalname ;
		private string AV56PermissionKBNameSpec ;
		private string AV55PermissionKBName ;
		private string AV91UserName ;
		private string AV80UserAuthorization ;
		private string edtavUserauthorization_Internalname ;
		private string AV82UserFirstName ;
		private string edtavUserfirstname_Internalname ;
		private string AV90UserLastName ;
		private string edtavUserlastname_Internalname ;
		private string AV81UserEmail ;
		private string edtavUseremail_Internalname ;
		private string chkavAssignexistingselected_Internalname ;
		private string lblErrortextblock_Caption ;
		private string lblErrortextblock_Internalname ;
		private string bttSavebutton_Class ;
		private string bttSavebutton_Internalname ;
		private string bttCancelbutton_Class ;
		private string bttCancelbutton_Internalname ;
		private string tblUserstable_Internalname ;
		private string AV51newGUID ;
		private string tblButtonstable_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttSavebutton_Jsonclick ;
		private string bttCancelbutton_Jsonclick ;
		private string lblAssignexistingtext_Internalname ;
		private string lblAssignexistingtext_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblPermissionservertext2_Internalname ;
		private string lblPermissionservertext2_Jsonclick ;
		private string tblTable13_Internalname ;
		private string lblPermissionservertext4_Internalname ;
		private string lblPermissionservertext4_Jsonclick ;
		private string tblTable11_Internalname ;
		private string lblPermissionservertext3_Internalname ;
		private string lblPermissionservertext3_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblPermissionservertext_Internalname ;
		private string lblPermissionservertext_Jsonclick ;
		private string tblTable9_Internalname ;
		private string lblErrortextblock_Jsonclick ;
		private string lblUsernametext_Internalname ;
		private string lblUsernametext_Jsonclick ;
		private string lblAuthorizationtypetext_Internalname ;
		private string lblAuthorizationtypetext_Jsonclick ;
		private string lblUserfirstnametext_Internalname ;
		private string lblUserfirstnametext_Jsonclick ;
		private string lblUserlastnametext_Internalname ;
		private string lblUserlastnametext_Jsonclick ;
		private string lblUseremailtext_Internalname ;
		private string lblUseremailtext_Jsonclick ;
		private string sCtrlAV83UserId ;
		private string sCtrlAV52OpenMode ;
		private string subGroupsgrid_Class ;
		private string subGroupsgrid_Linesclass ;
		private string tblTable6_Internalname ;
		private string GXCCtl ;
		private string ROClassString ;
		private string edtavRolserverid_Jsonclick ;
		private string subKbpermissionsgrid_Class ;
		private string subKbpermissionsgrid_Linesclass ;
		private string tblTable10_Internalname ;
		private string edtavPermissionkbguid_Jsonclick ;
		private string subKbpermissionsspecgrid_Class ;
		private string subKbpermissionsspecgrid_Linesclass ;
		private string tblTable12_Internalname ;
		private string edtavPermissionkbguidspec_Jsonclick ;
		private string subKbpermissionsspecgrid_Header ;
		private string subKbpermissionsgrid_Header ;
		private string subGroupsgrid_Header ;
		private string sGXsfl_72_idx="0001" ;
		private string sGXsfl_93_idx="0001" ;
		private string sGXsfl_124_idx="0001" ;
		private string sGXsfl_124_fel_idx="0001" ;
		private string sGXsfl_72_fel_idx="0001" ;
		private string sGXsfl_93_fel_idx="0001" ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV46HasRole ;
		private bool AV102assignExistingSelected ;
		private bool AV5HasKBPermissions ;
		private bool AV7HasKBPermissionss ;
		private bool AV6HasKBPermissionSpec ;
		private bool AV13EditingPassword ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV78RolServerNameSelected ;
		private bool AV58PermissionKBSelectedSpec ;
		private bool AV8alreadyHaveKB ;
		private bool AV57PermissionKBSelected ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV49isOK ;
		/// <summary>
		/// While a grid's flag is true, AssignProp calls for that grid pass false as their final
		/// argument. They start false.
		/// </summary>
		private bool bGXsfl_72_Refreshing=false ;
		private bool bGXsfl_93_Refreshing=false ;
		private bool bGXsfl_124_Refreshing=false ;
		/// <summary>
		/// Rendering containers, one per grid, with a row and column object for each.
		/// </summary>
		private GXWebGrid GroupsgridContainer ;
		private GXWebGrid KbpermissionsgridContainer ;
		private GXWebGrid KbpermissionsspecgridContainer ;
		private GXWebRow GroupsgridRow ;
		private GXWebRow KbpermissionsgridRow ;
		private GXWebRow KbpermissionsspecgridRow ;
		private GXWebColumn KbpermissionsspecgridColumn ;
		private GXWebColumn KbpermissionsgridColumn ;
		private GXWebColumn GroupsgridColumn ;
		private GeneXus.Http.GXWebForm Form ;
		private SdtBLServices AV10BLServices ;
		/// <summary>
		/// Data stores looked up by name in both constructors: "GXSVer2", "GAM" and "Default".
		/// </summary>
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Same names as execute's parameters. Inside execute those parameters hide these fields,
		/// so execute reads and writes the caller's arguments, not these fields.
		/// </summary>
		private string aP0_UserId ;
		private string aP1_OpenMode ;
		/// <summary>
		/// Created in createObjects. The grid callbacks change Enabled on two of them.
		/// </summary>
		private GXCheckbox chkavRolservernameselected ;
		private GXCheckbox chkavPermissionkbselected ;
		private GXCheckbox chkavPermissionkbselectedspec ;
		private GXCheckbox chkavAlreadyhavekb ;
		private GXCheckbox chkavAssignexistingselected ;
		/// <summary>
		/// Data store providers for the three stores, declared alongside the two message lists.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Collections of catalog entries, GAM errors, application permissions, roles and
		/// permissions, together with the single items used to walk or build them.
		/// </summary>
		private GXBaseCollection<SdtCatalogData> AV114GXV10 ;
		private GXBaseCollection<SdtCatalogData> GXt_objcol_SdtCatalogData3 ;
		private GXExternalCollection<SdtGAMError> AV20GAMError ;
		private GXExternalCollection<SdtGAMApplicationPermission> AV16GAMApplicationPermissionsAll ;
		private GXExternalCollection<SdtGAMApplicationPermission> AV19GAMApplicationPermissionsSpecAll ;
		private GXExternalCollection<SdtGAMApplicationPermission> GXt_objcol_SdtGAMApplicationPermission4 ;
		private GXExternalCollection<SdtGAMRole> AV35GAMRoles ;
		private GXExternalCollection<SdtGAMRole> AV38GAMRolesServer ;
		private GXExternalCollection<SdtGAMPermission> AV33GAMRoleKBPermissions ;
		private GXExternalCollection<SdtGAMPermission> AV85UserKBPermissions ;
		private GXExternalCollection<SdtGAMPermission> AV87UserKBPermissionsSpec ;
		private GXExternalCollection<SdtGAMPermission> AV27GAMPermissionUpdated ;
		private GXExternalCollection<SdtGAMPermission> AV42GAMUserKBPermissions ;
		/// <summary>
		/// A collection of SDTPermissionsGrid items, with AV101PermissionSDT as its single-item
		/// counterpart.
		/// </summary>
		private GXBaseCollection<SdtSDTPermissionsGrid_SDTPermissionsGridItem> AV100PermissionsSDT ;
		private SdtCatalogData AV11CatalogData ;
		private SdtGAMError AV21GAMErrorItem ;
		private SdtGAMApplicationPermission AV22GAMKBPermission ;
		private SdtGAMApplicationPermission AV40GAMSpecPermission ;
		private SdtGAMRole AV68Role ;
		private SdtGAMRole AV29GAMRole ;
		private SdtGAMRole AV32GAMRoleItem ;
		private SdtGAMRoleFilter AV31GAMRoleFilter ;
		private SdtGAMUser AV41GAMUser ;
		private SdtGAMPermission AV34GAMRolePermission ;
		private SdtGAMPermission AV84UserKBPermission ;
		private SdtGAMPermission AV86UserKBPermissionSpec ;
		private SdtGAMPermission AV24GAMPermission ;
		private SdtGAMPermissionFilter AV26GAMPermissionFilter ;
		private SdtGAMRepository AV28GAMRepository ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext2 ;
		private SdtSDTPermissionsGrid_SDTPermissionsGridItem AV101PermissionSDT ;
	}
}
