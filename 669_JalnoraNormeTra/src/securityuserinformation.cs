/*
 * Web component for a security user's account screen, with a grid listing every security role. A
 * POST enters through EVT7J2, which decodes the "_EventName" value and sends it to the Start
 * (E137J2), Refresh (E147J2), grid Load (E157J2), save and enter handlers. PA7J2 prepares the
 * session key and controls once per request. STRUP7J0 runs the Start event and reads the posted
 * form values. RF7J2 refreshes the user fields, then builds the roles grid row by row through
 * E157J2. These steps share many instance fields, including AV34OpenMode, AV48UserId, AV29GAMUser,
 * the grid row index nGXsfl_132_idx and the flags nDoneStart, gx_refresh_fired and returnInSub.
 */
using System;
using System.Web;
using GeneXus;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.HttpHandlerFactory;
using GeneXus.Controller;

namespace Jalnora.NormeTra
{
	public partial class securityuserinformation : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Routes the posted event to its handler. Nothing runs unless the component has a prefix
		/// that appears in the event name (or has no prefix), was not just created, and the request
		/// is a POST.
		/// </summary>
		protected void EVT7J2( )
		{
			// The raw event name is read first so that the prefix test below can match it against
			// this component.
			sXEvt = cgiGet( "_EventName");
			if ( (GeneXus.Utils.StringUtil.Len( sPrefix) == 0 || (GeneXus.Utils.StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0)) && !GetJustCreated() && (StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0) )
			{
				if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
				{
					if ( wbErr )
					{
						return  ;
					}
					if ( context.wbHandled == 0 )
					{
						// A top-level page (no prefix) reads the event, grid id and row id
						// straight from the request. A prefixed component relies on sEvt being set
						// before this method is called.
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( ( StringUtil.Len( sEvt) > 0 ) )
						{
							// The first character gives the event kind, and only "E" events are
							// handled. For example, "E'SAVEUSER'." becomes kind "E" and sEvt
							// "'SAVEUSER'.". The trailing "." is then cut, leaving "'SAVEUSER'".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// A trailing "." marks a plain event. Any other last character
								// means the event belongs to a grid row, and the row number is
								// appended to the name.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Each plain branch first lets a prefixed component that has
									// not started run STRUP7J0. It then marks the event as
									// handled, unless a redirect or user return is pending.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7J0 ();
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else
									{
										// The save button goes to E117J2, after dynload_actions.
										if ( StringUtil.StrCmp(sEvt, "'SAVEUSER'") == 0 )
										{
											if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
											{
												STRUP7J0 ();
											}
											if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
											{
												context.wbHandled = 1;
												if ( ! wbErr )
												{
													dynload_actions( ) ;
													E117J2 ();
												}
											}
										}
										else
										{
											// Rfr0gs is cleared just before it is tested, so
											// E127J2 always runs here whenever there is no error.
											if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
												{
													STRUP7J0 ();
												}
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														if ( ! wbErr )
														{
															Rfr0gs = false;
															if ( ! Rfr0gs )
															{
																E127J2 ();
															}
															dynload_actions( ) ;
														}
													}
												}
											}
											else
											{
												// LSCR only moves the input focus to the user name
												// field.
												if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
												{
													if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
													{
														STRUP7J0 ();
													}
													if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
													{
														context.wbHandled = 1;
														if ( ! wbErr )
														{
															dynload_actions( ) ;
															GX_FocusControl = edtavUsername_Internalname;
															AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														}
													}
													dynload_actions( ) ;
												}
											}
										}
									}
								}
								else
								{
									// Grid-row events end in a four-digit row number. For
									// "EROLESGRID.LOAD.0003", sEvtType becomes "0003" and sEvt
									// becomes "ROLESGRID.LOAD.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Prefixes are compared with fixed lengths (5, 7, 14 and 6
									// characters), so any event starting with one of these names
									// gets its row values loaded.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "ROLESGRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7J0 ();
										}
										// The row number picks the current grid row.
										// SubsflControlProps_1322 then derives that row's control
										// names, so the cgiGet calls below read that row's posted
										// cells.
										nGXsfl_132_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
										SubsflControlProps_1322( ) ;
										// The row's role name, selected flag and role id are read
										// back from the posted form. The id is parsed with the
										// request language's decimal and thousands separators.
										AV42RolServerName = cgiGet( edtavRolservername_Internalname);
										AssignAttri(sPrefix, false, edtavRolservername_Internalname, AV42RolServerName);
										AV43RolServerNameSelected = StringUtil.StrToBool( cgiGet( chkavRolservernameselected_Internalname));
										AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV43RolServerNameSelected);
										AV41RolServerId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRolserverid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
										AssignAttri(sPrefix, false, edtavRolserverid_Internalname, StringUtil.LTrimStr( (decimal)(AV41RolServerId), 4, 0));
										// With the row number removed, the trailing "." is checked
										// again before the exact event name is matched.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavUsername_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E137J2 ();
													}
												}
											}
											else
											{
												if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
												{
													if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
													{
														context.wbHandled = 1;
														if ( ! wbErr )
														{
															dynload_actions( ) ;
															GX_FocusControl = edtavUsername_Internalname;
															AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
															E147J2 ();
														}
													}
												}
												else
												{
													if ( StringUtil.StrCmp(sEvt, "ROLESGRID.LOAD") == 0 )
													{
														if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = edtavUsername_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																E157J2 ();
															}
														}
													}
													else
													{
														if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
														{
															if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
															{
																STRUP7J0 ();
															}
															if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
															{
																context.wbHandled = 1;
																if ( ! wbErr )
																{
																	dynload_actions( ) ;
																	GX_FocusControl = edtavUsername_Internalname;
																	AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																}
															}
														}
													}
												}
											}
										}
										else
										{
										}
									}
								}
							}
							// Any non-empty event name is marked as handled, even one that matched
							// no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closing step of the request. It refreshes and then closes the form, but skips either
		/// step if a redirect is already set.
		/// </summary>
		protected void WE7J2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set to record that a refresh is under way before Refresh runs.
				Rfr0gs = true;
				Refresh();
				// The redirect test is repeated because the refresh handlers may have requested a
				// redirect.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm7J2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time setup per request, guarded by nDonePA.
		/// </summary>
		protected void PA7J2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				// Only a top-level page creates the GX_SESSION_ID cookie, and only when it is
				// missing. Its value is the encryption key encrypted with the server key.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", context.GetHttpSecure( ));
					}
				}
				// GXKey is recovered by decrypting the session cookie with the server key. Later
				// hash and footer steps in this component re-derive it the same way.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// For single-page-application requests, JavaScript output is switched off while
				// controls are initialised. It is switched back on only if it was enabled before.
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				// On full (non-Ajax) requests the first focus goes to the user name field.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavUsername_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Hook called before most event handlers; its body is empty.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends the grid rows from the current index up to the posted row count nRC_GXsfl_132,
		/// then writes the grid container as the JSON response.
		/// </summary>
		protected void gxnrRolesgrid_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1322( ) ;
			while ( nGXsfl_132_idx <= nRC_GXsfl_132 )
			{
				sendrow_1322( ) ;
				// The index normally advances by one. On the last page it wraps back to 1 when the
				// next index would exceed the records-per-page value.
				nGXsfl_132_idx = ((subRolesgrid_Islastpage==1)&&(nGXsfl_132_idx+1>subRolesgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_idx+1);
				sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
				SubsflControlProps_1322( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( RolesgridContainer)) ;
		}

		/// <summary>
		/// Refreshes the roles grid for a grid refresh request. The current record is reset, RF7J2
		/// rebuilds the rows, and the footer hashes are sent.
		/// </summary>
		protected void gxgrRolesgrid_refresh( string AV34OpenMode ,
		                                      string AV48UserId ,
		                                      string AV45UserAuthorization ,
		                                      bool AV7EditingPassword ,
		                                      string sPrefix )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			ROLESGRID_nCurrentRecord = 0;
			RF7J2( ) ;
			// GXKey is taken from the session cookie both before and after the footer hashes are
			// sent.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only Ajax requests re-run the before-start formulas here, which normalise the combo and
		/// check-box values.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Brings multi-value controls back into line with their variables.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// Converting the flag to text and back leaves it a plain true or false before it is
			// sent to the client.
			AV7EditingPassword = StringUtil.StrToBool( StringUtil.BoolToStr( AV7EditingPassword));
			AssignAttri(sPrefix, false, "AV7EditingPassword", AV7EditingPassword);
			// OpenMode is replaced by a value the combo accepts, but only when the combo has
			// items.
			if ( cmbavOpenmode.ItemCount > 0 )
			{
				AV34OpenMode = cmbavOpenmode.getValidValue(AV34OpenMode);
				AssignAttri(sPrefix, false, "AV34OpenMode", AV34OpenMode);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavOpenmode.CurrentValue = StringUtil.RTrim( AV34OpenMode);
				AssignProp(sPrefix, false, cmbavOpenmode_Internalname, "Values", cmbavOpenmode.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Public refresh: the hashes are sent, RF7J2 rebuilds the content, and footer hashes
		/// follow only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF7J2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
		}

		/// <summary>
		/// Rebuilds the component. The Refresh event loads the user fields first, the grid
		/// container is set up, and then the Load event fills the rows before WB7J0 renders them.
		/// </summary>
		protected void RF7J2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// In Ajax call mode the grid's old rows are removed first, so the rows are not added
			// twice.
			if ( isAjaxCallMode( ) )
			{
				RolesgridContainer.ClearRows();
			}
			wbStart = 132;
			/* Execute user event: Refresh */
			E147J2 ();
			// Row numbering restarts at 1, formatted as four digits; row 7 becomes "0007".
			nGXsfl_132_idx = 1;
			sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
			SubsflControlProps_1322( ) ;
			bGXsfl_132_Refreshing = true;
			RolesgridContainer.AddObjectProperty("GridName", "Rolesgrid");
			RolesgridContainer.AddObjectProperty("CmpContext", sPrefix);
			RolesgridContainer.AddObjectProperty("InMasterPage", "false");
			RolesgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			RolesgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			RolesgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			RolesgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			RolesgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
			RolesgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			RolesgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			RolesgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Backcolorstyle), 1, 0, ".", "")));
			RolesgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Borderwidth), 4, 0, ".", "")));
			RolesgridContainer.PageSize = subRolesgrid_fnc_Recordsperpage( );
			// On the last page, the first record shown is the record count minus the page size.
			// For example, 10 records with 5 per page gives 5. This value is posted as a hidden
			// field and added to the container.
			if ( subRolesgrid_Islastpage != 0 )
			{
				ROLESGRID_nFirstRecordOnPage = (long)(subRolesgrid_fnc_Recordcount( )-subRolesgrid_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, sPrefix+"ROLESGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(ROLESGRID_nFirstRecordOnPage), 15, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("ROLESGRID_nFirstRecordOnPage", ROLESGRID_nFirstRecordOnPage);
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// No rows are loaded or rendered when a redirect or user return is pending.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 )) )
			{
				SubsflControlProps_1322( ) ;
				/* Execute user event: ROLESGRID.LOAD */
				E157J2 ();
				wbEnd = 132;
				WB7J0( ) ;
			}
			// bGXsfl_132_Refreshing is left true after the rebuild, and E157J2 checks it before
			// its per-row Ajax load.
			bGXsfl_132_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes7J2( )
		{
		}

		/// <summary>
		/// Always returns -1. The other grid paging functions below do the same.
		/// </summary>
		protected int subRolesgrid_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subRolesgrid_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subRolesgrid_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subRolesgrid_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected void before_start_formulas( )
		{
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Start step for the component. It runs the Start event, sets nDoneStart so EVT7J2 does
		/// not start it again, and restores posted values.
		/// </summary>
		protected void STRUP7J0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while the Start event runs and is set to 1 afterwards.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E137J2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read saved values. */
			sXEvt = cgiGet( "_EventName");
			// Saved values are read only on a POST to a component that already existed. Otherwise
			// dynload_actions runs instead.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				nRC_GXsfl_132 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_132"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				wcpOAV48UserId = cgiGet( sPrefix+"wcpOAV48UserId");
				subRolesgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subRolesgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				AV50UserName = cgiGet( edtavUsername_Internalname);
				AssignAttri(sPrefix, false, "AV50UserName", AV50UserName);
				AV45UserAuthorization = cgiGet( edtavUserauthorization_Internalname);
				AssignAttri(sPrefix, false, "AV45UserAuthorization", AV45UserAuthorization);
				AV47UserFirstName = cgiGet( edtavUserfirstname_Internalname);
				AssignAttri(sPrefix, false, "AV47UserFirstName", AV47UserFirstName);
				AV49UserLastName = cgiGet( edtavUserlastname_Internalname);
				AssignAttri(sPrefix, false, "AV49UserLastName", AV49UserLastName);
				AV46UserEmail = cgiGet( edtavUseremail_Internalname);
				AssignAttri(sPrefix, false, "AV46UserEmail", AV46UserEmail);
				AV53UserPassword = cgiGet( edtavUserpassword_Internalname);
				AssignAttri(sPrefix, false, "AV53UserPassword", AV53UserPassword);
				AV52UserNewPassword = cgiGet( edtavUsernewpassword_Internalname);
				AssignAttri(sPrefix, false, "AV52UserNewPassword", AV52UserNewPassword);
				AV51UserNewConfirmPassword = cgiGet( edtavUsernewconfirmpassword_Internalname);
				AssignAttri(sPrefix, false, "AV51UserNewConfirmPassword", AV51UserNewConfirmPassword);
				// The user id field is read from the form only on a top-level page. A prefixed
				// component keeps the AV48UserId it already has.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					AV48UserId = cgiGet( edtavUserid_Internalname);
					AssignAttri(sPrefix, false, "AV48UserId", AV48UserId);
				}
				AV7EditingPassword = StringUtil.StrToBool( cgiGet( chkavEditingpassword_Internalname));
				AssignAttri(sPrefix, false, "AV7EditingPassword", AV7EditingPassword);
				cmbavOpenmode.Name = cmbavOpenmode_Internalname;
				cmbavOpenmode.CurrentValue = cgiGet( cmbavOpenmode_Internalname);
				AV34OpenMode = cgiGet( cmbavOpenmode_Internalname);
				AssignAttri(sPrefix, false, "AV34OpenMode", AV34OpenMode);
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event alone, without the formulas or form reading done in STRUP7J0.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E137J2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It hides the helper controls (open-mode combo, password-editing check box,
		/// role id column, user id), makes the role name and authorization fields read-only, sets
		/// the button styles, and clears the error display.
		/// </summary>
		protected void E137J2( )
		{
			/* Start Routine */
			returnInSub = false;
			cmbavOpenmode.Visible = 0;
			AssignProp(sPrefix, false, cmbavOpenmode_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavOpenmode.Visible), 5, 0), true);
			chkavEditingpassword.Visible = 0;
			AssignProp(sPrefix, false, chkavEditingpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditingpassword.Visible), 5, 0), true);
			bttMyaccountinformationbutton_Class = "SecurityUsersButton";
			AssignProp(sPrefix, false, bttMyaccountinformationbutton_Internalname, "Class", bttMyaccountinformationbutton_Class, true);
			// The current context object is fetched through contextget into GxContext.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// An empty open mode defaults to "View".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34OpenMode)) )
			{
				AV34OpenMode = "View";
				AssignAttri(sPrefix, false, "AV34OpenMode", AV34OpenMode);
			}
			tblTableerror_Visible = 0;
			AssignProp(sPrefix, false, tblTableerror_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableerror_Visible), 5, 0), true);
			lblErrortextblock_Caption = "";
			AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
			bttSavebutton_Class = "SecurityUsersButton";
			AssignProp(sPrefix, false, bttSavebutton_Internalname, "Class", bttSavebutton_Class, true);
			bttCancelbutton_Class = "SecurityUsersButton";
			AssignProp(sPrefix, false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
			// The two grid-column properties pass the negation of bGXsfl_132_Refreshing as their
			// last argument, where the other controls pass true.
			edtavRolserverid_Visible = 0;
			AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_132_Refreshing);
			edtavRolservername_Enabled = 0;
			AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			edtavUserauthorization_Enabled = 0;
			AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
			edtavUserid_Visible = 0;
			AssignProp(sPrefix, false, edtavUserid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserid_Visible), 5, 0), true);
		}

		/// <summary>
		/// Refresh event. It fills the form from the security user, either through 'LOADSECURITY'
		/// for "Hidden" mode or by loading the user and then running 'LOADVIEW' or 'LOADEDIT'.
		/// </summary>
		protected void E147J2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			// gx_refresh_fired makes the body run only once. After the flag is set, any later call
			// in the same request returns at once, which matters because RF7J2 and EVT7J2 can both
			// call it.
			gx_refresh_fired = true;
			returnInSub = false;
			// "Hidden" mode skips loading the user fields and runs S112 instead.
			if ( StringUtil.StrCmp(AV34OpenMode, "Hidden") == 0 )
			{
				/* Execute user subroutine: 'LOADSECURITY' */
				S112 ();
				if (returnInSub) return;
			}
			else
			{
				// The user is fetched by AV48UserId only when the held user has an empty GUID, so
				// a user that is already loaded is reused.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29GAMUser.gxTpr_Guid)) )
				{
					AV29GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getuserbyguid(AV48UserId, out  AV15GAMError);
				}
				AV50UserName = AV29GAMUser.gxTpr_Name;
				AssignAttri(sPrefix, false, "AV50UserName", AV50UserName);
				AV47UserFirstName = AV29GAMUser.gxTpr_Firstname;
				AssignAttri(sPrefix, false, "AV47UserFirstName", AV47UserFirstName);
				AV49UserLastName = AV29GAMUser.gxTpr_Lastname;
				AssignAttri(sPrefix, false, "AV49UserLastName", AV49UserLastName);
				// The authentication type name is passed through GetMessage, so it is shown as the
				// translated message for that text.
				AV45UserAuthorization = context.GetMessage( AV29GAMUser.gxTpr_Authenticationtypename, "");
				AssignAttri(sPrefix, false, "AV45UserAuthorization", AV45UserAuthorization);
				AV46UserEmail = AV29GAMUser.gxTpr_Email;
				AssignAttri(sPrefix, false, "AV46UserEmail", AV46UserEmail);
				AV53UserPassword = AV29GAMUser.gxTpr_Password;
				AssignAttri(sPrefix, false, "AV53UserPassword", AV53UserPassword);
				// "View" shows the account information table. Any other mode, "Edit" for example,
				// hides it and takes the edit path.
				if ( StringUtil.StrCmp(AV34OpenMode, "View") == 0 )
				{
					tblMyaccountinformationtable_Visible = 1;
					AssignProp(sPrefix, false, tblMyaccountinformationtable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblMyaccountinformationtable_Visible), 5, 0), true);
					/* Execute user subroutine: 'LOADVIEW' */
					S122 ();
					if (returnInSub) return;
				}
				else
				{
					tblMyaccountinformationtable_Visible = 0;
					AssignProp(sPrefix, false, tblMyaccountinformationtable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblMyaccountinformationtable_Visible), 5, 0), true);
					/* Execute user subroutine: 'LOADEDIT' */
					S132 ();
					if (returnInSub) return;
				}
			}
			// The user object is sent to the Ajax response at the end. An early return through
			// returnInSub skips this.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29GAMUser", AV29GAMUser);
		}

		/// <summary>
		/// Grid Load event: adds one row for each role in the repository.
		/// </summary>
		private void E157J2( )
		{
			/* Rolesgrid_Load Routine */
			returnInSub = false;
			// A new, unmodified role filter is used when fetching the repository roles.
			AV24GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
			AV27GAMRolesAll = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getroles(AV24GAMRoleFilter, out  AV15GAMError);
			// The user is reloaded from AV48UserId before the rows are built, so S142 works with
			// that user's stored data.
			AV29GAMUser.load( AV48UserId);
			AV56GXV1 = 1;
			while ( AV56GXV1 <= AV27GAMRolesAll.Count )
			{
				AV23GAMRoleAll = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV27GAMRolesAll.Item(AV56GXV1));
				// Each role's name goes through GetMessage, and its numeric id is cast to short
				// for the id cell.
				AV42RolServerName = context.GetMessage( AV23GAMRoleAll.gxTpr_Name, "");
				AssignAttri(sPrefix, false, edtavRolservername_Internalname, AV42RolServerName);
				AV41RolServerId = (short)(AV23GAMRoleAll.gxTpr_Id);
				AssignAttri(sPrefix, false, edtavRolserverid_Internalname, StringUtil.LTrimStr( (decimal)(AV41RolServerId), 4, 0));
				/* Execute user subroutine: 'LOADROLESGRID' */
				S142 ();
				// If S142 sets returnInSub, the loop stops at once. The remaining roles then get
				// no rows, and the final Ajax assignments are skipped.
				if (returnInSub) return;
				if ( wbStart == -1 )
				{
					wbStart = 132;
				}
				sendrow_1322( ) ;
				// A row is also pushed by DoAjaxLoad only in full Ajax mode when no grid refresh
				// is under way.
				if ( isFullAjaxMode( ) && !bGXsfl_132_Refreshing )
				{
					context.DoAjaxLoad(132, RolesgridRow);
				}
				AV56GXV1 = (int)(AV56GXV1+1);
			}
			// Sends the user and the last role handled to the Ajax response once the loop ends.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29GAMUser", AV29GAMUser);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23GAMRoleAll", AV23GAMRoleAll);
		}
	}
}
