/*
 * Processes requests for a web component whose state holds several combo-box values, many boolean
 * Roles and SLO include/enable flags, and a grid of user role property rows. A request runs PA3Y2
 * for one-time setup, then WS3Y2, which calls START3Y2 and then EVT3Y2. EVT3Y2 decodes the posted
 * event name and passes it to an E…Y2 handler or to an embedded messages component. WE3Y2 then
 * refreshes and closes the form. The shared fields sPrefix, nDoneStart, nDonePA, wbErr and
 * context.wbHandled decide which steps run, and an empty sPrefix marks the component as the
 * top-level page rather than an embedded one.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.GXNet;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.HttpClient;
using GeneXus.Http.Handlers;
using GeneXus.WebControls;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Security.Policy;
using GeneXus.Programs;
using GeneXus.Programs.genexusutilities;
namespace GeneXus.Security.Backend {
	public partial class gam_wcauthenticationtypeentryoauth20addconf : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void START3Y2( )
		{
			// Resets the load and draw markers at the start of every request, so nothing from an
			// earlier pass decides what this one renders.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Page-level metadata, the context resets and the event name are handled only when the
			// component has no prefix; an embedded component leaves these to the page that
			// contains it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_16-189389", 0) ;
					}
				}
				Form.Meta.addItem("description", context.GetMessage( "GAM_WCAuthentication Type Entry Oauth20 Additional Configuration", ""), 0) ;
				// Clears any pending redirect location, user-return flag and handled marker,
				// because EVT3Y2 checks all three before it dispatches anything.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			// STRUP3Y0 runs at most once per request, guarded by nDoneStart, and only for the
			// top-level component or when nDraw is 1. Embedded components otherwise start lazily
			// inside EVT3Y2.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP3Y0( ) ;
				}
			}
		}

		protected void WS3Y2( )
		{
			// The order matters: START3Y2 reads the event name and resets wbHandled, and EVT3Y2
			// relies on both.
			START3Y2( ) ;
			EVT3Y2( ) ;
		}

		protected void EVT3Y2( )
		{
			sXEvt = cgiGet( "_EventName");
			// Events are handled only on POST, only when the component was not just created, and,
			// for an embedded component, only when the event name contains its prefix, so each
			// component reacts to its own events only.
			if ( ( ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing is dispatched once a redirect is pending, the user-return flag is set,
				// an error was raised, or another handler already set wbHandled.
				if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The first character gives the event kind: "E" for this component's
							// own events, "W" for events meant for an embedded web component. It
							// is removed from sEvt before the rest is parsed.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								// A trailing "." marks a plain event with no grid row. Without it,
								// the last four characters are a row number, handled in the else
								// branch below.
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// Equivalent to "has a prefix and has not started yet": an
										// embedded component runs its startup on the first event
										// that reaches it.
										if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
										{
											if ( nDoneStart == 0 )
											{
												STRUP3Y0( ) ;
											}
										}
										if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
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
										if ( StringUtil.StrCmp(sEvt, "'CONFIRM'") == 0 )
										{
											if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
											{
												if ( nDoneStart == 0 )
												{
													STRUP3Y0( ) ;
												}
											}
											if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
											{
												context.wbHandled = 1;
												if ( ! wbErr )
												{
													dynload_actions( ) ;
													// 'CONFIRM', 'CANCEL' and the grid's new-row event
													// each run their own handler (E133Y2, E143Y2,
													// E153Y2), but only when no error was raised.
													E133Y2 ();
												}
											}
										}
										else
										{
											if ( StringUtil.StrCmp(sEvt, "'CANCEL'") == 0 )
											{
												if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
												{
													if ( nDoneStart == 0 )
													{
														STRUP3Y0( ) ;
													}
												}
												if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														E143Y2 ();
													}
												}
											}
											else
											{
												if ( StringUtil.StrCmp(sEvt, "'GRIDUSERROLESPROPERTIES-NEWROW'") == 0 )
												{
													if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
													{
														if ( nDoneStart == 0 )
														{
															STRUP3Y0( ) ;
														}
													}
													if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
													{
														context.wbHandled = 1;
														if ( ! wbErr )
														{
															dynload_actions( ) ;
															E153Y2 ();
														}
													}
												}
												else
												{
													if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
													{
														if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
														{
															if ( nDoneStart == 0 )
															{
																STRUP3Y0( ) ;
															}
														}
														if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = edtavUserrolespropname_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
															}
														}
														dynload_actions( ) ;
													}
												}
											}
										}
									}
								}
								else
								{
									// Grid-row events end in a four-digit row number. For example,
									// "ESTART.0001" becomes "START.0001" after the kind letter is
									// removed. Here sEvtType becomes "0001" and sEvt becomes
									// "START.", which then matches the prefix test below.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only the listed event names go on to read row data. Others
									// that carry a row suffix fall through without being handled
									// here.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "GRIDUSERROLESPROPERTIES.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 35), "'GRIDUSERROLESPROPERTIES-DELETEROW'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 35), "'GRIDUSERROLESPROPERTIES-DELETEROW'") == 0 ) )
									{
										if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
										{
											if ( nDoneStart == 0 )
											{
												STRUP3Y0( ) ;
											}
										}
										// Turns the row suffix into the current grid index, for
										// example "0001" gives 1, then pads it back to the
										// four-digit string "0001" used for row control names.
										nGXsfl_196_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_196_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_idx), 4, 0), 4, "0");
										// Called after the row index is set and before the row's
										// values are read, because the cgiGet calls below go
										// through the _Internalname fields.
										SubsflControlProps_1962( ) ;
										// Copies the posted name, tag and delete-column values of
										// the event's row into the component variables and
										// publishes each one back with AssignAttri.
										AV74UserRolesPropName = cgiGet( edtavUserrolespropname_Internalname);
										AssignAttri(sPrefix, false, edtavUserrolespropname_Internalname, AV74UserRolesPropName);
										AV75UserRolesPropTag = cgiGet( edtavUserrolesproptag_Internalname);
										AssignAttri(sPrefix, false, edtavUserrolesproptag_Internalname, AV75UserRolesPropTag);
										AV9DeleteUserRolesProp = cgiGet( edtavDeleteuserrolesprop_Internalname);
										AssignAttri(sPrefix, false, edtavDeleteuserrolesprop_Internalname, AV9DeleteUserRolesProp);
										// After the row number is removed, the name must still end
										// in "." (as in "START." from the example). The dot is
										// dropped before the exact name is compared.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavUserrolespropname_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														// START, the grid LOAD event and the delete-row
														// event each set focus to the row's name field
														// before running their handler (E163Y2, E173Y2,
														// E183Y2).
														E163Y2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "GRIDUSERROLESPROPERTIES.LOAD") == 0 )
											{
												if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavUserrolespropname_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E173Y2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "'GRIDUSERROLESPROPERTIES-DELETEROW'") == 0 )
											{
												if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavUserrolespropname_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E183Y2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														if ( ! wbErr )
														{
															// ENTER only clears Rfr0gs. WE3Y2 sets it back to
															// true before it calls Refresh.
															Rfr0gs = false;
															dynload_actions( ) ;
														}
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( nDoneStart != 0 ) ) )
												{
													if ( nDoneStart == 0 )
													{
														STRUP3Y0( ) ;
													}
												}
												if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavUserrolespropname_Internalname;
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
								if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
								{
									// Web-component events carry a four-digit component id after
									// the kind letter. For example, an event starting "W0335"
									// gives nCmpId 335, and the rest of sEvt is forwarded to that
									// component.
									sEvtType = StringUtil.Left( sEvt, 4);
									sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
									nCmpId = (short)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
									if ( nCmpId == 335 )
									{
										// The hidden field named sPrefix+"W0335" holds the name of
										// the component to load. It is recreated when that field
										// is empty or names a different component than the one
										// held now.
										OldWcmessages = cgiGet( sPrefix+"W0335");
										if ( ( StringUtil.Len( OldWcmessages) == 0 ) || ( StringUtil.StrCmp(OldWcmessages, WebComp_Wcmessages_Component) != 0 ) )
										{
											WebComp_Wcmessages = getWebComponent(GetType(), "GeneXus.Security.Backend", OldWcmessages, new Object[] {context} );
											WebComp_Wcmessages.ComponentInit();
											WebComp_Wcmessages.Name = "OldWcmessages";
											WebComp_Wcmessages_Component = OldWcmessages;
										}
										// The event is forwarded only when a component name is
										// held. An empty name from the hidden field leaves the
										// event unprocessed.
										if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
										{
											WebComp_Wcmessages.componentprocess(sPrefix+"W0335", "", sEvt);
										}
										WebComp_Wcmessages_Component = OldWcmessages;
									}
								}
							}
							// Marks the request handled after any "E" or "W" event is parsed, even
							// one that matched no branch, so later handling is skipped.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		protected void WE3Y2( )
		{
			// Refresh runs only when no redirect was set during event handling. The form is closed
			// only if the refresh did not set a redirect either.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm3Y2( ) ;
				}
			}
		}

		protected void PA3Y2( )
		{
			// nDonePA makes this setup run once per component instance, however often it is
			// called.
			if ( nDonePA == 0 )
			{
				// Properties are initialized here only for embedded components.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					initialize_properties( ) ;
				}
				// A top-level component with no GX_SESSION_ID cookie creates one holding the
				// encrypted encryption key. The next line decrypts that cookie with the server key
				// to obtain GXKey.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// For SPA requests, JavaScript output is turned off while the web controls are
				// initialized. It is turned back on only if it was on before.
				toggleJsOutput = isJsOutputEnabled( );
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
				{
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				// Initial focus goes to the IDP init combo only on full, non-Ajax requests.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavIdp_init_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void gxnrGriduserrolesproperties_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1962( ) ;
			// Sends every row from the current index up to nRC_GXsfl_196, then writes the grid
			// container to the response as JSON. The string index and the control names are
			// rebuilt after each step.
			while ( nGXsfl_196_idx <= nRC_GXsfl_196 )
			{
				sendrow_1962( ) ;
				// On the last page the index wraps back to 1 once it would pass the records per
				// page. For example, with 10 records per page, index 10 moves to 1 instead of 11.
				nGXsfl_196_idx = ((subGriduserrolesproperties_Islastpage==1)&&(nGXsfl_196_idx+1>subGriduserrolesproperties_fnc_Recordsperpage( )) ? 1 : nGXsfl_196_idx+1);
				sGXsfl_196_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_196_idx), 4, 0), 4, "0");
				SubsflControlProps_1962( ) ;
			}
			context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( GriduserrolespropertiesContainer));
		}

		protected void gxgrGriduserrolesproperties_refresh( string Gx_mode ,
																											 bool AV18IsEnable ,
																											 bool AV37RolesHeaderAuthorizationInclude ,
																											 bool AV30RolesAccessTokenInclude ,
																											 bool AV33RolesClientIdInclude ,
																											 bool AV35RolesClientSecretInclude ,
																											 bool AV46RolesUserIDInclude ,
																											 bool AV44RolesURIUserIDInclude ,
																											 bool AV39RolesHeaderUserIDInclude ,
																											 bool AV55SLOEnable ,
																											 bool AV56SLOHeaderAuthorizationInclude ,
																											 bool AV48SLOAccessTokenInclude ,
																											 bool AV51SLOClientIdInclude ,
																											 bool AV53SLOClientSecretInclude ,
																											 bool AV69SLOUserIDInclude ,
																											 bool AV65SLOStateInclude ,
																											 bool AV67SLOURIUserIDInclude ,
																											 bool AV58SLOHeaderUserIDInclude ,
																											 bool AV61SLORedirectURLInclude ,
																											 string sPrefix )
		{
			// Runs the formulas before the grid is rendered, so the type combo and the delete
			// column are already disabled when RF3Y2 draws the rows.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// Resets the record counter so RF3Y2 renders the grid from its first record.
			GRIDUSERROLESPROPERTIES_nCurrentRecord = 0;
			RF3Y2( ) ;
			// GXKey is read from the session cookie again before and after the footer hashes are
			// sent, so those hashes and later steps use the cookie's current key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// Multi-value controls are reset only for Ajax requests, where the page is not rebuilt
			// from scratch.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			// Each combo value is replaced by cmbav….getValidValue only when the combo has items,
			// so a combo without items keeps its value. On Ajax requests the value and the item
			// list are then sent to the client.
			if ( cmbavTypeid.ItemCount > 0 )
			{
				AV73TypeId = cmbavTypeid.getValidValue(AV73TypeId);
				AssignAttri(sPrefix, false, "AV73TypeId", AV73TypeId);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavTypeid.CurrentValue = StringUtil.RTrim( AV73TypeId);
				AssignProp(sPrefix, false, cmbavTypeid_Internalname, "Values", cmbavTypeid.ToJavascriptSource(), true);
			}
			if ( cmbavIdp_init.ItemCount > 0 )
			{
				AV16IDP_init = cmbavIdp_init.getValidValue(AV16IDP_init);
				AssignAttri(sPrefix, false, "AV16IDP_init", AV16IDP_init);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavIdp_init.CurrentValue = StringUtil.RTrim( AV16IDP_init);
				AssignProp(sPrefix, false, cmbavIdp_init_Internalname, "Values", cmbavIdp_init.ToJavascriptSource(), true);
			}
			if ( cmbavFunctionid.ItemCount > 0 )
			{
				AV12FunctionId = cmbavFunctionid.getValidValue(AV12FunctionId);
				AssignAttri(sPrefix, false, "AV12FunctionId", AV12FunctionId);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavFunctionid.CurrentValue = StringUtil.RTrim( AV12FunctionId);
				AssignProp(sPrefix, false, cmbavFunctionid_Internalname, "Values", cmbavFunctionid.ToJavascriptSource(), true);
			}
			// Each boolean flag is converted to text and back before AssignAttri publishes it. The
			// same pattern repeats for every Roles and SLO flag below.
			AV18IsEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV18IsEnable));
			AssignAttri(sPrefix, false, "AV18IsEnable", AV18IsEnable);
			if ( cmbavImpersonate.ItemCount > 0 )
			{
				AV17Impersonate = cmbavImpersonate.getValidValue(AV17Impersonate);
				AssignAttri(sPrefix, false, "AV17Impersonate", AV17Impersonate);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavImpersonate.CurrentValue = StringUtil.RTrim( AV17Impersonate);
				AssignProp(sPrefix, false, cmbavImpersonate_Internalname, "Values", cmbavImpersonate.ToJavascriptSource(), true);
			}
			if ( cmbavRolesmethod.ItemCount > 0 )
			{
				AV41RolesMethod = cmbavRolesmethod.getValidValue(AV41RolesMethod);
				AssignAttri(sPrefix, false, "AV41RolesMethod", AV41RolesMethod);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavRolesmethod.CurrentValue = StringUtil.RTrim( AV41RolesMethod);
				AssignProp(sPrefix, false, cmbavRolesmethod_Internalname, "Values", cmbavRolesmethod.ToJavascriptSource(), true);
			}
			AV37RolesHeaderAuthorizationInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV37RolesHeaderAuthorizationInclude));
			AssignAttri(sPrefix, false, "AV37RolesHeaderAuthorizationInclude", AV37RolesHeaderAuthorizationInclude);
			AV30RolesAccessTokenInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV30RolesAccessTokenInclude));
			AssignAttri(sPrefix, false, "AV30RolesAccessTokenInclude", AV30RolesAccessTokenInclude);
			AV33RolesClientIdInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV33RolesClientIdInclude));
			AssignAttri(sPrefix, false, "AV33RolesClientIdInclude", AV33RolesClientIdInclude);
			AV35RolesClientSecretInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV35RolesClientSecretInclude));
			AssignAttri(sPrefix, false, "AV35RolesClientSecretInclude", AV35RolesClientSecretInclude);
			AV46RolesUserIDInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV46RolesUserIDInclude));
			AssignAttri(sPrefix, false, "AV46RolesUserIDInclude", AV46RolesUserIDInclude);
			AV44RolesURIUserIDInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV44RolesURIUserIDInclude));
			AssignAttri(sPrefix, false, "AV44RolesURIUserIDInclude", AV44RolesURIUserIDInclude);
			AV39RolesHeaderUserIDInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV39RolesHeaderUserIDInclude));
			AssignAttri(sPrefix, false, "AV39RolesHeaderUserIDInclude", AV39RolesHeaderUserIDInclude);
			AV55SLOEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV55SLOEnable));
			AssignAttri(sPrefix, false, "AV55SLOEnable", AV55SLOEnable);
			if ( cmbavSlomethod.ItemCount > 0 )
			{
				AV60SLOMethod = cmbavSlomethod.getValidValue(AV60SLOMethod);
				AssignAttri(sPrefix, false, "AV60SLOMethod", AV60SLOMethod);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavSlomethod.CurrentValue = StringUtil.RTrim( AV60SLOMethod);
				AssignProp(sPrefix, false, cmbavSlomethod_Internalname, "Values", cmbavSlomethod.ToJavascriptSource(), true);
			}
			AV56SLOHeaderAuthorizationInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV56SLOHeaderAuthorizationInclude));
			AssignAttri(sPrefix, false, "AV56SLOHeaderAuthorizationInclude", AV56SLOHeaderAuthorizationInclude);
			AV48SLOAccessTokenInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV48SLOAccessTokenInclude));
			AssignAttri(sPrefix, false, "AV48SLOAccessTokenInclude", AV48SLOAccessTokenInclude);
			AV51SLOClientIdInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV51SLOClientIdInclude));
			AssignAttri(sPrefix, false, "AV51SLOClientIdInclude", AV51SLOClientIdInclude);
			AV53SLOClientSecretInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV53SLOClientSecretInclude));
			AssignAttri(sPrefix, false, "AV53SLOClientSecretInclude", AV53SLOClientSecretInclude);
			AV69SLOUserIDInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV69SLOUserIDInclude));
			AssignAttri(sPrefix, false, "AV69SLOUserIDInclude", AV69SLOUserIDInclude);
			AV65SLOStateInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV65SLOStateInclude));
			AssignAttri(sPrefix, false, "AV65SLOStateInclude", AV65SLOStateInclude);
			AV67SLOURIUserIDInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV67SLOURIUserIDInclude));
			AssignAttri(sPrefix, false, "AV67SLOURIUserIDInclude", AV67SLOURIUserIDInclude);
			AV58SLOHeaderUserIDInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV58SLOHeaderUserIDInclude));
			AssignAttri(sPrefix, false, "AV58SLOHeaderUserIDInclude", AV58SLOHeaderUserIDInclude);
			AV61SLORedirectURLInclude = StringUtil.StrToBool( StringUtil.BoolToStr( AV61SLORedirectURLInclude));
			AssignAttri(sPrefix, false, "AV61SLORedirectURLInclude", AV61SLORedirectURLInclude);
		}

		public void Refresh( )
		{
			// Renders through RF3Y2. Footer hashes are sent only in full Ajax mode, while WE3Y2
			// closes the form for other requests.
			send_integrity_hashes( ) ;
			RF3Y2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			// The type combo is disabled on every call, and the new state is pushed to the client
			// as a property. The delete-column field is disabled too, but only its Enabled field
			// is changed here.
			cmbavTypeid.Enabled = 0;
			AssignProp(sPrefix, false, cmbavTypeid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTypeid.Enabled), 5, 0), true);
			edtavDeleteuserrolesprop_Enabled = 0;
		}
	}
}
