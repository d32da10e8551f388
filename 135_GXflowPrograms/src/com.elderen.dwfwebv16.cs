/*
 * Loads and steps through records of a table keyed by nine fields, A215DWFYearId through
 * A234DWFInsPrcId, for an Ajax web form, and sends every loaded value to the client response.
 * getEqualNoModal picks insert or update mode from whether the current key exists, then calls
 * getByPrimaryKey. getByPrimaryKey reads that row through cursor 1, copies its columns into the A
 * fields, records the key in the Z fields and runs the load steps under a temporary display mode.
 * move_next walks cursor 14 to the first row whose key sorts after the current one and makes it
 * current. Both methods report their outcome through RcdFound24 and share Gx_mode, pr_default and
 * the A and Z fields with other members of the class.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Http;
using System.Data.Odbc;
using System.Web.SessionState;
namespace GXflow.Programs {
	public partial class dwfinstance : GXDataArea, IRequiresSessionState
	{
	   /// <summary>
	   /// Reads the row whose full key equals the current A key fields, then either loads it or
	   /// clears the non-key fields. RcdFound24 ends at 1 only when the row exists and Load0O24
	   /// raised no error.
	   /// </summary>
	   protected void getByPrimaryKey( )
      {
         /* Using cursor T000O3 */
         pr_default.execute(1, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId});
         // Status 101 means the cursor returned no row, so any other status means the key exists.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0O24( 1) ;
            RcdFound24 = 1 ;
            A234DWFInsPrcId = T000O3_A234DWFInsPrcId[0] ;
            // Each value is also sent to the client as text. Str pads a number to the given width
            // with the given decimals, and LTrim strips the padding: an A216DWFMonthId of 5 with
            // width 2 becomes "5", and A234DWFInsPrcId allows up to 10 digits.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DWFInsPrcId", StringUtil.LTrim( StringUtil.Str( (decimal)(A234DWFInsPrcId), 10, 0)));
            A226DWFCntInst = T000O3_A226DWFCntInst[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DWFCntInst", StringUtil.LTrim( StringUtil.Str( (decimal)(A226DWFCntInst), 3, 0)));
            A230DWFWrInst = T000O3_A230DWFWrInst[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A230DWFWrInst", StringUtil.LTrim( StringUtil.Str( (decimal)(A230DWFWrInst), 3, 0)));
            A232DWFDLInst = T000O3_A232DWFDLInst[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DWFDLInst", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DWFDLInst), 3, 0)));
            A228DWFDurInst = T000O3_A228DWFDurInst[0] ;
            // The duration keeps six decimals in a width of 12, so 1.5 is sent as "1.500000".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A228DWFDurInst", StringUtil.LTrim( StringUtil.Str( A228DWFDurInst, 12, 6)));
            A215DWFYearId = T000O3_A215DWFYearId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DWFYearId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DWFYearId), 4, 0)));
            A216DWFMonthId = T000O3_A216DWFMonthId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DWFMonthId", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DWFMonthId), 2, 0)));
            A217DWFDayId = T000O3_A217DWFDayId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DWFDayId", StringUtil.LTrim( StringUtil.Str( (decimal)(A217DWFDayId), 2, 0)));
            A221DWFPrjName = T000O3_A221DWFPrjName[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221DWFPrjName", A221DWFPrjName);
            A222DWFPrcName = T000O3_A222DWFPrcName[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DWFPrcName", A222DWFPrcName);
            A223DWFPrcVerId = T000O3_A223DWFPrcVerId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DWFPrcVerId", StringUtil.LTrim( StringUtil.Str( (decimal)(A223DWFPrcVerId), 6, 0)));
            A224DWFUsrCod = T000O3_A224DWFUsrCod[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DWFUsrCod", A224DWFUsrCod);
            A225DWFStsId = T000O3_A225DWFStsId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DWFStsId", A225DWFStsId);
            // The Z fields keep the key as it was read, so later steps have the original values to
            // compare against once the A fields are edited. Only key fields are recorded here.
            Z215DWFYearId = A215DWFYearId;
            Z216DWFMonthId = A216DWFMonthId;
            Z217DWFDayId = A217DWFDayId;
            Z221DWFPrjName = A221DWFPrjName;
            Z222DWFPrcName = A222DWFPrcName;
            Z223DWFPrcVerId = A223DWFPrcVerId;
            Z224DWFUsrCod = A224DWFUsrCod;
            Z225DWFStsId = A225DWFStsId;
            Z234DWFInsPrcId = A234DWFInsPrcId;
            // Mode is switched to "DSP" for standaloneModal and Load0O24 and then restored, so a
            // caller such as getEqualNoModal keeps the INS or UPD mode it set. The client is told
            // of both changes.
            sMode24 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0O24( ) ;
            // A load error is handled like a missing row: the found flag is cleared and the
            // non-key fields are reset, while the key fields keep the values read.
            if ( AnyError == 1 )
            {
               RcdFound24 = 0;
               InitializeNonKey0O24( ) ;
            }
            Gx_mode = sMode24 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // The key fields are left as given, so the form still shows the key that was searched
            // for. Only the non-key fields are reset.
            RcdFound24 = 0;
            InitializeNonKey0O24( ) ;
            sMode24 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode24 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, so the next call can execute it again.
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey0O24 sets RcdFound24 for the current key. A missing key puts the form in insert mode
      /// and an existing key puts it in update mode. getByPrimaryKey then loads the row or clears
      /// the non-key fields while keeping that mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0O24( ) ;
         if ( RcdFound24 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

	   /// <summary>
	   /// Moves to the next record in key order, comparing the nine key fields from A215DWFYearId
	   /// through A234DWFInsPrcId: numbers with &lt; and &gt;, strings with StringUtil.StrCmp.
	   /// RcdFound24 is 1 only if a following row was found, and the A fields change only then.
	   /// </summary>
	   protected void move_next( )
      {
         RcdFound24 = 0;
         /* Using cursor T000O16 */
         pr_default.execute(14, new Object[] {A215DWFYearId, A215DWFYearId, A216DWFMonthId, A216DWFMonthId, A215DWFYearId, A217DWFDayId, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A221DWFPrjName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A222DWFPrcName, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A223DWFPrcVerId, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A224DWFUsrCod, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A225DWFStsId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A234DWFInsPrcId});
         if ( (pr_default.getStatus(14) != 101) )
         {
            // Because && binds tighter than ||, the condition is an OR of terms, each saying that
            // all earlier key fields are equal and the next one is smaller. Rows that sort before
            // the current key are therefore skipped. Example: with a current key of year 2023 and
            // month 5, a row with 2023 and 4 is skipped by the month term.
            while ( (pr_default.getStatus(14) != 101) && ( ( T000O16_A215DWFYearId[0] < A215DWFYearId ) || ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A216DWFMonthId[0] < A216DWFMonthId ) || ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A217DWFDayId[0] < A217DWFDayId ) || ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) < 0 ) || ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) < 0 ) || ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A223DWFPrcVerId[0] < A223DWFPrcVerId ) || ( T000O16_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A224DWFUsrCod[0], A224DWFUsrCod) < 0 ) || ( StringUtil.StrCmp(T000O16_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O16_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A225DWFStsId[0], A225DWFStsId) < 0 ) || ( StringUtil.StrCmp(T000O16_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000O16_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O16_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A234DWFInsPrcId[0] < A234DWFInsPrcId ) ) )
            {
               pr_default.readNext(14);
            }
            // This mirrored test uses > and accepts the row only if its key sorts strictly after
            // the current one. A row equal to the current key stops the skip loop but fails this
            // test, which leaves RcdFound24 at 0. Example: with a current key of 2023 and 5, a row
            // with 2023 and 6 passes on the month term.
            if ( (pr_default.getStatus(14) != 101) && ( ( T000O16_A215DWFYearId[0] > A215DWFYearId ) || ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A216DWFMonthId[0] > A216DWFMonthId ) || ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A217DWFDayId[0] > A217DWFDayId ) || ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) > 0 ) || ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) > 0 ) || ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A223DWFPrcVerId[0] > A223DWFPrcVerId ) || ( T000O16_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A224DWFUsrCod[0], A224DWFUsrCod) > 0 ) || ( StringUtil.StrCmp(T000O16_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O16_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000O16_A225DWFStsId[0], A225DWFStsId) > 0 ) || ( StringUtil.StrCmp(T000O16_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000O16_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000O16_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000O16_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000O16_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000O16_A217DWFDayId[0] == A217DWFDayId ) && ( T000O16_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000O16_A215DWFYearId[0] == A215DWFYearId ) && ( T000O16_A234DWFInsPrcId[0] > A234DWFInsPrcId ) ) )
            {
               // The row becomes current by copying all nine key fields, each echoed to the
               // client. Non-key fields are not loaded here.
               A215DWFYearId = T000O16_A215DWFYearId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DWFYearId", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DWFYearId), 4, 0)));
               A216DWFMonthId = T000O16_A216DWFMonthId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DWFMonthId", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DWFMonthId), 2, 0)));
               A217DWFDayId = T000O16_A217DWFDayId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DWFDayId", StringUtil.LTrim( StringUtil.Str( (decimal)(A217DWFDayId), 2, 0)));
               A221DWFPrjName = T000O16_A221DWFPrjName[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A221DWFPrjName", A221DWFPrjName);
               A222DWFPrcName = T000O16_A222DWFPrcName[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DWFPrcName", A222DWFPrcName);
               A223DWFPrcVerId = T000O16_A223DWFPrcVerId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DWFPrcVerId", StringUtil.LTrim( StringUtil.Str( (decimal)(A223DWFPrcVerId), 6, 0)));
               A224DWFUsrCod = T000O16_A224DWFUsrCod[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DWFUsrCod", A224DWFUsrCod);
               A225DWFStsId = T000O16_A225DWFStsId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DWFStsId", A225DWFStsId);
               A234DWFInsPrcId = T000O16_A234DWFInsPrcId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DWFInsPrcId", StringUtil.LTrim( StringUtil.Str( (decimal)(A234DWFInsPrcId), 10, 0)));
               RcdFound24 = 1;
            }
         }
         // Cursor 14 is closed whether or not a following row was found.
         pr_default.close(14);
      }
	}
}
