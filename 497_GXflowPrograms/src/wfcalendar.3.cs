/*
 * Sets up the calendar editing web panel. initialize gives every field, grid container, row and
 * column a fresh empty or new value. init_default_properties assigns the internal control names,
 * and initialize_properties sets default appearance, enablement and translated titles.
 * InitializeDynEvents declares for each AJAX event which handler runs and which values travel to
 * it and back. The panel has a name and description tab, a work-schedule grid and a holiday grid,
 * all carried by the calendar structure AV5calendar.
 */
namespace GXflow.Programs {
	public partial class wfcalendar : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Static, so one value is shared by all instances of the panel; they start as null.
		/// </summary>
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;

		/// <summary>
		/// Unlike the procedure's cleanup, this one does not call ExitApp; connections are closed
		/// only when IsMain is set.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Resets every string to empty and creates new calendar, schedule, holiday, grid, row,
		/// column and message-list objects so each field holds a known empty or new value; the
		/// session object is taken from the current context here.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV64wfmode = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV5calendar = new SdtWFSDTCalendar(context);
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GeneXus.Http.GXWebForm();
			sPrefix = "";
			WebComp_Wcerror_Component = "";
			OldWcerror = "";
			ucTab1 = new GeneXus.WebControls.GXUserControl();
			lblTabpage1_title_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV51name = "";
			AV9description = "";
			lblTabpage2_title_Jsonclick = "";
			SfschedulesContainer = new GeneXus.WebControls.GXWebGrid( context);
			sStyleString = "";
			lblTabpage3_title_Jsonclick = "";
			SfholidaysContainer = new GeneXus.WebControls.GXWebGrid( context);
			bttBtnok_Jsonclick = "";
			bttBtncancel_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV62WrkHourBegin = "";
			AV63WrkHourEnd = "";
			AV58UsrSH = "";
			AV56Session = context.GetSession();
			Gx_emsg = "";
			SfschedulesRow = new GeneXus.WebControls.GXWebRow();
			AV59worksch = new SdtWFSDTCalendar_WorkSchedule(context);
			AV13holiday = new SdtWFSDTCalendar_Holiday(context);
			AV26lbl_dayBegin = "";
			AV27lbl_dayEnd = "";
			AV38lbl_hourBegin = "";
			AV39lbl_hourEnd = "";
			SfholidaysRow = new GeneXus.WebControls.GXWebRow();
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			subSfschedules_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			subSfholidays_Linesclass = "";
			SfschedulesColumn = new GeneXus.WebControls.GXWebColumn();
			SfholidaysColumn = new GeneXus.WebControls.GXWebColumn();
			WebComp_Wcerror = new GeneXus.Http.GXNullWebComponent();
		}

		/// <summary>
		/// The internal names set here are the same strings the event metadata refers to, such as
		/// vWRKDAYBEGIN in fld and ctrl entries, so renaming a control needs the matching metadata
		/// entries changed as well.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTabpage1_title_Internalname = "TABPAGE1_TITLE";
			edtavName_Internalname = "vNAME";
			edtavDescription_Internalname = "vDESCRIPTION";
			divTabpage1table_Internalname = "TABPAGE1TABLE";
			lblTabpage2_title_Internalname = "TABPAGE2_TITLE";
			chkavRemoveschedule_Internalname = "vREMOVESCHEDULE";
			cmbavWrkdaybegin_Internalname = "vWRKDAYBEGIN";
			edtavWrkhourbegin_Internalname = "vWRKHOURBEGIN";
			cmbavWrkdayend_Internalname = "vWRKDAYEND";
			edtavWrkhourend_Internalname = "vWRKHOUREND";
			divTable3_Internalname = "TABLE3";
			divTabpage2table_Internalname = "TABPAGE2TABLE";
			lblTabpage3_title_Internalname = "TABPAGE3_TITLE";
			chkavRemoveholiday_Internalname = "vREMOVEHOLIDAY";
			cmbavHolmonth_Internalname = "vHOLMONTH";
			cmbavHolday_Internalname = "vHOLDAY";
			divTable4_Internalname = "TABLE4";
			divTabpage3table_Internalname = "TABPAGE3TABLE";
			Tab1_Internalname = "TAB1";
			bttBtnok_Internalname = "BTNOK";
			bttBtncancel_Internalname = "BTNCANCEL";
			divFooter_Internalname = "FOOTER";
			cmbavWfmode_Internalname = "vWFMODE";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			subSfschedules_Internalname = "SFSCHEDULES";
			subSfholidays_Internalname = "SFHOLIDAYS";
		}

		public override void initialize_properties( )
		{
			// For non-SPA requests JavaScript output is turned off while defaults are applied and
			// turned back on at the end; both checks use the same condition so the pair stays
			// balanced.
			context.SetDefaultTheme("GXflowDS", true);
			if ( ! context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties();
			subSfholidays_Allowcollapsing = 0;
			subSfholidays_Allowselection = 0;
			subSfholidays_Header = "";
			cmbavHolday_Titleformat = 0;
			cmbavHolmonth_Titleformat = 0;
			subSfschedules_Allowcollapsing = 0;
			subSfschedules_Allowselection = 0;
			subSfschedules_Header = "";
			cmbavHolday_Jsonclick = "";
			cmbavHolmonth_Jsonclick = "";
			chkavRemoveholiday.Caption = "";
			subSfholidays_Class = "GridWithBorder w-100";
			subSfholidays_Backcolorstyle = 0;
			edtavWrkhourend_Jsonclick = "";
			cmbavWrkdayend_Jsonclick = "";
			edtavWrkhourbegin_Jsonclick = "";
			cmbavWrkdaybegin_Jsonclick = "";
			chkavRemoveschedule.Caption = "";
			subSfschedules_Class = "GridWithBorder w-100";
			subSfschedules_Backcolorstyle = 0;
			// Grid editors start enabled, while the mode combo further down is visible but
			// disabled, so the mode is shown and not edited in this control.
			cmbavHolday.Enabled = 1;
			cmbavHolmonth.Enabled = 1;
			edtavWrkhourend_Enabled = 1;
			edtavWrkhourbegin_Enabled = 1;
			cmbavWrkdayend.Enabled = 1;
			cmbavWrkdaybegin.Enabled = 1;
			subSfholidays_Sortable = 0;
			subSfschedules_Sortable = 0;
			cmbavWfmode_Jsonclick = "";
			cmbavWfmode.Visible = 1;
			cmbavWfmode.Enabled = 0;
			cmbavWfmode.BackColor = (int)(0xFFFFFF);
			edtavDescription_Enabled = 1;
			edtavName_Enabled = 1;
			edtavWrkhourend_Titleformat = 0;
			edtavWrkhourbegin_Titleformat = 0;
			cmbavWrkdayend_Titleformat = 0;
			cmbavWrkdaybegin_Titleformat = 0;
			Tab1_Historymanagement = false;
			Tab1_Class = "Tab";
			// Three pages, matching the TABPAGE1 to TABPAGE3 titles and tables named in
			// init_default_properties.
			Tab1_Pagecount = 3;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// Captions and column titles go through context.GetMessage so they follow the message
			// translations.
			Form.Caption = context.GetMessage( "Calendar", "");
			cmbavHolday.Title.Text = context.GetMessage( "Holiday Day", "");
			cmbavHolmonth.Title.Text = context.GetMessage( "Holiday Month", "");
			chkavRemoveholiday.Visible = -1;
			edtavWrkhourend_Title = context.GetMessage( "Hour End", "");
			edtavWrkhourbegin_Title = context.GetMessage( "Hour Begin", "");
			cmbavWrkdayend.Title.Text = context.GetMessage( "Day End", "");
			cmbavWrkdaybegin.Title.Text = context.GetMessage( "Day Begin", "");
			chkavRemoveschedule.Visible = -1;
			if ( ! context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		/// <summary>
		/// Returning true lets the panel receive the AJAX events declared in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered with two calls: the first text opens the entry with its handler
		/// and iparms, the second appends oparms and closes the brace, so the halves must stay in
		/// this order and be edited together. iparms lists values sent to the server handler,
		/// oparms the values and control properties sent back.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// REFRESH takes the paging counters of both grids, the calendar, the mode, id and
			// error, and returns the calendar, name, description and whether those two fields are
			// enabled.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'SFSCHEDULES_nFirstRecordOnPage',type:'int'},{av:'SFSCHEDULES_nEOF',type:'int'},{av:'chkavRemoveschedule.Visible',ctrl:'vREMOVESCHEDULE',prop:'Visible'},{av:'cmbavWrkdaybegin'},{av:'cmbavWrkdayend'},{av:'edtavWrkhourbegin_Titleformat',ctrl:'vWRKHOURBEGIN',prop:'Titleformat'},{av:'edtavWrkhourbegin_Title',ctrl:'vWRKHOURBEGIN',prop:'Title'},{av:'edtavWrkhourend_Titleformat',ctrl:'vWRKHOUREND',prop:'Titleformat'},{av:'edtavWrkhourend_Title',ctrl:'vWRKHOUREND',prop:'Title'},{av:'SFHOLIDAYS_nFirstRecordOnPage',type:'int'},{av:'SFHOLIDAYS_nEOF',type:'int'},{av:'chkavRemoveholiday.Visible',ctrl:'vREMOVEHOLIDAY',prop:'Visible'},{av:'cmbavHolmonth'},{av:'cmbavHolday'},{av:'AV14HolMonth',fld:'vHOLMONTH',pic:'Z9',type:'int'},{av:'AV12HolDay',fld:'vHOLDAY',pic:'Z9',type:'int'},{av:'AV5calendar',fld:'vCALENDAR',pic:''},{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'AV16id',fld:'vID',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV10error',fld:'vERROR',pic:'ZZZ9',hsh:true,type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV5calendar',fld:'vCALENDAR',pic:''},{av:'AV51name',fld:'vNAME',pic:'',type:'svchar'},{av:'AV9description',fld:'vDESCRIPTION',pic:'',type:'svchar'},{av:'edtavName_Enabled',ctrl:'vNAME',prop:'Enabled'},{av:'edtavDescription_Enabled',ctrl:'vDESCRIPTION',prop:'Enabled'}]}");
			// The grid refresh handlers take only the mode as input and return the remove checkbox
			// value and visibility plus the row editors' values and enablement.
			setEventMetadata("SFSCHEDULES.REFRESH","{handler:'E152T2',iparms:[{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'}]");
			setEventMetadata("SFSCHEDULES.REFRESH",",oparms:[{av:'AV67RemoveSchedule',fld:'vREMOVESCHEDULE',pic:'',type:'boolean'},{av:'chkavRemoveschedule.Visible',ctrl:'vREMOVESCHEDULE',prop:'Visible'},{av:'chkavRemoveholiday.Visible',ctrl:'vREMOVEHOLIDAY',prop:'Visible'},{av:'cmbavWrkdaybegin'},{av:'cmbavWrkdayend'},{av:'edtavWrkhourbegin_Enabled',ctrl:'vWRKHOURBEGIN',prop:'Enabled'},{av:'edtavWrkhourend_Enabled',ctrl:'vWRKHOUREND',prop:'Enabled'},{av:'AV60WrkDayBegin',fld:'vWRKDAYBEGIN',pic:'9',type:'int'},{av:'AV61WrkDayEnd',fld:'vWRKDAYEND',pic:'9',type:'int'}]}");
			// Load handlers read the calendar and mode and return per-row values: days as one
			// digit with picture 9, hours as text with picture 99:99, and holiday month and day
			// with picture Z9.
			setEventMetadata("SFSCHEDULES.LOAD","{handler:'E162T2',iparms:[{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'AV5calendar',fld:'vCALENDAR',pic:''}]");
			setEventMetadata("SFSCHEDULES.LOAD",",oparms:[{av:'cmbavWrkdaybegin'},{av:'AV60WrkDayBegin',fld:'vWRKDAYBEGIN',pic:'9',type:'int'},{av:'cmbavWrkdayend'},{av:'AV61WrkDayEnd',fld:'vWRKDAYEND',pic:'9',type:'int'},{av:'AV62WrkHourBegin',fld:'vWRKHOURBEGIN',pic:'99:99',type:'char'},{av:'AV63WrkHourEnd',fld:'vWRKHOUREND',pic:'99:99',type:'char'}]}");
			setEventMetadata("SFHOLIDAYS.REFRESH","{handler:'E172T2',iparms:[{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'}]");
			setEventMetadata("SFHOLIDAYS.REFRESH",",oparms:[{av:'AV66RemoveHoliday',fld:'vREMOVEHOLIDAY',pic:'',type:'boolean'},{av:'chkavRemoveholiday.Visible',ctrl:'vREMOVEHOLIDAY',prop:'Visible'},{av:'cmbavHolmonth'},{av:'cmbavHolday'},{av:'AV14HolMonth',fld:'vHOLMONTH',pic:'Z9',type:'int'},{av:'AV12HolDay',fld:'vHOLDAY',pic:'Z9',type:'int'}]}");
			setEventMetadata("SFHOLIDAYS.LOAD","{handler:'E182T3',iparms:[{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'cmbavHolmonth'},{av:'AV14HolMonth',fld:'vHOLMONTH',pic:'Z9',type:'int'},{av:'cmbavHolday'},{av:'AV12HolDay',fld:'vHOLDAY',pic:'Z9',type:'int'},{av:'AV5calendar',fld:'vCALENDAR',pic:''}]");
			setEventMetadata("SFHOLIDAYS.LOAD",",oparms:[{av:'cmbavHolmonth'},{av:'AV14HolMonth',fld:'vHOLMONTH',pic:'Z9',type:'int'},{av:'cmbavHolday'},{av:'AV12HolDay',fld:'vHOLDAY',pic:'Z9',type:'int'}]}");
			// ENTER carries every grid row: entries tagged grid:35 belong to the schedule grid and
			// grid:51 to the holiday grid, with nRC_GXsfl_35 and nRC_GXsfl_51 taken from each
			// grid's GridRC property, so the handler sees both lists including the remove flags.
			// It returns the calendar and the WCERROR component.
			setEventMetadata("ENTER","{handler:'E112T2',iparms:[{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'AV10error',fld:'vERROR',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV53parmCod',fld:'vPARMCOD',pic:'ZZZ9',type:'int'},{av:'AV16id',fld:'vID',pic:'ZZZ9',hsh:true,type:'int'},{av:'AV5calendar',fld:'vCALENDAR',pic:''},{av:'AV51name',fld:'vNAME',pic:'',type:'svchar'},{av:'AV9description',fld:'vDESCRIPTION',pic:'',type:'svchar'},{av:'AV67RemoveSchedule',fld:'vREMOVESCHEDULE',grid:35,pic:'',type:'boolean'},{av:'SFSCHEDULES_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_35',ctrl:'SFSCHEDULES',prop:'GridRC',grid:35,type:'int'},{av:'AV60WrkDayBegin',fld:'vWRKDAYBEGIN',grid:35,pic:'9',type:'int'},{av:'AV61WrkDayEnd',fld:'vWRKDAYEND',grid:35,pic:'9',type:'int'},{av:'AV62WrkHourBegin',fld:'vWRKHOURBEGIN',grid:35,pic:'99:99',type:'char'},{av:'AV63WrkHourEnd',fld:'vWRKHOUREND',grid:35,pic:'99:99',type:'char'},{av:'AV66RemoveHoliday',fld:'vREMOVEHOLIDAY',grid:51,pic:'',type:'boolean'},{av:'SFHOLIDAYS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_51',ctrl:'SFHOLIDAYS',prop:'GridRC',grid:51,type:'int'},{av:'AV14HolMonth',fld:'vHOLMONTH',grid:51,pic:'Z9',type:'int'},{av:'AV12HolDay',fld:'vHOLDAY',grid:51,pic:'Z9',type:'int'}]");
			setEventMetadata("ENTER",",oparms:[{av:'AV5calendar',fld:'vCALENDAR',pic:''},{ctrl:'WCERROR'}]}");
			// 'RETURN' sends the mode and parmCod and gets nothing back.
			setEventMetadata("'RETURN'","{handler:'E122T2',iparms:[{av:'cmbavWfmode'},{av:'AV64wfmode',fld:'vWFMODE',pic:'',type:'char'},{av:'AV53parmCod',fld:'vPARMCOD',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("'RETURN'",",oparms:[]}");
			// Validators with empty parameter lists: nothing is sent to them or returned from
			// them.
			setEventMetadata("VALIDV_WRKDAYBEGIN","{handler:'Validv_Wrkdaybegin',iparms:[]");
			setEventMetadata("VALIDV_WRKDAYBEGIN",",oparms:[]}");
			setEventMetadata("VALIDV_WRKDAYEND","{handler:'Validv_Wrkdayend',iparms:[]");
			setEventMetadata("VALIDV_WRKDAYEND",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Wrkhourend',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Holday',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}
	}

}
