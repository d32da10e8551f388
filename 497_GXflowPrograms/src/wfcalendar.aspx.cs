/*
 * Drives a workflow calendar edit page whose mode string AV64wfmode ("INS", "UPD", "DLT" or "DSP")
 * decides what is loaded, locked and saved. In the modes other than insert, the calendar is first
 * read by id into AV5calendar and its name and description are copied to the form. Two grids are
 * then filled from it: work schedules in grid 35 and holidays in grid 51. On Enter, a delete
 * passes the calendar to pwfaducalendar, while an insert or update first rebuilds the calendar
 * from the posted grid rows and then saves it. The shared flag returnInSub is reset by each
 * routine and checked by callers so that a routine can end the event early. When AV10error is
 * positive an error popup is shown; otherwise the page returns AV53parmCod and the mode to its
 * caller.
 */
namespace GXflow.Programs
{
   using GeneXus.Http;
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Db;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.WebControls;
   using System.Xml.Serialization;
   using System.Web.SessionState;

   public partial class wfcalendar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler: guarded by gx_refresh_fired so it does its work once. For UPD, DLT and
      /// DSP it loads the calendar by AV16id and copies its name and description to the form.
      /// </summary>
      protected void E142T2( )
      {
         if ( ! gx_refresh_fired )
         {
            // The flag is set before loading, so any later call in the same request skips the
            // reload and leaves AV5calendar as first loaded.
            gx_refresh_fired = true;
            returnInSub = false;
            if ( ( StringUtil.StrCmp(AV64wfmode, "UPD") == 0 ) || ( StringUtil.StrCmp(AV64wfmode, "DLT") == 0 ) || ( StringUtil.StrCmp(AV64wfmode, "DSP") == 0 ) )
            {
               new pwfloadcalendar(context ).execute(  AV16id, out  AV5calendar) ;
               AV51name = AV5calendar.gxTpr_Name;
               AssignAttri("", false, "AV51name", AV51name);
               AV9description = AV5calendar.gxTpr_Description;
               AssignAttri("", false, "AV9description", AV9description);
               // Only display and delete lock the header fields through S132; update leaves name
               // and description editable.
               if ( ( StringUtil.StrCmp(AV64wfmode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV64wfmode, "DLT") == 0 ) )
               {
                  S132 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
               }
            }
            // Sends AV5calendar to the Ajax response; in INS mode nothing was loaded, so it goes
            // out as it stood.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5calendar", AV5calendar);
         }
      }

      /// <summary>
      /// Per-row setup for schedule grid 35: clears the remove checkbox and, in DSP or DLT, hides
      /// the remove checkboxes and disables the day and hour columns. It then rebuilds the weekday
      /// combos and selects the row's current values.
      /// </summary>
      protected void E152T2( )
      {
         returnInSub = false;
         AV67RemoveSchedule = false;
         AssignAttri("", false, chkavRemoveschedule_Internalname, AV67RemoveSchedule);
         if ( ( StringUtil.StrCmp(AV64wfmode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV64wfmode, "DLT") == 0 ) )
         {
            chkavRemoveschedule.Visible = 0;
            // The final argument is false while grid 35 is refreshing, and true otherwise.
            AssignProp("", false, chkavRemoveschedule_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveschedule.Visible), 5, 0), !bGXsfl_35_Refreshing);
            chkavRemoveholiday.Visible = 0;
            AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
            cmbavWrkdaybegin.Enabled = 0;
            AssignProp("", false, cmbavWrkdaybegin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWrkdaybegin.Enabled), 5, 0), !bGXsfl_35_Refreshing);
            cmbavWrkdayend.Enabled = 0;
            AssignProp("", false, cmbavWrkdayend_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWrkdayend.Enabled), 5, 0), !bGXsfl_35_Refreshing);
            edtavWrkhourbegin_Enabled = 0;
            AssignProp("", false, edtavWrkhourbegin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWrkhourbegin_Enabled), 5, 0), !bGXsfl_35_Refreshing);
            edtavWrkhourend_Enabled = 0;
            AssignProp("", false, edtavWrkhourend_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWrkhourend_Enabled), 5, 0), !bGXsfl_35_Refreshing);
         }
         // S142 removes all combo items, so it must run before CurrentValue is set, or the value
         // would point at no item.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Str with length 1 gives the item key, e.g. day 2 becomes "2", which S142 maps to the
         // Monday label.
         cmbavWrkdaybegin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0));
         AssignProp("", false, cmbavWrkdaybegin_Internalname, "Values", cmbavWrkdaybegin.ToJavascriptSource(), true);
         cmbavWrkdayend.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0));
         AssignProp("", false, cmbavWrkdayend_Internalname, "Values", cmbavWrkdayend.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Fills grid 35 using the current AV60 to AV63 values for each sendrow_352 call. INS sends
      /// five blank rows (day 0, hours "00:00"). Other modes send one row per stored work schedule.
      /// UPD then appends five blank rows for new entries, so a calendar with 2 schedules shows 7
      /// rows, while DSP and DLT show only the stored rows.
      /// </summary>
      private void E162T2( )
      {
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV64wfmode, "INS") == 0 ) )
         {
            AV60WrkDayBegin = 0;
            AssignAttri("", false, cmbavWrkdaybegin_Internalname, StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0));
            AV61WrkDayEnd = 0;
            AssignAttri("", false, cmbavWrkdayend_Internalname, StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0));
            AV62WrkHourBegin = "00:00";
            AssignAttri("", false, edtavWrkhourbegin_Internalname, AV62WrkHourBegin);
            AV63WrkHourEnd = "00:00";
            AssignAttri("", false, edtavWrkhourend_Internalname, AV63WrkHourEnd);
            AV15i = 1;
            while ( AV15i <= 5 )
            {
               // wbStart is set to the grid's number only if no earlier row has set it.
               if ( wbStart == -1 )
               {
                  wbStart = 35;
               }
               sendrow_352( ) ;
               // In full Ajax mode each row is also pushed to the client, except while the grid is
               // being refreshed.
               if ( isFullAjaxMode( ) && ! bGXsfl_35_Refreshing )
               {
                  context.DoAjaxLoad(35, SfschedulesRow);
               }
               AV15i = (short)(AV15i+1);
            }
         }
         else
         {
            AV69GXV1 = 1;
            // The collection index is 1-based, so Item(1) is the first schedule and the loop ends
            // at Count.
            while ( AV69GXV1 <= AV5calendar.gxTpr_Workschedules.Count )
            {
               AV59worksch = ((SdtWFSDTCalendar_WorkSchedule)AV5calendar.gxTpr_Workschedules.Item(AV69GXV1));
               AV60WrkDayBegin = AV59worksch.gxTpr_Daybegin;
               AssignAttri("", false, cmbavWrkdaybegin_Internalname, StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0));
               AV61WrkDayEnd = AV59worksch.gxTpr_Dayend;
               AssignAttri("", false, cmbavWrkdayend_Internalname, StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0));
               // Keeps the first five characters of the stored hour, so a value such as "08:30:00"
               // is shown as "08:30".
               AV62WrkHourBegin = StringUtil.Substring( AV59worksch.gxTpr_Hourbegin, 1, 5);
               AssignAttri("", false, edtavWrkhourbegin_Internalname, AV62WrkHourBegin);
               AV63WrkHourEnd = StringUtil.Substring( AV59worksch.gxTpr_Hourend, 1, 5);
               AssignAttri("", false, edtavWrkhourend_Internalname, AV63WrkHourEnd);
               if ( wbStart == -1 )
               {
                  wbStart = 35;
               }
               sendrow_352( ) ;
               if ( isFullAjaxMode( ) && ! bGXsfl_35_Refreshing )
               {
                  context.DoAjaxLoad(35, SfschedulesRow);
               }
               AV69GXV1 = (int)(AV69GXV1+1);
            }
            if ( ( StringUtil.StrCmp(AV64wfmode, "UPD") == 0 ) )
            {
               AV60WrkDayBegin = 0;
               AssignAttri("", false, cmbavWrkdaybegin_Internalname, StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0));
               AV61WrkDayEnd = 0;
               AssignAttri("", false, cmbavWrkdayend_Internalname, StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0));
               AV62WrkHourBegin = "00:00";
               AssignAttri("", false, edtavWrkhourbegin_Internalname, AV62WrkHourBegin);
               AV63WrkHourEnd = "00:00";
               AssignAttri("", false, edtavWrkhourend_Internalname, AV63WrkHourEnd);
               AV15i = 1;
               while ( AV15i <= 5 )
               {
                  if ( wbStart == -1 )
                  {
                     wbStart = 35;
                  }
                  sendrow_352( ) ;
                  if ( isFullAjaxMode( ) && ! bGXsfl_35_Refreshing )
                  {
                     context.DoAjaxLoad(35, SfschedulesRow);
                  }
                  AV15i = (short)(AV15i+1);
               }
            }
         }
         // After the loops these reflect the last row sent, which is a blank row (0) in INS or UPD
         // and the last stored schedule in DSP or DLT.
         cmbavWrkdaybegin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0));
         cmbavWrkdayend.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0));
      }

      /// <summary>
      /// Per-row setup for holiday grid 51: clears the remove checkbox and, in DSP or DLT, hides it
      /// and disables the month and day combos. It then rebuilds both combos and selects the row's
      /// values.
      /// </summary>
      protected void E172T2( )
      {
         returnInSub = false;
         AV66RemoveHoliday = false;
         AssignAttri("", false, chkavRemoveholiday_Internalname, AV66RemoveHoliday);
         if ( ( StringUtil.StrCmp(AV64wfmode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV64wfmode, "DLT") == 0 ) )
         {
            chkavRemoveholiday.Visible = 0;
            AssignProp("", false, chkavRemoveholiday_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRemoveholiday.Visible), 5, 0), !bGXsfl_51_Refreshing);
            cmbavHolmonth.Enabled = 0;
            AssignProp("", false, cmbavHolmonth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavHolmonth.Enabled), 5, 0), !bGXsfl_51_Refreshing);
            cmbavHolday.Enabled = 0;
            AssignProp("", false, cmbavHolday_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavHolday.Enabled), 5, 0), !bGXsfl_51_Refreshing);
         }
         S152 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Str with length 2 and then Trim, so month 3 becomes "3" and month 12 becomes "12",
         // matching the keys added in S152.
         cmbavHolmonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14HolMonth), 2, 0));
         AssignProp("", false, cmbavHolmonth_Internalname, "Values", cmbavHolmonth.ToJavascriptSource(), true);
         cmbavHolday.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12HolDay), 2, 0));
         AssignProp("", false, cmbavHolday_Internalname, "Values", cmbavHolday.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Enter entry point; all the work happens in E112T2.
      /// </summary>
      public void GXEnter( )
      {
         E112T2( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter handler: DLT runs S162, INS and UPD run S172, and DSP skips straight to the error
      /// check. When AV10error is positive the error popup is shown and the page stays open.
      /// Otherwise the page closes and returns its parameters.
      /// </summary>
      protected void E112T2( )
      {
         /* 'ENTER' Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV64wfmode, "DLT") == 0 ) )
         {
            S162 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         else if ( ( StringUtil.StrCmp(AV64wfmode, "INS") == 0 ) || ( StringUtil.StrCmp(AV64wfmode, "UPD") == 0 ) )
         {
            S172 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         if ( AV10error > 0 )
         {
            S182 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         else
         {
            // The return values are AV53parmCod as a short and the mode string, in that order,
            // with matching metadata names.
            context.setWebReturnParms(new Object[] {(short)AV53parmCod,(string)AV64wfmode});
            context.setWebReturnParmsMetadata(new Object[] {"AV53parmCod","AV64wfmode"});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            // Setting returnInSub ends the event here, so the Ajax assignment below is reached
            // only on the error path.
            returnInSub = true;
            if (true) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5calendar", AV5calendar);
      }

      /// <summary>
      /// Cancel handler: returns the same two parameters as a successful Enter, without calling
      /// pwfaducalendar.
      /// </summary>
      protected void E122T2( )
      {
         /* 'CANCEL' Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {(short)AV53parmCod,(string)AV64wfmode});
         context.setWebReturnParmsMetadata(new Object[] {"AV53parmCod","AV64wfmode"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Stamps AV16id onto the calendar and passes it with the mode to pwfaducalendar.
      /// </summary>
      protected void S162( )
      {
         /* 'DOAUDCALENDAR' Routine */
         returnInSub = false;
         AV5calendar.gxTpr_Id = AV16id;
         new pwfaducalendar(context ).execute(  AV64wfmode,  AV5calendar) ;
      }

      /// <summary>
      /// Rebuilds AV5calendar entirely from the posted form: it sets id, name and description,
      /// empties both collections, re-adds every kept grid row, then saves through pwfaducalendar.
      /// </summary>
      protected void S172( )
      {
         /* 'PREPARECALENDAR' Routine */
         returnInSub = false;
         AV5calendar.gxTpr_Id = AV16id;
         AV5calendar.gxTpr_Name = AV51name;
         AV5calendar.gxTpr_Description = AV9description;
         AV5calendar.gxTpr_Workschedules.Clear();
         AV5calendar.gxTpr_Holidays.Clear();
         // The hidden field nRC_GXsfl_35 holds the number of posted schedule rows; it is parsed
         // with the current language's decimal and thousand separators and rounded to an integer.
         nRC_GXsfl_35 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         nGXsfl_35_fel_idx = 0;
         while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
         {
            // Advances the row index from 1 upward, but wraps it back to 1 when the grid is on its
            // last page and the next index would pass the records-per-page count.
            nGXsfl_35_fel_idx = ((subSfschedules_Islastpage==1)&&(nGXsfl_35_fel_idx+1>subSfschedules_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_fel_idx+1);
            // Zero-pads the index to four characters, e.g. 3 becomes "0003".
            // SubsflControlProps_fel_352 uses it so the cgiGet calls below read that row's
            // controls.
            sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_352( ) ;
            AV67RemoveSchedule = StringUtil.StrToBool( cgiGet( chkavRemoveschedule_Internalname));
            cmbavWrkdaybegin.Name = cmbavWrkdaybegin_Internalname;
            cmbavWrkdaybegin.CurrentValue = cgiGet( cmbavWrkdaybegin_Internalname);
            AV60WrkDayBegin = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWrkdaybegin_Internalname), "."), 18, MidpointRounding.ToEven));
            AV62WrkHourBegin = cgiGet( edtavWrkhourbegin_Internalname);
            cmbavWrkdayend.Name = cmbavWrkdayend_Internalname;
            cmbavWrkdayend.CurrentValue = cgiGet( cmbavWrkdayend_Internalname);
            AV61WrkDayEnd = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWrkdayend_Internalname), "."), 18, MidpointRounding.ToEven));
            AV63WrkHourEnd = cgiGet( edtavWrkhourend_Internalname);
            // A row is kept only when it is not marked for removal and both days are nonzero.
            // Hours are not checked, so a row with days 2 and 6 is added whatever its hours, while
            // a blank row with day 0 is dropped.
            if ( ! (true==AV67RemoveSchedule) && (0!=AV60WrkDayBegin) && (0!=AV61WrkDayEnd) )
            {
               AV59worksch = new SdtWFSDTCalendar_WorkSchedule(context);
               AV59worksch.gxTpr_Daybegin = AV60WrkDayBegin;
               AV59worksch.gxTpr_Dayend = AV61WrkDayEnd;
               AV59worksch.gxTpr_Hourbegin = AV62WrkHourBegin;
               AV59worksch.gxTpr_Hourend = AV63WrkHourEnd;
               AV5calendar.gxTpr_Workschedules.Add(AV59worksch, 0);
            }
         }
         // With zero posted rows the index is still 0, so the row context is set to row 1 instead.
         if ( nGXsfl_35_fel_idx == 0 )
         {
            nGXsfl_35_idx = 1;
            sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
            SubsflControlProps_352( ) ;
         }
         // The fel index is left at 1 after reading, whatever the row count was.
         nGXsfl_35_fel_idx = 1;
         nRC_GXsfl_51 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_51"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
         nGXsfl_51_fel_idx = 0;
         while ( nGXsfl_51_fel_idx < nRC_GXsfl_51 )
         {
            // Same wrap-around rule as grid 35, using the holiday grid's last-page flag and page
            // size.
            nGXsfl_51_fel_idx = ((subSfholidays_Islastpage==1)&&(nGXsfl_51_fel_idx+1>subSfholidays_fnc_Recordsperpage( )) ? 1 : nGXsfl_51_fel_idx+1);
            sGXsfl_51_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_513( ) ;
            AV66RemoveHoliday = StringUtil.StrToBool( cgiGet( chkavRemoveholiday_Internalname));
            cmbavHolmonth.Name = cmbavHolmonth_Internalname;
            cmbavHolmonth.CurrentValue = cgiGet( cmbavHolmonth_Internalname);
            AV14HolMonth = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavHolmonth_Internalname), "."), 18, MidpointRounding.ToEven));
            cmbavHolday.Name = cmbavHolday_Internalname;
            cmbavHolday.CurrentValue = cgiGet( cmbavHolday_Internalname);
            AV12HolDay = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavHolday_Internalname), "."), 18, MidpointRounding.ToEven));
            // A holiday is kept only when it is not marked for removal and both month and day are
            // nonzero. No month/day range check is made here, so month 2 with day 31 is accepted.
            if ( ! (true==AV66RemoveHoliday) && (0!=AV14HolMonth) && (0!=AV12HolDay) )
            {
               AV13holiday = new SdtWFSDTCalendar_Holiday(context);
               AV13holiday.gxTpr_Month = AV14HolMonth;
               AV13holiday.gxTpr_Day = AV12HolDay;
               AV5calendar.gxTpr_Holidays.Add(AV13holiday, 0);
            }
         }
         // Same empty-grid handling as for grid 35.
         if ( nGXsfl_51_fel_idx == 0 )
         {
            nGXsfl_51_idx = 1;
            sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
            SubsflControlProps_513( ) ;
         }
         nGXsfl_51_fel_idx = 1;
         // Saves with the current mode, which is INS or UPD when called from E112T2.
         new pwfaducalendar(context ).execute(  AV64wfmode,  AV5calendar) ;
      }

      /// <summary>
      /// Fills both weekday combos with the same eight items: key 0 is a placeholder label, and
      /// keys 1 to 7 run from Sunday to Saturday. Row values 0 to 7 select these keys, and S172
      /// treats 0 as an empty row.
      /// </summary>
      protected void S142( )
      {
         /* 'LOADCOMBOWEEKDAY' Routine */
         returnInSub = false;
         cmbavWrkdaybegin.removeAllItems();
         cmbavWrkdayend.removeAllItems();
         cmbavWrkdaybegin.addItem("0", context.GetMessage( "GXWF_DAY", ""), 0);
         cmbavWrkdayend.addItem("0", context.GetMessage( "GXWF_DAY", ""), 0);
         cmbavWrkdaybegin.addItem("1", context.GetMessage( "GXWF_SUNDAY", ""), 0);
         cmbavWrkdayend.addItem("1", context.GetMessage( "GXWF_SUNDAY", ""), 0);
         cmbavWrkdaybegin.addItem("2", context.GetMessage( "GXWF_MONDAY", ""), 0);
         cmbavWrkdayend.addItem("2", context.GetMessage( "GXWF_MONDAY", ""), 0);
         cmbavWrkdaybegin.addItem("3", context.GetMessage( "GXWF_TUESDAY", ""), 0);
         cmbavWrkdayend.addItem("3", context.GetMessage( "GXWF_TUESDAY", ""), 0);
         cmbavWrkdaybegin.addItem("4", context.GetMessage( "GXWF_WEDNESDAY", ""), 0);
         cmbavWrkdayend.addItem("4", context.GetMessage( "GXWF_WEDNESDAY", ""), 0);
         cmbavWrkdaybegin.addItem("5", context.GetMessage( "GXWF_THURSDAY", ""), 0);
         cmbavWrkdayend.addItem("5", context.GetMessage( "GXWF_THURSDAY", ""), 0);
         cmbavWrkdaybegin.addItem("6", context.GetMessage( "GXWF_FRIDAY", ""), 0);
         cmbavWrkdayend.addItem("6", context.GetMessage( "GXWF_FRIDAY", ""), 0);
         cmbavWrkdaybegin.addItem("7", context.GetMessage( "GXWF_SATURDAY", ""), 0);
         cmbavWrkdayend.addItem("7", context.GetMessage( "GXWF_SATURDAY", ""), 0);
      }

      /// <summary>
      /// Fills the month combo with key 0 as a placeholder and keys 1 to 12 for January to
      /// December. Fills the day combo with a placeholder 0 and days 1 to 31, without tying the day
      /// count to the chosen month.
      /// </summary>
      protected void S152( )
      {
         /* 'LOADCOMBOHOLIDAY' Routine */
         returnInSub = false;
         cmbavHolmonth.removeAllItems();
         cmbavHolday.removeAllItems();
         cmbavHolmonth.addItem("0", context.GetMessage( "GXWF_MONTH", ""), 0);
         cmbavHolmonth.addItem("1", context.GetMessage( "GXWF_JANUARY", ""), 0);
         cmbavHolmonth.addItem("2", context.GetMessage( "GXWF_FEBRUARY", ""), 0);
         cmbavHolmonth.addItem("3", context.GetMessage( "GXWF_MARCH", ""), 0);
         cmbavHolmonth.addItem("4", context.GetMessage( "GXWF_APRIL", ""), 0);
         cmbavHolmonth.addItem("5", context.GetMessage( "GXWF_MAY", ""), 0);
         cmbavHolmonth.addItem("6", context.GetMessage( "GXWF_JUNE", ""), 0);
         cmbavHolmonth.addItem("7", context.GetMessage( "GXWF_JULY", ""), 0);
         cmbavHolmonth.addItem("8", context.GetMessage( "GXWF_AUGUST", ""), 0);
         cmbavHolmonth.addItem("9", context.GetMessage( "GXWF_SEPTEMBER", ""), 0);
         cmbavHolmonth.addItem("10", context.GetMessage( "GXWF_OCTOBER", ""), 0);
         cmbavHolmonth.addItem("11", context.GetMessage( "GXWF_NOVEMBER", ""), 0);
         cmbavHolmonth.addItem("12", context.GetMessage( "GXWF_DECEMBER", ""), 0);
         cmbavHolday.addItem("0", context.GetMessage( "GXWF_DAY", ""), 0);
         AV15i = 1;
         while ( AV15i <= 31 )
         {
            // The key is the trimmed number, e.g. "7", while the label is Str with length 4, so it
            // is left-padded with spaces.
            cmbavHolday.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 2, 0)), StringUtil.Str( (decimal)(AV15i), 4, 0), 0);
            AV15i = (short)(AV15i+1);
         }
      }

      /// <summary>
      /// Sets AV16id from AV53parmCod and blanks the name and description on the form.
      /// </summary>
      protected void S122( )
      {
         /* 'INITVARIABLES' Routine */
         returnInSub = false;
         AV16id = AV53parmCod;
         AssignAttri("", false, "AV16id", StringUtil.LTrimStr( (decimal)(AV16id), 4, 0));
         // Writes a signed token of the id, formatted with the "ZZZ9" picture (up to four digits),
         // into the hidden field gxhash_vID.
         GxWebStd.gx_hidden_field( context, "gxhash_vID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16id), "ZZZ9"), context));
         AV51name = "";
         AssignAttri("", false, "AV51name", AV51name);
         AV9description = "";
         AssignAttri("", false, "AV9description", AV9description);
      }

      /// <summary>
      /// Sets both header fields to disabled on the server and pushes that state to the client.
      /// </summary>
      protected void S132( )
      {
         /* 'DISABLEATTRIBUTES' Routine */
         returnInSub = false;
         edtavName_Enabled = 0;
         AssignProp("", false, edtavName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavName_Enabled), 5, 0), true);
         edtavDescription_Enabled = 0;
         AssignProp("", false, edtavDescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDescription_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Stores the error code in the session under "GXFlowError" as trimmed text of up to 10
      /// digits. It then creates the WFErrorPopUp web component if it is not already current,
      /// prepares it under prefix "W0006" and draws it into the Ajax response.
      /// </summary>
      protected void S182( )
      {
         /* 'CALLERRORMANAGER' Routine */
         returnInSub = false;
         AV56Session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV10error), 10, 0)));
         /*  Sending Event outputs  */
         bDynCreated_Wcerror = true;
         // The name comparison ignores case, so the component is created only when a different one
         // (or none) is held.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcerror_Component), StringUtil.Lower( "WFErrorPopUp")) != 0 )
         {
            WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferrorpopup", new Object[] {context} );
            WebComp_Wcerror.ComponentInit();
            WebComp_Wcerror.Name = "WFErrorPopUp";
            WebComp_Wcerror_Component = "WFErrorPopUp";
         }
         if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
         {
            WebComp_Wcerror.setjustcreated();
            WebComp_Wcerror.componentprepare(new Object[] {(string)"W0006",(string)""});
            WebComp_Wcerror.componentbind(new Object[] {});
         }
         // bDynCreated_Wcerror was just set to true, so the popup is drawn in full Ajax mode and
         // in any Ajax call.
         if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcerror ) )
         {
            context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
            WebComp_Wcerror.componentdraw();
            context.httpAjaxContext.ajax_rspEndCmp();
         }
      }
   }

}
