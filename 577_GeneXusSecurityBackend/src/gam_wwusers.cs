/*
 * Lists the users of a security repository ten at a time in a grid, shows a status badge and
 * per-row action buttons for each, and renders first, previous and next paging buttons. The load
 * event builds a user filter from the screen's filter fields, asks the repository for one page,
 * and reads the page number and pagination token back from the filter so the next request
 * continues from there. Its button-enabled flags are the state the paging table later draws from.
 * Per-row control names get the row index as a suffix, so assignments made while a row is loaded
 * address that row's controls.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Security.Backend
{
	public partial class gam_wwusers: GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Grid load handler: fills the user filter, fetches one page of users, emits one grid row
		/// per user and then enables or disables the paging buttons from the row count and current
		/// page.
		/// </summary>
		private void E17072( )
		{
			returnInSub = false;
			// Counts rows loaded on this call; the check after the loop uses it to decide whether
			// a next page can exist.
			AV9CountUsers = 0;
			AV35GAMUserFilter.gxTpr_Guid = AV52FilGUID;
			AV35GAMUserFilter.gxTpr_Authenticationtypename = AV13FilAutType;
			// A role value of -1 asks for users with no roles instead of a role id; any other
			// value, including 0, is passed through as the role to match.
			if ( ! (AV14FilRol==-1) )
			{
				AV35GAMUserFilter.gxTpr_Roleid = AV14FilRol;
			}
			else
			{
				AV35GAMUserFilter.gxTpr_Withoutroles = true;
			}
			// A blank or all-space gender leaves the filter's gender unset, so no gender condition
			// is applied.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18FilUserGender)) )
			{
				AV35GAMUserFilter.gxTpr_Gender = AV18FilUserGender;
			}
			AV35GAMUserFilter.gxTpr_Loadcustomattributes = false;
			AV35GAMUserFilter.gxTpr_Returnanonymoususer = false;
			AV35GAMUserFilter.gxTpr_Searchrolesinherited = true;
			// DateTime.MinValue stands for an empty date field, so each of the four date bounds is
			// only set when the user entered it.
			if ( ! (DateTime.MinValue==AV45UserAuthenticatedDateFrom) )
			{
				AV35GAMUserFilter.gxTpr_Authenticateddatefrom = AV45UserAuthenticatedDateFrom;
			}
			if ( ! (DateTime.MinValue==AV46UserAuthenticatedDateTo) )
			{
				AV35GAMUserFilter.gxTpr_Authenticateddateto = AV46UserAuthenticatedDateTo;
			}
			if ( ! (DateTime.MinValue==AV48UserRegisterDateFrom) )
			{
				AV35GAMUserFilter.gxTpr_Registereddatefrom = AV48UserRegisterDateFrom;
			}
			if ( ! (DateTime.MinValue==AV49UserRegisterDateTo) )
			{
				AV35GAMUserFilter.gxTpr_Registereddateto = AV49UserRegisterDateTo;
			}
			// Maps the show-users choice to the four flag strings. The all option sets every flag
			// to "A"; the other branches set only some flags, so, for example, the deleted flag
			// keeps its existing value for Active, Inactive and Blocked. A value matching no
			// branch changes none of the flags.
			if ( StringUtil.StrCmp(AV43ShowUsers, "GAM_All") == 0 )
			{
				AV35GAMUserFilter.gxTpr_Isactive = "A";
				AV35GAMUserFilter.gxTpr_Isblocked = "A";
				AV35GAMUserFilter.gxTpr_Isdeleted = "A";
				AV35GAMUserFilter.gxTpr_Isenabledinrepository = "A";
			}
			else
			{
				if ( StringUtil.StrCmp(AV43ShowUsers, "Active") == 0 )
				{
					AV35GAMUserFilter.gxTpr_Isactive = "T";
					AV35GAMUserFilter.gxTpr_Isblocked = "F";
					AV35GAMUserFilter.gxTpr_Isenabledinrepository = "T";
				}
				else
				{
					if ( StringUtil.StrCmp(AV43ShowUsers, "Inactive") == 0 )
					{
						AV35GAMUserFilter.gxTpr_Isactive = "F";
						AV35GAMUserFilter.gxTpr_Isblocked = "A";
						AV35GAMUserFilter.gxTpr_Isenabledinrepository = "T";
					}
					else
					{
						if ( StringUtil.StrCmp(AV43ShowUsers, "Blocked") == 0 )
						{
							AV35GAMUserFilter.gxTpr_Isactive = "A";
							AV35GAMUserFilter.gxTpr_Isblocked = "T";
							AV35GAMUserFilter.gxTpr_Isenabledinrepository = "T";
						}
						else
						{
							if ( StringUtil.StrCmp(AV43ShowUsers, "Disabled") == 0 )
							{
								AV35GAMUserFilter.gxTpr_Isdeleted = "F";
								AV35GAMUserFilter.gxTpr_Isblocked = "A";
								AV35GAMUserFilter.gxTpr_Isactive = "A";
								AV35GAMUserFilter.gxTpr_Isenabledinrepository = "F";
							}
							else
							{
								if ( StringUtil.StrCmp(AV43ShowUsers, "Deleted") == 0 )
								{
									AV35GAMUserFilter.gxTpr_Isdeleted = "T";
									AV35GAMUserFilter.gxTpr_Isblocked = "A";
									AV35GAMUserFilter.gxTpr_Isactive = "A";
									AV35GAMUserFilter.gxTpr_Isenabledinrepository = "A";
								}
							}
						}
					}
				}
			}
			// The search text gets a percent sign in front, so "ann" is sent as "%ann"; an empty
			// search adds no search condition.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Search)) )
			{
				AV35GAMUserFilter.gxTpr_Searchable = "%"+AV25Search;
			}
			// Page size is fixed at 10 and must stay equal to the 10 tested after the loop, or the
			// next button state will be wrong.
			AV35GAMUserFilter.gxTpr_Limit = 10;
			AV35GAMUserFilter.gxTpr_Currentpage = (long)(AV10CurrentPage);
			// The previous token is handed in; the repository call takes the filter by ref, and
			// the token and current page are read back from it afterwards.
			AV35GAMUserFilter.gxTpr_Paginationtoken = AV51PaginationToken;
			// Sort option 0 is passed and errors arrive in the error collection, which this method
			// does not inspect.
			AV50GAMUsers = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getusersorderby( ref AV35GAMUserFilter, 0, out AV33GAMErrorCollection);
			AV51PaginationToken = AV35GAMUserFilter.gxTpr_Paginationtoken;
			AssignAttri("", false, "AV51PaginationToken", AV51PaginationToken);
			// A signed hash of the token is written to a hidden field alongside the token value
			// itself.
			GxWebStd.gx_hidden_field( context, "gxhash_vPAGINATIONTOKEN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51PaginationToken, "")), context));
			AV10CurrentPage = (short)(AV35GAMUserFilter.gxTpr_Currentpage);
			AssignAttri("", false, "AV10CurrentPage", StringUtil.LTrimStr( (decimal)(AV10CurrentPage), 4, 0));
			// The repository collection is indexed from 1, so the loop runs from 1 to Count
			// inclusive.
			AV55GXV3 = 1;
			while ( AV55GXV3 <= AV50GAMUsers.Count )
			{
				AV34GAMUser = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV50GAMUsers.Item(AV55GXV3));
				AV9CountUsers = (short)(AV9CountUsers+1);
				// Button captions are localized messages, set again for every row because each row
				// has its own named controls.
				AV32BtnRoles = context.GetMessage( "GAM_ROLES", "");
				AssignAttri("", false, edtavBtnroles_Internalname, AV32BtnRoles);
				AV31BtnPermissions = context.GetMessage( "GAM_PERMISSIONS", "");
				AssignAttri("", false, edtavBtnpermissions_Internalname, AV31BtnPermissions);
				AV8BtnUpd = context.GetMessage( "GAM_EDIT", "");
				AssignAttri("", false, edtavBtnupd_Internalname, AV8BtnUpd);
				AV6AuthenticationTypeName = AV34GAMUser.gxTpr_Authenticationtypename;
				AssignAttri("", false, edtavAuthenticationtypename_Internalname, AV6AuthenticationTypeName);
				AV47UserGUID = AV34GAMUser.gxTpr_Guid;
				AssignAttri("", false, edtavUserguid_Internalname, AV47UserGUID);
				AV21Name = AV34GAMUser.gxTpr_Name;
				AssignAttri("", false, edtavName_Internalname, AV21Name);
				AV19FirstName = AV34GAMUser.gxTpr_Firstname;
				AssignAttri("", false, edtavFirstname_Internalname, AV19FirstName);
				AV20LastName = AV34GAMUser.gxTpr_Lastname;
				AssignAttri("", false, edtavLastname_Internalname, AV20LastName);
				AV11Email = AV34GAMUser.gxTpr_Email;
				AssignAttri("", false, edtavEmail_Internalname, AV11Email);
				AV44Status = AV34GAMUser.gxTpr_Status;
				AssignAttri("", false, edtavStatus_Internalname, AV44Status);
				// Picks the badge style and localized label from the raw status; any status other
				// than Deleted, Blocked, Inactive or Disabled is shown as Active with the success
				// badge.
				if ( StringUtil.StrCmp(AV34GAMUser.gxTpr_Status, "Deleted") == 0 )
				{
					edtavStatus_Class = "badge-disabled";
					AV44Status = context.GetMessage( "GAM_Deleted", "");
					AssignAttri("", false, edtavStatus_Internalname, AV44Status);
				}
				else
				{
					if ( StringUtil.StrCmp(AV34GAMUser.gxTpr_Status, "Blocked") == 0 )
					{
						edtavStatus_Class = "badge-danger";
						AV44Status = context.GetMessage( "GAM_Blocked", "");
						AssignAttri("", false, edtavStatus_Internalname, AV44Status);
					}
					else
					{
						if ( StringUtil.StrCmp(AV34GAMUser.gxTpr_Status, "Inactive") == 0 )
						{
							edtavStatus_Class = "badge-warning";
							AV44Status = context.GetMessage( "GAM_Inactive", "");
							AssignAttri("", false, edtavStatus_Internalname, AV44Status);
						}
						else
						{
							if ( StringUtil.StrCmp(AV34GAMUser.gxTpr_Status, "Disabled") == 0 )
							{
								edtavStatus_Class = "badge-info";
								AV44Status = context.GetMessage( "GAM_Disabled", "");
								AssignAttri("", false, edtavStatus_Internalname, AV44Status);
							}
							else
							{
								edtavStatus_Class = "badge-success";
								AV44Status = context.GetMessage( "GAM_Active", "");
								AssignAttri("", false, edtavStatus_Internalname, AV44Status);
							}
						}
					}
				}
				// Visibility is reset to shown for every row because a previous row may have
				// hidden the buttons; the anonymous user and auto-registered users then get all
				// three hidden.
				edtavBtnroles_Visible = 1;
				edtavBtnpermissions_Visible = 1;
				edtavBtnupd_Visible = 1;
				if ( StringUtil.StrCmp(StringUtil.Trim( AV34GAMUser.gxTpr_Guid), StringUtil.Trim( AV22Repository.gxTpr_Anonymoususerguid)) == 0 )
				{
					edtavBtnroles_Visible = 0;
					edtavBtnpermissions_Visible = 0;
					edtavBtnupd_Visible = 0;
				}
				if ( AV34GAMUser.gxTpr_Isautoregistereduser )
				{
					edtavBtnroles_Visible = 0;
					edtavBtnpermissions_Visible = 0;
					edtavBtnupd_Visible = 0;
				}
				// When users are identified by email the name column is hidden, when by name the
				// email column is hidden; any other setting leaves both visible.
				if ( StringUtil.StrCmp(AV22Repository.gxTpr_Useridentification, "email") == 0 )
				{
					edtavName_Visible = 0;
				}
				else
				{
					if ( StringUtil.StrCmp(AV22Repository.gxTpr_Useridentification, "name") == 0 )
					{
						edtavEmail_Visible = 0;
					}
				}
				if ( wbStart != -1 )
				{
					wbStart = 25;
				}
				// A row is sent when the grid is on its last page or the record falls inside the
				// page window; with first record 0 and 10 records per page, records 0 to 9 are
				// sent.
				if ( ( subGridww_Islastpage == 1 ) || ( GRIDWW_nCurrentRecord >= GRIDWW_nFirstRecordOnPage ) && ( GRIDWW_nCurrentRecord < GRIDWW_nFirstRecordOnPage + subGridww_fnc_Recordsperpage( ) ) )
				{
					sendrow_252( ) ;
				}
				// EOF is 1 while the current record is still before the end of the page window,
				// and the value is written to a hidden field for the client.
				GRIDWW_nEOF = (short)(((GRIDWW_nCurrentRecord<GRIDWW_nFirstRecordOnPage+subGridww_fnc_Recordsperpage( )) ? 1 : 0));
				GxWebStd.gx_hidden_field( context, "GRIDWW_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDWW_nEOF), 1, 0, ".", "")));
				GRIDWW_nCurrentRecord = (long)(GRIDWW_nCurrentRecord+1);
				subGridww_Recordcount = (int)(GRIDWW_nCurrentRecord);
				// In full Ajax mode each row is pushed to the client as it is built, except while
				// the grid is already refreshing.
				if ( isFullAjaxMode( ) && ! bGXsfl_25_Refreshing )
				{
					context.DoAjaxLoad(25, GridwwRow);
				}
				AV55GXV3 = (int)(AV55GXV3+1);
			}
			// Fewer than 10 rows means no later page, so next is disabled; exactly 10 rows leaves
			// it enabled even if no user follows.
			if ( AV9CountUsers < 10 )
			{
				bttGam_pagingww_btnnext_Enabled = 0;
				AssignProp("", false, bttGam_pagingww_btnnext_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnnext_Enabled), 5, 0), true);
			}
			else
			{
				bttGam_pagingww_btnnext_Enabled = 1;
				AssignProp("", false, bttGam_pagingww_btnnext_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnnext_Enabled), 5, 0), true);
			}
			// On page 1 or below, first and previous are disabled; any later page enables both.
			if ( AV10CurrentPage <= 1 )
			{
				bttGam_pagingww_btnfirst_Enabled = 0;
				AssignProp("", false, bttGam_pagingww_btnfirst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnfirst_Enabled), 5, 0), true);
				bttGam_pagingww_btnprevious_Enabled = 0;
				AssignProp("", false, bttGam_pagingww_btnprevious_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnprevious_Enabled), 5, 0), true);
			}
			else
			{
				bttGam_pagingww_btnfirst_Enabled = 1;
				AssignProp("", false, bttGam_pagingww_btnfirst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnfirst_Enabled), 5, 0), true);
				bttGam_pagingww_btnprevious_Enabled = 1;
				AssignProp("", false, bttGam_pagingww_btnprevious_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnprevious_Enabled), 5, 0), true);
			}
			// Sends the whole filter, including the updated token and page, back to the client.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35GAMUserFilter", AV35GAMUserFilter);
		}

		/// <summary>
		/// Creates the messages web component only when the current component name differs
		/// case-insensitively from GAM_Messages, then prepares and binds it under the W0115 prefix.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADCOMPONENTS' Routine */
			returnInSub = false;
			// Because this flag is set true first, the draw condition below holds only in full
			// Ajax mode.
			bDynCreated_Wcmessages = true;
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcmessages_Component), StringUtil.Lower( "GAM_Messages")) != 0 )
			{
				WebComp_Wcmessages = getWebComponent(GetType(), "GeneXus.Security.Backend", "gam_messages", new Object[] {context} );
				WebComp_Wcmessages.ComponentInit();
				WebComp_Wcmessages.Name = "GAM_Messages";
				WebComp_Wcmessages_Component = "GAM_Messages";
			}
			// After the block above the component name is never empty, so prepare and bind run on
			// every call.
			if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
			{
				WebComp_Wcmessages.setjustcreated();
				WebComp_Wcmessages.componentprepare(new Object[] {(String)"W0115",(String)""});
				WebComp_Wcmessages.componentbind(new Object[] {});
			}
			if ( ( isFullAjaxMode( ) ) || ( isAjaxCallMode( ) && ! bDynCreated_Wcmessages ) )
			{
				context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0115"+"");
				WebComp_Wcmessages.componentdraw();
				context.httpAjaxContext.ajax_rspEndCmp();
			}
		}

		/// <summary>
		/// Writes the one-row table with the first, previous and next buttons; their enabled flags
		/// come from the grid load handler, and both branches finish through the matching end
		/// routine with the same flag.
		/// </summary>
		protected void wb_table1_41_072( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblGam_pagingww_tblpagingbuttons_Internalname, tblGam_pagingww_tblpagingbuttons_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
				ClassString = "PagingButtonsFirst";
				StyleString = "";
				// Each button raises a grid event for grid 25 and names its client-side handler,
				// so clicks go through the grid's event path.
				GxWebStd.gx_button_ctrl( context, bttGam_pagingww_btnfirst_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(25), 2, 0)+",null);", "", bttGam_pagingww_btnfirst_Jsonclick, 7, "", "", StyleString, ClassString, 1, bttGam_pagingww_btnfirst_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"e18071_client"+"'", TempTags, "", 2, "HLP_GAM_WWUsers.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
				ClassString = "PagingButtonsPrevious";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttGam_pagingww_btnprevious_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(25), 2, 0)+",null);", "", bttGam_pagingww_btnprevious_Jsonclick, 7, "", "", StyleString, ClassString, 1, bttGam_pagingww_btnprevious_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"e19071_client"+"'", TempTags, "", 2, "HLP_GAM_WWUsers.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
				ClassString = "PagingButtonsNext";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttGam_pagingww_btnnext_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(25), 2, 0)+",null);", "", bttGam_pagingww_btnnext_Jsonclick, 7, "", "", StyleString, ClassString, 1, bttGam_pagingww_btnnext_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"e20071_client"+"'", TempTags, "", 2, "HLP_GAM_WWUsers.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_41_072e( true) ;
			}
			else
			{
				wb_table1_41_072e( false) ;
			}
		}

		/// <summary>
		/// The object array is not read; the call only creates and initializes the page's objects.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page in wrapped mode: the context message list is swapped for the local one,
		/// the three rendering phases run in order, and the original list and unwrapped mode are
		/// restored. Output goes through the context, so the returned string is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA072( ) ;
			WS072( ) ;
			WE072( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar and theme style sheets, the messages component's themes when one
		/// exists, and every form script source.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("GAM", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			if ( WebComp_Wcmessages != null )
			{
				if ( StringUtil.Len(WebComp_Wcmessages_Component) != 0 )
				{
					WebComp_Wcmessages.componentthemes();
				}
			}
			// For single-page-app requests output is enabled while script sources are added, and
			// disabled again afterwards only if it was off before.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20254170492337", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			// The messages script is chosen by the lowercased language code of the current
			// context.
			context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gam_wwusers.js", "?20254170492339", false, true);
		}

		/// <summary>
		/// Appends the current row index to each grid control name so every row gets unique control
		/// names; an index of "0003" gives "vNAME_0003".
		/// </summary>
		protected void SubsflControlProps_252( )
		{
			edtavName_Internalname = "vNAME_"+sGXsfl_25_idx;
			edtavEmail_Internalname = "vEMAIL_"+sGXsfl_25_idx;
			edtavFirstname_Internalname = "vFIRSTNAME_"+sGXsfl_25_idx;
			edtavLastname_Internalname = "vLASTNAME_"+sGXsfl_25_idx;
			edtavAuthenticationtypename_Internalname = "vAUTHENTICATIONTYPENAME_"+sGXsfl_25_idx;
			edtavStatus_Internalname = "vSTATUS_"+sGXsfl_25_idx;
			edtavBtnroles_Internalname = "vBTNROLES_"+sGXsfl_25_idx;
			edtavBtnpermissions_Internalname = "vBTNPERMISSIONS_"+sGXsfl_25_idx;
			edtavBtnupd_Internalname = "vBTNUPD_"+sGXsfl_25_idx;
			edtavUserguid_Internalname = "vUSERGUID_"+sGXsfl_25_idx;
		}

		/// <summary>
		/// Same naming as the row version above, but suffixed with the separate fel index instead
		/// of the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_252( )
		{
			edtavName_Internalname = "vNAME_"+sGXsfl_25_fel_idx;
			edtavEmail_Internalname = "vEMAIL_"+sGXsfl_25_fel_idx;
			edtavFirstname_Internalname = "vFIRSTNAME_"+sGXsfl_25_fel_idx;
			edtavLastname_Internalname = "vLASTNAME_"+sGXsfl_25_fel_idx;
			edtavAuthenticationtypename_Internalname = "vAUTHENTICATIONTYPENAME_"+sGXsfl_25_fel_idx;
			edtavStatus_Internalname = "vSTATUS_"+sGXsfl_25_fel_idx;
			edtavBtnroles_Internalname = "vBTNROLES_"+sGXsfl_25_fel_idx;
			edtavBtnpermissions_Internalname = "vBTNPERMISSIONS_"+sGXsfl_25_fel_idx;
			edtavBtnupd_Internalname = "vBTNUPD_"+sGXsfl_25_fel_idx;
			edtavUserguid_Internalname = "vUSERGUID_"+sGXsfl_25_fel_idx;
		}
	}
}
