/*
 * Looks up and steps through rows keyed by an eleven-field composite key, A215DWFYearId through
 * A236DWFRolCod, and echoes every value it loads to the browser through the AJAX response.
 * getEqualNoModal chooses insert or update mode from whether GetKey0P25 found a row, then calls
 * getByPrimaryKey, which reads the row through cursor 1, copies each column into the A fields and
 * snapshots the key into the Z fields. getByPrimaryKey runs standaloneModal and Load0P25 under the
 * "DSP" mode, keeping the caller's mode in sMode25 and restoring it afterward. move_next scans
 * cursor 12 for the first key ordered strictly after the current A key and, if it finds one,
 * replaces only the key fields. RcdFound25 is the shared flag that tells callers whether a row was
 * found.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
namespace GXflow.Programs
{
	public partial class dwfitems : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      
		/// <summary>
		/// Key values as last read, copied from the A fields in getByPrimaryKey only when a row is
		/// found; only the key columns have a Z copy here.
		/// </summary>
		private short Z215DWFYearId ;
		private short Z216DWFMonthId ;
		private short Z217DWFDayId ;
		private short Z235DWFTaskCod ;
		/// <summary>
		/// Current key values; both cursors take them as parameters, and move_next overwrites them
		/// with the next row's key. Every assignment to them is echoed to the client.
		/// </summary>
		private short A215DWFYearId ;
		private short A216DWFMonthId ;
		private short A217DWFDayId ;
		private short A235DWFTaskCod ;
		/// <summary>
		/// getByPrimaryKey treats a value of 1 after Load0P25 as a failed load and discards the row
		/// it just read.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Non-key column values filled by getByPrimaryKey from cursor 1; move_next leaves them
		/// untouched.
		/// </summary>
		private short A227DWFCnt ;
		private short A233DWFDL ;
		private short A231DWFWr ;
	

		/// <summary>
		/// 1 when the last lookup or move_next produced a row, 0 otherwise; getEqualNoModal reads
		/// it after GetKey0P25 to choose between INS and UPD.
		/// </summary>
		private short RcdFound25 ;
		private int Z223DWFPrcVerId ;
		private int Z236DWFRolCod ;
		private int A223DWFPrcVerId ;
		private int A236DWFRolCod ;
		private long Z234DWFInsPrcId ;
		private long A234DWFInsPrcId ;
		private decimal A229DWFDur ;
		private string Z221DWFPrjName ;
		private string Z222DWFPrcName ;
		private string Z224DWFUsrCod ;
		private string Z225DWFStsId ;
		private string A221DWFPrjName ;
		private string A222DWFPrcName ;
		private string A224DWFUsrCod ;
		private string A225DWFStsId ;
		/// <summary>
		/// Mode string; the values assigned in these methods are INS, UPD and DSP.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Holds the caller's mode while getByPrimaryKey runs in DSP, so the mode after the call is
		/// the same as the mode before it.
		/// </summary>
		private string sMode25 ;
	

		/// <summary>
		/// Cursors on this provider are addressed by index: 1 for the primary-key read and 12 for
		/// the forward scan. Each method closes the cursor it executes.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for cursor 1; element 0 holds the current row, including the four non-key
		/// columns.
		/// </summary>
		decimal[] T000P3_A229DWFDur ;
		short[] T000P3_A227DWFCnt ;
		short[] T000P3_A233DWFDL ;
		short[] T000P3_A231DWFWr ;
		short[] T000P3_A215DWFYearId ;
		short[] T000P3_A216DWFMonthId ;
		short[] T000P3_A217DWFDayId ;
		string[] T000P3_A221DWFPrjName ;
		string[] T000P3_A222DWFPrcName ;
		int[] T000P3_A223DWFPrcVerId ;
		string[] T000P3_A224DWFUsrCod ;
		string[] T000P3_A225DWFStsId ;
		long[] T000P3_A234DWFInsPrcId ;
		short[] T000P3_A235DWFTaskCod ;
		int[] T000P3_A236DWFRolCod ;
		/// <summary>
		/// Result buffers for cursor 12; they hold only the eleven key columns, so move_next can
		/// position on a key but cannot fill the non-key fields.
		/// </summary>
		short[] T000P14_A215DWFYearId ;
		short[] T000P14_A216DWFMonthId ;
		short[] T000P14_A217DWFDayId ;
		string[] T000P14_A221DWFPrjName ;
		string[] T000P14_A222DWFPrcName ;
		int[] T000P14_A223DWFPrcVerId ;
		string[] T000P14_A224DWFUsrCod ;
		string[] T000P14_A225DWFStsId ;
		long[] T000P14_A234DWFInsPrcId ;
		short[] T000P14_A235DWFTaskCod ;
		int[] T000P14_A236DWFRolCod ;

		/// <summary>
		/// Reads the row whose full key equals the current A fields and loads it into the form, or
		/// resets the non-key fields when no such row exists.
		/// </summary>
		protected void getByPrimaryKey( )
		{
         /* Using cursor T000P3 */
         pr_default.execute(1, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId, A235DWFTaskCod, A236DWFRolCod});
         // The provider's status 101 is treated as no row; any other status is handled as a hit.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0P25( 1) ;
            RcdFound25 = 1 ;
            // Each column is copied from element 0 of its buffer and sent to the client at once.
            // Str formats a number to a fixed width and decimal count, and LTrim removes the left
            // padding, so a duration of 2.5 is sent with six decimals as 2.500000.
            A229DWFDur = T000P3_A229DWFDur[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A229DWFDur", StringUtil.LTrim( StringUtil.Str( A229DWFDur, 12, 6)));
            A227DWFCnt = T000P3_A227DWFCnt[0] ;
            // Short columns are cast to decimal for Str, with width 3 and no decimals, so a value
            // of 7 is sent as 7 without leading spaces.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DWFCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(A227DWFCnt), 3, 0)));
            A233DWFDL = T000P3_A233DWFDL[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DWFDL", StringUtil.LTrim( StringUtil.Str( (decimal)(A233DWFDL), 3, 0)));
            A231DWFWr = T000P3_A231DWFWr[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DWFWr", StringUtil.LTrim( StringUtil.Str( (decimal)(A231DWFWr), 3, 0)));
            A215DWFYearId = T000P3_A215DWFYearId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DWFYearId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DWFYearId), 4, 0)));
            A216DWFMonthId = T000P3_A216DWFMonthId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DWFMonthId", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DWFMonthId), 2, 0)));
            A217DWFDayId = T000P3_A217DWFDayId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DWFDayId", StringUtil.LTrim( StringUtil.Str( (decimal)(A217DWFDayId), 2, 0)));
            A221DWFPrjName = T000P3_A221DWFPrjName[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221DWFPrjName", A221DWFPrjName);
            A222DWFPrcName = T000P3_A222DWFPrcName[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DWFPrcName", A222DWFPrcName);
            A223DWFPrcVerId = T000P3_A223DWFPrcVerId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DWFPrcVerId", StringUtil.LTrim( StringUtil.Str( (decimal)(A223DWFPrcVerId), 6, 0)));
            A224DWFUsrCod = T000P3_A224DWFUsrCod[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DWFUsrCod", A224DWFUsrCod);
            A225DWFStsId = T000P3_A225DWFStsId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DWFStsId", A225DWFStsId);
            A234DWFInsPrcId = T000P3_A234DWFInsPrcId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DWFInsPrcId", StringUtil.LTrim( StringUtil.Str( (decimal)(A234DWFInsPrcId), 10, 0)));
            A235DWFTaskCod = T000P3_A235DWFTaskCod[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DWFTaskCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A235DWFTaskCod), 4, 0)));
            A236DWFRolCod = T000P3_A236DWFRolCod[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DWFRolCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A236DWFRolCod), 6, 0)));
            // The key is copied to the Z fields only on a successful read; on a miss the Z fields
            // keep their previous values.
            Z215DWFYearId = A215DWFYearId ;
            Z216DWFMonthId = A216DWFMonthId ;
            Z217DWFDayId = A217DWFDayId ;
            Z221DWFPrjName = A221DWFPrjName ;
            Z222DWFPrcName = A222DWFPrcName ;
            Z223DWFPrcVerId = A223DWFPrcVerId ;
            Z224DWFUsrCod = A224DWFUsrCod ;
            Z225DWFStsId = A225DWFStsId ;
            Z234DWFInsPrcId = A234DWFInsPrcId ;
            Z235DWFTaskCod = A235DWFTaskCod ;
            Z236DWFRolCod = A236DWFRolCod ;
            // The mode is forced to DSP for standaloneModal and Load0P25, and the caller's mode is
            // restored on both branches, so the INS or UPD chosen by getEqualNoModal survives this
            // call.
            sMode25 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0P25( ) ;
            // If Load0P25 reports an error, the row is treated as not found: RcdFound25 drops back
            // to 0 and the non-key fields are reset, while the key and Z fields keep the values
            // just read.
            if ( AnyError == 1 )
            {
               RcdFound25 = 0;
               InitializeNonKey0P25( ) ;
            }
            Gx_mode = sMode25 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the key fields keep whatever the caller set, and only the non-key fields
            // are initialized; standaloneModal still runs in DSP mode, but Load0P25 is not called.
            RcdFound25 = 0;
            InitializeNonKey0P25( ) ;
            sMode25 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode25 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both branches, so each call opens and releases it once.
         pr_default.close(1);
      }

      /// <summary>
      /// Fetches the key through GetKey0P25, sets the mode from RcdFound25 (0 gives INS, anything
      /// else UPD), then reloads the full row through getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0P25( ) ;
         if ( RcdFound25 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // getByPrimaryKey sets RcdFound25 again, so afterwards the flag reflects the direct key
         // read rather than GetKey0P25. It can therefore end as 0 in UPD mode if Load0P25 reports
         // an error.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the first record whose key sorts strictly after the current A key, comparing the
      /// eleven key fields in order from A215DWFYearId to A236DWFRolCod.
      /// </summary>
      protected void move_next( )
      {
      // Cleared first, so that running off the end of the cursor leaves the flag at 0 and the
      // current key unchanged.
      RcdFound25 = 0;
      /* Using cursor T000P14 */
      pr_default.execute(12, new Object[] {A215DWFYearId, A215DWFYearId, A216DWFMonthId, A216DWFMonthId, A215DWFYearId, A217DWFDayId, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A221DWFPrjName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A222DWFPrcName, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A223DWFPrcVerId, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A224DWFUsrCod, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A225DWFStsId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A234DWFInsPrcId, A234DWFInsPrcId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A235DWFTaskCod, A235DWFTaskCod, A234DWFInsPrcId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A236DWFRolCod});
      // Skips rows whose key sorts before the current key. Because && binds tighter than ||, each
      // || branch means that all earlier key fields are equal and this one is smaller, which gives
      // a lexicographic comparison; string fields use StringUtil.StrCmp. For example, with
      // A215DWFYearId 10 and A216DWFMonthId 5, a row with 10 and 4 is skipped, while a row with 10
      // and 6 stops the loop.
      while ( (pr_default.getStatus(12) != 101) && ( ( T000P14_A215DWFYearId[0] < A215DWFYearId ) || ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A216DWFMonthId[0] < A216DWFMonthId ) || ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A217DWFDayId[0] < A217DWFDayId ) || ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) < 0 ) || ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) < 0 ) || ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A223DWFPrcVerId[0] < A223DWFPrcVerId ) || ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) < 0 ) || ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) < 0 ) || ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A234DWFInsPrcId[0] < A234DWFInsPrcId ) || ( T000P14_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A235DWFTaskCod[0] < A235DWFTaskCod ) || ( T000P14_A235DWFTaskCod[0] == A235DWFTaskCod ) && ( T000P14_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A236DWFRolCod[0] < A236DWFRolCod ) ) )
      {
         // Advances cursor 12; the loop also ends once the status becomes 101.
         pr_default.readNext(12);
      }
      // Accepts the row only if it sorts strictly after the current key, using the same chained
      // comparison with > in place of <. A row equal to the current key fails this test and leaves
      // RcdFound25 at 0.
      if ( (pr_default.getStatus(12) != 101) && ( ( T000P14_A215DWFYearId[0] > A215DWFYearId ) || ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A216DWFMonthId[0] > A216DWFMonthId ) || ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A217DWFDayId[0] > A217DWFDayId ) || ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) > 0 ) || ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) > 0 ) || ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A223DWFPrcVerId[0] > A223DWFPrcVerId ) || ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) > 0 ) || ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) > 0 ) || ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A234DWFInsPrcId[0] > A234DWFInsPrcId ) || ( T000P14_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A235DWFTaskCod[0] > A235DWFTaskCod ) || ( T000P14_A235DWFTaskCod[0] == A235DWFTaskCod ) && ( T000P14_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P14_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P14_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P14_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P14_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P14_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P14_A217DWFDayId[0] == A217DWFDayId ) && ( T000P14_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P14_A215DWFYearId[0] == A215DWFYearId ) && ( T000P14_A236DWFRolCod[0] > A236DWFRolCod ) ) )
      {
         // Only the key fields are replaced and sent to the client; the non-key fields keep their
         // old values.
         A215DWFYearId = T000P14_A215DWFYearId[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DWFYearId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DWFYearId), 4, 0)));
         A216DWFMonthId = T000P14_A216DWFMonthId[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DWFMonthId", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DWFMonthId), 2, 0)));
         A217DWFDayId = T000P14_A217DWFDayId[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DWFDayId", StringUtil.LTrim( StringUtil.Str( (decimal)(A217DWFDayId), 2, 0)));
         A221DWFPrjName = T000P14_A221DWFPrjName[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221DWFPrjName", A221DWFPrjName);
         A222DWFPrcName = T000P14_A222DWFPrcName[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DWFPrcName", A222DWFPrcName);
         A223DWFPrcVerId = T000P14_A223DWFPrcVerId[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DWFPrcVerId", StringUtil.LTrim( StringUtil.Str( (decimal)(A223DWFPrcVerId), 6, 0)));
         A224DWFUsrCod = T000P14_A224DWFUsrCod[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DWFUsrCod", A224DWFUsrCod);
         A225DWFStsId = T000P14_A225DWFStsId[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DWFStsId", A225DWFStsId);
         A234DWFInsPrcId = T000P14_A234DWFInsPrcId[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DWFInsPrcId", StringUtil.LTrim( StringUtil.Str( (decimal)(A234DWFInsPrcId), 10, 0)));
         A235DWFTaskCod = T000P14_A235DWFTaskCod[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DWFTaskCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A235DWFTaskCod), 4, 0)));
         A236DWFRolCod = T000P14_A236DWFRolCod[0] ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DWFRolCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A236DWFRolCod), 6, 0)));
         // Set only after all eleven key fields have been copied.
         RcdFound25 = 1 ;
      }
      // Closed whether or not a row was found.
      pr_default.close(12);
      }
	}
}
