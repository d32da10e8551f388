/*
 * Builds and refreshes a page that shows a three-level menu in nested free-style grids (menu,
 * submenu, second submenu) next to three embedded web components for a header, a panel and an
 * error area. RF0I2, RF0I3 and RF0I4 each reset their grid's row index, push layout properties to
 * the grid container and, unless a redirect or user return is pending, run a row event and WB0I0
 * to write output. STRUP0I0 runs the start event and, on POST, restores component state and layout
 * values from the posted form; otherwise it calls dynload_actions. Event handlers pass through
 * shared subroutines (S132, S142, S152) that set the selected submenu, and the returnInSub flag
 * lets a subroutine stop the callers above it. The CheckSecurityRow methods recompute a keyed hash
 * for a row and answer 403 when the posted hash does not match.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GXflow.Programs
{
	public partial class wfmain : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the top-level menu grid and starts the three web components. In Ajax call mode
		/// the container's rows are cleared first, so the grid is rebuilt from an empty row list
		/// rather than added to.
		/// </summary>
		protected void RF0I2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GridmenuContainer.ClearRows();
			}
			// wbStart names grid 6 as the one being written; E170I2 sets it back to 6 for each row
			// unless it has become -1.
			wbStart = 6;
			// E160I2 runs S112 and S162 only on its first call, guarded by gx_refresh_fired.
			E160I2 ();
			nGXsfl_6_idx = 1;
			// Builds the row suffix by zero-padding the index to four digits, e.g. index 1 gives
			// "0001"; the nested grids append this suffix to their own.
			sGXsfl_6_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_6_idx), 4, 0), 4, "0");
			SubsflControlProps_62( ) ;
			bGXsfl_6_Refreshing = true;
			GridmenuContainer.AddObjectProperty("GridName", "Gridmenu");
			GridmenuContainer.AddObjectProperty("CmpContext", "");
			GridmenuContainer.AddObjectProperty("InMasterPage", "false");
			// This first block writes fixed defaults; the block from the second Class call repeats
			// several keys using the grid's current variables.
			GridmenuContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMenu"));
			GridmenuContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(89), 9, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GridmenuContainer.AddObjectProperty("Class", "FreeStyleGridMenu");
			GridmenuContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmenu_Backcolorstyle), 1, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmenu_Borderwidth), 4, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmenu_Width), 9, 0, ".", "")));
			GridmenuContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmenu_Height), 9, 0, ".", "")));
			// subGridmenu_Recordsperpage returns the constant -1, so PageSize is set to -1.
			GridmenuContainer.PageSize = subGridmenu_Recordsperpage( );
			bool toggleJsOutput ;
			// Each component block runs only while no redirect is pending and nUserReturn is not
			// 1, so no component is prepared or started once the request is ending.
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				// An empty component name means the header has not been created yet; the name
				// field serves as the created flag, so the header is built at most once.
				if ( StringUtil.StrCmp(WebComp_Wcheader_Component, "") == 0 )
				{
					this.WebComp_Wcheader = (GeneXus.Http.GXWebComponent)(GeneXus.Http.GXWebComponent)(GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GXflow.Programs", "wfheader", new Object[] {context} ));
					WebComp_Wcheader.ComponentInit();
					WebComp_Wcheader.Name = "WFHeader";
					WebComp_Wcheader_Component = "WFHeader";
				}
				if ( ! context.isAjaxRequest( ) )
				{
					// On a full (non-Ajax) request the header is marked as just created.
					WebComp_Wcheader.setjustcreated();
				}
				// "W0004" is the header's prefix for its form values; STRUP0I0 restores the header
				// with the same prefix, so the two must stay in step.
				WebComp_Wcheader.componentprepare(new Object[] {(String)"W0004",(String)""});
				WebComp_Wcheader.componentbind(new Object[] {});
				toggleJsOutput = false;
				WebComp_Wcheader.componentstart();
			}
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				if ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "") == 0 )
				{
					this.WebComp_Wcpanel = (GeneXus.Http.GXWebComponent)(GeneXus.Http.GXWebComponent)(GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} ));
					WebComp_Wcpanel.ComponentInit();
					WebComp_Wcpanel.Name = "WFInbox";
					WebComp_Wcpanel_Component = "WFInbox";
				}
				// The panel is marked just created only when its current name differs,
				// case-insensitively, from the name posted back in OldWcpanel and the current name
				// is WFInbox. Example: OldWcpanel "wfinbox" and current "WFInbox" lower to the
				// same text, so the mark is skipped.
				if ( (StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0) && ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "WFInbox") == 0 ) )
				{
					WebComp_Wcpanel.setjustcreated();
				}
				// Prepare and bind happen only for WFInbox under prefix "W0043"; a panel of
				// another name is still started below as long as its name is not empty.
				if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
				{
					if ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "WFInbox") == 0 )
					{
						WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
						WebComp_Wcpanel.componentbind(new Object[] {});
					}
				}
				toggleJsOutput = false;
				if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
				{
					WebComp_Wcpanel.componentstart();
				}
			}
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				// The error component follows the same lazy-create, prepare, bind and start order
				// as the header, under prefix "W0049".
				if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
				{
					this.WebComp_Wcerror = (GeneXus.Http.GXWebComponent)(GeneXus.Http.GXWebComponent)(GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} ));
					WebComp_Wcerror.ComponentInit();
					WebComp_Wcerror.Name = "WFError";
					WebComp_Wcerror_Component = "WFError";
				}
				if ( ! context.isAjaxRequest( ) )
				{
					WebComp_Wcerror.setjustcreated();
				}
				WebComp_Wcerror.componentprepare(new Object[] {(String)"W0049",(String)""});
				WebComp_Wcerror.componentbind(new Object[] {});
				toggleJsOutput = false;
				WebComp_Wcerror.componentstart();
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				// Row properties are set again before E170I2 walks the menu collection and emits
				// rows; WB0I0 then writes the grid with wbEnd set to 6.
				SubsflControlProps_62( ) ;
				E170I2 ();
				wbEnd = 6;
				WB0I0( ) ;
			}
			bGXsfl_6_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes0I2( )
		{
		}

		/// <summary>
		/// Checks one menu row. The key comes from decrypting the GX_SESSION_ID cookie with the
		/// server key. The expected text is "hsh_6_" plus the row suffix plus "WFMain" plus the
		/// formatted menu id (row "0001" gives "hsh_6_0001WFMain" followed by the id), and it is
		/// checked against the posted hidden field "hsh_6_&lt;suffix&gt;". A mismatch writes a log
		/// line, sets GxWebError to 1 and sends a 403 status with a short HTML body; nothing is
		/// thrown or returned, so callers must look at GxWebError.
		/// </summary>
		protected void CheckSecurityRow0I6( String sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = "hsh_6_" + sGXChecksfl_idx + "WFMain";
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( AV28menuId, ""));
			hsh = cgiGet( "hsh_6_" + sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
			{
				GXUtil.WriteLog("wfmain:[SecurityCheckFailed value for]menuId:"+StringUtil.RTrim( context.localUtil.Format( AV28menuId, "")));
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Refreshes the submenu grid the same way as RF0I2, without starting any components, and
		/// ends with E190I3 and WB0I0.
		/// </summary>
		protected void RF0I3( )
		{
			if ( isAjaxCallMode( ) )
			{
				GridsubmenuContainer.ClearRows();
			}
			wbStart = 23;
			nGXsfl_23_idx = 1;
			// The submenu suffix is its own four digits followed by the parent's suffix, e.g.
			// "0001" plus "0001" gives "00010001".
			sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0") + sGXsfl_6_idx;
			SubsflControlProps_233( ) ;
			bGXsfl_23_Refreshing = true;
			GridsubmenuContainer.AddObjectProperty("GridName", "Gridsubmenu");
			GridsubmenuContainer.AddObjectProperty("CmpContext", "");
			GridsubmenuContainer.AddObjectProperty("InMasterPage", "false");
			// Visible comes from subGridsubmenu_Visible, which E170I2 sets to 1 or 0 from each
			// menu item's open state.
			GridsubmenuContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Visible), 5, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMenu"));
			GridsubmenuContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GridsubmenuContainer.AddObjectProperty("Class", "FreeStyleGridMenu");
			GridsubmenuContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Backcolorstyle), 1, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Borderwidth), 4, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Visible), 5, 0, ".", "")));
			GridsubmenuContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu_Width), 9, 0, ".", "")));
			GridsubmenuContainer.PageSize = subGridsubmenu_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_233( ) ;
				E190I3 ();
				wbEnd = 23;
				WB0I0( ) ;
			}
			bGXsfl_23_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes0I3( )
		{
		}

		/// <summary>
		/// Only refreshes GXKey from the session cookie; it reads no posted hash for the submenu
		/// row.
		/// </summary>
		protected void CheckSecurityRow0I23( String sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// Refreshes the second submenu grid; its rows are emitted by E210I4 before WB0I0 writes
		/// the output.
		/// </summary>
		protected void RF0I4( )
		{
			if ( isAjaxCallMode( ) )
			{
				Gridsubmenu2Container.ClearRows();
			}
			wbStart = 34;
			nGXsfl_34_idx = 1;
			// The suffix nests three levels deep, e.g. "0001" + "0001" + "0001" gives a
			// twelve-character suffix.
			sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0") + sGXsfl_23_idx;
			SubsflControlProps_344( ) ;
			bGXsfl_34_Refreshing = true;
			Gridsubmenu2Container.AddObjectProperty("GridName", "Gridsubmenu2");
			Gridsubmenu2Container.AddObjectProperty("CmpContext", "");
			Gridsubmenu2Container.AddObjectProperty("InMasterPage", "false");
			Gridsubmenu2Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Visible), 5, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMenu"));
			Gridsubmenu2Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			Gridsubmenu2Container.AddObjectProperty("Class", "FreeStyleGridMenu");
			Gridsubmenu2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Backcolorstyle), 1, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Borderwidth), 4, 0, ".", "")));
			Gridsubmenu2Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubmenu2_Visible), 5, 0, ".", "")));
			Gridsubmenu2Container.PageSize = subGridsubmenu2_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_344( ) ;
				E210I4 ();
				wbEnd = 34;
				WB0I0( ) ;
			}
			bGXsfl_34_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes0I4( )
		{
		}

		/// <summary>
		/// Same check as CheckSecurityRow0I6 for a second-submenu row: the expected text uses the
		/// "hsh_34_" prefix and AV34submenuId2, and the posted field is "hsh_34_&lt;suffix&gt;".
		/// </summary>
		protected void CheckSecurityRow0I34( String sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = "hsh_34_" + sGXChecksfl_idx + "WFMain";
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( AV34submenuId2, ""));
			hsh = cgiGet( "hsh_34_" + sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
			{
				GXUtil.WriteLog("wfmain:[SecurityCheckFailed value for]submenuId2:"+StringUtil.RTrim( context.localUtil.Format( AV34submenuId2, "")));
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// The Pagecount, Recordcount, Recordsperpage and Currentpage methods of all three grids
		/// return the constant -1; each RF method copies its grid's Recordsperpage value into
		/// PageSize.
		/// </summary>
		protected int subGridmenu_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridmenu_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridmenu_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridmenu_Currentpage( )
		{
			return -1 ;
		}

		protected int subGridsubmenu_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridsubmenu_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridsubmenu_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridsubmenu_Currentpage( )
		{
			return -1 ;
		}

		protected int subGridsubmenu2_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridsubmenu2_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridsubmenu2_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridsubmenu2_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Runs before output: it clears the error code, disables the three id edit fields and runs
		/// the start event, then either restores posted state or loads dynamic actions.
		/// </summary>
		protected void STRUP0I0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			edtavMenuid_Enabled = 0;
			edtavSubmenuid_Enabled = 0;
			edtavSubmenuid2_Enabled = 0;
			// wbGlbDoneStart stays 0 while E140I2 runs and becomes 1 only after it returns.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E140I2 */
			E140I2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries saved state; the grid row count, component states and layout
			// values are read from the form fields.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_6 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_6"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The header may not exist yet on a POST, so it is created before its state is
				// restored under "W0004".
				if ( StringUtil.StrCmp(WebComp_Wcheader_Component, "") == 0 )
				{
					this.WebComp_Wcheader = (GeneXus.Http.GXWebComponent)(GeneXus.Http.GXWebComponent)(GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GXflow.Programs", "wfheader", new Object[] {context} ));
					WebComp_Wcheader.ComponentInit();
					WebComp_Wcheader.Name = "WFHeader";
					WebComp_Wcheader_Component = "WFHeader";
				}
				WebComp_Wcheader.componentrestorestate("W0004", "");
				// OldWcpanel holds the panel name posted under "W0043". When no panel exists yet
				// and a name was posted, the component is created from that posted name and its
				// state restored.
				OldWcpanel = cgiGet( "W0043");
				if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcpanel_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcpanel)) )
				{
					this.WebComp_Wcpanel = (GeneXus.Http.GXWebComponent)(GeneXus.Http.GXWebComponent)(GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GXflow.Programs", OldWcpanel, new Object[] {context} ));
					WebComp_Wcpanel.ComponentInit();
					WebComp_Wcpanel.Name = "OldWcpanel";
					WebComp_Wcpanel_Component = OldWcpanel;
					WebComp_Wcpanel.componentrestorestate("W0043", "");
				}
				if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
				{
					this.WebComp_Wcerror = (GeneXus.Http.GXWebComponent)(GeneXus.Http.GXWebComponent)(GeneXus.Http.GXHttpHandler.getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} ));
					WebComp_Wcerror.ComponentInit();
					WebComp_Wcerror.Name = "WFError";
					WebComp_Wcerror_Component = "WFError";
				}
				WebComp_Wcerror.componentrestorestate("W0049", "");
				/* Read variables values. */
				Layout_Northsplit = cgiGet( "LAYOUT_Northsplit");
				Layout_Northtitlebar = cgiGet( "LAYOUT_Northtitlebar");
				Layout_Northheight = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Northheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Northminheight = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Northminheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Northmaxheight = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Northmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Southhidden = cgiGet( "LAYOUT_Southhidden");
				Layout_Southsplit = cgiGet( "LAYOUT_Southsplit");
				Layout_Southtitlebar = cgiGet( "LAYOUT_Southtitlebar");
				Layout_Southtitle = cgiGet( "LAYOUT_Southtitle");
				Layout_Southheight = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Southheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Southmaxheight = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Southmaxheight"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Southcollapsemode = cgiGet( "LAYOUT_Southcollapsemode");
				Layout_Westdragdropmode = cgiGet( "LAYOUT_Westdragdropmode");
				Layout_Westtitlebar = cgiGet( "LAYOUT_Westtitlebar");
				Layout_Westtitle = cgiGet( "LAYOUT_Westtitle");
				Layout_Westwidth = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Westwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Westminwidth = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Westminwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Westmaxwidth = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Westmaxwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Westcollapsemode = cgiGet( "LAYOUT_Westcollapsemode");
				Layout_Westautohide = cgiGet( "LAYOUT_Westautohide");
				Layout_Centerdragdropmode = cgiGet( "LAYOUT_Centerdragdropmode");
				Layout_Centertitlebar = cgiGet( "LAYOUT_Centertitlebar");
				Layout_Centerwidth = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Centerwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Centerminwidth = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Centerminwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Centermaxwidth = (int)(context.localUtil.CToN( cgiGet( "LAYOUT_Centermaxwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Layout_Easthidden = cgiGet( "LAYOUT_Easthidden");
				Layout_Eastdragdropmode = cgiGet( "LAYOUT_Eastdragdropmode");
				Layout_Easttitlebar = cgiGet( "LAYOUT_Easttitlebar");
				Layout_Eastcollapsed = cgiGet( "LAYOUT_Eastcollapsed");
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				// On any request that is not a POST, no saved values are read and dynload_actions
				// runs instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event; the returnInSub check ends the method early if a subroutine asked
		/// to stop.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E140I2 */
			E140I2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs S112 then S122; if S112 sets returnInSub, S122 is skipped.
		/// </summary>
		protected void E140I2( )
		{
			/* Start Routine */
			/* 'S112' Routine */
			S112 ();
			if (returnInSub) return;
			/* 'S122' Routine */
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// E110I2 and E150I2 both pass through S132, so both events act the same way.
		/// </summary>
		protected void E110I2( )
		{
			/* 'S132' Routine */
			S132 ();
			if (returnInSub) return;
		}

		protected void E150I2( )
		{
			/* 'S132' Routine */
			S132 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the selected submenu id before S182 runs, so S182 sees no submenu selection.
		/// </summary>
		protected void S132( )
		{
			AV33submenuId = "";
			S182 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// E120I2 and E180I2 both go through S142.
		/// </summary>
		protected void E120I2( )
		{
			S142 ();
			if (returnInSub) return;
		}

		protected void E180I2( )
		{
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// A menu entry with children runs S182; one without children is chosen directly, copying
		/// AV33submenuId into AV32subMenu and then running S192.
		/// </summary>
		protected void S142( )
		{
			if ( AV25hasChildren )
			{
				S182 ();
				if (returnInSub) return;
			}
			else
			{
				AV32subMenu = AV33submenuId;
				// Sends the new AV32subMenu value to the client in the Ajax response.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32subMenu", AV32subMenu);
				S192 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// E130I2 and E200I2 both pass through S152.
		/// </summary>
		protected void E130I2( )
		{
			/* 'S152' Routine */
			S152 ();
			if (returnInSub) return;
		}

		protected void E200I2( )
		{
			/* 'S152' Routine */
			S152 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Like the leaf branch of S142, but the chosen value is the second-level id
		/// AV34submenuId2.
		/// </summary>
		protected void S152( )
		{
			AV32subMenu = AV34submenuId2;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32subMenu", AV32subMenu);
			S192 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// After gx_refresh_fired has been set, later calls do nothing, so S112 and S162 run at
		/// most once while the flag stays set.
		/// </summary>
		protected void E160I2( )
		{
			/* E160 Routine */
			if ( gx_refresh_fired )
			{
				if (returnInSub) return;
			}
			else
			{
				gx_refresh_fired = true;
				/* 'S112' Routine */
				S112 ();
				if (returnInSub) return;
				/* 'S162' Routine */
				S162 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Emits one menu-grid row per item in AV26menuCollection after hiding the menu id field
		/// and running S172. The loop counts from 1 to Count, so an empty collection emits no rows.
		/// </summary>
		private void E170I2( )
		{
			edtavMenuid_Visible = 0;
			S172 ();
			if (returnInSub) return;
			AV40GXV1 = 1;
			while ( AV40GXV1 <= AV26menuCollection.Count )
			{
				AV29menuItem = ((SdtWFSDTMenuItem)AV26menuCollection.Item(AV40GXV1));
				AV28menuId = AV29menuItem.gxTpr_Id;
				lblTxbmenuname_Caption = AV29menuItem.gxTpr_Name;
				// A non-blank icon URL, after trimming trailing spaces, is used as given;
				// otherwise the theme's default menu image is used.
				if ( StringUtil.Len( StringUtil.RTrim( AV29menuItem.gxTpr_Iconurl)) > 0 )
				{
					imgImgmenu_Bitmap = AV29menuItem.gxTpr_Iconurl;
				}
				else
				{
					imgImgmenu_Bitmap = context.GetImagePath( "90eaaa21-b7c9-4d9c-8b96-fce2a29ee396", "GXflow", context.GetTheme( ));
				}
				// An open item gets the open arrow image and a visible submenu grid (1); a closed
				// one gets the other arrow and a hidden grid (0). The last argument of the Ajax
				// call is the negation of bGXsfl_6_Refreshing, so during RF0I2 it is false.
				if ( AV29menuItem.gxTpr_Isopen )
				{
					imgImgarrow_Bitmap = context.GetImagePath( "93b86364-c4ac-4ebd-8cc5-007a4394d208", "GXflow", context.GetTheme( ));
					subGridsubmenu_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridsubmenuContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridsubmenu_Visible), 5, 0)), !bGXsfl_6_Refreshing);
				}
				else
				{
					imgImgarrow_Bitmap = context.GetImagePath( "f5f19265-94de-4c54-8970-1f2f9a56a18c", "GXflow", context.GetTheme( ));
					subGridsubmenu_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridsubmenuContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridsubmenu_Visible), 5, 0)), !bGXsfl_6_Refreshing);
				}
				// A wbStart of -1 is left unchanged; any other value is reset to 6 before the row
				// is sent.
				if ( wbStart != -1 )
				{
					wbStart = 6;
				}
				/* Send Grid's Event SendRow Rules. */
				sendrow_62( ) ;
				/* Send Grid's Event SendSecurityRow Rules. */
				sendsecurityrow_62( ) ;
				// Moves to the next item only after the row and its security data have been sent.
				AV40GXV1 = (int)(AV40GXV1+1);
			}
		}
	}

}
