/*
 * Handles the workflow state-machine steps that choose or run conditional and optional routing for
 * a work item, start a process instance, and change the state of a work item or a process
 * instance. Every routine reads and writes shared members of the partial pwfstatemachine class:
 * the inputs AV109WFItemId, AV127WFTaskCod, AV107WFInsPrcId and AV122WFState, the result code
 * AV105WFError, and the returnInSub flag. Each routine reads rows through numbered pr_default
 * cursors. When a check fails, it sets AV105WFError to a numeric code and calls S122. It returns
 * early whenever returnInSub is set after a nested call. Several routines overwrite
 * AV127WFTaskCod, AV119WFPrcId or AV109WFItemId, so a caller should not expect those inputs to
 * keep their values.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;

namespace GXflow.Programs {
    public partial class pwfstatemachine : GeneXus.Procedure.GXProcedure {

        /// <summary>
        /// Checks that the work item in AV109WFItemId can take a conditional step and records the
        /// target task from AV127WFTaskCod as a WFConditionals row for it. Only the first item row
        /// is used. An active item (A258WFItemStsAct equal to 1) goes on to the routing lookup; any
        /// other item gets an error code chosen from its status code A251WFStsCod.
        /// </summary>
        protected void S371()
        {
            /* Subroutine Start */
            AV55condTask = AV127WFTaskCod;
            // The target task was just copied into AV55condTask because AV127WFTaskCod is
            // overwritten with the item's own task below; e.g. target 5 on an item sitting at task
            // 3 queries the routing cursor with task 3 and target 5.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Select Conditional", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
            // AV206GXLvl2468 becomes 1 as soon as a row is read, so it stays 0 only when no item
            // matches AV109WFItemId, which gives error 102 after the loop.
            AV206GXLvl2468 = 0;
            /* Using cursor P001L72 */
            pr_default.execute(70, new Object[] {AV109WFItemId});
            // The unconditional break at the end of the body means at most one item row is
            // processed.
            while ( (pr_default.getStatus(70) != 101) )
            {
                A81WFItemId = P001L72_A81WFItemId[0];
                A258WFItemStsAct = P001L72_A258WFItemStsAct[0];
                n258WFItemStsAct = P001L72_n258WFItemStsAct[0];
                A243WFPrcId = P001L72_A243WFPrcId[0];
                A241WFTaskCod = P001L72_A241WFTaskCod[0];
                n241WFTaskCod = P001L72_n241WFTaskCod[0];
                A249WFItemUsrCod = P001L72_A249WFItemUsrCod[0];
                n249WFItemUsrCod = P001L72_n249WFItemUsrCod[0];
                A251WFStsCod = P001L72_A251WFStsCod[0];
                n251WFStsCod = P001L72_n251WFStsCod[0];
                AV206GXLvl2468 = 1;
                // Only an active item may record a conditional; the else-if chain below turns each
                // inactive status into its own error code.
                if ( A258WFItemStsAct == 1 )
                {
                    AV119WFPrcId = A243WFPrcId;
                    // From here on AV127WFTaskCod and AV119WFPrcId hold the item's current task
                    // and process, not the caller's values.
                    AV127WFTaskCod = A241WFTaskCod;
                    // Set to 1 when a routing row from the item's task to the target is found;
                    // left at 0 it gives error 140.
                    AV207GXLvl2478 = 0;
                    /* Using cursor P001L73 */
                    pr_default.execute(71, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV55condTask});
                    // Cursor 71 is keyed by process, current task and target task, and only its
                    // first row is used because of the break below.
                    while ( (pr_default.getStatus(71) != 101) )
                    {
                        A336WFNSTaskCod = P001L73_A336WFNSTaskCod[0];
                        A335WFNSPrcId = P001L73_A335WFNSPrcId[0];
                        A334WFNSPty = P001L73_A334WFNSPty[0];
                        A333WFNetTaskCod = P001L73_A333WFNetTaskCod[0];
                        A332WFNetPrcId = P001L73_A332WFNetPrcId[0];
                        AV207GXLvl2478 = 1;
                        // The WFConditionals key pairs the item with the next-step task
                        // A336WFNSTaskCod of the matched routing row.
                        A339WFCndNetItemId = A81WFItemId;
                        A340WFCndNSTaskCod = A336WFNSTaskCod;
                        /* Using cursor P001L74 */
                        pr_default.execute(72, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                        pr_default.close(72);
                        dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                        // A status of 1 from the write sets Gx_err, the GXM_noupdate message and
                        // error 141; any other status clears Gx_err and the message.
                        if ( (pr_default.getStatus(72) == 1) )
                        {
                            context.Gx_err = 1;
                            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                            AV105WFError = 141;
                            /* Execute user subroutine: 'WFCHANGEERROR' */
                            S122 ();
                            // When S122 leaves returnInSub set, the routine returns at once and
                            // keeps the flag set, so its own caller stops too.
                            if ( returnInSub )
                            {
                                returnInSub = true;
                                if (true) return;
                            }
                        }
                        else
                        {
                            context.Gx_err = 0;
                            Gx_emsg = "";
                        }
                        /* End For each line */
                        if ( true ) break;
                    }
                    pr_default.close(71);
                    // No routing row from the item's task to the target means the conditional
                    // cannot be chosen, giving error 140.
                    if ( AV207GXLvl2478 == 0 )
                    {
                        AV105WFError = 140;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            pr_default.close(70);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
                {
                    // For status C, error 202 is used when the item's user code A249WFItemUsrCod
                    // equals AV141WFUsrCod, and 209 otherwise.
                    if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                    {
                        AV105WFError = 202;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            pr_default.close(70);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                    else
                    {
                        AV105WFError = 209;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            pr_default.close(70);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
                {
                    // Statuses L, E, S, B and T each map to their own code (208, 206, 210, 211 and
                    // 212); any other inactive status falls to 200.
                    AV105WFError = 208;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(70);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
                {
                    AV105WFError = 206;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(70);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                {
                    AV105WFError = 210;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(70);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
                {
                    AV105WFError = 211;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(70);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
                {
                    AV105WFError = 212;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(70);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else
                {
                    AV105WFError = 200;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(70);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                /* End For each line */
                if ( true ) break;
            }
            // This close covers the normal path; each early return inside the loop closes cursor
            // 70 itself before leaving.
            pr_default.close(70);
            if ( AV206GXLvl2468 == 0 )
            {
                AV105WFError = 102;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
        }

        /// <summary>
        /// Records the task in AV127WFTaskCod as a chosen option of the work item AV109WFItemId by
        /// inserting a WFOptionals row, but only when the item is active. Unlike S371, it leaves
        /// AV127WFTaskCod unchanged and copies it to AV80OptTsk only for the insert key. Inactive
        /// items get the same status-based error codes as in S371, and a missing item gives 102.
        /// </summary>
        protected void S381()
        {
            /* Subroutine Start */
            AV80OptTsk = AV127WFTaskCod;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Select Task", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
            // Found flag for the item lookup; it stays 0 only when no row matches AV109WFItemId.
            AV208GXLvl2545 = 0;
            /* Using cursor P001L75 */
            pr_default.execute(73, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(73) != 101) )
            {
                A243WFPrcId = P001L75_A243WFPrcId[0];
                A241WFTaskCod = P001L75_A241WFTaskCod[0];
                n241WFTaskCod = P001L75_n241WFTaskCod[0];
                A81WFItemId = P001L75_A81WFItemId[0];
                A258WFItemStsAct = P001L75_A258WFItemStsAct[0];
                n258WFItemStsAct = P001L75_n258WFItemStsAct[0];
                A331WFTaskMulChoice = P001L75_A331WFTaskMulChoice[0];
                n331WFTaskMulChoice = P001L75_n331WFTaskMulChoice[0];
                A249WFItemUsrCod = P001L75_A249WFItemUsrCod[0];
                n249WFItemUsrCod = P001L75_n249WFItemUsrCod[0];
                A251WFStsCod = P001L75_A251WFStsCod[0];
                n251WFStsCod = P001L75_n251WFStsCod[0];
                A331WFTaskMulChoice = P001L75_A331WFTaskMulChoice[0];
                n331WFTaskMulChoice = P001L75_n331WFTaskMulChoice[0];
                AV208GXLvl2545 = 1;
                // Only the first item row is examined; an active item goes on to the option checks
                // and insert.
                if ( A258WFItemStsAct == 1 )
                {
                    // When A331WFTaskMulChoice is N, each existing WFOptionals row for the item
                    // sets error 143 and calls S122. Unless returnInSub stops it, the loop keeps
                    // reading, so S122 runs once per existing row and the insert below still
                    // follows.
                    if ( StringUtil.StrCmp(A331WFTaskMulChoice, "N") == 0 )
                    {
                        /* Using cursor P001L76 */
                        pr_default.execute(74, new Object[] {A81WFItemId});
                        while ( (pr_default.getStatus(74) != 101) )
                        {
                            A370WFOptNetItemId = P001L76_A370WFOptNetItemId[0];
                            A371WFOptNSTaskCod = P001L76_A371WFOptNSTaskCod[0];
                            AV105WFError = 143;
                            /* Execute user subroutine: 'WFCHANGEERROR' */
                            S122 ();
                            if ( returnInSub )
                            {
                                pr_default.close(74);
                                returnInSub = true;
                                if (true) return;
                            }
                            pr_default.readNext(74);
                        }
                        pr_default.close(74);
                    }
                    /*
                       INSERT RECORD ON TABLE WFOptionals

                    */
                    A370WFOptNetItemId = A81WFItemId;
                    // The insert key pairs the item with the task saved on entry; for any other
                    // value of A331WFTaskMulChoice no existing rows are checked before inserting.
                    A371WFOptNSTaskCod = AV80OptTsk;
                    /* Using cursor P001L77 */
                    pr_default.execute(75, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
                    pr_default.close(75);
                    dsDefault.SmartCacheProvider.SetUpdated("WFOptionals") ;
                    // A status of 1 from the insert sets Gx_err, the GXM_noupdate message and
                    // error 144; otherwise the error state is cleared.
                    if ( (pr_default.getStatus(75) == 1) )
                    {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        AV105WFError = 144;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                    else
                    {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
                {
                    if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                    {
                        AV105WFError = 202;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            pr_default.close(73);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                    else
                    {
                        AV105WFError = 209;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            pr_default.close(73);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
                {
                    AV105WFError = 208;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(73);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
                {
                    AV105WFError = 206;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(73);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                {
                    AV105WFError = 210;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(73);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
                {
                    AV105WFError = 211;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(73);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
                {
                    AV105WFError = 212;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(73);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else
                {
                    AV105WFError = 200;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(73);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                /* End For each line */
                if ( true ) break;
            }
            pr_default.close(73);
            // No item row for AV109WFItemId gives error 102.
            if ( AV208GXLvl2545 == 0 )
            {
                AV105WFError = 102;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
        }

        /// <summary>
        /// Follows the conditional routing from the item's current task to the target task in
        /// AV127WFTaskCod. It records the WFConditionals row, runs S271 for the next step, and
        /// links a group outgoing when the routing class is G. It then closes the process instance
        /// when no work item is left active. Unlike S371, the item row is used whether or not it is
        /// active.
        /// </summary>
        protected void S391()
        {
            /* Subroutine Start */
            AV55condTask = AV127WFTaskCod;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Conditionals", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
            // Found flag for the item lookup; it stays 0 only when no item matches, which gives
            // error 102 at the end.
            AV210GXLvl2636 = 0;
            /* Using cursor P001L78 */
            pr_default.execute(76, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(76) != 101) )
            {
                A356WFItemMIGrpId = P001L78_A356WFItemMIGrpId[0];
                n356WFItemMIGrpId = P001L78_n356WFItemMIGrpId[0];
                A81WFItemId = P001L78_A81WFItemId[0];
                A242WFInsPrcId = P001L78_A242WFInsPrcId[0];
                n242WFInsPrcId = P001L78_n242WFInsPrcId[0];
                A243WFPrcId = P001L78_A243WFPrcId[0];
                A241WFTaskCod = P001L78_A241WFTaskCod[0];
                n241WFTaskCod = P001L78_n241WFTaskCod[0];
                // W81WFItemId keeps the item id so A81WFItemId can be restored after it is
                // temporarily replaced by the group id and after the nested calls below.
                W81WFItemId = A81WFItemId;
                AV210GXLvl2636 = 1;
                AV119WFPrcId = A243WFPrcId;
                // As in S371, AV127WFTaskCod now holds the item's task while AV55condTask keeps
                // the target used by the routing cursor.
                AV127WFTaskCod = A241WFTaskCod;
                AV211GXLvl2643 = 0;
                /* Using cursor P001L79 */
                pr_default.execute(77, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV55condTask});
                // Only the first routing row matching process, current task and target is used,
                // because of the break at the end of the body.
                while ( (pr_default.getStatus(77) != 101) )
                {
                    A336WFNSTaskCod = P001L79_A336WFNSTaskCod[0];
                    A335WFNSPrcId = P001L79_A335WFNSPrcId[0];
                    A334WFNSPty = P001L79_A334WFNSPty[0];
                    A333WFNetTaskCod = P001L79_A333WFNetTaskCod[0];
                    A332WFNetPrcId = P001L79_A332WFNetPrcId[0];
                    A404WFNetTaskCls = P001L79_A404WFNetTaskCls[0];
                    n404WFNetTaskCls = P001L79_n404WFNetTaskCls[0];
                    A404WFNetTaskCls = P001L79_A404WFNetTaskCls[0];
                    n404WFNetTaskCls = P001L79_n404WFNetTaskCls[0];
                    AV211GXLvl2643 = 1;
                    A339WFCndNetItemId = A81WFItemId;
                    A340WFCndNSTaskCod = A336WFNSTaskCod;
                    /* Using cursor P001L80 */
                    pr_default.execute(78, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                    pr_default.close(78);
                    dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                    // A status of 1 from the WFConditionals write sets Gx_err, the message and
                    // error 141; otherwise the error state is cleared.
                    if ( (pr_default.getStatus(78) == 1) )
                    {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        AV105WFError = 141;
                        /* Execute user subroutine: 'WFCHANGEERROR' */
                        S122 ();
                        if ( returnInSub )
                        {
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                    else
                    {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                    }
                    // These shared members are set from the matched routing row before S271 runs:
                    // the instance, the previous task set to the routing source task, and the next
                    // step's task and process. After this, AV127WFTaskCod and AV119WFPrcId point
                    // at the next step rather than the item's task.
                    AV107WFInsPrcId = A242WFInsPrcId;
                    AV129WFTaskCodPre = A333WFNetTaskCod;
                    AV127WFTaskCod = A336WFNSTaskCod;
                    AV119WFPrcId = A335WFNSPrcId;
                    /* Execute user subroutine: S271 */
                    S271 ();
                    if ( returnInSub )
                    {
                        pr_default.close(77);
                        returnInSub = true;
                        if (true) return;
                    }
                    // For routing class G, a WFOutgoings row links the item, or its group when
                    // A356WFItemMIGrpId is above 0, to AV75newWFItemId as it stands after S271.
                    // For example, group id 17 on item 42 keys the row by 17, while group id 0
                    // keys it by 42.
                    if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                    {
                        W81WFItemId = A81WFItemId;
                        A81WFItemId = A356WFItemMIGrpId > 0 ? A356WFItemMIGrpId : A81WFItemId;
                        A414WFOutItemId = AV75newWFItemId;
                        /* Using cursor P001L81 */
                        pr_default.execute(79, new Object[] {A81WFItemId, A414WFOutItemId});
                        pr_default.close(79);
                        dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
                        // A status of 1 here only records Gx_err and the message; no workflow
                        // error code is set and S122 is not called.
                        if ( (pr_default.getStatus(79) == 1) )
                        {
                            context.Gx_err = 1;
                            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                            context.Gx_err = 0;
                            Gx_emsg = "";
                        }
                        // Restores the item id that was swapped for the group id, so later
                        // statements see the item again.
                        A81WFItemId = W81WFItemId;
                    }
                    /* End For each line */
                    if ( true ) break;
                }
                pr_default.close(77);
                // No routing row from the item's task to the target gives error 140.
                if ( AV211GXLvl2643 == 0 )
                {
                    AV105WFError = 140;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(76);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                // When no work item of the instance is active any more, the instance is closed
                // with state C. A positive item id returned with no error is logged as the parent
                // work item, and S181 then runs on it with action C.
                if ( ! new pwfexistsanyworkitemactive(context).executeUdp( A242WFInsPrcId) )
                {
                    // This call replaces both AV109WFItemId and AV105WFError, so the caller's item
                    // id no longer holds after this point.
                    new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  "C",  false, out  AV109WFItemId, out  AV105WFError) ;
                    if ( (AV105WFError==0) && ( AV109WFItemId > 0 ) )
                    {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE");
                        AV104WFAction = "C";
                        /* Execute user subroutine: S181 */
                        S181 ();
                        if ( returnInSub )
                        {
                            pr_default.close(76);
                            returnInSub = true;
                            if (true) return;
                        }
                    }
                }
                // Puts back the item id saved before the routing step, because S271 and S181 may
                // run with other values in A81WFItemId.
                A81WFItemId = W81WFItemId;
                /* Exit For each command. Update data (if necessary), close cursors & exit. */
                if (true) break;
            }
            pr_default.close(76);
            // No item row for AV109WFItemId gives error 102.
            if ( AV210GXLvl2636 == 0 )
            {
                AV105WFError = 102;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
        }

        /// <summary>
        /// Starts the process instance in AV107WFInsPrcId. It moves the instance status from N to
        /// U, fires the instance event, and runs S271 for every task that cursor 82 selects in the
        /// process. Each of those tasks starts with no previous task and no item. AV109WFItemId and
        /// AV127WFTaskCod are saved on entry and restored at the end, but only when no early return
        /// happens first.
        /// </summary>
        protected void S1916()
        {
            /* Subroutine Start */
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Start Process Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
            // The saved copies let the item and task be restored once the per-task loop has
            // overwritten them.
            AV110WFItemIdOri = AV109WFItemId;
            AV128WFTaskCodOri = AV127WFTaskCod;
            AV212GXLvl2706 = 0;
            /* Using cursor P001L82 */
            pr_default.execute(80, new Object[] {AV107WFInsPrcId});
            while ( (pr_default.getStatus(80) != 101) )
            {
                A242WFInsPrcId = P001L82_A242WFInsPrcId[0];
                n242WFInsPrcId = P001L82_n242WFInsPrcId[0];
                A243WFPrcId = P001L82_A243WFPrcId[0];
                A247WFInsPrcSta = P001L82_A247WFInsPrcSta[0];
                // Found flag for the instance; left at 0 it gives error 103.
                AV212GXLvl2706 = 1;
                AV119WFPrcId = A243WFPrcId;
                // Only an instance with status N can start. Any other status gives error 200, and
                // if S122 does not set returnInSub, the update below still runs with the status
                // unchanged.
                if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
                {
                    A247WFInsPrcSta = "U";
                }
                else
                {
                    AV105WFError = 200;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(80);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                /* Using cursor P001L83 */
                pr_default.execute(81, new Object[] {A247WFInsPrcSta, n242WFInsPrcId, A242WFInsPrcId});
                pr_default.close(81);
                dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
                /* Exit For each command. Update data (if necessary), close cursors & exit. */
                if (true) break;
            }
            pr_default.close(80);
            if ( AV212GXLvl2706 == 0 )
            {
                AV105WFError = 103;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
            // The event call receives the instance together with the two status codes of the
            // transition just written.
            new pwffirepiscevent(context ).execute(  AV107WFInsPrcId,  "N",  "U") ;
            AV213GXLvl2727 = 0;
            // dynParam passes these values and the integer array to cursor 82 before it executes,
            // so the rows it selects depend on them.
            pr_default.dynParam(82, new Object[]{ new Object[]{
                                                 AV127WFTaskCod ,
                                                 A241WFTaskCod ,
                                                 A326WFTaskType ,
                                                 A394WFTaskParentId ,
                                                 AV119WFPrcId ,
                                                 A243WFPrcId } ,
                                                 new int[]{
                                                 2, 2, 10, 7, 2, 3, 3
                                                 }
            });
            /* Using cursor P001L84 */
            pr_default.execute(82, new Object[] {AV119WFPrcId, AV127WFTaskCod});
            // Unlike the other loops in these routines, this one reads every row with readNext, so
            // each selected task is started in turn.
            while ( (pr_default.getStatus(82) != 101) )
            {
                A394WFTaskParentId = P001L84_A394WFTaskParentId[0];
                A326WFTaskType = P001L84_A326WFTaskType[0];
                A241WFTaskCod = P001L84_A241WFTaskCod[0];
                n241WFTaskCod = P001L84_n241WFTaskCod[0];
                A243WFPrcId = P001L84_A243WFPrcId[0];
                AV213GXLvl2727 = 1;
                AV127WFTaskCod = A241WFTaskCod;
                // Each task is started with previous task 0 and item id 0, so no predecessor task
                // or existing item is left in the shared members when S271 runs.
                AV129WFTaskCodPre = 0;
                AV109WFItemId = 0;
                /* Execute user subroutine: S271 */
                S271 ();
                if ( returnInSub )
                {
                    pr_default.close(82);
                    returnInSub = true;
                    if (true) return;
                }
                /* End For each line */
                pr_default.readNext(82);
            }
            pr_default.close(82);
            // When no task of the process is selected, nothing was started and error 110 is set.
            if ( AV213GXLvl2727 == 0 )
            {
                AV105WFError = 110;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
            // Restoring here is skipped on every early return above, which leaves the loop's
            // values in AV109WFItemId and AV127WFTaskCod.
            AV109WFItemId = AV110WFItemIdOri;
            AV127WFTaskCod = AV128WFTaskCodOri;
        }

        /// <summary>
        /// Applies the requested state AV122WFState to the work item AV109WFItemId, using only its
        /// first row. States R, A, P, C and E are passed on to S131, S111, S161, S281 and S351.
        /// States T, X, B, S and U call pwfinternalchangeworkitemstate directly under per-state
        /// conditions. Any other state gives error 106, and a missing item gives 102.
        /// </summary>
        protected void S401()
        {
            /* Subroutine Start */
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Workitem State: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
            AV214GXLvl2755 = 0;
            /* Using cursor P001L85 */
            pr_default.execute(83, new Object[] {AV109WFItemId});
            while ( (pr_default.getStatus(83) != 101) )
            {
                A81WFItemId = P001L85_A81WFItemId[0];
                A251WFStsCod = P001L85_A251WFStsCod[0];
                n251WFStsCod = P001L85_n251WFStsCod[0];
                A258WFItemStsAct = P001L85_A258WFItemStsAct[0];
                n258WFItemStsAct = P001L85_n258WFItemStsAct[0];
                A342WFItemMIIndex = P001L85_A342WFItemMIIndex[0];
                n342WFItemMIIndex = P001L85_n342WFItemMIIndex[0];
                A356WFItemMIGrpId = P001L85_A356WFItemMIGrpId[0];
                n356WFItemMIGrpId = P001L85_n356WFItemMIGrpId[0];
                A242WFInsPrcId = P001L85_A242WFInsPrcId[0];
                n242WFInsPrcId = P001L85_n242WFInsPrcId[0];
                AV214GXLvl2755 = 1;
                // The item fields read above (status, active flag, multiple-instance index and
                // group, instance) are shared members that the delegated subroutines and the
                // branches below rely on.
                if ( StringUtil.StrCmp(AV122WFState, "R") == 0 )
                {
                    /* Execute user subroutine: S131 */
                    S131 ();
                    if ( returnInSub )
                    {
                        pr_default.close(83);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "A") == 0 )
                {
                    /* Execute user subroutine: S111 */
                    S111 ();
                    if ( returnInSub )
                    {
                        pr_default.close(83);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "P") == 0 )
                {
                    /* Execute user subroutine: S161 */
                    S161 ();
                    if ( returnInSub )
                    {
                        pr_default.close(83);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "C") == 0 )
                {
                    /* Execute user subroutine: S281 */
                    S281 ();
                    if ( returnInSub )
                    {
                        pr_default.close(83);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "E") == 0 )
                {
                    /* Execute user subroutine: S351 */
                    S351 ();
                    if ( returnInSub )
                    {
                        pr_default.close(83);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "T") == 0 )
                {
                    // T applies only to an item that is active or has status S; otherwise nothing
                    // changes and AV105WFError is not touched.
                    if ( (A258WFItemStsAct==1) || (StringUtil.StrCmp(A251WFStsCod, "S")==0) )
                    {
                        new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "X") == 0 )
                {
                    // X is applied whatever the item's current status is.
                    new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
                }
                else if ( StringUtil.StrCmp(AV122WFState, "B") == 0 )
                {
                    // B uses the same condition as T but passes false as the third argument,
                    // unlike the T, X, S and U calls.
                    if ( (A258WFItemStsAct==1) || (StringUtil.StrCmp(A251WFStsCod, "S")==0) )
                    {
                        new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  false, out  AV105WFError) ;
                        // When A342WFItemMIIndex is above 0, the item's group id is copied to
                        // AV19WFItemMIGrpId before S301 runs.
                        if ( A342WFItemMIIndex > 0 )
                        {
                            AV19WFItemMIGrpId = A356WFItemMIGrpId;
                            /* Execute user subroutine: S301 */
                            S301 ();
                            if ( returnInSub )
                            {
                                pr_default.close(83);
                                returnInSub = true;
                                if (true) return;
                            }
                        }
                        // When this leaves no active work item in the instance, the instance is
                        // closed with state B. A returned parent item, with no error, is then
                        // handled by S181 with action H. That call replaces AV109WFItemId.
                        if ( ! new pwfexistsanyworkitemactive(context).executeUdp( A242WFInsPrcId) )
                        {
                            new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  AV122WFState,  false, out  AV109WFItemId, out  AV105WFError) ;
                            if ( (AV105WFError==0) && ( AV109WFItemId > 0 ) )
                            {
                                new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change state of the parent workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                                AV104WFAction = "H";
                                /* Execute user subroutine: S181 */
                                S181 ();
                                if ( returnInSub )
                                {
                                    pr_default.close(83);
                                    returnInSub = true;
                                    if (true) return;
                                }
                            }
                        }
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "S") == 0 )
                {
                    // S is applied only to an active item; U below is applied only to an item
                    // whose status is S.
                    if ( A258WFItemStsAct == 1 )
                    {
                        new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
                    }
                }
                else if ( StringUtil.StrCmp(AV122WFState, "U") == 0 )
                {
                    if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                    {
                        new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  AV105WFError) ;
                    }
                }
                else
                {
                    // Any state code outside the branches above gives error 106.
                    AV105WFError = 106;
                    /* Execute user subroutine: 'WFCHANGEERROR' */
                    S122 ();
                    if ( returnInSub )
                    {
                        pr_default.close(83);
                        returnInSub = true;
                        if (true) return;
                    }
                }
                /* Exit For each command. Update data (if necessary), close cursors & exit. */
                if (true) break;
            }
            pr_default.close(83);
            if ( AV214GXLvl2755 == 0 )
            {
                // No item row for AV109WFItemId gives error 102.
                AV105WFError = 102;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
        }

        /// <summary>
        /// Applies AV122WFState to the whole process instance AV107WFInsPrcId. Only T, E, X, B, S
        /// and U are accepted: S goes through pwfinternalchangeprocessinstancestate, and the other
        /// five close the instance. A parent work item returned by either call is then passed to
        /// S181.
        /// </summary>
        protected void S411()
        {
            /* Subroutine Start */
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Process Instance State: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
            if ( (StringUtil.StrCmp(AV122WFState, "T")==0) || (StringUtil.StrCmp(AV122WFState, "E")==0) || (StringUtil.StrCmp(AV122WFState, "X")==0) || (StringUtil.StrCmp(AV122WFState, "B")==0) || (StringUtil.StrCmp(AV122WFState, "S")==0) || (StringUtil.StrCmp(AV122WFState, "U")==0) )
            {
                // Both calls write the parent item id into AV109WFItemId and the result code into
                // AV105WFError, replacing their previous values.
                if ( StringUtil.StrCmp(AV122WFState, "S") == 0 )
                {
                    new pwfinternalchangeprocessinstancestate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  AV105WFError) ;
                }
                else
                {
                    new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  AV122WFState,  true, out  AV109WFItemId, out  AV105WFError) ;
                }
                // The parent is acted on only when there is no error and the returned id is above
                // 0.
                if ( (AV105WFError==0) && ( AV109WFItemId > 0 ) )
                {
                    new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change state of the parent workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                    // T and E lead to action C on the parent, while X, B, S and U lead to action
                    // H; e.g. state E with parent item 9 runs S181 with action C for item 9.
                    if ( (StringUtil.StrCmp(AV122WFState, "T")==0) || (StringUtil.StrCmp(AV122WFState, "E")==0) )
                    {
                        AV104WFAction = "C";
                    }
                    else
                    {
                        AV104WFAction = "H";
                    }
                    /* Execute user subroutine: S181 */
                    S181 ();
                    if ( returnInSub )
                    {
                        returnInSub = true;
                        if (true) return;
                    }
                }
            }
            else
            {
                // Any state code outside the six accepted ones gives error 106 without touching
                // the instance.
                AV105WFError = 106;
                /* Execute user subroutine: 'WFCHANGEERROR' */
                S122 ();
                if ( returnInSub )
                {
                    returnInSub = true;
                    if (true) return;
                }
            }
        }

    }
}
