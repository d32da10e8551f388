/*
 * Builds the calendar edit page: it sets captions and grid titles by mode, fills the holidays
 * grid, takes the calendar code and mode as parameters, renders the wrapped response, registers
 * styles and scripts, and names the per-row controls of the schedule grid. The mode string in
 * AV64wfmode, set in setparameters, chooses the caption in S112 and whether E182T3 adds blank
 * holiday rows. Both routines read it, so it must be assigned before either runs. Grid 35 holds
 * work schedules and grid 51 holds holidays.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public partial class wfcalendar : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the four localized labels, then sets the form caption by mode: "INS", "DLT" and
		/// "DSP" also hide both remove checkboxes, while "UPD" keeps them visible. For example, in
		/// "UPD" the caption becomes the GXWF_EDIT message, a space, then the GXWF_CALENDAR
		/// message.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			AV26lbl_dayBegin = context.GetMessage( "GXWF_DAYBEGIN", "");
			AV27lbl_dayEnd = context.GetMessage( "GXWF_DAYEND", "");
			AV38lbl_hourBegin = context.GetMessage( "GXWF_HOURBEGIN", "");
			AV39lbl_hourEnd = context.GetMessage( "GXWF_HOUREND", "");
			if ( StringUtil.StrCmp(AV64wfmode, "INS") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_NEW", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
				chkavRemoveschedule.Visible = 0;
				// The last argument is false while grid 35 is refreshing; grid 51's checkbox uses
				// grid 51's flag in the same way.
				AssignProp("", false, chkavRemoveschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveschedule.Visible), 5, 0), !bGXsfl_35_Refreshing);
				chkavRemoveholiday.Visible = 0;
				AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
			}
			else if ( StringUtil.StrCmp(AV64wfmode, "UPD") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_EDIT", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			}
			else if ( StringUtil.StrCmp(AV64wfmode, "DLT") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_DELETE", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
				chkavRemoveschedule.Visible = 0;
				AssignProp("", false, chkavRemoveschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveschedule.Visible), 5, 0), !bGXsfl_35_Refreshing);
				chkavRemoveholiday.Visible = 0;
				AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
			}
			else if ( StringUtil.StrCmp(AV64wfmode, "DSP") == 0 )
			{
				Form.Caption = context.GetMessage( "GXWF_DISPLAY", "");
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
				chkavRemoveschedule.Visible = 0;
				AssignProp("", false, chkavRemoveschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveschedule.Visible), 5, 0), !bGXsfl_35_Refreshing);
				chkavRemoveholiday.Visible = 0;
				AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
			}
			// This suffix is added in every case, so a mode other than the four leaves the earlier
			// caption in place with the calendar word appended to it.
			Form.Caption = Form.Caption+" "+context.GetMessage( "GXWF_CALENDAR", "");
			AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			cmbavWrkdaybegin_Titleformat = (short)(1) ;
			// The leading "&nbsp;" is kept as raw HTML in the title text, so the label is not
			// HTML-encoded here.
			cmbavWrkdaybegin.Title.Text = "&nbsp;"+StringUtil.Trim( AV26lbl_dayBegin);
			AssignProp("", false, cmbavWrkdaybegin_Internalname, "Title", cmbavWrkdaybegin.Title.Text, !bGXsfl_35_Refreshing);
			cmbavWrkdayend_Titleformat = (short)(1) ;
			cmbavWrkdayend.Title.Text = "&nbsp;"+StringUtil.Trim( AV27lbl_dayEnd);
			AssignProp("", false, cmbavWrkdayend_Internalname, "Title", cmbavWrkdayend.Title.Text, !bGXsfl_35_Refreshing);
			edtavWrkhourbegin_Titleformat = (short)(1) ;
			edtavWrkhourbegin_Title = "&nbsp;"+StringUtil.Trim( AV38lbl_hourBegin);
			AssignProp("", false, edtavWrkhourbegin_Internalname, "Title", edtavWrkhourbegin_Title, !bGXsfl_35_Refreshing);
			edtavWrkhourend_Titleformat = (short)(1) ;
			edtavWrkhourend_Title = "&nbsp;"+StringUtil.Trim( AV39lbl_hourEnd);
			AssignProp("", false, edtavWrkhourend_Internalname, "Title", edtavWrkhourend_Title, !bGXsfl_35_Refreshing);
			cmbavHolmonth_Titleformat = (short)(1) ;
			// Unlike the schedule columns above, the month and day titles take the message text
			// directly, without trimming.
			cmbavHolmonth.Title.Text = "&nbsp;"+context.GetMessage( "GXWF_MONTH", "");
			AssignProp("", false, cmbavHolmonth_Internalname, "Title", cmbavHolmonth.Title.Text, !bGXsfl_51_Refreshing);
			cmbavHolday_Titleformat = (short)(1) ;
			cmbavHolday.Title.Text = "&nbsp;"+context.GetMessage( "GXWF_DAY", "");
			AssignProp("", false, cmbavHolday_Internalname, "Title", cmbavHolday.Title.Text, !bGXsfl_51_Refreshing);
		}

		/// <summary>
		/// Fills holiday grid 51. In "INS" it sends five blank rows with month and day 0. In any
		/// other mode it sends one row per stored holiday whose month and day are both above zero,
		/// and only "UPD" then adds five blank rows. For example, with three stored holidays, one
		/// of them with day 0, "UPD" sends 2 + 5 = 7 rows, while "DSP" sends 2.
		/// </summary>
		private void E182T3( )
		{
			/* 'E18' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV64wfmode, "INS") == 0 )
			{
				AV14HolMonth = 0;
				AssignAttri("", false, cmbavHolmonth_Internalname, StringUtil.LTrimStr( (decimal)(AV14HolMonth), 2, 0));
				AV12HolDay = 0;
				AssignAttri("", false, cmbavHolday_Internalname, StringUtil.LTrimStr( (decimal)(AV12HolDay), 2, 0));
				AV15i = 1;
				while ( AV15i <= 5 )
				{
					if ( wbStart != -1 )
					{
						// wbStart is switched to the grid number unless it already holds -1.
						wbStart = 51;
					}
					sendrow_513( ) ;
					if ( isFullAjaxMode( ) && ( ! bGXsfl_51_Refreshing ) )
					{
						// Rows are pushed through an AJAX load only in full AJAX mode when grid 51
						// is not itself refreshing.
						context.DoAjaxLoad(51, SfholidaysRow);
					}
					AV15i = (short)(AV15i+1);
				}
			}
			else
			{
				AV70GXV2 = 1;
				// The collection is walked with 1-based indexes, up to and including Count.
				while ( AV70GXV2 <= AV5calendar.gxTpr_Holidays.Count )
				{
					AV13holiday = ((SdtWFSDTCalendar_Holiday)AV5calendar.gxTpr_Holidays.Item(AV70GXV2));
					// Entries with a zero or negative month or day are skipped, so they get no
					// row.
					if ( ( AV13holiday.gxTpr_Month > 0 ) && ( AV13holiday.gxTpr_Day > 0 ) )
					{
						AV14HolMonth = AV13holiday.gxTpr_Month;
						AssignAttri("", false, cmbavHolmonth_Internalname, StringUtil.LTrimStr( (decimal)(AV14HolMonth), 2, 0));
						AV12HolDay = AV13holiday.gxTpr_Day;
						AssignAttri("", false, cmbavHolday_Internalname, StringUtil.LTrimStr( (decimal)(AV12HolDay), 2, 0));
						if ( wbStart != -1 )
						{
							wbStart = 51;
						}
						sendrow_513( ) ;
						if ( isFullAjaxMode( ) && ( ! bGXsfl_51_Refreshing ) )
						{
							context.DoAjaxLoad(51, SfholidaysRow);
						}
					}
					AV70GXV2 = (int)(AV70GXV2+1);
				}
				// Blank rows are only added here for "UPD", so "DLT" and "DSP" show only the
				// stored holidays.
				if ( StringUtil.StrCmp(AV64wfmode, "UPD") == 0 )
				{
					AV14HolMonth = 0;
					AssignAttri("", false, cmbavHolmonth_Internalname, StringUtil.LTrimStr( (decimal)(AV14HolMonth), 2, 0));
					AV12HolDay = 0;
					AssignAttri("", false, cmbavHolday_Internalname, StringUtil.LTrimStr( (decimal)(AV12HolDay), 2, 0));
					AV15i = 1;
					while ( AV15i <= 5 )
					{
						if ( wbStart != -1 )
						{
							wbStart = 51;
						}
						sendrow_513( ) ;
						if ( isFullAjaxMode( ) && ( ! bGXsfl_51_Refreshing ) )
						{
							context.DoAjaxLoad(51, SfholidaysRow);
						}
						AV15i = (short)(AV15i+1);
					}
				}
			}
			// The combos end up holding the last values assigned: "0" after blank rows, the last
			// shown holiday otherwise, or the earlier values if no holiday qualified.
			cmbavHolmonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14HolMonth), 2, 0));
			cmbavHolday.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12HolDay), 2, 0));
		}

		/// <summary>
		/// Objects are created and initialized before the parameters are read. Convert.ToInt16
		/// throws if parameter 0 is outside the short range, and the cast throws if parameter 1 is
		/// not a string.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV53parmCod = Convert.ToInt16(getParm(obj, 0));
			AssignAttri("", false, "AV53parmCod", StringUtil.LTrimStr( (decimal)(AV53parmCod), 4, 0));
			AV64wfmode = (string)getParm(obj, 1);
			AssignAttri("", false, "AV64wfmode", AV64wfmode);
		}

		/// <summary>
		/// Swaps in the local message list and turns on wrapped mode, runs the three page phases in
		/// order, then cleans up and restores both. The page output goes through the context, so
		/// the method returns an empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = (string)(sGXDynURL);
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA2T2( ) ;
			WS2T2( ) ;
			WE2T2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("Tab/BasicTab.css", "");
			AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Component themes are only requested when the error web component exists and has a
			// non-empty component name.
			if ( ( WebComp_Wcerror != null ) && ( StringUtil.Len( WebComp_Wcerror_Component) != 0 ) )
			{
				WebComp_Wcerror.componentthemes();
			}
			// For SPA requests, output is turned on for a short time so the script sources can be
			// registered, then turned off again only if it was off before.
			bool outputEnabled = isOutputEnabled( );
			if (context.isSpaRequest( ))
			{
				enableOutput();
			}
			idxLst = 1;
			// Form.Jscriptsrc is indexed from 1, so the loop runs through Count inclusive.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552114294671", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if (context.isSpaRequest( ))
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			// The message script name comes from the lower-cased language code, so a code of "Eng"
			// loads "messages.eng.js".
			context.AddJavascriptSource("messages." + StringUtil.Lower(context.GetLanguageProperty( "code")) + ".js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("wfcalendar.js", "?202552114294671", false, true);
			context.AddJavascriptSource("shared/HistoryManager/HistoryManager.js", "", false, true);
			context.AddJavascriptSource("shared/HistoryManager/rsh/json2005.js", "", false, true);
			context.AddJavascriptSource("shared/HistoryManager/rsh/rsh.js", "", false, true);
			context.AddJavascriptSource("shared/HistoryManager/HistoryManagerCreate.js", "", false, true);
			context.AddJavascriptSource("Tab/BasicTabRender.js", "", false, true);
		}

		/// <summary>
		/// Gives each schedule-grid control a name that ends with the current row index, so an
		/// index of "0003" yields "vREMOVESCHEDULE_0003". It must run after sGXsfl_35_idx is set
		/// for the row.
		/// </summary>
		protected void SubsflControlProps_352( )
		{
			chkavRemoveschedule_Internalname = "vREMOVESCHEDULE_"+sGXsfl_35_idx;
			cmbavWrkdaybegin_Internalname = "vWRKDAYBEGIN_"+sGXsfl_35_idx;
			edtavWrkhourbegin_Internalname = "vWRKHOURBEGIN_"+sGXsfl_35_idx;
			cmbavWrkdayend_Internalname = "vWRKDAYEND_"+sGXsfl_35_idx;
			edtavWrkhourend_Internalname = "vWRKHOUREND_"+sGXsfl_35_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_352, but it uses the separate fel index
		/// sGXsfl_35_fel_idx in place of the row index.
		/// </summary>
		protected void SubsflControlProps_fel_352( )
		{
			chkavRemoveschedule_Internalname = "vREMOVESCHEDULE_"+sGXsfl_35_fel_idx;
			cmbavWrkdaybegin_Internalname = "vWRKDAYBEGIN_"+sGXsfl_35_fel_idx;
			edtavWrkhourbegin_Internalname = "vWRKHOURBEGIN_"+sGXsfl_35_fel_idx;
			cmbavWrkdayend_Internalname = "vWRKDAYEND_"+sGXsfl_35_fel_idx;
			edtavWrkhourend_Internalname = "vWRKHOUREND_"+sGXsfl_35_fel_idx;
		}
	}
}
