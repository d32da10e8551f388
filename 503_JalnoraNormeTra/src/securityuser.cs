/*
 * Builds and serves a web component for viewing or editing one user account, identified by a
 * UserId and an OpenMode, with three grids: groups, server permissions and specific server
 * permissions. INITWEB inspects the first request parameter. A reserved keyword routes the request
 * to a dynamic call, to rendering as an embedded component, to an ajax event, or to a new-row or
 * refresh handler for one of the grids; any other value falls through as an ordinary request. The
 * grid handlers read posted values in a fixed order, push control visibility and enabled state
 * back to the client, and then run the grid operation. Both constructors bind the instance to the
 * GXSVer2, GAM and Default data stores, and execute passes UserId and OpenMode in and back out by
 * reference. The many fields carry form, grid and user state shared by these handlers within one
 * request.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServer;
using GeneXus.XMLSerializer;
using Jalnora.NormeTra;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
   public partial class securityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the seven checkbox controls; in this class the chkav fields are only assigned
      /// here, so any member that reads them before this runs would see null.
      /// </summary>
      protected override void createObjects( )
      {
         chkavActive = new GXCheckbox();
         chkavEditingpassword = new GXCheckbox();
         chkavRolservernameselected = new GXCheckbox();
         chkavPermissionserverselected = new GXCheckbox();
         chkavPermissionserverselectedspec = new GXCheckbox();
         chkavAlreadyhaveserver = new GXCheckbox();
         chkavEditing = new GXCheckbox();
      }

      /// <summary>
      /// Decides how the current request is served. Dispatch by keyword happens only for an
      /// unprefixed instance that has not yet read its parameters. Branches for dynamic calls,
      /// component rendering and grid requests return at once; the event branches fall through to
      /// the shared tail.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // A non-empty prefix means the instance runs inside another page, so keyword dispatch and
         // the URL push below are both skipped.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // A non-zero nGotPars means parameters were already obtained, so the first parameter
            // is not interpreted as a command.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The first parameter is read under the name UserId, so it holds either a command
               // keyword or, for a plain request, the user id itself, which matches no branch and
               // falls through.
               gxfirstwebparm = GetFirstPar( "UserId");
               // Stores the current JS output setting so that it can be turned back on after
               // dispatch for single-page-app requests, which have it disabled just below.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // dyncall passes the next parameter to dyncall in ajax call mode and returns
               // without rendering anything else.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Component rendering reads the two prefixes, UserId and OpenMode from the
                  // request. It then prepares, starts and draws the component in that order, since
                  // draw depends on the state set by prepare and start.
                  setAjaxEventMode();
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  AV25UserId = (string)GetPar( "UserId");
                  // Mirrors the value into client-side state under the current prefix, with the
                  // same done for OpenMode below.
                  AssignAttri(sPrefix, false, "AV25UserId", AV25UserId);
                  AV7OpenMode = (string)GetPar( "OpenMode");
                  AssignAttri(sPrefix, false, "AV7OpenMode", AV7OpenMode);
                  setjustcreated();
                  // The array order (component prefix, subfile prefix, UserId, OpenMode) is what
                  // componentprepare receives positionally.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV25UserId,(string)AV7OpenMode});
                  componentstart();
                  // Output from componentdraw is bracketed by these start and end component
                  // markers in the ajax response.
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // For an ajax event the keyword is consumed and the first parameter is read
                  // again, so the real UserId replaces it before processing continues past the
                  // branches.
                  setAjaxEventMode();
                  gxfirstwebparm = GetFirstPar( "UserId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  // A full ajax event re-reads the first parameter like the event above but does
                  // not switch to ajax event mode.
                  gxfirstwebparm = GetFirstPar( "UserId");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Groupsgrid") == 0 )
               {
                  // Each of the three grids has a pair of keywords, one for a new row and one for
                  // a refresh; every such handler writes its own response and returns.
                  gxnrGroupsgrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Groupsgrid") == 0 )
               {
                  gxgrGroupsgrid_refresh_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Serverpermissionsgrid") == 0 )
               {
                  gxnrServerpermissionsgrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Serverpermissionsgrid") == 0 )
               {
                  gxgrServerpermissionsgrid_refresh_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Serverpermissionsspecgrid") == 0 )
               {
                  gxnrServerpermissionsspecgrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Serverpermissionsspecgrid") == 0 )
               {
                  gxgrServerpermissionsspecgrid_refresh_invoke( ) ;
                  return  ;
               }
               // JS output is re-enabled only if it was on at entry and this is a single-page-app
               // request, undoing the disable done earlier.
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
            // When the client lacks local storage, the current URL is pushed onto the context;
            // this applies only to unprefixed instances.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Serves a new-row request for the groups grid, whose rows are counted by nRC_GXsfl_150.
      /// After the named row values, three unnamed values are read positionally: role server id
      /// visibility, role server name enabled state, and role server permissions visibility. The
      /// client must send them in exactly that order.
      /// </summary>
      protected void gxnrGroupsgrid_newrow_invoke( )
      {
         // Numeric text is parsed with "." as the decimal separator. Rounding to 18 places leaves
         // ordinary input unchanged, so the int cast truncates any fraction, e.g. "3.7" becomes 3.
         nRC_GXsfl_150 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_150"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_150_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_150_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_150_idx = GetPar( "sGXsfl_150_idx");
         sPrefix = GetPar( "sPrefix");
         edtavRolserverid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         // Sends the property to the client as left-trimmed text with no decimals, e.g. 1 becomes
         // "1". The last argument is false while the groups grid is refreshing.
         AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_150_Refreshing);
         edtavRolservername_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_150_Refreshing);
         edtavRoleserverpermissions_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavRoleserverpermissions_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoleserverpermissions_Visible), 5, 0), !bGXsfl_150_Refreshing);
         // Ajax call mode is set only after all parameters are read and echoed, just before the
         // new row is produced.
         setAjaxCallMode();
         gxnrGroupsgrid_newrow ();
      }

      /// <summary>
      /// Serves a refresh of the groups grid. Named values for mode, user, authorization and the
      /// password-editing flag come first, then the same three positional control values as the
      /// new-row handler, then the remaining flags, the role server id, the message and the prefix.
      /// Everything is passed to the refresh in one call, and the JSON result is appended to the
      /// response.
      /// </summary>
      protected void gxgrGroupsgrid_refresh_invoke( )
      {
         AV7OpenMode = (string)GetPar( "OpenMode");
         AV25UserId = (string)GetPar( "UserId");
         AV22UserAuthorization = (string)GetPar( "UserAuthorization");
         // Flags arrive as text and are converted with StrToBool before use.
         AV62EditingPassword = StringUtil.StrToBool( GetPar( "EditingPassword"));
         edtavRolserverid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_150_Refreshing);
         edtavRolservername_Enabled = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_150_Refreshing);
         edtavRoleserverpermissions_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp(sPrefix, false, edtavRoleserverpermissions_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoleserverpermissions_Visible), 5, 0), !bGXsfl_150_Refreshing);
         AV51HasRole = StringUtil.StrToBool( GetPar( "HasRole"));
         // The role server id is parsed to a decimal and cast to short; a value outside the short
         // range, such as "40000", makes the explicit decimal conversion throw OverflowException.
         AV55RolServerId = (short)(Math.Round(NumberUtil.Val( GetPar( "RolServerId"), "."), 18, MidpointRounding.ToEven));
         AV113Active = StringUtil.StrToBool( GetPar( "Active"));
         AV116editing = StringUtil.StrToBool( GetPar( "editing"));
         AV85HasServerPermissions = StringUtil.StrToBool( GetPar( "HasServerPermissions"));
         AV86HasServerPermissionSpec = StringUtil.StrToBool( GetPar( "HasServerPermissionSpec"));
         Gx_msg = GetPar( "Gx_msg");
         sPrefix = GetPar( "sPrefix");
         // Default properties are initialised after every parameter has been read and before the
         // refresh that depends on them.
         init_default_properties( ) ;
         setAjaxCallMode();
         // The twelve arguments are passed positionally and must match the parameter order of
         // gxgrGroupsgrid_refresh.
         gxgrGroupsgrid_refresh( AV7OpenMode, AV25UserId, AV22UserAuthorization, AV62EditingPassword, AV51HasRole, AV55RolServerId, AV113Active, AV116editing, AV85HasServerPermissions, AV86HasServerPermissionSpec, Gx_msg, sPrefix) ;
         // The refresh output is returned to the client as the context's JSON response text.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads the data store definitions into it,
      /// and marks the instance as main.
      /// </summary>
      public securityuser( )
      {
         context = (GeneXus.Application.IGxContext) new GxContext();
         // Data stores must be loaded into the new context before the three GetDataStore lookups
         // below can resolve them.
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore( "GXSVer2");
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The IDE_WEB theme is applied as the default only when no prefix is set.
            context.SetDefaultTheme("IDE_WEB", false) ;
         }
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and does not load data stores, so the
      /// three stores must already be available in that context.
      /// </summary>
      public securityuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore( "GXSVer2");
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the two by-reference arguments into fields, runs the component, and then copies the
      /// fields back, so the caller sees any changes made to UserId or OpenMode while it ran.
      /// </summary>
      public void execute( ref string aP0_UserId ,
                           ref string aP1_OpenMode )
      {
         this.AV25UserId = aP0_UserId;
         this.AV7OpenMode = aP1_OpenMode;
         executePrivate();
         aP0_UserId=this.AV25UserId;
         aP1_OpenMode=this.AV7OpenMode;
      }

      /// <summary>
      /// Marks the instance as non-static before handing control to webExecute.
      /// </summary>
      protected void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix set here is used by every AssignAttri and AssignProp call and by INITWEB to
      /// decide whether keyword dispatch applies.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Always requests a large stack for this component.
      /// </summary>
      public override bool UseBigStack()
      {
         return true ;
      }

      /// <summary>
      /// Containers for the groups, server permissions and specific server permissions grids,
      /// followed by their row and column objects.
      /// </summary>
      private GXWebGrid GroupsgridContainer ;
      private GXWebGrid ServerpermissionsgridContainer ;
      private GXWebGrid ServerpermissionsspecgridContainer ;
      private GXWebRow GroupsgridRow ;
      private GXWebRow ServerpermissionsgridRow ;
      private GXWebRow ServerpermissionsspecgridRow ;
      private GXWebColumn ServerpermissionsspecgridColumn ;
      private GXWebColumn ServerpermissionsgridColumn ;
      private GXWebColumn GroupsgridColumn ;
      protected short nRcdExists_4 ;
      protected short nIsMod_4 ;
      protected short nRcdExists_3 ;
      protected short nIsMod_3 ;
      /// <summary>
      /// Stays zero until parameters are obtained; INITWEB dispatches on keywords only while it is
      /// zero.
      /// </summary>
      protected short nGotPars ;
      /// <summary>
      /// Set to 1 when the component is rendered through the dyncomponent request branch.
      /// </summary>
      protected short nDynComponent ;
      protected short AV55RolServerId ;
      protected short initialized ;
      protected short GxWebError ;
      protected short nGXWrapped ;
      protected short wbEnd ;
      protected short wbStart ;
      protected short nDraw ;
      protected short nDoneStart ;
      protected short nDonePA ;
      protected short gxcookieaux ;
      protected short subGroupsgrid_Backcolorstyle ;
      protected short subGroupsgrid_Borderwidth ;
      protected short subServerpermissionsgrid_Backcolorstyle ;
      protected short subServerpermissionsgrid_Borderwidth ;
      protected short subServerpermissionsspecgrid_Backcolorstyle ;
      protected short subServerpermissionsspecgrid_Borderwidth ;
      protected short GROUPSGRID_nEOF ;
      protected short SERVERPERMISSIONSGRID_nEOF ;
      protected short SERVERPERMISSIONSSPECGRID_nEOF ;
      protected short GXt_int1 ;
      protected short subGroupsgrid_Backstyle ;
      protected short subServerpermissionsgrid_Backstyle ;
      protected short subServerpermissionsspecgrid_Backstyle ;
      protected short subServerpermissionsspecgrid_Allowselection ;
      protected short subServerpermissionsspecgrid_Allowhovering ;
      protected short subServerpermissionsspecgrid_Allowcollapsing ;
      protected short subServerpermissionsspecgrid_Collapsed ;
      protected short subServerpermissionsgrid_Allowselection ;
      protected short subServerpermissionsgrid_Allowhovering ;
      protected short subServerpermissionsgrid_Allowcollapsing ;
      protected short subServerpermissionsgrid_Collapsed ;
      protected short subGroupsgrid_Allowselection ;
      protected short subGroupsgrid_Allowhovering ;
      protected short subGroupsgrid_Allowcollapsing ;
      protected short subGroupsgrid_Collapsed ;
      /// <summary>
      /// Row count for the groups grid as posted by the client; the 171 and 202 counters below play
      /// the same role for the other two grids.
      /// </summary>
      protected int nRC_GXsfl_150 ;
      /// <summary>
      /// One-based row index; the matching string fields below hold the same index as four-digit
      /// text starting at "0001".
      /// </summary>
      protected int nGXsfl_150_idx=1 ;
      protected int nRC_GXsfl_171 ;
      protected int nGXsfl_171_idx=1 ;
      /// <summary>
      /// Visibility and enabled values received positionally in grid requests and echoed back with
      /// AssignProp.
      /// </summary>
      protected int edtavRolserverid_Visible ;
      protected int edtavRolservername_Enabled ;
      protected int edtavRoleserverpermissions_Visible ;
      protected int nRC_GXsfl_202 ;
      protected int nGXsfl_202_idx=1 ;
      protected int nGXsfl_150_fel_idx=1 ;
      protected int nGXsfl_202_fel_idx=1 ;
      protected int subGroupsgrid_Recordcount ;
      protected int subServerpermissionsgrid_Recordcount ;
      protected int subServerpermissionsspecgrid_Recordcount ;
      protected int edtavPermissionserverguid_Visible ;
      protected int edtavPermissionservername_Enabled ;
      protected int edtavPermissionserverguidspec_Visible ;
      protected int edtavPermissionservernamespec_Enabled ;
      protected int AV138GXV12 ;
      protected int subGroupsgrid_Islastpage ;
      protected int subServerpermissionsgrid_Islastpage ;
      protected int subServerpermissionsspecgrid_Islastpage ;
      protected int edtavUserauthorization_Enabled ;
      protected int tblUserstable_Visible ;
      protected int edtavUsername_Enabled ;
      protected int AV119GXV1 ;
      protected int AV120GXV2 ;
      protected int AV122GXV4 ;
      protected int AV123GXV5 ;
      protected int AV124GXV6 ;
      protected int AV126GXV8 ;
      protected int AV127GXV9 ;
      protected int AV128GXV10 ;
      protected int AV132GXV11 ;
      protected int tblButtonstable_Visible ;
      protected int tblTablepassword_Visible ;
      protected int tblTablepasswordvar_Visible ;
      protected int tblTablenewpassword_Visible ;
      protected int tblTablenewpasswordvar_Visible ;
      protected int tblTableconfirmpassword_Visible ;
      protected int tblTableconfirmpasswordvar_Visible ;
      protected int edtavUserlastname_Enabled ;
      protected int edtavUserfirstname_Enabled ;
      protected int edtavUseremail_Enabled ;
      protected int edtavUserauthorization_Visible ;
      protected int edtavUsername_Visible ;
      protected int edtavUserlastname_Visible ;
      protected int edtavUserfirstname_Visible ;
      protected int edtavUseremail_Visible ;
      protected int tblTablechangepassword_Visible ;
      protected int edtavUsernewconfirmpass_Enabled ;
      protected int AV121GXV3 ;
      protected int AV125GXV7 ;
      protected int idxLst ;
      protected int subGroupsgrid_Backcolor ;
      protected int subGroupsgrid_Allbackcolor ;
      protected int edtavRolservername_Visible ;
      protected int edtavRoleserverpermissions_Enabled ;
      protected int edtavRolserverid_Enabled ;
      protected int subServerpermissionsgrid_Backcolor ;
      protected int subServerpermissionsgrid_Allbackcolor ;
      protected int edtavPermissionservername_Visible ;
      protected int edtavPermissionserverguid_Enabled ;
      protected int subServerpermissionsspecgrid_Backcolor ;
      protected int subServerpermissionsspecgrid_Allbackcolor ;
      protected int edtavPermissionservernamespec_Visible ;
      protected int edtavPermissionserverguidspec_Enabled ;
      protected int subServerpermissionsspecgrid_Selectedindex ;
      protected int subServerpermissionsspecgrid_Selectioncolor ;
      protected int subServerpermissionsspecgrid_Hoveringcolor ;
      protected int subServerpermissionsgrid_Selectedindex ;
      protected int subServerpermissionsgrid_Selectioncolor ;
      protected int subServerpermissionsgrid_Hoveringcolor ;
      protected int subGroupsgrid_Selectedindex ;
      protected int subGroupsgrid_Selectioncolor ;
      protected int subGroupsgrid_Hoveringcolor ;
      protected long GROUPSGRID_nCurrentRecord ;
      protected long SERVERPERMISSIONSGRID_nCurrentRecord ;
      protected long SERVERPERMISSIONSSPECGRID_nCurrentRecord ;
      protected long GROUPSGRID_nFirstRecordOnPage ;
      protected long SERVERPERMISSIONSGRID_nFirstRecordOnPage ;
      protected long SERVERPERMISSIONSSPECGRID_nFirstRecordOnPage ;
      /// <summary>
      /// User id and open mode shared between execute, the component rendering branch and the grid
      /// refresh handler.
      /// </summary>
      protected string AV25UserId ;
      protected string AV7OpenMode ;
      protected string wcpOAV25UserId ;
      protected string wcpOAV7OpenMode ;
      protected string gxfirstwebparm ;
      /// <summary>
      /// Prefix of this instance; an empty value means it is not embedded in another page.
      /// </summary>
      protected string sPrefix ;
      protected string sCompPrefix ;
      protected string sSFPrefix ;
      protected string sGXsfl_150_idx="0001" ;
      protected string sGXsfl_171_idx="0001" ;
      protected string sGXsfl_202_idx="0001" ;
      protected string sGXsfl_150_fel_idx="0001" ;
      protected string sGXsfl_202_fel_idx="0001" ;
      protected string sGXsfl_171_fel_idx="0001" ;
      protected string edtavRolserverid_Internalname ;
      protected string edtavRolservername_Internalname ;
      protected string edtavRoleserverpermissions_Internalname ;
      /// <summary>
      /// Authorization value posted with groups grid refreshes and passed on to the refresh.
      /// </summary>
      protected string AV22UserAuthorization ;
      protected string Gx_msg ;
      protected string edtavPermissionserverguid_Internalname ;
      protected string edtavPermissionservername_Internalname ;
      protected string chkavPermissionserverselected_Internalname ;
      protected string AV91PermissionServerGUID ;
      protected string edtavPermissionserverguidspec_Internalname ;
      protected string chkavAlreadyhaveserver_Internalname ;
      protected string edtavPermissionservernamespec_Internalname ;
      protected string AV92PermissionServerGUIDSpec ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      protected string GXKey ;
      protected string AV100RoleServerPermissionItem ;
      protected string GX_FocusControl ;
      protected string sStyleString ;
      protected string subGroupsgrid_Internalname ;
      protected string subServerpermissionsgrid_Internalname ;
      protected string subServerpermissionsspecgrid_Internalname ;
      protected string sXEvt ;
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string sEvtType ;
      protected string chkavRolservernameselected_Internalname ;
      protected string AV56RolServerName ;
      protected string AV101RoleServerPermissions ;
      protected string chkavPermissionserverselectedspec_Internalname ;
      protected string AV93PermissionServerNameSpec ;
      protected string AV11PermissionServerName ;
      protected string edtavUsername_Internalname ;
      protected string AV27UserName ;
      protected string edtavUserauthorization_Internalname ;
      protected string AV24UserFirstName ;
      protected string edtavUserfirstname_Internalname ;
      protected string AV26UserLastName ;
      protected string edtavUserlastname_Internalname ;
      protected string AV23UserEmail ;
      protected string edtavUseremail_Internalname ;
      protected string AV28UserPassword ;
      protected string edtavUserpassword_Internalname ;
      protected string AV64UserNewPass ;
      protected string edtavUsernewpass_Internalname ;
      protected string AV63UserNewConfirmPass ;
      protected string edtavUsernewconfirmpass_Internalname ;
      protected string chkavActive_Internalname ;
      protected string chkavEditingpassword_Internalname ;
      protected string chkavEditing_Internalname ;
      protected string lblErrortextblock_Caption ;
      protected string lblErrortextblock_Internalname ;
      protected string bttSavebutton_Class ;
      protected string bttSavebutton_Internalname ;
      protected string bttCancelbutton_Class ;
      protected string bttCancelbutton_Internalname ;
      protected string tblUserstable_Internalname ;
      protected string AV53newGUID ;
      protected string tblButtonstable_Internalname ;
      protected string tblTablepassword_Internalname ;
      protected string tblTablepasswordvar_Internalname ;
      protected string tblTablenewpassword_Internalname ;
      protected string tblTablenewpasswordvar_Internalname ;
      protected string tblTableconfirmpassword_Internalname ;
      protected string tblTableconfirmpasswordvar_Internalname ;
      protected string tblTablechangepassword_Internalname ;
      protected string lblUserpasswordtext_Caption ;
      protected string lblUserpasswordtext_Internalname ;
      protected string lblUsernewpassword_Caption ;
      protected string lblUsernewpassword_Internalname ;
      protected string lblUsernewconfirmpassword_Caption ;
      protected string lblUsernewconfirmpassword_Internalname ;
      protected string AV111UserAuthType ;
      protected string AV112GAMAuthType ;
      protected string TempTags ;
      protected string ClassString ;
      protected string StyleString ;
      protected string bttSavebutton_Jsonclick ;
      protected string bttCancelbutton_Jsonclick ;
      protected string tblTable2_Internalname ;
      protected string lblPermissionservertext2_Internalname ;
      protected string lblPermissionservertext2_Jsonclick ;
      protected string tblTable13_Internalname ;
      protected string lblPermissionservertext4_Internalname ;
      protected string lblPermissionservertext4_Jsonclick ;
      protected string tblTable11_Internalname ;
      protected string lblPermissionservertext3_Internalname ;
      protected string lblPermissionservertext3_Jsonclick ;
      protected string tblTable4_Internalname ;
      protected string lblPermissionservertext_Internalname ;
      protected string lblPermissionservertext_Jsonclick ;
      protected string tblTable9_Internalname ;
      protected string lblErrortextblock_Jsonclick ;
      protected string lblUsernametext_Internalname ;
      protected string lblUsernametext_Jsonclick ;
      protected string lblAuthorizationtypetext_Internalname ;
      protected string lblAuthorizationtypetext_Jsonclick ;
      protected string lblUserfirstnametext_Internalname ;
      protected string lblUserfirstnametext_Jsonclick ;
      protected string lblUserlastnametext_Internalname ;
      protected string lblUserlastnametext_Jsonclick ;
      protected string lblUseremailtext_Internalname ;
      protected string lblUseremailtext_Jsonclick ;
      protected string tblPasswordtable_Internalname ;
      protected string tblTableconfirmpasswordvar2_Internalname ;
      protected string tblTableconfirmpassword2_Internalname ;
      protected string lblUsernewconfirmpassword2_Internalname ;
      protected string lblUsernewconfirmpassword2_Jsonclick ;
      protected string edtavUsernewconfirmpass_Jsonclick ;
      protected string lblUsernewconfirmpassword_Jsonclick ;
      protected string edtavUsernewpass_Jsonclick ;
      protected string lblUsernewpassword_Jsonclick ;
      protected string lblChangepassword_Internalname ;
      protected string lblChangepassword_Jsonclick ;
      protected string edtavUserpassword_Jsonclick ;
      protected string lblUserpasswordtext_Jsonclick ;
      protected string sCtrlAV25UserId ;
      protected string sCtrlAV7OpenMode ;
      protected string subGroupsgrid_Class ;
      protected string subGroupsgrid_Linesclass ;
      protected string tblTable6_Internalname ;
      protected string GXCCtl ;
      protected string ROClassString ;
      protected string edtavRolserverid_Jsonclick ;
      protected string subServerpermissionsgrid_Class ;
      protected string subServerpermissionsgrid_Linesclass ;
      protected string tblTable10_Internalname ;
      protected string edtavPermissionserverguid_Jsonclick ;
      protected string subServerpermissionsspecgrid_Class ;
      protected string subServerpermissionsspecgrid_Linesclass ;
      protected string tblTable12_Internalname ;
      protected string edtavPermissionserverguidspec_Jsonclick ;
      protected string subServerpermissionsspecgrid_Header ;
      protected string subServerpermissionsgrid_Header ;
      protected string subGroupsgrid_Header ;
      /// <summary>
      /// Cleared at the start of keyword dispatch in INITWEB.
      /// </summary>
      protected bool entryPointCalled ;
      /// <summary>
      /// JS output state captured at entry to INITWEB and used to decide whether to re-enable
      /// output.
      /// </summary>
      protected bool toggleJsOutput ;
      protected bool AV62EditingPassword ;
      protected bool AV51HasRole ;
      protected bool AV113Active ;
      protected bool AV116editing ;
      protected bool AV85HasServerPermissions ;
      protected bool AV86HasServerPermissionSpec ;
      protected bool wbLoad ;
      protected bool Rfr0gs ;
      protected bool wbErr ;
      protected bool AV54RolServerNameSelected ;
      protected bool AV94PermissionServerSelectedSpec ;
      protected bool AV70alreadyHaveServer ;
      protected bool AV12PermissionServerSelected ;
      protected bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Per-grid refreshing flags; AssignProp receives their negation, so property updates are
      /// sent differently while a grid refresh is under way.
      /// </summary>
      protected bool bGXsfl_150_Refreshing=false ;
      protected bool bGXsfl_171_Refreshing=false ;
      protected bool bGXsfl_202_Refreshing=false ;
      protected bool returnInSub ;
      protected bool gx_refresh_fired ;
      protected bool AV52isOK ;
      /// <summary>
      /// Hold the by-reference arguments of execute.
      /// </summary>
      protected string aP0_UserId ;
      protected string aP1_OpenMode ;
      private GXWebForm Form ;
      private GXCheckbox chkavActive ;
      private GXCheckbox chkavEditingpassword ;
      private GXCheckbox chkavRolservernameselected ;
      private GXCheckbox chkavPermissionserverselected ;
      private GXCheckbox chkavPermissionserverselectedspec ;
      private GXCheckbox chkavAlreadyhaveserver ;
      private GXCheckbox chkavEditing ;
      private SdtBLServices AV66BLServices ;
      /// <summary>
      /// Data stores bound by name in both constructors: GXSVer2, GAM and Default.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGXSVer2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Collections and objects used while loading and saving the user's roles, permissions and
      /// errors.
      /// </summary>
      private GxSimpleCollection<string> AV102RoleServerPermissionSplitted ;
      private GXExternalCollection<SdtGAMError> AV38GAMError ;
      private GXExternalCollection<SdtGAMApplicationPermission> AV37GAMApplicationPermissionsAll ;
      private GXExternalCollection<SdtGAMApplicationPermission> AV73GAMApplicationPermissionsSpecAll ;
      private GXExternalCollection<SdtGAMApplicationPermission> GXt_objcol_SdtGAMApplicationPermission3 ;
      private GXExternalCollection<SdtGAMRole> AV48GAMRoles ;
      private GXExternalCollection<SdtGAMRole> AV50GAMRolesServer ;
      private GXExternalCollection<SdtGAMUser> AV115GAMUsers ;
      private GXExternalCollection<SdtGAMPermission> AV79GAMRoleServerPermissions ;
      private GXExternalCollection<SdtGAMPermission> AV108UserServerPermissions ;
      private GXExternalCollection<SdtGAMPermission> AV110UserServerPermissionsSpec ;
      private GXExternalCollection<SdtGAMPermission> AV76GAMPermissionUpdated ;
      private GXExternalCollection<SdtGAMPermission> AV82GAMUserServerPermissions ;
      private SdtGAMApplication AV118GAMApplicationServer ;
      private SdtGAMError AV39GAMErrorItem ;
      private SdtGAMApplicationPermission AV80GAMServerPermission ;
      private SdtGAMApplicationPermission AV81GAMSpecPermission ;
      private SdtGAMRole AV95Role ;
      private SdtGAMRole AV44GAMRole ;
      private SdtGAMRole AV47GAMRoleItem ;
      private SdtGAMRoleFilter AV46GAMRoleFilter ;
      private SdtGAMUser AV6GAMUser ;
      private SdtGAMPermission AV78GAMRolePermission ;
      private SdtGAMPermission AV107UserServerPermission ;
      private SdtGAMPermission AV109UserServerPermissionSpec ;
      private SdtGAMPermission AV41GAMPermission ;
      private SdtGAMPermissionFilter AV43GAMPermissionFilter ;
      private SdtGAMRepository AV58GAMRepository ;
      private SdtGAMSession AV117GAMSession ;
      private SdtGAMUserFilter AV114GAMUserFilter ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext2 ;
   }

}
