/*
 * Routes a work item on to the successor tasks of its process and creates their work items, using
 * two routines of the pwfstatemachine procedure. S291 picks one way to route: it hands a returned
 * item to pwfreturnworkitem, or closes a "G" parent, or follows ad hoc options, or repeats or ends
 * a loop, or evaluates the outgoing net rows by their letter and condition code. For each
 * successor it chooses, it sets AV119WFPrcId, AV127WFTaskCod and AV129WFTaskCodPre and calls S251.
 * S251 reads that task's definition and creates a single work item, a multi-instance group or a
 * loop starter, then hands each instance to S141. Both routines save AV109WFItemId in the shared
 * field AV110WFItemIdOri and restore it on normal exit. An early stop is signalled through
 * returnInSub, which each caller checks after every call before closing its open cursor and
 * returning.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GxClasses.Web;
using GxEv3Upgrade;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Routes the current item AV109WFItemId to successors of task AV127WFTaskCod in process
      /// AV119WFPrcId, taking only the first case that applies: return flag, "G" parent, ad hoc,
      /// loop, then the ordinary net rows. It sets returnInSub and leaves early when
      /// pwfreturnworkitem reports an error or a nested routine stops.
      /// </summary>
      protected void S291( )
      {
         /* 'REQUIRED_ACTIVITIES_PERFORMED' Routine */
         AV110WFItemIdOri = AV109WFItemId;
         // Both flags start at 0 on each call. AV53conditions becomes 1 once any "C" successor row
         // is read, and AV54condNonSatisfied becomes 1 only when the unsatisfied-condition path is
         // taken.
         AV53conditions = 0;
         AV54condNonSatisfied = 0;
         // Only a positive parent id is looked up. With no parent, AV137WFTaskParentCls keeps its
         // earlier value, which is harmless because the "G" test below also requires a parent.
         if ( AV111WFItemParentId > 0 )
         {
            /* Using cursor P001L45 */
            pr_default.execute(43, new Object[] {AV111WFItemParentId});
            // Status 101 means the cursor has no more rows; the same test ends every cursor loop
            // in this file.
            while ( (pr_default.getStatus(43) != 101) )
            {
               A243WFPrcId = P001L45_A243WFPrcId[0];
               A241WFTaskCod = P001L45_A241WFTaskCod[0];
               n241WFTaskCod = P001L45_n241WFTaskCod[0];
               A81WFItemId = P001L45_A81WFItemId[0];
               A245WFTaskCls = P001L45_A245WFTaskCls[0];
               A245WFTaskCls = P001L45_A245WFTaskCls[0];
               // Only the first row is used: the parent's task class is kept for the "G" test
               // further down.
               AV137WFTaskParentCls = A245WFTaskCls;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(43);
         }
         // A returned item goes to pwfreturnworkitem and no successors are created. A positive
         // AV105WFError stops the whole caller chain through returnInSub.
         if ( AV22WFItemReturn == 1 )
         {
            new GXflow.Programs.pwfreturnworkitem(context ).execute(  AV109WFItemId, out  AV105WFError) ;
            if ( AV105WFError > 0 )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // For a parent of class "G", each item cursor 44 returns for the parent id is set to
            // state "T" and then the parent itself to "C". Only after that are the successors of
            // the current task started.
            if ( ( AV111WFItemParentId > 0 ) && ( StringUtil.StrCmp(AV137WFTaskParentCls, "G") == 0 ) )
            {
               /* Using cursor P001L46 */
               pr_default.execute(44, new Object[] {AV111WFItemParentId});
               while ( (pr_default.getStatus(44) != 101) )
               {
                  A258WFItemStsAct = P001L46_A258WFItemStsAct[0];
                  n258WFItemStsAct = P001L46_n258WFItemStsAct[0];
                  A399WFItemParentId = P001L46_A399WFItemParentId[0];
                  n399WFItemParentId = P001L46_n399WFItemParentId[0];
                  A81WFItemId = P001L46_A81WFItemId[0];
                  new GXflow.Programs.pwfintchgwrkstate(context ).execute(  A81WFItemId,  "T") ;
                  pr_default.readNext(44);
               }
               pr_default.close(44);
               new GXflow.Programs.pwfintchgwrkstate(context ).execute(  AV111WFItemParentId,  "C") ;
               /* Using cursor P001L47 */
               pr_default.execute(45, new Object[] {AV119WFPrcId, AV127WFTaskCod});
               while ( (pr_default.getStatus(45) != 101) )
               {
                  A334WFNSPty = P001L47_A334WFNSPty[0];
                  A333WFNetTaskCod = P001L47_A333WFNetTaskCod[0];
                  A332WFNetPrcId = P001L47_A332WFNetPrcId[0];
                  A336WFNSTaskCod = P001L47_A336WFNSTaskCod[0];
                  A335WFNSPrcId = P001L47_A335WFNSPrcId[0];
                  // Each row of cursor 45 names a successor: its process and task become the
                  // current ones for S251, and the row's own task becomes the predecessor.
                  AV129WFTaskCodPre = A333WFNetTaskCod;
                  AV127WFTaskCod = A336WFNSTaskCod;
                  AV119WFPrcId = A335WFNSPrcId;
                  S251();
                  if ( returnInSub )
                  {
                     // The open cursor is closed before unwinding, so an early stop never leaves
                     // it open; every early return below does the same.
                     pr_default.close(45);
                     returnInSub = true;
                     if (true) return;
                  }
                  // S251 works on the same shared fields, so the current task, process and item
                  // are put back here. A81WFItemId is set to the parent, so the outgoing link
                  // written next runs from the parent to the item S251 created.
                  AV127WFTaskCod = A333WFNetTaskCod;
                  AV119WFPrcId = A332WFNetPrcId;
                  AV109WFItemId = AV110WFItemIdOri;
                  A81WFItemId = AV111WFItemParentId;
                  A414WFOutItemId = AV75newWFItemId;
                  /* Using cursor P001L48 */
                  pr_default.execute(46, new Object[] {A81WFItemId, A414WFOutItemId});
                  pr_default.close(46);
                  // Tells the smart cache that WFOutgoings changed, so cached reads of that table
                  // are refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
                  // The write's outcome is read after closing: status 1 means the row was not
                  // written, which sets Gx_err to 1 with the GXM_noupdate message. Any other
                  // status clears the error state.
                  if ( (pr_default.getStatus(46) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  pr_default.readNext(45);
               }
               pr_default.close(45);
            }
            else
            {
               // For an ad hoc task or an ad hoc process instance, successors come from the
               // options recorded for this item (cursor 47) instead of the net, and each one is
               // started through S251.
               if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) )
               {
                  /* Using cursor P001L49 */
                  pr_default.execute(47, new Object[] {AV109WFItemId});
                  while ( (pr_default.getStatus(47) != 101) )
                  {
                     A371WFOptNSTaskCod = P001L49_A371WFOptNSTaskCod[0];
                     A370WFOptNetItemId = P001L49_A370WFOptNetItemId[0];
                     // The option's task becomes the target while the current task is kept as
                     // predecessor, and it is restored after S251 returns.
                     AV129WFTaskCodPre = AV127WFTaskCod;
                     AV127WFTaskCod = A371WFOptNSTaskCod;
                     S251();
                     if ( returnInSub )
                     {
                        pr_default.close(47);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV127WFTaskCod = AV129WFTaskCodPre;
                     pr_default.readNext(47);
                  }
                  pr_default.close(47);
               }
               else if ( ( AV21WFItemMIIsGrp == 0 ) && ( ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 ) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "S") == 0 ) ) )
               {
                  // This branch is taken for a non-group item whose loop type is "S", or "M" with
                  // order "S" (&& binds before ||). AV72loopFinished starts at 1 and is cleared
                  // when another pass is due.
                  AV72loopFinished = 1;
                  if ( StringUtil.StrCmp(AV136WFTaskLopType, "S") == 0 )
                  {
                     // When a limit AV35WFTaskLopMax is set, reaching it ends the loop without
                     // calling the condition program: max 3 with index 3 finishes. Max 0 means no
                     // limit. A positive code from pwfcallcndprc asks for another pass.
                     if ( ! ( ( AV35WFTaskLopMax != 0 ) && ( AV20WFItemMIIndex >= AV35WFTaskLopMax ) ) )
                     {
                        new GXflow.Programs.pwfcallcndprc(context ).execute(  AV34WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                        if ( AV49code > 0 )
                        {
                           AV72loopFinished = 0;
                        }
                     }
                  }
                  else
                  {
                     // For "M" the instance count is evaluated again through an int temporary, and
                     // Convert.ToInt16 throws OverflowException for a result outside the short
                     // range. An index below the count keeps the loop going: index 2 of 3 runs
                     // once more.
                     GXt_int2 = (int)(AV77numInstances);
                     new GXflow.Programs.pwfcallnumexpression(context ).execute( ref  AV34WFTaskLopApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId, ref  GXt_int2) ;
                     AV77numInstances = Convert.ToInt16(GXt_int2);
                     if ( AV20WFItemMIIndex < AV77numInstances )
                     {
                        AV72loopFinished = 0;
                     }
                  }
                  // Both outcomes act on the group item AV19WFItemMIGrpId. A finished loop runs
                  // S171 with action "C", and an unfinished one advances the index and runs S141
                  // for the next pass.
                  if ( AV72loopFinished == 1 )
                  {
                     AV109WFItemId = AV19WFItemMIGrpId;
                     AV104WFAction = "C";
                     S171( ) ;
                     if (returnInSub) return;
                  }
                  else
                  {
                     AV109WFItemId = AV19WFItemMIGrpId;
                     AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
                     S141( ) ;
                     if (returnInSub) return;
                  }
               }
               else
               {
                  // Successor links are recorded against the group item when the current item
                  // belongs to one (AV19WFItemMIGrpId > 0), and against the item itself otherwise.
                  AV113WFItemPrvItem = ((AV19WFItemMIGrpId<=0) ? AV109WFItemId : AV19WFItemMIGrpId);
                  // AV48cndPrg remembers the last condition program called, so consecutive rows
                  // naming the same program reuse AV49code instead of calling it again.
                  // AV144countConditionalSelected counts the conditional rows chosen so far.
                  AV48cndPrg = "";
                  AV144countConditionalSelected = 0;
                  /* Using cursor P001L50 */
                  pr_default.execute(48, new Object[] {AV119WFPrcId, AV127WFTaskCod});
                  while ( (pr_default.getStatus(48) != 101) )
                  {
                     A336WFNSTaskCod = P001L50_A336WFNSTaskCod[0];
                     A334WFNSPty = P001L50_A334WFNSPty[0];
                     A333WFNetTaskCod = P001L50_A333WFNetTaskCod[0];
                     A332WFNetPrcId = P001L50_A332WFNetPrcId[0];
                     A419WFNetTaskGatType = P001L50_A419WFNetTaskGatType[0];
                     n419WFNetTaskGatType = P001L50_n419WFNetTaskGatType[0];
                     A404WFNetTaskCls = P001L50_A404WFNetTaskCls[0];
                     n404WFNetTaskCls = P001L50_n404WFNetTaskCls[0];
                     A406WFNSDefault = P001L50_A406WFNSDefault[0];
                     A335WFNSPrcId = P001L50_A335WFNSPrcId[0];
                     A361WFNSCndCode = P001L50_A361WFNSCndCode[0];
                     n361WFNSCndCode = P001L50_n361WFNSCndCode[0];
                     A360WFNSCndPrg = P001L50_A360WFNSCndPrg[0];
                     n360WFNSCndPrg = P001L50_n360WFNSCndPrg[0];
                     A419WFNetTaskGatType = P001L50_A419WFNetTaskGatType[0];
                     n419WFNetTaskGatType = P001L50_n419WFNetTaskGatType[0];
                     A404WFNetTaskCls = P001L50_A404WFNetTaskCls[0];
                     n404WFNetTaskCls = P001L50_n404WFNetTaskCls[0];
                     // Each successor row carries an A334WFNSPty letter: "C" rows are conditional,
                     // "O" rows optional, and the follow test further down also accepts "F" rows
                     // and certain "A" rows.
                     if ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 )
                     {
                        AV53conditions = 1;
                        AV52conditionalSelected = 0;
                        // Evaluation is skipped only when the current net task is class "G" with
                        // gateway type "X" and a conditional row has already been chosen. Such a
                        // task therefore chooses no further conditional row in this loop.
                        if ( ( ! ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 ) ) || ! ( StringUtil.StrCmp(A419WFNetTaskGatType, "X") == 0 ) || ! ( AV144countConditionalSelected > 0 ) )
                        {
                           // Default rows (A406WFNSDefault not 0) are not evaluated in this loop.
                           if ( A406WFNSDefault == 0 )
                           {
                              if ( StringUtil.StrCmp(A360WFNSCndPrg, AV48cndPrg) != 0 )
                              {
                                 AV48cndPrg = A360WFNSCndPrg;
                                 new GXflow.Programs.pwfcallcndprc(context ).execute(  A360WFNSCndPrg,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                              }
                              // When the row's code equals the program's result, the row is chosen
                              // and recorded in WFConditionals for this item and successor task.
                              if ( A361WFNSCndCode == AV49code )
                              {
                                 AV52conditionalSelected = 1;
                                 A339WFCndNetItemId = AV109WFItemId;
                                 A340WFCndNSTaskCod = A336WFNSTaskCod;
                                 /* Using cursor P001L51 */
                                 pr_default.execute(49, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                                 pr_default.close(49);
                                 dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                                 if ( (pr_default.getStatus(49) == 1) )
                                 {
                                    context.Gx_err = 1;
                                    Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                                 }
                                 else
                                 {
                                    context.Gx_err = 0;
                                    Gx_emsg = "";
                                 }
                              }
                              else
                              {
                                 /* Using cursor P001L52 */
                                 pr_default.execute(50, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                                 // Without a match, the row still counts as chosen if
                                 // WFConditionals already holds an entry for this item and task.
                                 while ( (pr_default.getStatus(50) != 101) )
                                 {
                                    A340WFCndNSTaskCod = P001L52_A340WFCndNSTaskCod[0];
                                    A339WFCndNetItemId = P001L52_A339WFCndNetItemId[0];
                                    AV52conditionalSelected = 1;
                                    /* Exiting from a For First loop. */
                                    if (true) break;
                                 }
                                 pr_default.close(50);
                              }
                              if ( AV52conditionalSelected == 1 )
                              {
                                 AV144countConditionalSelected = (long)(AV144countConditionalSelected+1);
                              }
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 )
                     {
                        // AV191GXLvl1956 records whether cursor 51 found an option entry for this
                        // item and successor task. When none is found, AV79optionalSelected is
                        // cleared.
                        AV191GXLvl1956 = 0;
                        /* Using cursor P001L53 */
                        pr_default.execute(51, new Object[] {AV109WFItemId, A336WFNSTaskCod});
                        while ( (pr_default.getStatus(51) != 101) )
                        {
                           A371WFOptNSTaskCod = P001L53_A371WFOptNSTaskCod[0];
                           A370WFOptNetItemId = P001L53_A370WFOptNetItemId[0];
                           AV191GXLvl1956 = 1;
                           AV79optionalSelected = 1;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(51);
                        if ( AV191GXLvl1956 == 0 )
                        {
                           AV79optionalSelected = 0;
                        }
                     }
                     // A successor is followed when its row is "F", a chosen "C", a chosen "O", or
                     // an "A" row whose net task has class "E". A "C" row skipped by the gateway
                     // test still has AV52conditionalSelected at 0, so it is not followed.
                     if ( ( StringUtil.StrCmp(A334WFNSPty, "F") == 0 ) || ( StringUtil.StrCmp(A334WFNSPty, "C") == 0 ) && ( AV52conditionalSelected == 1 ) || ( StringUtil.StrCmp(A334WFNSPty, "O") == 0 ) && ( AV79optionalSelected == 1 ) || ( StringUtil.StrCmp(A334WFNSPty, "A") == 0 ) && ( StringUtil.StrCmp(A404WFNetTaskCls, "E") == 0 ) )
                     {
                        AV129WFTaskCodPre = A333WFNetTaskCod;
                        AV127WFTaskCod = A336WFNSTaskCod;
                        AV119WFPrcId = A335WFNSPrcId;
                        // S251 passes AV113WFItemPrvItem on to pwfnewwrkitem as the item the new
                        // work starts from.
                        AV109WFItemId = AV113WFItemPrvItem;
                        S251();
                        if ( returnInSub )
                        {
                           pr_default.close(48);
                           returnInSub = true;
                           if (true) return;
                        }
                        // The current task, process and item are restored after S251. S251 also
                        // stores its entry item in the shared AV110WFItemIdOri, so that field now
                        // holds AV113WFItemPrvItem, the value S251 was called with.
                        AV127WFTaskCod = A333WFNetTaskCod;
                        AV119WFPrcId = A332WFNetPrcId;
                        AV109WFItemId = AV110WFItemIdOri;
                        // Only a "G" net task gets an outgoing link, from the group or item to the
                        // item S251 created.
                        if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                        {
                           A81WFItemId = ((AV19WFItemMIGrpId<=0) ? AV109WFItemId : AV19WFItemMIGrpId);
                           A414WFOutItemId = AV75newWFItemId;
                           /* Using cursor P001L54 */
                           pr_default.execute(52, new Object[] {A81WFItemId, A414WFOutItemId});
                           pr_default.close(52);
                           dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
                           if ( (pr_default.getStatus(52) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                        }
                     }
                     pr_default.readNext(48);
                  }
                  pr_default.close(48);
                  // Fallback when a conditional row was read but the selection flag is 0 after the
                  // loop. Every row cursor 53 returns for the same process and task is followed
                  // through S251 and recorded in WFConditionals as chosen.
                  if ( AV53conditions == 1 && AV52conditionalSelected == 0 )
                  {
                     /* Using cursor P001L55 */
                     pr_default.execute(53, new Object[] {AV119WFPrcId, AV127WFTaskCod});
                     while ( (pr_default.getStatus(53) != 101) )
                     {
                        A336WFNSTaskCod = P001L55_A336WFNSTaskCod[0];
                        A406WFNSDefault = P001L55_A406WFNSDefault[0];
                        A334WFNSPty = P001L55_A334WFNSPty[0];
                        A333WFNetTaskCod = P001L55_A333WFNetTaskCod[0];
                        A332WFNetPrcId = P001L55_A332WFNetPrcId[0];
                        A335WFNSPrcId = P001L55_A335WFNSPrcId[0];
                        A404WFNetTaskCls = P001L55_A404WFNetTaskCls[0];
                        n404WFNetTaskCls = P001L55_n404WFNetTaskCls[0];
                        A361WFNSCndCode = P001L55_A361WFNSCndCode[0];
                        n361WFNSCndCode = P001L55_n361WFNSCndCode[0];
                        A360WFNSCndPrg = P001L55_A360WFNSCndPrg[0];
                        n360WFNSCndPrg = P001L55_n360WFNSCndPrg[0];
                        A404WFNetTaskCls = P001L55_A404WFNetTaskCls[0];
                        n404WFNetTaskCls = P001L55_n404WFNetTaskCls[0];
                        AV129WFTaskCodPre = A333WFNetTaskCod;
                        AV127WFTaskCod = A336WFNSTaskCod;
                        AV119WFPrcId = A335WFNSPrcId;
                        AV109WFItemId = AV113WFItemPrvItem;
                        S251();
                        if ( returnInSub )
                        {
                           pr_default.close(53);
                           returnInSub = true;
                           if (true) return;
                        }
                        AV127WFTaskCod = A333WFNetTaskCod;
                        AV119WFPrcId = A332WFNetPrcId;
                        AV109WFItemId = AV110WFItemIdOri;
                        if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
                        {
                           A81WFItemId = ((AV19WFItemMIGrpId<=0) ? AV109WFItemId : AV19WFItemMIGrpId);
                           A414WFOutItemId = AV75newWFItemId;
                           /* Using cursor P001L56 */
                           pr_default.execute(54, new Object[] {A81WFItemId, A414WFOutItemId});
                           pr_default.close(54);
                           dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
                           if ( (pr_default.getStatus(54) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                        }
                        AV52conditionalSelected = 1;
                        A339WFCndNetItemId = AV109WFItemId;
                        A340WFCndNSTaskCod = A336WFNSTaskCod;
                        /* Using cursor P001L57 */
                        pr_default.execute(55, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                        pr_default.close(55);
                        dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                        if ( (pr_default.getStatus(55) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        pr_default.readNext(53);
                     }
                     pr_default.close(53);
                  }
                  // Reached when nothing was chosen, meaning cursor 53 returned no rows. For a
                  // task of class "E", or of a type other than "L" and "B", the condition is
                  // raised as unsatisfied through pwffireunsatcondition. Otherwise a
                  // WFConditionals entry with the fixed task code 9999 is written.
                  if ( AV53conditions == 1 && AV52conditionalSelected == 0 )
                  {
                     if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") == 0 ) || ( StringUtil.StrCmp(AV140WFTaskType, "L") != 0 ) && ( StringUtil.StrCmp(AV140WFTaskType, "B") != 0 ) )
                     {
                        AV54condNonSatisfied = 1;
                        new GXflow.Programs.pwffireunsatcondition(context ).execute(  AV109WFItemId) ;
                     }
                     else
                     {
                        A339WFCndNetItemId = AV109WFItemId;
                        A340WFCndNSTaskCod = 9999;
                        /* Using cursor P001L58 */
                        pr_default.execute(56, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
                        pr_default.close(56);
                        dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
                        if ( (pr_default.getStatus(56) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                  }
               }
            }
         }
         // On normal exit AV109WFItemId is set from AV110WFItemIdOri, which a nested S251 call may
         // have replaced with the item S251 was called with.
         AV109WFItemId = AV110WFItemIdOri;
      }

      /// <summary>
      /// Creates the work items for task AV127WFTaskCod of process AV119WFPrcId, with
      /// AV129WFTaskCodPre as predecessor. Only the first task row of cursor 57 is used; if there
      /// is none, nothing is created. AV75newWFItemId starts at 0 and is set only when
      /// pwfnewwrkitem runs on the loop path.
      /// </summary>
      protected void S251( )
      {
         /* 'CREATE_NEXT_WORKITEMS' Routine */
         AV9created = 0;
         AV75newWFItemId = 0;
         AV110WFItemIdOri = AV109WFItemId;
         /* Using cursor P001L59 */
         pr_default.execute(57, new Object[] {AV119WFPrcId, AV127WFTaskCod});
         while ( (pr_default.getStatus(57) != 101) )
         {
            A256WFPrcVerId = P001L59_A256WFPrcVerId[0];
            A239WFPrcName = P001L59_A239WFPrcName[0];
            A432WFCalId = P001L59_A432WFCalId[0];
            n432WFCalId = P001L59_n432WFCalId[0];
            A243WFPrcId = P001L59_A243WFPrcId[0];
            A241WFTaskCod = P001L59_A241WFTaskCod[0];
            n241WFTaskCod = P001L59_n241WFTaskCod[0];
            A395WFTaskLopType = P001L59_A395WFTaskLopType[0];
            A355WFTaskDim = P001L59_A355WFTaskDim[0];
            n355WFTaskDim = P001L59_n355WFTaskDim[0];
            A367WFTaskCnt = P001L59_A367WFTaskCnt[0];
            n367WFTaskCnt = P001L59_n367WFTaskCnt[0];
            A368WFTaskCntData = P001L59_A368WFTaskCntData[0];
            n368WFTaskCntData = P001L59_n368WFTaskCntData[0];
            A396WFTaskLopApp = P001L59_A396WFTaskLopApp[0];
            A411WFTaskMIOrd = P001L59_A411WFTaskMIOrd[0];
            A407WFTaskLoopTestTime = P001L59_A407WFTaskLoopTestTime[0];
            A256WFPrcVerId = P001L59_A256WFPrcVerId[0];
            A239WFPrcName = P001L59_A239WFPrcName[0];
            A432WFCalId = P001L59_A432WFCalId[0];
            n432WFCalId = P001L59_n432WFCalId[0];
            // There are three shapes: a multi-instance task (dimension 1), a looping task (loop
            // type other than "N"), or a plain task handled in the else branch.
            if ( A355WFTaskDim == 1 || StringUtil.StrCmp(A395WFTaskLopType, "N") != 0 )
            {
               if ( A355WFTaskDim == 1 )
               {
                  // A fixed count A367WFTaskCnt greater than 0 wins. Otherwise the count comes
                  // from the process data, and a count of 0 leaves the cursor loop at once, so no
                  // instance and no group is created.
                  if ( A367WFTaskCnt > 0 )
                  {
                     AV77numInstances = A367WFTaskCnt;
                  }
                  else
                  {
                     GXt_int1 = AV77numInstances;
                     new GXflow.Programs.pwfgetnuminstancesfromdata(context ).execute(  AV107WFInsPrcId,  A368WFTaskCntData, out  GXt_int1) ;
                     AV77numInstances = GXt_int1;
                     if ( AV77numInstances == 0 )
                     {
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                  }
                  // A group is made only for more than one instance. The instance process row's MI
                  // counter is raised by one and written back through cursor 59 (4 becomes 5), and
                  // that number becomes AV66groupId for a new WFMIGrp row holding the instance
                  // count.
                  if ( AV77numInstances > 1 )
                  {
                     /* Using cursor P001L60 */
                     pr_default.execute(58, new Object[] {AV107WFInsPrcId, A243WFPrcId, n432WFCalId, A432WFCalId, A239WFPrcName, A256WFPrcVerId});
                     while ( (pr_default.getStatus(58) != 101) )
                     {
                        A441WFInsPrcCal = P001L60_A441WFInsPrcCal[0];
                        A242WFInsPrcId = P001L60_A242WFInsPrcId[0];
                        n242WFInsPrcId = P001L60_n242WFInsPrcId[0];
                        A354WFInsPrcMINum = P001L60_A354WFInsPrcMINum[0];
                        n354WFInsPrcMINum = P001L60_n354WFInsPrcMINum[0];
                        A354WFInsPrcMINum = (short)(A354WFInsPrcMINum+1);
                        n354WFInsPrcMINum = false;
                        AV66groupId = A354WFInsPrcMINum;
                        /* Using cursor P001L61 */
                        pr_default.execute(59, new Object[] {n354WFInsPrcMINum, A354WFInsPrcMINum, n242WFInsPrcId, A242WFInsPrcId});
                        pr_default.close(59);
                        dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(58);
                     A357WFMIInsPrcId = AV107WFInsPrcId;
                     A341WFMIGrpId = AV66groupId;
                     A358WFMIGrpCount = AV77numInstances;
                     /* Using cursor P001L62 */
                     pr_default.execute(60, new Object[] {A357WFMIInsPrcId, A341WFMIGrpId, A358WFMIGrpCount});
                     pr_default.close(60);
                     dsDefault.SmartCacheProvider.SetUpdated("WFMIGrp") ;
                     if ( (pr_default.getStatus(60) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               else
               {
                  // Loop tasks first create one work item through pwfnewwrkitem, tagged "WFENGINE"
                  // and started from AV109WFItemId. The new id, cast to short, becomes
                  // AV66groupId.
                  new GXflow.Programs.pwfnewwrkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  "WFENGINE",  AV109WFItemId,  0, out  AV75newWFItemId, out  AV105WFError) ;
                  AV66groupId = (short)(AV75newWFItemId);
                  // For "M" the count comes from the loop expression, evaluated against the new
                  // item. With order "S" any positive count is cut to 1 (5 becomes 1), because
                  // later passes are driven from S291's loop branch.
                  if ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 )
                  {
                     GXt_int2 = (int)(AV77numInstances);
                     new GXflow.Programs.pwfcallnumexpression(context ).execute( ref  A396WFTaskLopApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV75newWFItemId, ref  GXt_int2) ;
                     AV77numInstances = Convert.ToInt16(GXt_int2);
                     if ( StringUtil.StrCmp(A411WFTaskMIOrd, "S") == 0 )
                     {
                        if ( AV77numInstances > 0 )
                        {
                           AV77numInstances = 1;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(A407WFTaskLoopTestTime, "A") == 0 )
                  {
                     // With test time "A" the first pass runs without calling the condition
                     // program.
                     AV77numInstances = 1;
                  }
                  else
                  {
                     // Otherwise the loop condition is evaluated before the first pass: a positive
                     // code gives one instance, and any other code gives none.
                     new GXflow.Programs.pwfcallcndprc(context ).execute(  A396WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
                     if ( AV49code > 0 )
                     {
                        AV77numInstances = 1;
                     }
                     else
                     {
                        AV77numInstances = 0;
                     }
                  }
                  // With no instance to run, the new item itself is passed to S171 with action "C"
                  // right away.
                  if ( AV77numInstances == 0 )
                  {
                     AV109WFItemId = AV75newWFItemId;
                     AV104WFAction = "C";
                     S171( ) ;
                     if (returnInSub)
                     {
                        pr_default.close(57);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               // Instances 1 to AV77numInstances are each handed to S141, and a count of 0 skips
               // the loop. On the multi-instance path AV75newWFItemId was not assigned here, so
               // AV109WFItemId takes the 0 it was given at entry.
               AV109WFItemId = AV75newWFItemId;
               AV20WFItemMIIndex = 1;
               while ( AV20WFItemMIIndex <= AV77numInstances )
               {
                  S141( ) ;
                  if (returnInSub)
                  {
                     pr_default.close(57);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
               }
            }
            else
            {
               // A plain task runs S141 once with index 0.
               AV20WFItemMIIndex = 0;
               S141( ) ;
               if (returnInSub)
               {
                  pr_default.close(57);
                  returnInSub = true;
                  if (true) return;
               }
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed on every normal path, including the zero-count exit, before
         // AV109WFItemId is restored from AV110WFItemIdOri.
         pr_default.close(57);
         AV109WFItemId = AV110WFItemIdOri;
      }

   }

}
