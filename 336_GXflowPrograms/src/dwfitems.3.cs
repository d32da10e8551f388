/*
 * Implements backward navigation and Enter handling for a record identified by an eleven-part
 * composite key: Year, Month, Day, PrjName, PrcName, PrcVerId, UsrCod, StsId, InsPrcId, TaskCod
 * and RolCod. move_previous scans cursor 13 for the nearest row whose key sorts before the current
 * A key fields, copies that row into those fields, pushes each one to the client with AssignAttri,
 * and reports success through RcdFound25. btn_enter reads RcdFound25, Gx_mode and the Z copies of
 * the key to choose between inserting, updating, deleting, or rejecting with a message. Both
 * methods share the A/Z key fields, RcdFound25, Gx_mode, AnyError and GX_FocusControl.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
namespace GXflow.Programs
{
   public partial class dwfitems : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finds the row just before the current key in composite-key order. Parts are compared from
      /// Year down to RolCod, and a later part only matters when every earlier part is equal. When
      /// such a row is found, it becomes the current key both on the server and on the client.
      /// </summary>
      protected void move_previous( )
      {
         // Start from "not found" so that every exit path without a qualifying row leaves
         // RcdFound25 at 0 for callers such as btn_enter.
         RcdFound25 = 0;
         /* Using cursor T000P15 */
         pr_default.execute(13, new Object[] {A215DWFYearId, A215DWFYearId, A216DWFMonthId, A216DWFMonthId, A215DWFYearId, A217DWFDayId, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A221DWFPrjName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A222DWFPrcName, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A223DWFPrcVerId, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A224DWFUsrCod, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A225DWFStsId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A234DWFInsPrcId, A234DWFInsPrcId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A235DWFTaskCod, A235DWFTaskCod, A234DWFInsPrcId, A225DWFStsId, A224DWFUsrCod, A223DWFPrcVerId, A222DWFPrcName, A221DWFPrjName, A217DWFDayId, A216DWFMonthId, A215DWFYearId, A236DWFRolCod});
         // A status of 101 is treated as "no row available". If the cursor returns nothing, the A
         // fields keep their values and RcdFound25 stays 0.
         if ( (pr_default.getStatus(13) != 101) )
         {
            // && binds tighter than ||, so each clause means "all earlier parts equal and this
            // part greater". The loop therefore skips every row whose key sorts after the current
            // one. Example: current Year 5, Month 3, Day 10. A row with Year 5, Month 3, Day 12 is
            // skipped. A row with Year 5, Month 2, Day 30 stops the loop. Text parts are ordered
            // by the sign of StringUtil.StrCmp.
            while ( (pr_default.getStatus(13) != 101) && ( ( T000P15_A215DWFYearId[0] > A215DWFYearId ) || ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A216DWFMonthId[0] > A216DWFMonthId ) || ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A217DWFDayId[0] > A217DWFDayId ) || ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) > 0 ) || ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) > 0 ) || ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A223DWFPrcVerId[0] > A223DWFPrcVerId ) || ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) > 0 ) || ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) > 0 ) || ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A234DWFInsPrcId[0] > A234DWFInsPrcId ) || ( T000P15_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A235DWFTaskCod[0] > A235DWFTaskCod ) || ( T000P15_A235DWFTaskCod[0] == A235DWFTaskCod ) && ( T000P15_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A236DWFRolCod[0] > A236DWFRolCod ) ) )
            {
               // Advances past a row that sorts after the current key. The status check in the
               // loop condition ends the scan once no rows remain.
               pr_default.readNext(13);
            }
            // Mirror of the loop test using "less than". A row whose key equals the current key
            // passes neither test, so meeting the current record itself leaves RcdFound25 at 0 and
            // changes nothing.
            if ( (pr_default.getStatus(13) != 101) && ( ( T000P15_A215DWFYearId[0] < A215DWFYearId ) || ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A216DWFMonthId[0] < A216DWFMonthId ) || ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A217DWFDayId[0] < A217DWFDayId ) || ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) < 0 ) || ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) < 0 ) || ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A223DWFPrcVerId[0] < A223DWFPrcVerId ) || ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) < 0 ) || ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) < 0 ) || ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A234DWFInsPrcId[0] < A234DWFInsPrcId ) || ( T000P15_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A235DWFTaskCod[0] < A235DWFTaskCod ) || ( T000P15_A235DWFTaskCod[0] == A235DWFTaskCod ) && ( T000P15_A234DWFInsPrcId[0] == A234DWFInsPrcId ) && ( StringUtil.StrCmp(T000P15_A225DWFStsId[0], A225DWFStsId) == 0 ) && ( StringUtil.StrCmp(T000P15_A224DWFUsrCod[0], A224DWFUsrCod) == 0 ) && ( T000P15_A223DWFPrcVerId[0] == A223DWFPrcVerId ) && ( StringUtil.StrCmp(T000P15_A222DWFPrcName[0], A222DWFPrcName) == 0 ) && ( StringUtil.StrCmp(T000P15_A221DWFPrjName[0], A221DWFPrjName) == 0 ) && ( T000P15_A217DWFDayId[0] == A217DWFDayId ) && ( T000P15_A216DWFMonthId[0] == A216DWFMonthId ) && ( T000P15_A215DWFYearId[0] == A215DWFYearId ) && ( T000P15_A236DWFRolCod[0] < A236DWFRolCod ) ) )
            {
               // Each key part is copied and then sent to the client straight away, so the page
               // shows the previous record's key in the same order as the server fields.
               A215DWFYearId = T000P15_A215DWFYearId[0];
               // Numeric parts are sent as trimmed integer text with no decimals. The width
               // argument follows each field's size: 4 for year, 2 for month and day, 6 for
               // PrcVerId and RolCod, 10 for InsPrcId and 4 for TaskCod.
               AssignAttri("", false, "A215DWFYearId", StringUtil.LTrimStr( (decimal)(A215DWFYearId), 4, 0));
               A216DWFMonthId = T000P15_A216DWFMonthId[0];
               AssignAttri("", false, "A216DWFMonthId", StringUtil.LTrimStr( (decimal)(A216DWFMonthId), 2, 0));
               A217DWFDayId = T000P15_A217DWFDayId[0];
               AssignAttri("", false, "A217DWFDayId", StringUtil.LTrimStr( (decimal)(A217DWFDayId), 2, 0));
               A221DWFPrjName = T000P15_A221DWFPrjName[0];
               AssignAttri("", false, "A221DWFPrjName", A221DWFPrjName);
               A222DWFPrcName = T000P15_A222DWFPrcName[0];
               AssignAttri("", false, "A222DWFPrcName", A222DWFPrcName);
               A223DWFPrcVerId = T000P15_A223DWFPrcVerId[0];
               AssignAttri("", false, "A223DWFPrcVerId", StringUtil.LTrimStr( (decimal)(A223DWFPrcVerId), 6, 0));
               A224DWFUsrCod = T000P15_A224DWFUsrCod[0];
               AssignAttri("", false, "A224DWFUsrCod", A224DWFUsrCod);
               A225DWFStsId = T000P15_A225DWFStsId[0];
               AssignAttri("", false, "A225DWFStsId", A225DWFStsId);
               A234DWFInsPrcId = T000P15_A234DWFInsPrcId[0];
               AssignAttri("", false, "A234DWFInsPrcId", StringUtil.LTrimStr( (decimal)(A234DWFInsPrcId), 10, 0));
               A235DWFTaskCod = T000P15_A235DWFTaskCod[0];
               AssignAttri("", false, "A235DWFTaskCod", StringUtil.LTrimStr( (decimal)(A235DWFTaskCod), 4, 0));
               A236DWFRolCod = T000P15_A236DWFRolCod[0];
               AssignAttri("", false, "A236DWFRolCod", StringUtil.LTrimStr( (decimal)(A236DWFRolCod), 6, 0));
               // Set only after every key part has been copied, so a reader of RcdFound25 == 1 can
               // rely on the A fields holding the found row's full key.
               RcdFound25 = 1;
            }
         }
         // The cursor is closed whether or not a row qualified, including when it was empty from
         // the start.
         pr_default.close(13);
      }

      /// <summary>
      /// Handles the Enter action. Gx_mode and the outcome of the key lookup decide whether to
      /// insert, update, delete, or refuse. AnyError signals failure and GX_FocusControl places the
      /// cursor on the page.
      /// </summary>
      protected void btn_enter( )
      {
         // Records that the action came from a key press before any of the transaction steps below
         // run.
         nKeyPressed = 1;
         // RcdFound25 is read right after this call, so every branch below depends on the state
         // GetKey0P25 leaves behind.
         GetKey0P25( ) ;
         // Insert mode goes straight to Insert0P25, with no key comparison and no lookup check.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // Focus is set to the year field before inserting. It is cleared only when the insert
            // sets AnyError to 1, and is otherwise left on the year field.
            GX_FocusControl = edtDWFYearId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0P25( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A matching stored record exists, so the action can only be an update or a delete of
            // that record.
            if ( RcdFound25 == 1 )
            {
               // Compares all eleven key parts with their Z counterparts. Any difference means the
               // user edited the key of an existing record, which is refused here instead of being
               // treated as an update.
               if ( ( A215DWFYearId != Z215DWFYearId ) || ( A216DWFMonthId != Z216DWFMonthId ) || ( A217DWFDayId != Z217DWFDayId ) || ( StringUtil.StrCmp(A221DWFPrjName, Z221DWFPrjName) != 0 ) || ( StringUtil.StrCmp(A222DWFPrcName, Z222DWFPrcName) != 0 ) || ( A223DWFPrcVerId != Z223DWFPrcVerId ) || ( StringUtil.StrCmp(A224DWFUsrCod, Z224DWFUsrCod) != 0 ) || ( StringUtil.StrCmp(A225DWFStsId, Z225DWFStsId) != 0 ) || ( A234DWFInsPrcId != Z234DWFInsPrcId ) || ( A235DWFTaskCod != Z235DWFTaskCod ) || ( A236DWFRolCod != Z236DWFRolCod ) )
               {
                  // Restores each key part from its Z copy and echoes it to the client, so the
                  // page returns to the key the stored record had.
                  A215DWFYearId = Z215DWFYearId;
                  AssignAttri("", false, "A215DWFYearId", StringUtil.LTrimStr( (decimal)(A215DWFYearId), 4, 0));
                  A216DWFMonthId = Z216DWFMonthId;
                  AssignAttri("", false, "A216DWFMonthId", StringUtil.LTrimStr( (decimal)(A216DWFMonthId), 2, 0));
                  A217DWFDayId = Z217DWFDayId;
                  AssignAttri("", false, "A217DWFDayId", StringUtil.LTrimStr( (decimal)(A217DWFDayId), 2, 0));
                  A221DWFPrjName = Z221DWFPrjName;
                  AssignAttri("", false, "A221DWFPrjName", A221DWFPrjName);
                  A222DWFPrcName = Z222DWFPrcName;
                  AssignAttri("", false, "A222DWFPrcName", A222DWFPrcName);
                  A223DWFPrcVerId = Z223DWFPrcVerId;
                  AssignAttri("", false, "A223DWFPrcVerId", StringUtil.LTrimStr( (decimal)(A223DWFPrcVerId), 6, 0));
                  A224DWFUsrCod = Z224DWFUsrCod;
                  AssignAttri("", false, "A224DWFUsrCod", A224DWFUsrCod);
                  A225DWFStsId = Z225DWFStsId;
                  AssignAttri("", false, "A225DWFStsId", A225DWFStsId);
                  A234DWFInsPrcId = Z234DWFInsPrcId;
                  AssignAttri("", false, "A234DWFInsPrcId", StringUtil.LTrimStr( (decimal)(A234DWFInsPrcId), 10, 0));
                  A235DWFTaskCod = Z235DWFTaskCod;
                  AssignAttri("", false, "A235DWFTaskCod", StringUtil.LTrimStr( (decimal)(A235DWFTaskCod), 4, 0));
                  A236DWFRolCod = Z236DWFRolCod;
                  AssignAttri("", false, "A236DWFRolCod", StringUtil.LTrimStr( (decimal)(A236DWFRolCod), 6, 0));
                  // The message text is looked up by key through context.GetMessage, tagged
                  // "CandidateKeyNotFound", and attached to the DWFYEARID control.
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DWFYEARID");
                  // Marks the action as failed, so the final AfterTrn call still runs with
                  // AnyError set to 1.
                  AnyError = 1;
                  GX_FocusControl = edtDWFYearId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With the key unchanged, delete mode removes the record and update is the
                  // fallback for every other mode.
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     delete( ) ;
                     // Called right after delete, before focus returns to the year field. The call
                     // at the end of the method runs on this path as well.
                     AfterTrn( ) ;
                     GX_FocusControl = edtDWFYearId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // The mode is forced to UPD and sent to the client before Update0P25 runs, so
                     // the page reflects the operation being performed.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Update record */
                     Update0P25( ) ;
                     GX_FocusControl = edtDWFYearId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No stored record matched. If the key differs from its Z copy, the entry is
               // treated as a new record and inserted, whatever the current mode is.
               if ( ( A215DWFYearId != Z215DWFYearId ) || ( A216DWFMonthId != Z216DWFMonthId ) || ( A217DWFDayId != Z217DWFDayId ) || ( StringUtil.StrCmp(A221DWFPrjName, Z221DWFPrjName) != 0 ) || ( StringUtil.StrCmp(A222DWFPrcName, Z222DWFPrcName) != 0 ) || ( A223DWFPrcVerId != Z223DWFPrcVerId ) || ( StringUtil.StrCmp(A224DWFUsrCod, Z224DWFUsrCod) != 0 ) || ( StringUtil.StrCmp(A225DWFStsId, Z225DWFStsId) != 0 ) || ( A234DWFInsPrcId != Z234DWFInsPrcId ) || ( A235DWFTaskCod != Z235DWFTaskCod ) || ( A236DWFRolCod != Z236DWFRolCod ) )
               {
                  // Switches to INS and tells the client before inserting. Focus is cleared on
                  // failure, just as in the direct insert-mode path.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDWFYearId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0P25( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key and no stored record while in update mode means the record being
                  // edited has gone. The update is refused instead of being turned into an insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     // Reports the missing record on the DWFYEARID control and keeps focus on the
                     // year field so the user can pick another key.
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DWFYEARID");
                     AnyError = 1;
                     GX_FocusControl = edtDWFYearId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Any other mode with an unchanged key and no stored record becomes an
                     // insert.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtDWFYearId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0P25( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path through the method, including failed inserts and rejected key
         // changes, after AnyError and focus have been set.
         AfterTrn( ) ;
      }
   }
}
