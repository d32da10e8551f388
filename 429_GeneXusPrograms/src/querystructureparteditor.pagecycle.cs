using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// The page cycle of the query structure editor that its other pieces call and no piece holds,
	/// written for this build in the form of the built components (issue 18): the PA, WS, START, EVT,
	/// WE and RF steps, the body writer and dynload_actions.
	/// </summary>
	public partial class querystructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the page body: the dispatcher, then the expanding form, the split panels, the table
		/// area and the drop sectors in the order the pieces' initialize_properties gives them, then
		/// the hidden default-output-format check box.
		/// </summary>
		protected void WB0L0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "querystructureparteditor.aspx");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				foreach ( string ucName in new string[] {Dispatcher_Internalname, Expandform1_Internalname, Splitorderby_Internalname, Dropsectororderby_Internalname, Splitfilters_Internalname, Dropsectorfilters_Internalname, Divtable_Internalname, Dropsectortable_Internalname, Splitchart_Internalname, Splitchart2_Internalname, Dropsectorchartcategories_Internalname, Dropsectorchartseries_Internalname, Dropsectorchartpages_Internalname, Splitpivottable_Internalname, Splitpivottable2_Internalname, Splitpivottable3_Internalname, Splitpivottable4_Internalname, Dropsectorpivotdata_Internalname, Dropsectorpivotcolumns_Internalname, Dropsectorpivotrows_Internalname, Dropsectorpivotpages_Internalname, Dropsectorpivothidden_Internalname} )
				{
					context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+ucName+"Container\"></div>") ;
				}
				TempTags = "";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsdefaultoutputformat_Internalname, StringUtil.BoolToStr( AV41IsDefaultOutputFormat), "", chkavIsdefaultoutputformat.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.evt.onchange(this);\" ");
			}
			wbLoad = true;
		}

		protected void START0L2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("description", context.GetMessage( "Query Structure Part Editor", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				sXEvt = cgiGet( "_EventName");
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP0L0( ) ;
				}
			}
		}

		protected void WS0L2( )
		{
			START0L2( ) ;
			EVT0L2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event ("E" + name + "."): REFRESH runs the Refresh event (E110L2),
		/// LOAD the Load event (E120L2). A component handles only events that carry its prefix.
		/// </summary>
		protected void EVT0L2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr && ( context.wbHandled == 0 ) )
				{
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 ) || ( StringUtil.StrCmp(sEvt, "LOAD") == 0 ) || ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										STRUP0L0( ) ;
									}
									if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												/* Execute user event: Refresh */
												E110L2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												/* Execute user event: Load */
												E120L2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												Rfr0gs = false;
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												GX_FocusControl = chkavIsdefaultoutputformat_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
									}
								}
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void WE0L2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm0L2( ) ;
				}
			}
		}

		protected void PA0L2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(0));
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				chkavIsdefaultoutputformat.Name = "vISDEFAULTOUTPUTFORMAT";
				chkavIsdefaultoutputformat.WebTags = "";
				chkavIsdefaultoutputformat.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIsdefaultoutputformat_Internalname, "Caption", chkavIsdefaultoutputformat.Caption);
				chkavIsdefaultoutputformat.CheckedValue = "false";
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = chkavIsdefaultoutputformat_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF0L2( ) ;
		}

		protected void RF0L2( )
		{
			/* Execute user event: Refresh */
			E110L2 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E120L2 ();
				WB0L0( ) ;
			}
		}
	}
}
