/*
 * Drives the application-entry form: each action routine reads a settings flag or mode string and
 * sets the visibility of a group of panels. Each change is pushed to the browser with AssignProp.
 * Some routines first fill a combo with authentication-type names from the GAM repository, and
 * S132 embeds the GAM_Messages web component. S202 renders the language grid from
 * AV92GAMApplication, and S122 reads posted grid rows back into it. All routines share the form's
 * fields and the returnInSub flag, which each resets on entry and which callers check after
 * running a nested routine.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.WWHelpers;
using System.Web.SessionState;
namespace GeneXus.Security.Backend
{
    public partial class gam_applicationentry : GXDataArea,
                                 System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Shows the web-auth panel and the shared general-auth panel when remote authentication is
        /// allowed. Otherwise it hides the web-auth panel, and hides the general panel only if REST
        /// authentication is also off. For example, with remote auth false and REST auth true,
        /// web-auth is hidden and the general panel keeps its current state. It ends by refreshing
        /// the single-logout URL field through S182.
        /// </summary>
        protected void S152( )
        {
            /* 'ACTIONWEBSELECTION' Routine */
            returnInSub = false ;
            if ( AV11ClientAllowRemoteAuth )
            {
                divTblwebauth_Visible = 1 ;
                // Visible is sent as text; LTrimStr with length 5 and no decimals turns 1 into
                // "1". The same pattern is used for every AssignProp call in these routines.
                AssignProp("", false, divTblwebauth_Internalname, "Visible", StringUtil.LTrimStr( divTblwebauth_Visible, 5, 0), true);
                divTblgeneralauth_Visible = 1 ;
                AssignProp("", false, divTblgeneralauth_Internalname, "Visible", StringUtil.LTrimStr( divTblgeneralauth_Visible, 5, 0), true);
            }
            else
            {
                divTblwebauth_Visible = 0 ;
                AssignProp("", false, divTblwebauth_Internalname, "Visible", StringUtil.LTrimStr( divTblwebauth_Visible, 5, 0), true);
                // The general panel serves both web and REST authentication, so it is hidden only
                // when neither kind is enabled.
                if ( ! AV61ClientAllowRemoteRESTAuth )
                {
                    divTblgeneralauth_Visible = 0 ;
                    AssignProp("", false, divTblgeneralauth_Internalname, "Visible", StringUtil.LTrimStr( divTblgeneralauth_Visible, 5, 0), true);
                }
            }
            /* Execute user subroutine: 'VERSINGLELOGOUTCUSTOMURL' */
            S182 ();
            if (returnInSub) return;
        }

        /// <summary>
        /// Mirror of S152 for the REST panel: it shows the REST and general panels when REST auth
        /// is allowed. Otherwise it hides the REST panel, and hides the general panel only if
        /// remote web auth is also off. Unlike S152, it does not touch the single-logout field.
        /// </summary>
        protected void S162( )
        {
            /* 'ACTIONRESTSELECTION' Routine */
            returnInSub = false ;
            if ( AV61ClientAllowRemoteRESTAuth )
            {
                divTblrestauth_Visible = 1 ;
                AssignProp("", false, divTblrestauth_Internalname, "Visible", StringUtil.LTrimStr( divTblrestauth_Visible, 5, 0), true);
                divTblgeneralauth_Visible = 1 ;
                AssignProp("", false, divTblgeneralauth_Internalname, "Visible", StringUtil.LTrimStr( divTblgeneralauth_Visible, 5, 0), true);
            }
            else
            {
                divTblrestauth_Visible = 0 ;
                AssignProp("", false, divTblrestauth_Internalname, "Visible", StringUtil.LTrimStr( divTblrestauth_Visible, 5, 0), true);
                // Hiding the general panel here is skipped while web authentication still needs
                // it.
                if ( ! AV11ClientAllowRemoteAuth )
                {
                    divTblgeneralauth_Visible = 0 ;
                    AssignProp("", false, divTblgeneralauth_Internalname, "Visible", StringUtil.LTrimStr( divTblgeneralauth_Visible, 5, 0), true);
                }
            }
        }

        /// <summary>
        /// The delegate-authorization panel appears only when access requires permission. Inside
        /// it, the delegated-properties block follows AV94IsAuthorizationDelegated. When permission
        /// is not required, only the outer panel is hidden and the inner block's flag is left as it
        /// was.
        /// </summary>
        protected void S172( )
        {
            /* 'ACTIONAUTHZSELECTION' Routine */
            returnInSub = false ;
            if ( AV5AccessRequiresPermission )
            {
                divTbldelegateauthorization_Visible = 1 ;
                AssignProp("", false, divTbldelegateauthorization_Internalname, "Visible", StringUtil.LTrimStr( divTbldelegateauthorization_Visible, 5, 0), true);
                if ( AV94IsAuthorizationDelegated )
                {
                    divTbldelegateauthorizationprop_Visible = 1 ;
                    AssignProp("", false, divTbldelegateauthorizationprop_Internalname, "Visible", StringUtil.LTrimStr( divTbldelegateauthorizationprop_Visible, 5, 0), true);
                }
                else
                {
                    divTbldelegateauthorizationprop_Visible = 0 ;
                    AssignProp("", false, divTbldelegateauthorizationprop_Internalname, "Visible", StringUtil.LTrimStr( divTbldelegateauthorizationprop_Visible, 5, 0), true);
                }
            }
            else
            {
                divTbldelegateauthorization_Visible = 0 ;
                AssignProp("", false, divTbldelegateauthorization_Internalname, "Visible", StringUtil.LTrimStr( divTbldelegateauthorization_Visible, 5, 0), true);
            }
        }

        /// <summary>
        /// The custom single-logout URL field is hidden when single logout is disabled and shown
        /// otherwise, so its visibility always tracks AV118ClientSingleLogoutDisableSLO.
        /// </summary>
        protected void S182( )
        {
            /* 'VERSINGLELOGOUTCUSTOMURL' Routine */
            returnInSub = false ;
            if ( AV118ClientSingleLogoutDisableSLO )
            {
                edtavClientsinglelogoutcustomurlsslo_Visible = 0 ;
                AssignProp("", false, edtavClientsinglelogoutcustomurlsslo_Internalname, "Visible", StringUtil.LTrimStr( edtavClientsinglelogoutcustomurlsslo_Visible, 5, 0), true);
            }
            else
            {
                edtavClientsinglelogoutcustomurlsslo_Visible = 1 ;
                AssignProp("", false, edtavClientsinglelogoutcustomurlsslo_Internalname, "Visible", StringUtil.LTrimStr( edtavClientsinglelogoutcustomurlsslo_Visible, 5, 0), true);
            }
        }

        /// <summary>
        /// When SSO REST is enabled, fills the user-auth-type combo through S252 first and stops
        /// early if that routine sets returnInSub. It then shows the SSO REST panel and picks the
        /// client-mode block by AV63SSORestMode. When SSO REST is disabled, only the outer panel is
        /// hidden.
        /// </summary>
        protected void S212( )
        {
            /* 'ACTIONSSORESTSELECTION' Routine */
            returnInSub = false ;
            if ( AV62SSORestEnable )
            {
                /* Execute user subroutine: 'LOADTYPECOMBOSFORSSOREST' */
                S252 ();
                if (returnInSub) return;
                divTablessorest_Visible = 1 ;
                AssignProp("", false, divTablessorest_Internalname, "Visible", StringUtil.LTrimStr( divTablessorest_Visible, 5, 0), true);
                // Hides the client-mode block by default, so a mode other than "client" (including
                // "server" or an unexpected value) leaves it hidden.
                divTblssorestmodeclient_Visible = 0 ;
                AssignProp("", false, divTblssorestmodeclient_Internalname, "Visible", StringUtil.LTrimStr( divTblssorestmodeclient_Visible, 5, 0), true);
                // StrCmp returns 0 only on an exact match, so the mode strings must match these
                // literals in case and spelling.
                if ( StringUtil.StrCmp(AV63SSORestMode, "server") == 0 )
                {
                    divTblssorestmodeclient_Visible = 0 ;
                    AssignProp("", false, divTblssorestmodeclient_Internalname, "Visible", StringUtil.LTrimStr( divTblssorestmodeclient_Visible, 5, 0), true);
                }
                else if ( StringUtil.StrCmp(AV63SSORestMode, "client") == 0 )
                {
                    divTblssorestmodeclient_Visible = 1 ;
                    AssignProp("", false, divTblssorestmodeclient_Internalname, "Visible", StringUtil.LTrimStr( divTblssorestmodeclient_Visible, 5, 0), true);
                }
            }
            else
            {
                divTablessorest_Visible = 0 ;
                AssignProp("", false, divTablessorest_Internalname, "Visible", StringUtil.LTrimStr( divTablessorest_Visible, 5, 0), true);
            }
        }

        /// <summary>
        /// Shows the STS panel when the protocol is enabled and sets three sub-tables by
        /// AV48STSMode. "server" shows check-token only; "gettoken" shows get-token and client;
        /// "checktoken" shows check-token and client; "fulltoken" shows all three. Any other mode
        /// changes none of the sub-tables, because there is no default reset as in S212.
        /// </summary>
        protected void S222( )
        {
            /* 'ACTIONSTSSORESTSELECTION' Routine */
            returnInSub = false ;
            if ( AV46STSProtocolEnable )
            {
                divTablests_Visible = 1 ;
                AssignProp("", false, divTablests_Internalname, "Visible", StringUtil.LTrimStr( divTablests_Visible, 5, 0), true);
                if ( StringUtil.StrCmp(AV48STSMode, "server") == 0 )
                {
                    divTablestsserverchecktoken_Visible = 1 ;
                    AssignProp("", false, divTablestsserverchecktoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsserverchecktoken_Visible, 5, 0), true);
                    divTablestsclientgettoken_Visible = 0 ;
                    AssignProp("", false, divTablestsclientgettoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclientgettoken_Visible, 5, 0), true);
                    divTablestsclient_Visible = 0 ;
                    AssignProp("", false, divTablestsclient_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclient_Visible, 5, 0), true);
                }
                else if ( StringUtil.StrCmp(AV48STSMode, "gettoken") == 0 )
                {
                    divTablestsserverchecktoken_Visible = 0 ;
                    AssignProp("", false, divTablestsserverchecktoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsserverchecktoken_Visible, 5, 0), true);
                    divTablestsclientgettoken_Visible = 1 ;
                    AssignProp("", false, divTablestsclientgettoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclientgettoken_Visible, 5, 0), true);
                    divTablestsclient_Visible = 1 ;
                    AssignProp("", false, divTablestsclient_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclient_Visible, 5, 0), true);
                }
                else if ( StringUtil.StrCmp(AV48STSMode, "checktoken") == 0 )
                {
                    divTablestsserverchecktoken_Visible = 1 ;
                    AssignProp("", false, divTablestsserverchecktoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsserverchecktoken_Visible, 5, 0), true);
                    divTablestsclientgettoken_Visible = 0 ;
                    AssignProp("", false, divTablestsclientgettoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclientgettoken_Visible, 5, 0), true);
                    divTablestsclient_Visible = 1 ;
                    AssignProp("", false, divTablestsclient_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclient_Visible, 5, 0), true);
                }
                else if ( StringUtil.StrCmp(AV48STSMode, "fulltoken") == 0 )
                {
                    divTablestsserverchecktoken_Visible = 1 ;
                    AssignProp("", false, divTablestsserverchecktoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsserverchecktoken_Visible, 5, 0), true);
                    divTablestsclientgettoken_Visible = 1 ;
                    AssignProp("", false, divTablestsclientgettoken_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclientgettoken_Visible, 5, 0), true);
                    divTablestsclient_Visible = 1 ;
                    AssignProp("", false, divTablestsclient_Internalname, "Visible", StringUtil.LTrimStr( divTablestsclient_Visible, 5, 0), true);
                }
            }
            else
            {
                // With STS disabled, only the outer panel is hidden; the sub-tables keep their
                // last state.
                divTablests_Visible = 0 ;
                AssignProp("", false, divTablests_Internalname, "Visible", StringUtil.LTrimStr( divTablests_Visible, 5, 0), true);
            }
        }

        /// <summary>
        /// Like S212, but the mini-app panel is shown before its combo is filled through S262. If
        /// S262 sets returnInSub, the routine stops with the panel visible and the server and
        /// client blocks unchanged.
        /// </summary>
        protected void S232( )
        {
            /* 'ACTIONMINIAPPSELECTION' Routine */
            returnInSub = false ;
            if ( AV98MiniAppEnable )
            {
                divTblminiapp_Visible = 1 ;
                AssignProp("", false, divTblminiapp_Internalname, "Visible", StringUtil.LTrimStr( divTblminiapp_Visible, 5, 0), true);
                /* Execute user subroutine: 'LOADTYPECOMBOSFORMINIAPP' */
                S262 ();
                if (returnInSub) return;
                // Both mode blocks are hidden first, so "server" shows only the server block,
                // "client" shows only the client block, and any other mode shows neither.
                divTblminiappserver_Visible = 0 ;
                AssignProp("", false, divTblminiappserver_Internalname, "Visible", StringUtil.LTrimStr( divTblminiappserver_Visible, 5, 0), true);
                divTblminiappclient_Visible = 0 ;
                AssignProp("", false, divTblminiappclient_Internalname, "Visible", StringUtil.LTrimStr( divTblminiappclient_Visible, 5, 0), true);
                if ( StringUtil.StrCmp(AV99MiniAppMode, "server") == 0 )
                {
                    divTblminiappserver_Visible = 1 ;
                    AssignProp("", false, divTblminiappserver_Internalname, "Visible", StringUtil.LTrimStr( divTblminiappserver_Visible, 5, 0), true);
                }
                else if ( StringUtil.StrCmp(AV99MiniAppMode, "client") == 0 )
                {
                    divTblminiappclient_Visible = 1 ;
                    AssignProp("", false, divTblminiappclient_Internalname, "Visible", StringUtil.LTrimStr( divTblminiappclient_Visible, 5, 0), true);
                }
            }
            else
            {
                divTblminiapp_Visible = 0 ;
                AssignProp("", false, divTblminiapp_Internalname, "Visible", StringUtil.LTrimStr( divTblminiapp_Visible, 5, 0), true);
            }
        }

        /// <summary>
        /// The API key panel is shown before its combo is filled by S272. When API keys are
        /// disabled, only the panel is hidden and the combo is not loaded.
        /// </summary>
        protected void S242( )
        {
            /* 'ACTIONAPIKEYSELECTION' Routine */
            returnInSub = false ;
            if ( AV76APIKeyEnable )
            {
                divTblapikey_Visible = 1 ;
                AssignProp("", false, divTblapikey_Internalname, "Visible", StringUtil.LTrimStr( divTblapikey_Visible, 5, 0), true);
                /* Execute user subroutine: 'LOADTYPECOMBOSFORAPIKEY' */
                S272 ();
                if (returnInSub) return;
            }
            else
            {
                divTblapikey_Visible = 0 ;
                AssignProp("", false, divTblapikey_Internalname, "Visible", StringUtil.LTrimStr( divTblapikey_Visible, 5, 0), true);
            }
        }

        /// <summary>
        /// Asks the GAM repository for authentication types whose filter has Canusersbedefined set
        /// to "T". Each type's name is added to the SSO REST combo as both value and description.
        /// Errors are returned in AV93GAMErrorCollection, which this routine does not inspect. An
        /// empty result adds no items.
        /// </summary>
        protected void S252( )
        {
            /* 'LOADTYPECOMBOSFORSSOREST' Routine */
            returnInSub = false ;
            AV70GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
            AV70GAMAuthenticationTypeFilter.gxTpr_Canusersbedefined = "T";
            AV134GXV3 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getauthenticationtypes(AV70GAMAuthenticationTypeFilter, out  AV93GAMErrorCollection);
            AV135GXV4 = 1;
            // The collection is 1-based: with Count 3, items 1, 2 and 3 are added, and the loop
            // ends when the index reaches 4.
            while ( AV135GXV4 <= AV134GXV3.Count )
            {
                AV69AuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType)AV134GXV3.Item(AV135GXV4));
                cmbavSsorestuserauthtypename.addItem(AV69AuthenticationType.gxTpr_Name, AV69AuthenticationType.gxTpr_Name, 0);
                AV135GXV4 = (int)(AV135GXV4+1);
            }
        }

        /// <summary>
        /// Same repository query and filter as S252, but the names go into the mini-app
        /// user-authentication combo.
        /// </summary>
        protected void S262( )
        {
            /* 'LOADTYPECOMBOSFORMINIAPP' Routine */
            returnInSub = false ;
            AV70GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
            AV70GAMAuthenticationTypeFilter.gxTpr_Canusersbedefined = "T";
            // The result is kept in its own collection variable and counter, so this loop does not
            // disturb the ones in S252 or S272.
            AV136GXV5 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getauthenticationtypes(AV70GAMAuthenticationTypeFilter, out  AV93GAMErrorCollection);
            AV137GXV6 = 1;
            while ( AV137GXV6 <= AV136GXV5.Count )
            {
                AV69AuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType)AV136GXV5.Item(AV137GXV6));
                cmbavMiniappuserauthenticationtypename.addItem(AV69AuthenticationType.gxTpr_Name, AV69AuthenticationType.gxTpr_Name, 0);
                AV137GXV6 = (int)(AV137GXV6+1);
            }
        }

        /// <summary>
        /// Filters by authentication type "APIkey" instead of by whether users can be defined. The
        /// matching names fill the combo of types the API key may be limited to.
        /// </summary>
        protected void S272( )
        {
            /* 'LOADTYPECOMBOSFORAPIKEY' Routine */
            returnInSub = false ;
            AV70GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
            AV70GAMAuthenticationTypeFilter.gxTpr_Type = "APIkey";
            AV138GXV7 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getauthenticationtypes(AV70GAMAuthenticationTypeFilter, out  AV93GAMErrorCollection);
            AV139GXV8 = 1;
            while ( AV139GXV8 <= AV138GXV7.Count )
            {
                AV69AuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType)AV138GXV7.Item(AV139GXV8));
                cmbavApikeyallowonlyauthenticationtypename.addItem(AV69AuthenticationType.gxTpr_Name, AV69AuthenticationType.gxTpr_Name, 0);
                AV139GXV8 = (int)(AV139GXV8+1);
            }
        }

        /// <summary>
        /// Makes sure the GAM_Messages web component is created, prepared and drawn. The name check
        /// is case-insensitive, so a new instance is made only when the current component name
        /// differs. The component is prepared with prefix "W0654" and bound with no parameters. On
        /// Ajax responses it is drawn inside the wrapper gxHTMLWrpW0654.
        /// </summary>
        protected void S132( )
        {
            /* 'INCLUDEBUTTONS' Routine */
            returnInSub = false ;
            bDynCreated_Wcmessages = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcmessages_Component), StringUtil.Lower( "GAM_Messages")) != 0 )
            {
                WebComp_Wcmessages = getWebComponent(GetType(), "GeneXus.Security.Backend", "gam_messages", new Object[] {context} );
                WebComp_Wcmessages.ComponentInit();
                WebComp_Wcmessages.Name = "GAM_Messages";
                WebComp_Wcmessages_Component = "GAM_Messages";
            }
            // By this point the component name is non-empty on both paths, so preparing and
            // binding run every time this routine runs.
            if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
            {
                WebComp_Wcmessages.setjustcreated();
                WebComp_Wcmessages.componentprepare(new Object[] {(String)"W0654",(String)""});
                WebComp_Wcmessages.componentbind(new Object[] {});
            }
            // bDynCreated_Wcmessages was set true above, so any Ajax call mode, as well as full
            // Ajax mode, draws the component.
            if ( isFullAjaxMode( ) || (isAjaxCallMode( ) && (bDynCreated_Wcmessages)) )
            {
                context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0654"+"");
                WebComp_Wcmessages.componentdraw();
                context.httpAjaxContext.ajax_rspEndCmp();
            }
        }

        /// <summary>
        /// Reads the application's languages and, for each one, loads the Online, Language and
        /// Description grid variables. It emits a signed token of the language name in a hidden
        /// field named with the current row suffix, then sends the row. Which languages become rows
        /// depends on Gx_mode.
        /// </summary>
        protected void S202( )
        {
            /* 'LOADGRIDLANGUAGES' Routine */
            returnInSub = false ;
            AV112GAMLanguages = new GeneXus.Programs.genexussecurity.SdtGAM(context).getlanguages(AV92GAMApplication.gxTpr_Languages);
            AV140GXV9 = 1;
            while ( AV140GXV9 <= AV112GAMLanguages.Count )
            {
                AV111GAMLanguage = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationLanguage)AV112GAMLanguages.Item(AV140GXV9));
                AV110Online = AV111GAMLanguage.gxTpr_Online;
                AssignAttri("", false, chkavOnline_Internalname, AV110Online);
                AV107Language = AV111GAMLanguage.gxTpr_Name;
                AssignAttri("", false, edtavLanguage_Internalname, AV107Language);
                // The token is tied to the row suffix sGXsfl_648_idx, so it must be written while
                // that suffix still refers to this row, before sendrow_6482 runs.
                GxWebStd.gx_hidden_field( context, "gxhash_vLANGUAGE_"+sGXsfl_648_idx, GetSecureSignedToken( sGXsfl_648_idx, StringUtil.RTrim( context.localUtil.Format( AV107Language, "")), context));
                AV117LanguageDesc = AV111GAMLanguage.gxTpr_Description;
                AssignAttri("", false, edtavLanguagedesc_Internalname, AV117LanguageDesc);
                // In insert or update mode every language becomes a row; in any other mode only
                // online ones do. For example, with English online and Spanish offline, update
                // mode sends 2 rows and display mode sends 1.
                if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 || StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                {
                    // A wbStart of -1 is left untouched; any other value is set to the grid's
                    // number 648 before the row is sent.
                    if ( wbStart != -1 )
                    {
                        wbStart = 648;
                    }
                    sendrow_6482( ) ;
                    // In full Ajax mode each row is also loaded through DoAjaxLoad, except while
                    // the grid is being refreshed.
                    if ( isFullAjaxMode( ) && ! bGXsfl_648_Refreshing )
                    {
                        context.DoAjaxLoad(648, GridapplanguagesRow);
                    }
                }
                else if ( AV110Online )
                {
                    if ( wbStart != -1 )
                    {
                        wbStart = 648;
                    }
                    sendrow_6482( ) ;
                    if ( isFullAjaxMode( ) && ! bGXsfl_648_Refreshing )
                    {
                        context.DoAjaxLoad(648, GridapplanguagesRow);
                    }
                }
                AV140GXV9 = (int)(AV140GXV9+1);
            }
        }

        /// <summary>
        /// Reads the posted language grid back into the application's language collection. It takes
        /// the row count from nRC_GXsfl_648 and walks that many rows, reading each row's checkbox,
        /// name and description. It then updates every language whose name matches exactly and
        /// stores the collection back on AV92GAMApplication. Posted names that match no language
        /// are ignored.
        /// </summary>
        protected void S122( )
        {
            /* 'UPDATEGRIDLANGUAGES' Routine */
            returnInSub = false ;
            AV112GAMLanguages = new GeneXus.Programs.genexussecurity.SdtGAM(context).getlanguages(AV92GAMApplication.gxTpr_Languages);
            // The hidden row count is parsed with the current language's decimal and thousands
            // separators, then rounded to an integer using banker's rounding.
            nRC_GXsfl_648 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_648"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_648_fel_idx = 0;
            while ( nGXsfl_648_fel_idx < nRC_GXsfl_648 )
            {
                // The row index normally advances by one. On the last page, once it would pass the
                // records-per-page limit, it wraps to 1. For example, with 10 records per page and
                // index 10, the next index is 1.
                nGXsfl_648_fel_idx = ((subGridapplanguages_Islastpage==1)&&(nGXsfl_648_fel_idx+1>subGridapplanguages_fnc_Recordsperpage( )) ? 1 : nGXsfl_648_fel_idx+1);
                // Builds the four-digit row suffix, so row 7 becomes "0007".
                sGXsfl_648_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_648_fel_idx), 4, 0), 4, "0");
                // Runs before the cgiGet calls below, which read the row controls by their
                // internal names.
                SubsflControlProps_fel_6482( ) ;
                AV110Online = StringUtil.StrToBool( cgiGet( chkavOnline_Internalname));
                AV107Language = cgiGet( edtavLanguage_Internalname);
                AV117LanguageDesc = cgiGet( edtavLanguagedesc_Internalname);
                AV142GXV10 = 1;
                // Scans every language for each posted row and compares names with StrCmp, so a
                // name that appears twice in the collection updates both entries.
                while ( AV142GXV10 <= AV112GAMLanguages.Count )
                {
                    AV111GAMLanguage = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationLanguage)AV112GAMLanguages.Item(AV142GXV10));
                    if ( StringUtil.StrCmp(AV111GAMLanguage.gxTpr_Name, AV107Language) == 0 )
                    {
                        AV111GAMLanguage.gxTpr_Online = AV110Online;
                        AV111GAMLanguage.gxTpr_Description = AV117LanguageDesc;
                    }
                    AV142GXV10 = (int)(AV142GXV10+1);
                }
            }
            // If no rows were posted, the row index is reset to 1 and that row's control
            // properties are set again.
            if ( nGXsfl_648_fel_idx == 0 )
            {
                nGXsfl_648_idx = 1;
                sGXsfl_648_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_648_idx), 4, 0), 4, "0");
                SubsflControlProps_6482( ) ;
            }
            // Leaves the row index at 1 whether or not rows were read.
            nGXsfl_648_fel_idx = 1;
            // Stores the edited collection on the application object, which S202 later reads to
            // render the grid.
            AV92GAMApplication.gxTpr_Languages = AV112GAMLanguages;
        }

    }
}
