using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the page body: the dispatcher, the Properties panel holding the property editor,
		/// the hidden MetaId and new-query permission fields and the custom property editors.
		/// </summary>
		protected void WB0A0( )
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
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "propertieswindow.aspx");
					context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
					context.AddJavascriptSource("Shared/ext/ext-all.js", "");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
					context.AddJavascriptSource("gxui/gxui-all.js", "");
					context.AddJavascriptSource("CustomPropertyEditors/TypesCombo.js", "");
					context.AddJavascriptSource("CustomPropertyEditors/CustomPropertyEditorsRender.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"PROPERTIESContainer\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"PROPERTIESContainerBody\" style=\"display:none;\">") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"EDITORContainer\"></div>") ;
				context.WriteHtmlText( "</div>") ;
				TempTags = "";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavHasnewquerypermission_Internalname, StringUtil.BoolToStr( AV140HasNewQueryPermission), "", chkavHasnewquerypermission.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.evt.onchange(this);\" ");
				GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV92MetaId), StringUtil.RTrim( context.localUtil.Format( AV92MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" ", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PropertiesWindow.htm");
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"CUSTOMPROPERTYEDITORS1Container\"></div>") ;
			}
			wbLoad = true;
		}

		protected void START0A2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("description", context.GetMessage( "Properties Window", ""), 0) ;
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
					STRUP0A0( ) ;
				}
			}
		}

		protected void WS0A2( )
		{
			START0A2( ) ;
			EVT0A2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event ("E" + name + "."): REFRESH runs the Refresh event (E110A2),
		/// LOAD the Load event (E120A2). A component handles only events that carry its prefix.
		/// </summary>
		protected void EVT0A2( )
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
										STRUP0A0( ) ;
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
												E110A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												/* Execute user event: Load */
												E120A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												Rfr0gs = false;
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												GX_FocusControl = edtavMetaid_Internalname;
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

		protected void WE0A2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm0A2( ) ;
				}
			}
		}

		protected void PA0A2( )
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
				chkavHasnewquerypermission.Name = "vHASNEWQUERYPERMISSION";
				chkavHasnewquerypermission.WebTags = "";
				chkavHasnewquerypermission.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavHasnewquerypermission_Internalname, "Caption", chkavHasnewquerypermission.Caption);
				chkavHasnewquerypermission.CheckedValue = "false";
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavMetaid_Internalname;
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
			RF0A2( ) ;
		}

		protected void RF0A2( )
		{
			/* Execute user event: Refresh */
			E110A2 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E120A2 ();
				WB0A0( ) ;
			}
		}
	}
}
