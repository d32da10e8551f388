/*
 * Serves a web form that edits one dynamic-form domain record together with a grid of option rows
 * (code, description, order). Process turns a posted event name into a call to a start,
 * type-click, after-transaction or enter handler. The start handler checks a mode-specific
 * permission, sets the caption and rebuilds the display combo for the domain's type. Confirmation
 * validates the header first and then each grid row, picking insert, update or delete per row. The
 * saved Z* values, the Gx_mode and IsConfirmed attributes and the per-row post values are the
 * state shared between these steps and later posts.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Data;

namespace GXflow.Programs
{
	public partial class dfdom : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only POST requests are handled. The first character of _EventName is the event type and
		/// the rest is the name; for example "ESTART." gives type "E", then the trailing "." is
		/// stripped to "START", which runs E114D2.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are left unhandled here; every other type falls through
					// and is marked handled at the end.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// For "E" events the last character decides the path: "." means a
							// named user event, and anything else is split differently below.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E114D2 */
									E114D2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "DFDOMTYPE.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E124D2 */
									E124D2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E134D2 */
									E134D2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// ENTER in display mode is marked handled but does nothing, so
									// a read-only form never submits.
									if ( IsDsp() )
									{
									}
									else
									{
										btn_enter( ) ;
									}
								}
							}
							else
							{
								// Without a trailing ".", the last four characters are split off
								// into sEvtType. Nothing in this method dispatches on them
								// afterwards.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Any non-"M" event ends up flagged handled, even when its name matched
						// none of the cases above.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// Runs only once a transaction has ended. It shows the pending message, runs the
			// return-to-caller handler, clears the flag and reruns the standalone setup.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E134D2 */
				E134D2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode the fields are reset and the setup is repeated, so the form is
				// ready for another new record.
				if ( IsIns( )  )
				{
					InitAll4D178( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared even when no transaction ended, so a stale message never shows on a later
			// post.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		protected void disable_std_buttons( )
		{
			// Display and delete modes both lock the attributes; only display also hides the enter
			// button, so delete can still be confirmed.
			if ( IsDsp() || IsDlt() )
			{
				if ( IsDsp() )
				{
					bttBtn_enter3_Visible = 0;
					AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
				}
				DisableAttributes4D178( ) ;
			}
		}

		protected void set_caption( )
		{
			// Adds a message only after a confirmation with no errors: a delete-confirm prompt in
			// delete mode, a must-confirm prompt otherwise.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void CONFIRM_4D0( )
		{
			// Validates the header first. Delete runs delete controls, while the other modes run
			// extended-table checks and then close their cursors.
			BeforeValidate4D178( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt() )
				{
					OnDeleteControls4D178( ) ;
				}
				else
				{
					CheckExtendedTable4D178( ) ;
					CloseExtendedTableCursors4D178( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// Row confirmation rewrites Gx_mode for each row, so the header mode is saved here
				// and restored on both the success and the error path.
				sMode178 = Gx_mode;
				CONFIRM_4D1( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode178;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// The header counts as confirmed only if every row passed without setting
					// AnyError.
					IsConfirmed = 1;
					AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				}
				Gx_mode = sMode178;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		protected void CONFIRM_4D1( )
		{
			// Walks the grid rows from index 0 while below nRC_GXsfl_145. The index is never
			// incremented in this method's own body, so progress depends on the calls made inside
			// the loop.
			nGXsfl_145_idx = 0;
			while ( nGXsfl_145_idx < nRC_GXsfl_145 )
			{
				ReadRow4D1( ) ;
				// Rows that neither exist nor were modified are skipped; only their post values
				// below are rewritten.
				if ( ( nRcdExists_1 != 0 ) || ( nIsMod_1 != 0 ) )
				{
					GetKey4D1( ) ;
					// A new row (not existing, not deleted) is validated as an insert when its key
					// is not found; a found key raises a duplicate-key error on that row's code
					// field.
					if ( ( nRcdExists_1 == 0 ) && ( nRcdDeleted_1 == 0 ) )
					{
						if ( RcdFound1 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate4D1( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable4D1( ) ;
								CloseExtendedTableCursors4D1( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The control name gets the row suffix, for example
							// "DFDOMSTAVALOPTCOD_" plus sGXsfl_145_idx, so the error attaches to
							// the right grid cell.
							GXCCtl = "DFDOMSTAVALOPTCOD_" + sGXsfl_145_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtDFDomStaValOptCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// An existing row whose key is found is deleted if flagged, updated if
						// modified, and otherwise left alone.
						if ( RcdFound1 != 0 )
						{
							if ( nRcdDeleted_1 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// The stored row is reloaded before delete validation so the
								// checks see the current data.
								getByPrimaryKey4D1( ) ;
								Load4D1( ) ;
								BeforeValidate4D1( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls4D1( ) ;
								}
							}
							else
							{
								if ( nIsMod_1 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate4D1( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable4D1( ) ;
										CloseExtendedTableCursors4D1( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// An existing row whose key is no longer found gets a record-deleted
							// error, unless the user also flagged it deleted, in which case
							// nothing happens.
							if ( nRcdDeleted_1 == 0 )
							{
								GXCCtl = "DFDOMSTAVALOPTCOD_" + sGXsfl_145_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtDFDomStaValOptCod_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The current values, the old Z values and the three row flags go back into the
				// post data under row-suffixed names, so the next post can rebuild each row's
				// state. Order is formatted to 6 digits and the flags to 4.
				ChangePostValue( edtDFDomStaValOptCod_Internalname, StringUtil.RTrim( A9DFDomStaValOptCod)) ;
				ChangePostValue( edtDFDomStaValOptDsc_Internalname, StringUtil.RTrim( A10DFDomStaValOptDsc)) ;
				ChangePostValue( edtDFDomStaValOptOrd_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11DFDomStaValOptOrd), 6, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				ChangePostValue( "ZT_Z9DFDomStaValOptCod_"+sGXsfl_145_idx, StringUtil.RTrim( Z9DFDomStaValOptCod)) ;
				ChangePostValue( "ZT_Z11DFDomStaValOptOrd_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11DFDomStaValOptOrd), 6, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				ChangePostValue( "ZT_Z10DFDomStaValOptDsc_"+sGXsfl_145_idx, StringUtil.RTrim( Z10DFDomStaValOptDsc)) ;
				ChangePostValue( "nRcdDeleted_1_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_1), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				ChangePostValue( "nRcdExists_1_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_1), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				ChangePostValue( "nIsMod_1_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_1), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				// Enabled states are written back only for modified rows.
				if ( nIsMod_1 != 0 )
				{
					ChangePostValue( "DFDOMSTAVALOPTCOD_"+sGXsfl_145_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DFDOMSTAVALOPTDSC_"+sGXsfl_145_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptDsc_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DFDOMSTAVALOPTORD_"+sGXsfl_145_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptOrd_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption4D0( )
		{
		}

		/// <summary>
		/// S112 and S122 can each set returnInSub to stop the handler early, for example when
		/// permission is denied.
		/// </summary>
		protected void E114D2( )
		{
			/* Start Routine */
			returnInSub = false;
			/* Execute start event subroutine */
			S112 ();
			if (returnInSub) return;
			/* Execute custom event subroutine */
			S122 ();
			if (returnInSub) return;
			// With a nonzero domain id, the stored type is looked up and the display combo is
			// rebuilt to match it; a zero id keeps the current combo.
			if ( 0 != AV11DFDomId )
			{
				GXt_char1 = AV7DFDomType;
				new dynformgetdomaintype(context ).execute(  AV11DFDomId, out  GXt_char1) ;
				AV7DFDomType = GXt_char1;
				AssignAttri("", false, "AV7DFDomType", AV7DFDomType);
				S132 ();
				if (returnInSub) return;
			}
		}

		protected void S112( )
		{
			/* 'EXECUTESTARTEVENT' Routine */
			returnInSub = false;
			// Each of the four modes maps to one permission name. Any other mode returns to the
			// caller at once with returnInSub set, so the permission check is never reached.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				AV19permission = "DYNAMIC_FORM_DOMAINS_DISPLAY";
				AssignAttri("", false, "AV19permission", AV19permission);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				AV19permission = "DYNAMIC_FORM_DOMAINS_NEW";
				AssignAttri("", false, "AV19permission", AV19permission);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				AV19permission = "DYNAMIC_FORM_DOMAINS_REMOVE";
				AssignAttri("", false, "AV19permission", AV19permission);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV19permission = "DYNAMIC_FORM_DOMAINS_EDIT";
				AssignAttri("", false, "AV19permission", AV19permission);
			}
			else
			{
				/* Execute user subroutine: 'BACK' */
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
			// A failed permission check returns to the caller the same way.
			if ( ! new pwfcheckpermission(context).executeUdp(  AV19permission) )
			{
				/* Execute user subroutine: 'BACK' */
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S122( )
		{
			/* 'GET_CAPTION' Routine */
			returnInSub = false;
			// Picks a mode prefix. An unmatched mode keeps the existing caption, and the domain
			// suffix is still appended to it.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_NEW", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_EDIT", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_DELETE", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_DISPLAY", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			}
			// For example, insert mode produces the GXWF_NEW text, a space, then the
			// GXWF_DYNAMIC_FORM_DOMAIN text.
			Form.Caption = Form.Caption + " " + context.GetMessage( "GXWF_DYNAMIC_FORM_DOMAIN", "");
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
		}

		protected void E124D2( )
		{
			/* Domaintype_Click Routine */
			returnInSub = false;
			// Takes the type currently on the form, not the stored one, so the combo follows the
			// user's choice right away.
			AV7DFDomType = A36DFDomType;
			AssignAttri("", false, "AV7DFDomType", AV7DFDomType);
			S132 ();
			if (returnInSub) return;
		}

		protected void S132( )
		{
			/* 'SETDOMAINDISPLAY' Routine */
			returnInSub = false;
			// The combo is cleared and always gets "default" first, then the options for the type.
			// For example "enum" yields default, radio and dscombo; a type matching none of the
			// five checks yields only default.
			cmbDFDomDsp.removeAllItems();
			cmbDFDomDsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
			if ( StringUtil.StrCmp(AV7DFDomType, "character") == 0 )
			{
				cmbDFDomDsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
				cmbDFDomDsp.addItem("combo", context.GetMessage( "GXWF_COMBO", ""), 0);
				cmbDFDomDsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
				cmbDFDomDsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
				cmbDFDomDsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
				cmbDFDomDsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
			}
			if ( StringUtil.StrCmp(AV7DFDomType, "date") == 0 )
			{
				cmbDFDomDsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
			}
			if ( StringUtil.StrCmp(AV7DFDomType, "group") == 0 )
			{
				cmbDFDomDsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
			}
			if ( StringUtil.StrCmp(AV7DFDomType, "enum") == 0 )
			{
				cmbDFDomDsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
				cmbDFDomDsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
			}
			if ( StringUtil.StrCmp(AV7DFDomType, "numeric") == 0 )
			{
				cmbDFDomDsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
				cmbDFDomDsp.addItem("slider", context.GetMessage( "GXWF_SLIDER", ""), 0);
			}
		}

		protected void E134D2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			/* Execute user subroutine: 'BACK' */
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		protected void ZM4D178( short GX_JID )
		{
			// JID 39 or 0 snapshots the old Z values. Outside insert mode they come from the first
			// row of the T004D5 buffers; in insert mode they come from the current A values.
			if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z12DFDomDsc = T004D5_A12DFDomDsc[0];
					Z36DFDomType = T004D5_A36DFDomType[0];
					Z13DFDomDsp = T004D5_A13DFDomDsp[0];
					Z74DFDomLen = T004D5_A74DFDomLen[0];
					Z79DFDomWth = T004D5_A79DFDomWth[0];
					Z66DFDomCntDec = T004D5_A66DFDomCntDec[0];
					Z67DFDomCntRows = T004D5_A67DFDomCntRows[0];
					Z65DFDomCntCols = T004D5_A65DFDomCntCols[0];
					Z68DFDomDftVal = T004D5_A68DFDomDftVal[0];
					Z76DFDomMinCntCharSugg = T004D5_A76DFDomMinCntCharSugg[0];
					Z70DFDomForceSuggSel = T004D5_A70DFDomForceSuggSel[0];
					Z75DFDomMaxSuggRes = T004D5_A75DFDomMaxSuggRes[0];
					Z72DFDomIsOrd = T004D5_A72DFDomIsOrd[0];
					Z78DFDomUseBtns = T004D5_A78DFDomUseBtns[0];
					Z62DFDomAllowIns = T004D5_A62DFDomAllowIns[0];
					Z63DFDomAllowUpd = T004D5_A63DFDomAllowUpd[0];
					Z61DFDomAllowDlt = T004D5_A61DFDomAllowDlt[0];
					Z77DFDomRegexVal = T004D5_A77DFDomRegexVal[0];
					Z69DFDomFileType = T004D5_A69DFDomFileType[0];
					Z71DFDomIsFlt = T004D5_A71DFDomIsFlt[0];
					Z64DFDomCmpWth = T004D5_A64DFDomCmpWth[0];
					Z73DFDomLblWth = T004D5_A73DFDomLblWth[0];
				}
				else
				{
					Z12DFDomDsc = A12DFDomDsc;
					Z36DFDomType = A36DFDomType;
					Z13DFDomDsp = A13DFDomDsp;
					Z74DFDomLen = A74DFDomLen;
					Z79DFDomWth = A79DFDomWth;
					Z66DFDomCntDec = A66DFDomCntDec;
					Z67DFDomCntRows = A67DFDomCntRows;
					Z65DFDomCntCols = A65DFDomCntCols;
					Z68DFDomDftVal = A68DFDomDftVal;
					Z76DFDomMinCntCharSugg = A76DFDomMinCntCharSugg;
					Z70DFDomForceSuggSel = A70DFDomForceSuggSel;
					Z75DFDomMaxSuggRes = A75DFDomMaxSuggRes;
					Z72DFDomIsOrd = A72DFDomIsOrd;
					Z78DFDomUseBtns = A78DFDomUseBtns;
					Z62DFDomAllowIns = A62DFDomAllowIns;
					Z63DFDomAllowUpd = A63DFDomAllowUpd;
					Z61DFDomAllowDlt = A61DFDomAllowDlt;
					Z77DFDomRegexVal = A77DFDomRegexVal;
					Z69DFDomFileType = A69DFDomFileType;
					Z71DFDomIsFlt = A71DFDomIsFlt;
					Z64DFDomCmpWth = A64DFDomCmpWth;
					Z73DFDomLblWth = A73DFDomLblWth;
				}
			}
			// JID -39 copies every A value into its Z copy, including the id, which the branch
			// above never copies.
			if ( GX_JID == -39 )
			{
				Z8DFDomId = A8DFDomId;
				Z12DFDomDsc = A12DFDomDsc;
				Z36DFDomType = A36DFDomType;
				Z13DFDomDsp = A13DFDomDsp;
				Z74DFDomLen = A74DFDomLen;
				Z79DFDomWth = A79DFDomWth;
				Z66DFDomCntDec = A66DFDomCntDec;
				Z67DFDomCntRows = A67DFDomCntRows;
				Z65DFDomCntCols = A65DFDomCntCols;
				Z68DFDomDftVal = A68DFDomDftVal;
				Z76DFDomMinCntCharSugg = A76DFDomMinCntCharSugg;
				Z70DFDomForceSuggSel = A70DFDomForceSuggSel;
				Z75DFDomMaxSuggRes = A75DFDomMaxSuggRes;
				Z72DFDomIsOrd = A72DFDomIsOrd;
				Z78DFDomUseBtns = A78DFDomUseBtns;
				Z62DFDomAllowIns = A62DFDomAllowIns;
				Z63DFDomAllowUpd = A63DFDomAllowUpd;
				Z61DFDomAllowDlt = A61DFDomAllowDlt;
				Z77DFDomRegexVal = A77DFDomRegexVal;
				Z69DFDomFileType = A69DFDomFileType;
				Z71DFDomIsFlt = A71DFDomIsFlt;
				Z64DFDomCmpWth = A64DFDomCmpWth;
				Z73DFDomLblWth = A73DFDomLblWth;
			}
		}

		protected void standaloneNotModal( )
		{
			// The id field is always disabled; this assignment is repeated below with the same
			// effect.
			edtDFDomId_Enabled = 0;
			AssignProp("", false, edtDFDomId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomId_Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edtDFDomId_Enabled = 0;
			AssignProp("", false, edtDFDomId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomId_Enabled), 5, 0), true);
			// A nonzero id passed to the form becomes the record key, and its null flag is
			// cleared; a zero id leaves A8DFDomId untouched.
			if ( ! (0==AV11DFDomId) )
			{
				A8DFDomId = AV11DFDomId;
				n8DFDomId = false;
				AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
			}
		}

	}
}
