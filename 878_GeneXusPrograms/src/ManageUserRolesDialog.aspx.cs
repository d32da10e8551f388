/*
 * Renders the markup for a roles dialog built as a web component that can be a page of its own or
 * be embedded in another page under the id prefix sPrefix. WS2R2 runs START2R2, which resets the
 * render flags and runs startup, and then EVT2R2. WB2R0 writes the form, the script includes and
 * the layout regions, then the Gridroles grid; wb_table1_14_2R2e writes the east region with the
 * Gridavailableroles grid, and wb_table2_34_2R2e closes the south region and sets wbLoad. The
 * shared fields wbLoad and wbEnd decide what a call writes: header and grid setup only while
 * wbLoad is false, and a grid's closing markup only when wbEnd equals that grid's id, 9 or 29.
 */
using System.Threading;
using System.Web.Security;
using System.Web.SessionState;

using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System.Data.SqlClient;
using System.Data.Common;

using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class manageuserrolesdialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the page in stages that depend on wbLoad and wbEnd. The opening part runs only
		/// while wbLoad is false, and the grid-closing part runs only when wbEnd is 9. Both
		/// branches end in wb_table1_14_2R2, with true or false, so that later stages can skip
		/// their markup but still run.
		/// </summary>
		protected void WB2R0( )
		{
			// On ajax requests, normal HTML output is disabled. The grid container data is still
			// handed to the ajax response further down through ajax_rsp_assign_grid.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is set to true at the end of wb_table2_34_2R2e, so the form, layout and grid
			// header setup below happen only once per load cycle that START2R2 starts.
			if ( ! wbLoad )
			{
				// An empty sPrefix marks a top-level page, which needs its own HTML headers. An
				// embedded component skips them and relies on the host page.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				// Only an embedded component records its program name in a prefixed hidden _CMPPGM
				// field and registers the client scripts for the dispatcher, browser window and
				// gxui controls it places below.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "manageuserrolesdialog.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
					context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
				}
				// Each region below is an empty gx_usercontrol placeholder or a hidden
				// gx_usercontrol_child div. The ids carry sPrefix, so two embedded copies of the
				// component do not clash.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELROLESContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELROLESContainerBody\" style=\"display:none;\">") ;
				// The wrapped flag chooses between two renderings of the grid. In one, the server
				// writes a plain HTML table with header cells. In the other, the column
				// definitions are built into GridrolesContainer for the client to render.
				GridrolesContainer.SetWrapped(nGXWrapped);
				if ( GridrolesContainer.GetWrapped() == 1 )
				{
					// The gxgridid value 9 matches the wbEnd value checked below for closing this
					// grid.
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridrolesContainerDivS\" gxgridid=\"9\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridroles_Internalname, subGridroles_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Title styling depends on Backcolorstyle. Style 0 sets title back style 0 and
					// the class Class+"Title". Style 1 copies Allbackcolor into the title colour
					// and uses Class+"UniformTitle", so a Class of "Grid" gives
					// "GridUniformTitle". Any other value sets title back style 1 with
					// Class+"Title". An empty Class leaves Linesclass as it was.
					if ( subGridroles_Backcolorstyle == 0 )
					{
						subGridroles_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridroles_Class) > 0 )
						{
							subGridroles_Linesclass = subGridroles_Class+"Title";
						}
					}
					else
					{
						subGridroles_Titlebackstyle = 1;
						if ( subGridroles_Backcolorstyle == 1 )
						{
							subGridroles_Titlebackcolor = subGridroles_Allbackcolor;
							if ( StringUtil.Len( subGridroles_Class) > 0 )
							{
								subGridroles_Linesclass = subGridroles_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridroles_Class) > 0 )
							{
								subGridroles_Linesclass = subGridroles_Class+"Title";
							}
						}
					}
					// The icon column header has no title. Str(26,4,0) pads to four characters and
					// LTrim removes the padding, giving width=26px.
					context.WriteHtmlText( "<th align=\""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(26), 4, 0))+"px"+" class=\""+subGridroles_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridroles_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( edtavRolename_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					// The GUID column header is written with display:none. The column stays in the
					// table but is not shown.
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridroles_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( context.GetMessage( "Role GUID", "")) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridrolesContainer.AddObjectProperty("GridName", "Gridroles");
				}
				else
				{
					// In the client-rendered form, each column is a fresh GXWebColumn with its own
					// property set, added in order: icon, role name, role GUID. The order must
					// match the header order used by the wrapped table above.
					GridrolesContainer.AddObjectProperty("GridName", "Gridroles");
					GridrolesContainer.AddObjectProperty("Class", "Grid");
					// NToC with four digits and no thousands separator, followed by LTrim, turns
					// the number 1 into the string "1". The colour values further down use nine
					// digits so that larger colour numbers fit.
					GridrolesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Backcolorstyle), 1, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("CmpContext", sPrefix);
					GridrolesContainer.AddObjectProperty("InMasterPage", "false");
					GridrolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The icon value goes through convertURL, so the client receives a usable
					// image address rather than the raw stored path.
					GridrolesColumn.AddObjectProperty("Value", context.convertURL( AV72Icon));
					GridrolesColumn.AddObjectProperty("Lock", 0);
					GridrolesColumn.AddObjectProperty("Resizable", -1);
					GridrolesColumn.AddObjectProperty("Sortable", 0);
					GridrolesColumn.AddObjectProperty("Hidden", 0);
					GridrolesColumn.AddObjectProperty("Hideable", -1);
					GridrolesColumn.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
					GridrolesColumn.AddObjectProperty("AutoExpand", 0);
					GridrolesContainer.AddColumnProperties(GridrolesColumn);
					GridrolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridrolesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV39RoleName));
					GridrolesColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavRolename_Title));
					GridrolesColumn.AddObjectProperty("Lock", 0);
					GridrolesColumn.AddObjectProperty("Resizable", -1);
					GridrolesColumn.AddObjectProperty("Sortable", 0);
					GridrolesColumn.AddObjectProperty("Hidden", 0);
					GridrolesColumn.AddObjectProperty("Hideable", -1);
					GridrolesColumn.AddObjectProperty("MenuDisabled", edtavRolename_Menudisabled);
					GridrolesColumn.AddObjectProperty("AutoExpand", -1);
					GridrolesContainer.AddColumnProperties(GridrolesColumn);
					GridrolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridrolesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV40RoleGUID));
					GridrolesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRoleguid_Enabled), 5, 0, ".", "")));
					GridrolesColumn.AddObjectProperty("Lock", 0);
					GridrolesColumn.AddObjectProperty("Resizable", -1);
					GridrolesColumn.AddObjectProperty("Sortable", 0);
					GridrolesColumn.AddObjectProperty("Hidden", 0);
					GridrolesColumn.AddObjectProperty("Hideable", -1);
					GridrolesColumn.AddObjectProperty("MenuDisabled", 0);
					GridrolesColumn.AddObjectProperty("AutoExpand", 0);
					GridrolesContainer.AddColumnProperties(GridrolesColumn);
					GridrolesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Allowselection), 1, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Selectioncolor), 9, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Allowhovering), 1, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Hoveringcolor), 9, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Allowcollapsing), 1, 0, ".", "")));
					GridrolesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridroles_Collapsed), 1, 0, ".", "")));
				}
			}
			// wbEnd equal to 9 signals that this grid's rows are done and its closing markup is
			// due. Resetting wbEnd to 0 first means a later call does not close the grid a second
			// time unless wbEnd is set to 9 again.
			if ( wbEnd == 9 )
			{
				wbEnd = 0;
				// The row index minus one is stored as the row count, so an index of 6 records 5
				// rows.
				nRC_Gridroles = (short)(nGXsfl_9_idx-1);
				if ( GridrolesContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// In client-rendered mode, the paging state (end-of-data flag and first record
					// on the page) travels with the container, so the client grid knows where it
					// stands.
					GridrolesContainer.AddObjectProperty("GRIDROLES_nEOF", GRIDROLES_nEOF);
					GridrolesContainer.AddObjectProperty("GRIDROLES_nFirstRecordOnPage", GRIDROLES_nFirstRecordOnPage);
					sStyleString = " style=\"display:none;\"";
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridrolesContainerDiv\" "+sStyleString+"></div>") ;
					// Registers the container with the ajax response under the prefixed grid name.
					// This runs whether or not output is disabled.
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridroles", GridrolesContainer);
					// The full JavaScript definition of the grid is written as a hidden field only
					// outside ajax call mode; ajax calls get the grid through the response
					// assignment above.
					if ( ! isAjaxCallMode( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridrolesContainerData", GridrolesContainer.ToJavascriptSource());
					}
					// The grid's hidden values go out through gx_hidden_field on ajax requests,
					// and as a literal hidden input element on full page renders.
					if ( context.isAjaxRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridrolesContainerDataV", GridrolesContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridrolesContainerDataV\" value='"+GridrolesContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// These two closing tags end the roles panel body and the west layout region
				// opened before the grid. The Center region then opens and is left open for
				// wb_table1_14_2R2 to fill.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
				wb_table1_14_2R2( true) ;
			}
			else
			{
				wb_table1_14_2R2( false) ;
			}
		}

		/// <summary>
		/// Continues the layout after the center table. With wbgen true, it closes the open region
		/// and writes the east region holding the Gridavailableroles grid. It then closes that grid
		/// when wbEnd is 29, and passes the choice on to wb_table2_34_2R2.
		/// </summary>
		protected void wb_table1_14_2R2e( bool wbgen )
		{
			if ( wbgen )
			{
				// Ends the region that was left open before the center table was written.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELAVROLESContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELAVROLESContainerBody\" style=\"display:none;\">") ;
				// This grid follows the same wrapped or client-rendered choice as Gridroles, using
				// the same nGXWrapped flag, so both grids render the same way in one response.
				GridavailablerolesContainer.SetWrapped(nGXWrapped);
				if ( GridavailablerolesContainer.GetWrapped() == 1 )
				{
					// The gxgridid value 29 matches the wbEnd value checked below for closing this
					// grid.
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridavailablerolesContainerDivS\" gxgridid=\"29\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridavailableroles_Internalname, subGridavailableroles_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// The title class rule is the same as for Gridroles. Backcolorstyle 1 gives
					// Class+"UniformTitle" and copies Allbackcolor, while 0 or any other value
					// gives Class+"Title". An empty Class leaves Linesclass unchanged.
					if ( subGridavailableroles_Backcolorstyle == 0 )
					{
						subGridavailableroles_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridavailableroles_Class) > 0 )
						{
							subGridavailableroles_Linesclass = subGridavailableroles_Class+"Title";
						}
					}
					else
					{
						subGridavailableroles_Titlebackstyle = 1;
						if ( subGridavailableroles_Backcolorstyle == 1 )
						{
							subGridavailableroles_Titlebackcolor = subGridavailableroles_Allbackcolor;
							if ( StringUtil.Len( subGridavailableroles_Class) > 0 )
							{
								subGridavailableroles_Linesclass = subGridavailableroles_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridavailableroles_Class) > 0 )
							{
								subGridavailableroles_Linesclass = subGridavailableroles_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\""+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(26), 4, 0))+"px"+" class=\""+subGridavailableroles_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridavailableroles_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( edtavAvrolename_Title) ;
					context.WriteHtmlTextNl( "</th>") ;
					// The available-role GUID header is hidden with display:none, like the GUID
					// column of the other grid.
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridavailableroles_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( context.GetMessage( "Av Role GUID", "")) ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GridavailablerolesContainer.AddObjectProperty("GridName", "Gridavailableroles");
				}
				else
				{
					GridavailablerolesContainer.AddObjectProperty("GridName", "Gridavailableroles");
					GridavailablerolesContainer.AddObjectProperty("Class", "Grid");
					GridavailablerolesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Backcolorstyle), 1, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("CmpContext", sPrefix);
					GridavailablerolesContainer.AddObjectProperty("InMasterPage", "false");
					GridavailablerolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridavailablerolesColumn.AddObjectProperty("Value", context.convertURL( AV73AvIcon));
					GridavailablerolesColumn.AddObjectProperty("Lock", 0);
					GridavailablerolesColumn.AddObjectProperty("Resizable", -1);
					GridavailablerolesColumn.AddObjectProperty("Sortable", 0);
					GridavailablerolesColumn.AddObjectProperty("Hidden", 0);
					GridavailablerolesColumn.AddObjectProperty("Hideable", -1);
					GridavailablerolesColumn.AddObjectProperty("MenuDisabled", edtavAvicon_Menudisabled);
					GridavailablerolesColumn.AddObjectProperty("AutoExpand", 0);
					GridavailablerolesContainer.AddColumnProperties(GridavailablerolesColumn);
					GridavailablerolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridavailablerolesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV41AvRoleName));
					GridavailablerolesColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavAvrolename_Title));
					// Unlike the Gridroles name column, this name column also sends an Enabled
					// flag, formatted as a whole number of up to five digits.
					GridavailablerolesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAvrolename_Enabled), 5, 0, ".", "")));
					GridavailablerolesColumn.AddObjectProperty("Lock", 0);
					GridavailablerolesColumn.AddObjectProperty("Resizable", -1);
					GridavailablerolesColumn.AddObjectProperty("Sortable", 0);
					GridavailablerolesColumn.AddObjectProperty("Hidden", 0);
					GridavailablerolesColumn.AddObjectProperty("Hideable", -1);
					GridavailablerolesColumn.AddObjectProperty("MenuDisabled", edtavAvrolename_Menudisabled);
					GridavailablerolesColumn.AddObjectProperty("AutoExpand", -1);
					GridavailablerolesContainer.AddColumnProperties(GridavailablerolesColumn);
					GridavailablerolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GridavailablerolesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV42AvRoleGUID));
					GridavailablerolesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAvroleguid_Enabled), 5, 0, ".", "")));
					GridavailablerolesColumn.AddObjectProperty("Lock", 0);
					GridavailablerolesColumn.AddObjectProperty("Resizable", -1);
					GridavailablerolesColumn.AddObjectProperty("Sortable", 0);
					GridavailablerolesColumn.AddObjectProperty("Hidden", 0);
					GridavailablerolesColumn.AddObjectProperty("Hideable", -1);
					GridavailablerolesColumn.AddObjectProperty("MenuDisabled", 0);
					GridavailablerolesColumn.AddObjectProperty("AutoExpand", 0);
					GridavailablerolesContainer.AddColumnProperties(GridavailablerolesColumn);
					GridavailablerolesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Allowselection), 1, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Selectioncolor), 9, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Allowhovering), 1, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Hoveringcolor), 9, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Allowcollapsing), 1, 0, ".", "")));
					GridavailablerolesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridavailableroles_Collapsed), 1, 0, ".", "")));
				}
			}
			// This check runs whether or not wbgen was true, because wbEnd is set separately.
			// Resetting wbEnd to 0 keeps the closing markup from being written twice.
			if ( wbEnd == 29 )
			{
				wbEnd = 0;
				// As with the other grid, the stored row count is the index minus one, so an index
				// of 1 records zero rows.
				nRC_Gridavailableroles = (short)(nGXsfl_29_idx-1);
				if ( GridavailablerolesContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					GridavailablerolesContainer.AddObjectProperty("GRIDAVAILABLEROLES_nEOF", GRIDAVAILABLEROLES_nEOF);
					GridavailablerolesContainer.AddObjectProperty("GRIDAVAILABLEROLES_nFirstRecordOnPage", GRIDAVAILABLEROLES_nFirstRecordOnPage);
					sStyleString = " style=\"display:none;\"";
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridavailablerolesContainerDiv\" "+sStyleString+"></div>") ;
					// The available-roles container is registered with the ajax response under its
					// own prefixed name, next to _Gridroles.
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridavailableroles", GridavailablerolesContainer);
					if ( ! isAjaxCallMode( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridavailablerolesContainerData", GridavailablerolesContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridavailablerolesContainerDataV", GridavailablerolesContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridavailablerolesContainerDataV\" value='"+GridavailablerolesContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// These two closing tags end the available-roles panel body and the east region.
				// The south region then opens for wb_table2_34_2R2 to fill.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
				wb_table2_34_2R2( true) ;
			}
			else
			{
				wb_table2_34_2R2( false) ;
			}
		}

		/// <summary>
		/// The last stage of rendering. It closes the south region only when wbgen is true, but
		/// always sets wbLoad. Later WB2R0 calls in the same cycle therefore skip the form and grid
		/// header setup until START2R2 clears wbLoad again.
		/// </summary>
		protected void wb_table2_34_2R2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render state so that WB2R0 writes the full markup again: wbLoad false and
		/// wbEnd and wbStart at zero. The page-only setup below runs only when sPrefix is empty.
		/// </summary>
		protected void START2R2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// The meta items go onto the page's Form, so they are added only for a top-level
				// page and not for an embedded component.
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Manage User Roles Dialog", ""), 0) ;
				// Clears the context's redirect location, user return code and handled flag before
				// any event of this request is processed.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// Reads the posted _EventName field into sXEvt. An embedded component never
					// reaches this line, because the outer check already requires an empty
					// sPrefix.
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			// STRUP2R0 runs for a top-level page, or for a component being drawn (nDraw equal to
			// 1). It runs only while nDoneStart is 0.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP2R0 ();
				}
			}
		}

		/// <summary>
		/// START2R2 runs first, so the flags are reset and startup is done before EVT2R2 is called.
		/// </summary>
		protected void WS2R2( )
		{
			START2R2( ) ;
			EVT2R2( ) ;
		}
	}
}
