/*
 * Builds the rows of a workflow task grid. The mode string picks which work-item listing procedure
 * runs and how the filter is adjusted. Each returned work item is then copied into a task data
 * item with localized texts, a formatted duration, and image references chosen from its priority,
 * state, task class and event type. The user handle and role filter come from the session, and the
 * TASKS and HISTORY modes also load a role-code-to-description dictionary through one database
 * cursor so that role rows can show names. The public entry points store their inputs in fields,
 * run the work, and copy out the count, the rows and the error code; rows are built only when the
 * listing call reports error 0.
 */
using GeneXus.Application;
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class wftasksdataprovider : GXProcedure
   {
      /// <summary>
      /// Runs in two phases. First one listing call fills AV34workitems, AV10count and AV12error.
      /// Then, only if AV12error is 0, each work item is converted into an output row. Filter
      /// changes made here are applied to the filter object passed in by the caller before it is
      /// handed to the listing procedure.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The session-stored user handle is passed to every listing procedure below, while the
         // user code is used only by the OUTBOX branch as a user filter.
         AV31UsrSH = AV24session.Get("GXflowUsrSH");
         AV29UsrCod = AV24session.Get("GXFlowUsrCod");
         // If the mode matches none of the listed strings, no listing procedure runs, the error
         // stays 0, and the loop walks the collection created in initialize.
         if ( StringUtil.StrCmp(AV9cliapp, "INBOX") == 0 )
         {
            // The role filter is kept in the session as text, so it is parsed with "." as the
            // decimal separator and truncated to an int before being set on the filter.
            AV13filter.gxTpr_Roleid = (int)(NumberUtil.Val( AV24session.Get("GXFlowRoleFilter"), "."));
            new pwfgetworklist(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  AV12error) ;
         }
         else
         {
            if ( StringUtil.StrCmp(AV9cliapp, "TASKS") == 0 )
            {
               AV13filter.gxTpr_Roleid = (int)(NumberUtil.Val( AV24session.Get("GXFlowRoleFilter"), "."));
               // TASKS uses the same role filter as INBOX but a different listing procedure, and
               // it then loads role names so that role-assigned rows can show a description.
               new pwflistworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  AV12error) ;
               /* Execute user subroutine: 'GETROLES' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV9cliapp, "BUSINESS_EVENTS") == 0 )
            {
               // BUSINESS_EVENTS narrows the listing by setting the activity class on the filter
               // to "E", and it applies no role filter from the session.
               AV13filter.gxTpr_Activitycls = "E";
               new pwflistworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  AV12error) ;
            }
            else if ( StringUtil.StrCmp(AV9cliapp, "OUTBOX") == 0 )
            {
               // OUTBOX restricts the listing to the current user's code with the active-state
               // filter set to "N".
               AV13filter.gxTpr_Userid = AV29UsrCod;
               AV13filter.gxTpr_Activestate = "N";
               new pwflistworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  AV12error) ;
            }
            else if ( StringUtil.StrCmp(AV9cliapp, "HISTORY") == 0 )
            {
               // This procedure returns its count as a short through GXt_int1, so the value is
               // widened into the long AV10count on the next line.
               new pwflistprocessinstancevisibleworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  GXt_int1, out  AV12error) ;
               AV10count = GXt_int1;
               /* Execute user subroutine: 'GETROLES' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV9cliapp, "DASHBOARD") == 0 )
            {
               // DASHBOARD uses the same listing call as INBOX with a limit of 10 set on the
               // filter.
               AV13filter.gxTpr_Roleid = (int)(NumberUtil.Val( AV24session.Get("GXFlowRoleFilter"), "."));
               AV13filter.gxTpr_Limit = 10;
               new pwfgetworklist(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  AV12error) ;
            }
         }
         if ( AV12error == 0 )
         {
            AV40GXV1 = 1;
            // The collection is indexed from 1, so the counter starts at 1 and runs up to Count
            // inclusive. An empty collection skips the loop and returns no rows.
            while ( AV40GXV1 <= AV34workitems.Count )
            {
               AV33workitem = ((SdtWFSDTWorkitems_WFSDTWorkitem)AV34workitems.Item(AV40GXV1));
               // A fresh item is created for every work item. Many image fields below are set only
               // when a condition holds, so reusing one object would carry images from one row
               // into the next.
               AV38taskDataItem = new SdtWFTaskData_Item(context);
               AV38taskDataItem.gxTpr_Id = AV33workitem.gxTpr_Id;
               AV38taskDataItem.gxTpr_Created = AV33workitem.gxTpr_Created;
               AV38taskDataItem.gxTpr_Ended = AV33workitem.gxTpr_Ended;
               AV38taskDataItem.gxTpr_Deadline = ((DateTime.MinValue==AV33workitem.gxTpr_Deadlinetime) ? DateTime.MinValue : AV33workitem.gxTpr_Deadlinetime);
               AV38taskDataItem.gxTpr_Processinstance = AV33workitem.gxTpr_Processinstanceid;
               AV38taskDataItem.gxTpr_Subject = AV33workitem.gxTpr_Processinstancesubject;
               // The process and task names go through the message localizer. A name with no
               // matching message entry depends on GetMessage's own fallback.
               AV38taskDataItem.gxTpr_Process = context.GetMessage( AV33workitem.gxTpr_Processdefinitionname, "");
               AV38taskDataItem.gxTpr_Version = AV33workitem.gxTpr_Processdefinitionversion;
               AV38taskDataItem.gxTpr_Task = context.GetMessage( AV33workitem.gxTpr_Taskname, "");
               AV38taskDataItem.gxTpr_Priority = AV33workitem.gxTpr_Priority;
               AV38taskDataItem.gxTpr_Stateid = AV33workitem.gxTpr_State;
               // The display state is a message key built from a prefix and the raw state. For
               // example, "open.active.assigned" is looked up as "GXWF_open.active.assigned",
               // while Stateid keeps the raw value for comparisons.
               AV38taskDataItem.gxTpr_State = context.GetMessage( "GXWF_"+AV33workitem.gxTpr_State, "");
               GXt_char1 = "";
               // The numeric duration is turned into display text by pwffmttimsec2 through the
               // GXt_char1 out parameter, which is reset to empty first.
               new pwffmttimsec2(context ).execute(  AV33workitem.gxTpr_Duration, out  GXt_char1) ;
               AV38taskDataItem.gxTpr_Duration = GXt_char1;
               // Assignment type "U" fills the user columns and "R" fills the role columns. Any
               // other type leaves both sets at their defaults.
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_Assignmenttype, "U") == 0 )
               {
                  AV38taskDataItem.gxTpr_Userid = AV33workitem.gxTpr_Participantid;
                  AV38taskDataItem.gxTpr_Username = AV33workitem.gxTpr_Participantname;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV33workitem.gxTpr_Assignmenttype, "R") == 0 )
                  {
                     AV38taskDataItem.gxTpr_Roleid = AV33workitem.gxTpr_Roleid;
                     // Roles are loaded only in the TASKS and HISTORY modes. The Count check skips
                     // the lookup when the dictionary holds nothing, so in other modes Rolename
                     // stays unset.
                     if ( AV39roles.gxTpr_Count > 0 )
                     {
                        // The key must be formatted exactly as in S111 so the lookup matches. For
                        // example, role code 42 becomes Str "        42" (width 10), which Trim
                        // turns into "42".
                        AV38taskDataItem.gxTpr_Rolename = AV39roles.getitem(StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Roleid), 10, 0)));
                     }
                  }
               }
               // Priority 3 maps to the low icon and 1 to the high icon. Every other value,
               // including 2 and 0, gets the normal icon. Each icon branch sets the _gxi URI and
               // clears the plain image field.
               if ( AV33workitem.gxTpr_Priority == 3 )
               {
                  AV38taskDataItem.gxTpr_Imagepriority_gxi = "gx-image://GXflow.wf_grid_priority_low";
                  AV38taskDataItem.gxTpr_Imagepriority = "";
               }
               else if ( AV33workitem.gxTpr_Priority == 1 )
               {
                  AV38taskDataItem.gxTpr_Imagepriority_gxi = "gx-image://GXflow.wf_grid_priority_high";
                  AV38taskDataItem.gxTpr_Imagepriority = "";
               }
               else
               {
                  AV38taskDataItem.gxTpr_Imagepriority_gxi = "gx-image://GXflow.wf_grid_priority_normal";
                  AV38taskDataItem.gxTpr_Imagepriority = "";
               }
               // Because && binds tighter than ||, this reads as (INBOX mode and Enabledocuments)
               // or Documents. A work item whose Documents flag is set shows the icon in any mode.
               if ( StringUtil.StrCmp(AV9cliapp, "INBOX") == 0 && AV33workitem.gxTpr_Enabledocuments || ( AV33workitem.gxTpr_Documents ) )
               {
                  AV38taskDataItem.gxTpr_Imagedocuments_gxi = "gx-image://GXflow.wf_grid_documents";
                  AV38taskDataItem.gxTpr_Imagedocuments = "";
               }
               if ( AV33workitem.gxTpr_Collaborate )
               {
                  AV38taskDataItem.gxTpr_Imagecollaboration_gxi = "gx-image://GXflow.wf_grid_collaboration";
                  AV38taskDataItem.gxTpr_Imagecollaboration = "";
               }
               // Only two states get their own dot color, and any other state string falls through
               // to the green dot.
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_State, "open.active.assigned") == 0 )
               {
                  AV38taskDataItem.gxTpr_Imagestate_gxi = "gx-image://GXflow.wf_dot_purple";
                  AV38taskDataItem.gxTpr_Imagestate = "";
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_State, "open.active.in_process") == 0 )
               {
                  AV38taskDataItem.gxTpr_Imagestate_gxi = "gx-image://GXflow.wf_dot_yellow";
                  AV38taskDataItem.gxTpr_Imagestate = "";
               }
               else
               {
                  AV38taskDataItem.gxTpr_Imagestate_gxi = "gx-image://GXflow.wf_dot_green";
                  AV38taskDataItem.gxTpr_Imagestate = "";
               }
               if ( AV33workitem.gxTpr_Comments )
               {
                  AV38taskDataItem.gxTpr_Imagecomments_gxi = "gx-image://GXflow.wf_grid_comments";
                  AV38taskDataItem.gxTpr_Imagecomments = "";
               }
               // The task class picks the activity icon: "G" gateways (refined by gateway type),
               // "S" and "D" subprocess icons, and "E" events (refined by task type and event
               // type). Any other class, and any unmatched event or gateway combination except the
               // gateway fallback below, leaves Imageactivity unset.
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "G") == 0 )
               {
                  if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "P") == 0 )
                  {
                     AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_gateway_parallel";
                     AV38taskDataItem.gxTpr_Imageactivity = "";
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "I") == 0 )
                  {
                     AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_gateway_inclusive";
                     AV38taskDataItem.gxTpr_Imageactivity = "";
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "X") == 0 && StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewayexclusivetype, "D") == 0 )
                  {
                     AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_gateway_exclusive";
                     AV38taskDataItem.gxTpr_Imageactivity = "";
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "X") == 0 && StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewayexclusivetype, "E") == 0 )
                  {
                     AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_gateway_event";
                     AV38taskDataItem.gxTpr_Imageactivity = "";
                  }
                  else
                  {
                     // Any other gateway type, or an "X" gateway with another exclusive type,
                     // falls back to the exclusive gateway icon.
                     AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_gateway_exclusive";
                     AV38taskDataItem.gxTpr_Imageactivity = "";
                  }
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "S") == 0 )
               {
                  AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_reusable_subprocess";
                  AV38taskDataItem.gxTpr_Imageactivity = "";
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "D") == 0 )
               {
                  AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_embedded_subprocess";
                  AV38taskDataItem.gxTpr_Imageactivity = "";
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "E") == 0 )
               {
                  // For events, task type "F" selects start icons, "M" intermediate icons (split
                  // by the Eventthrow flag into throw and catch), and "L" end icons.
                  if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasktype, "F") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CD") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_start_conditional";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_start_message";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_start_multiple";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_start_none";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_start_signal";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "TI") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_start_timer";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasktype, "M") == 0 )
                  {
                     // Throwing intermediate events have no conditional or timer icon here, so
                     // "CD" and "TI" leave the activity image empty when Eventthrow is true.
                     if ( AV33workitem.gxTpr_Eventthrow )
                     {
                        if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CA") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_cancel_throw";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CO") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_compensation_throw";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ER") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_error_throw";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_message_throw";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_multiple_throw";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                        {
                           // "NN" maps to the same intermediate none icon whether the event throws
                           // or catches.
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_none";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_signal_throw";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CA") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_cancel_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CO") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_compensation_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CD") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_conditional_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ER") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_error_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_message_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_multiple_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_none";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_signal_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "TI") == 0 )
                        {
                           AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_inter_timer_catch";
                           AV38taskDataItem.gxTpr_Imageactivity = "";
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasktype, "L") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CA") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_cancel";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CO") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_compensation";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ER") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_error";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_message";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_multiple";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_none";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                     {
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_signal";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "TE") == 0 )
                     {
                        // The terminate icon exists only among end events. "TE" in a start or
                        // intermediate event gets no icon.
                        AV38taskDataItem.gxTpr_Imageactivity_gxi = "gx-image://GXflow.wf_grid_event_end_terminate";
                        AV38taskDataItem.gxTpr_Imageactivity = "";
                     }
                  }
               }
               // The conditional and optional icons are shown only while the work item is not
               // active. An active item never shows them, even when the flag is set.
               if ( ! AV33workitem.gxTpr_Active && AV33workitem.gxTpr_Conditional )
               {
                  AV38taskDataItem.gxTpr_Imageconditionals_gxi = "gx-image://GXflow.wf_grid_conditionals";
                  AV38taskDataItem.gxTpr_Imageconditionals = "";
               }
               if ( ! AV33workitem.gxTpr_Active && AV33workitem.gxTpr_Optional )
               {
                  AV38taskDataItem.gxTpr_Imageoptionals_gxi = "gx-image://GXflow.wf_grid_optionals";
                  AV38taskDataItem.gxTpr_Imageoptionals = "";
               }
               if ( AV33workitem.gxTpr_Warning )
               {
                  AV38taskDataItem.gxTpr_Imagewarning_gxi = "gx-image://GXflow.wf_grid_deadline";
                  AV38taskDataItem.gxTpr_Imagewarning = "";
               }
               if ( AV33workitem.gxTpr_Interrupted )
               {
                  AV38taskDataItem.gxTpr_Imageinterrupted_gxi = "gx-image://GXflow.wf_grid_interrupted";
                  AV38taskDataItem.gxTpr_Imageinterrupted = "";
               }
               // Loop type "M" marks multi-instance tasks. The same value is tested again in the
               // HISTORY tree logic below.
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasklooptype, "M") == 0 )
               {
                  AV38taskDataItem.gxTpr_Imagemultiinstance_gxi = "gx-image://GXflow.wf_grid_multiinstance";
                  AV38taskDataItem.gxTpr_Imagemultiinstance = "";
               }
               // Only HISTORY fills the tree fields Isleaf and Parent. In other modes they keep
               // the defaults of the new item.
               if ( StringUtil.StrCmp(AV9cliapp, "HISTORY") == 0 )
               {
                  // This parses as (loop type "M" and Index 0) or class "D" or class "S". Such
                  // rows are marked as non-leaf because they can have children. For example, a
                  // multi-instance task with Index 0 is a branch, while one with Index 2 is a
                  // leaf.
                  if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasklooptype, "M") == 0 && AV33workitem.gxTpr_Index == 0 || StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "D") == 0 || StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "S") == 0 )
                  {
                     AV38taskDataItem.gxTpr_Isleaf = false;
                  }
                  else
                  {
                     AV38taskDataItem.gxTpr_Isleaf = true;
                  }
                  // The direct parent id wins whenever it is positive. The subprocess parent is
                  // used only when the caller's filter also has a positive Parent, and otherwise
                  // the row is placed at the root with 0.
                  if ( AV33workitem.gxTpr_Parentid > 0 )
                  {
                     AV38taskDataItem.gxTpr_Parent = AV33workitem.gxTpr_Parentid;
                  }
                  else if ( AV33workitem.gxTpr_Parentsubprocessid > 0 && AV13filter.gxTpr_Parent > 0 )
                  {
                     AV38taskDataItem.gxTpr_Parent = AV33workitem.gxTpr_Parentsubprocessid;
                  }
                  else
                  {
                     AV38taskDataItem.gxTpr_Parent = 0;
                  }
               }
               // Each row is appended in the order the listing procedure returned the work items.
               AV37taskData.Add(AV38taskDataItem, 0);
               AV40GXV1 = (int)(AV40GXV1+1);
            }
         }
         // cleanup runs on the normal path too, so cursors are closed and ExitApp is reached after
         // the outputs are filled.
         cleanup();
      }

      /// <summary>
      /// Fills AV39roles by reading every row of the WFRol table in role-code order. Each code is
      /// formatted the same way as the lookup in ExecutePrivate. returnInSub is reset at the start,
      /// and the callers test it afterwards to decide whether to stop early.
      /// </summary>
      protected void S111( )
      {
         /* 'GETROLES' Routine */
         returnInSub = false;
         /* Using cursor P00K2 */
         pr_default.execute(0);
         // Each pass reads the current row from the buffers registered in initialize. Then
         // readNext advances the cursor, and the loop runs until the cursor status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A244WFRolDsc = P00K2_A244WFRolDsc[0];
            A86WFRolCod = P00K2_A86WFRolCod[0];
            // Adding a code that is already present depends on the dictionary's add behavior.
            // Codes come from the table in ascending order.
            AV39roles.add(StringUtil.Trim( StringUtil.Str( (decimal)(A86WFRolCod), 10, 0)), A244WFRolDsc);
            pr_default.readNext(0);
         }
         // The cursor is closed here so that the later CloseCursors in cleanup has nothing left
         // open from this routine.
         pr_default.close(0);
      }

      /// <summary>
      /// Connections are closed only when this object created its own context (IsMain). A caller's
      /// shared context keeps its connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Called by execute before ExecutePrivate. It must run first because it creates the session,
      /// the collections, the role dictionary and the data store provider. It does not touch the
      /// mode, filter or order fields, so the inputs set by execute survive.
      /// </summary>
      public override void initialize( )
      {
         // This replaces the collection execute has just created. The reference copied out to the
         // caller is the one that exists after this runs.
         AV37taskData = new GXBaseCollection<SdtWFTaskData_Item>( context, "WFTaskData.Item", "GXflow_Stable");
         AV31UsrSH = "";
         AV24session = context.GetSession();
         AV29UsrCod = "";
         AV34workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable");
         AV33workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV38taskDataItem = new SdtWFTaskData_Item(context);
         GXt_char1 = "";
         AV39roles = new SdtWFDictionary(context);
         // These one-element arrays are the buffers getResults writes into. They are registered
         // with the provider below in the same order as the cursor columns, description first and
         // code second.
         P00K2_A244WFRolDsc = new string[] {""} ;
         P00K2_A86WFRolCod = new int[1] ;
         A244WFRolDsc = "";
         // The provider binds the helper's cursor definitions to this object's context, with one
         // buffer set per cursor. Cursor 0 is the roles query run by S111.
         pr_default = new DataStoreProvider(context, new wftasksdataprovider__default(),
            new Object[][] {
                new Object[] {
               P00K2_A244WFRolDsc, P00K2_A86WFRolCod
               }
            }
         );
      }

      /// <summary>
      /// Config lookups are cached in static fields after the first read, so each key is read from
      /// configuration once per process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore == null)
            {
               // When the GXflowDataStore key is missing, the "Default" data store name is used.
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema == null)
            {   
               // A missing schema setting becomes an empty string, which GXflowDBSchemaPrefix
               // treats as no prefix.
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }   
            }   
            return _GXflowDBSchema;
         }   
      }

      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI == null)
            {   
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }   
            }   
            return _GXFlowDeclareRI;
         }   
      }

      /// <summary>
      /// Turns a configured schema into a table-name prefix. For example, schema "wf" yields "wf.",
      /// and an empty or missing schema yields "".
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if(!String.IsNullOrEmpty(GXflowDBSchema))
               return GXflowDBSchema+".";
            return String.Empty;
         }
      }
      /// <summary>
      /// A standalone instance creates and owns its own context, loads the data stores, and sets
      /// IsMain so that cleanup closes its connections.
      /// </summary>
      public wftasksdataprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// An embedded instance shares the caller's context and leaves the connection lifetime to the
      /// caller (IsMain false).
      /// </summary>
      public wftasksdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous entry point. It resets count and error to 0 before running, so a caller always
      /// gets 0 for both when no listing procedure runs.
      /// </summary>
      public void execute( string aP0_cliapp ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out long aP3_count ,
                           out GXBaseCollection<SdtWFTaskData_Item> aP4_taskData ,
                           out short aP5_error )
      {
         this.AV9cliapp = aP0_cliapp;
         this.AV13filter = aP1_filter;
         this.AV20order = aP2_order;
         this.AV10count = 0 ;
         this.AV37taskData = new GXBaseCollection<SdtWFTaskData_Item>( context, "WFTaskData.Item", "GXflow_Stable") ;
         this.AV12error = 0 ;
         initialize();
         ExecutePrivate();
         aP3_count=this.AV10count;
         aP4_taskData=this.AV37taskData;
         aP5_error=this.AV12error;
      }

      /// <summary>
      /// Convenience form that returns the error code instead of using a sixth out parameter. The
      /// error is also written into the aP5_error field as a throwaway out target.
      /// </summary>
      public short executeUdp( string aP0_cliapp ,
                                SdtWFSDTFilter aP1_filter ,
                                string aP2_order ,
                                out long aP3_count ,
                                out GXBaseCollection<SdtWFTaskData_Item> aP4_taskData )
      {
         execute(aP0_cliapp, aP1_filter, aP2_order, out aP3_count, out aP4_taskData, out aP5_error);
         return AV12error ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the work is started through SubmitImpl, and the
      /// fields are copied out as soon as that call returns.
      /// </summary>
      public void executeSubmit( string aP0_cliapp ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out long aP3_count ,
                                 out GXBaseCollection<SdtWFTaskData_Item> aP4_taskData ,
                                 out short aP5_error )
      {
         this.AV9cliapp = aP0_cliapp;
         this.AV13filter = aP1_filter;
         this.AV20order = aP2_order;
         this.AV10count = 0 ;
         this.AV37taskData = new GXBaseCollection<SdtWFTaskData_Item>( context, "WFTaskData.Item", "GXflow_Stable") ;
         this.AV12error = 0 ;
         SubmitImpl();
         aP3_count=this.AV10count;
         aP4_taskData=this.AV37taskData;
         aP5_error=this.AV12error;
      }

      private short AV12error ;
      private short GXt_int1 ;
      private int AV40GXV1 ;
      private int A86WFRolCod ;
      private long AV10count ;
      private string AV9cliapp ;
      private string AV20order ;
      private string GXt_char1 ;
      /// <summary>
      /// Flag tested after each call to S111 to decide whether ExecutePrivate should clean up and
      /// return early.
      /// </summary>
      private bool returnInSub ;
      private string AV31UsrSH ;
      private string AV29UsrCod ;
      private string A244WFRolDsc ;
      private IGxSession AV24session ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row read buffers for the roles cursor, shared between the provider and S111.
      /// </summary>
      private string[] P00K2_A244WFRolDsc ;
      private int[] P00K2_A86WFRolCod ;
      private GXBaseCollection<SdtWFTaskData_Item> AV37taskData ;
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV34workitems ;
      private SdtWFSDTFilter AV13filter ;
      private SdtWFSDTWorkitems_WFSDTWorkitem AV33workitem ;
      private SdtWFTaskData_Item AV38taskDataItem ;
      /// <summary>
      /// Maps a trimmed role-code string to its description. It is filled only by S111 and read
      /// when building role-assigned rows.
      /// </summary>
      private SdtWFDictionary AV39roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Exists only as the out target for executeUdp, which returns AV12error instead.
      /// </summary>
      private short aP5_error ;
   }

   /// <summary>
   /// Defines the one SQL cursor used by wftasksdataprovider and copies each fetched row into the
   /// buffers that the main class registered with its provider.
   /// </summary>
   public class wftasksdataprovider__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor for definition 0. Its index must match the cursor number 0 used
      /// by S111 and by getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// The definitions are built once and kept in a static array that is shared by every instance.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00K2;
          prmP00K2 = new Object[] {
          };
          // Reads every role's description and code with no parameters, ordered by code. The
          // prmP00K2 array is empty because the query takes no inputs.
          def = new CursorDef[] {
              new CursorDef("P00K2", "SELECT [WFRolDsc], [WFRolCod] FROM [WFRol] ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00K2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers by position. Column 1 is the varchar description
    /// into buf[0], and column 2 is the int code into buf[1]. This order must match both the SELECT
    /// list and the buffer order given in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 exists. Any other cursor number falls through the switch and writes
             // nothing.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

 }

}
